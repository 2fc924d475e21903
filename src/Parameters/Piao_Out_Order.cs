/*
 * Maps sales-order headers of dbo.t_Piao_Out_Order to objects, loads one by ID through the mapper,
 * and counts orders that lack rows in dbo.t_Piao_Out_Order_Line.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Parameters
{
    /// <summary>A sales order (销售订单), table dbo.t_Piao_Out_Order; Exec_Order_ID is its PiaoOutOrderID.</summary>
    [Table("t_Piao_Out_Order", Schema = "dbo")]
    public class o_Piao_Out_Order
    {
        [Key]
        public int PiaoOutOrderID;
        public int Customer_ID;
        public string PiaoOutOrderCode = "";
        public string SimpSellCode = "";
        public string Remark = "";
        public string Operator = "";
        public string InsertUser = "";
        public DateTime Exec_Order_InsertTime;
        public DateTime Exec_Order_UpdateTime;

        public o_Piao_Out_Order()
        {
        }

        /// <summary>Loads the order with that ID.</summary>
        public o_Piao_Out_Order(string id)
        {
            // Fills this instance in place from the stored row whose key is id.
            Mapper.Load(this, id);
        }

        /// <summary>
        /// Reading or writing Exec_Order_ID goes straight to PiaoOutOrderID, so callers using
        /// either name see and change the same key.
        /// </summary>
        public int Exec_Order_ID { get { return PiaoOutOrderID; } set { PiaoOutOrderID = value; } }
    }

    public class db_Piao_Out_Order
    {
        /// <summary>Sales orders (dbo.t_Piao_Out_Order) without lines.</summary>
        public int Select_空票()
        {
            return 票据检查.空票数("dbo.t_Piao_Out_Order", "PiaoOutOrderID", "dbo.t_Piao_Out_Order_Line", "PiaoOutOrderID");
        }
    }
}
