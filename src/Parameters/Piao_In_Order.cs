/*
 * Maps purchase-order headers of dbo.t_Piao_In_Order to objects, loads one by ID through the
 * mapper, and counts orders that have no rows in dbo.t_Piao_In_Order_Line.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Parameters
{
    /// <summary>A purchase order (采购订单), table dbo.t_Piao_In_Order.</summary>
    [Table("t_Piao_In_Order", Schema = "dbo")]
    public class o_Piao_In_Order
    {
        [Key]
        public int Piao_In_Order_ID;
        public int Supplier_ID;
        public string PiaoInOrderCode = "";
        public string SimpPurchaseCode = "";
        public string Remark = "";
        public string Operator = "";
        public string CrUser = "";
        public DateTime CrDate;
        public DateTime Order_Date;

        public o_Piao_In_Order()
        {
        }

        /// <summary>Loads the order with that ID.</summary>
        public o_Piao_In_Order(string id)
        {
            // Passes this instance, so the mapper fills its fields in place rather than returning
            // a new order.
            Mapper.Load(this, id);
        }
    }

    public class db_Piao_In_Order
    {
        /// <summary>Purchase orders (dbo.t_Piao_In_Order) without lines.</summary>
        public int Select_空票()
        {
            // Lines point back to their order through a column with the same name as the header
            // key.
            return 票据检查.空票数("dbo.t_Piao_In_Order", "Piao_In_Order_ID", "dbo.t_Piao_In_Order_Line", "Piao_In_Order_ID");
        }
    }
}
