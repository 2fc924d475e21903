using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>A production plan (产品计划); 计划日期 9999-01-01 means no planned date.</summary>
    public class o_ProducePlan
    {
        [Key]
        public string 产品计划ID = "";
        public string 成品颜色 = "";
        public string 备注 = "";
        public DateTime 计划日期;
        public DateTime 更新时间;
        public decimal 生产数;
    }

    /// <summary>The materials of production plans (ProducePlan_Material).</summary>
    public class db_ProducePlan_Material
    {
        /// <summary>
        /// The material lines of the plan with the goods' name and spec and the quantity the plan
        /// needs (用量 per product × 生产数). The print folder and the virtual-stock settings are
        /// taken as the callers pass them; no stock is read here.
        /// </summary>
        public DataSet P_GH_2016_From_PlanId_Search_MulU_产品计划ID(string 产品计划ID, string printFolder, bool is_显示虚拟库存, string type_显示虚拟库存方式)
        {
            return base_db.dbFunction.ExecuteDataSet("select m.*, g.品名 as 物料名称, g.规格 as 物料规格, round(m.单位用量 * p.生产数, 4) as 需求数量"
                + " from ProducePlan_Material m join ProducePlan p on p.产品计划ID = m.产品计划ID left join Goods g on g.商品ID = m.商品ID"
                + " where m.产品计划ID = @p0 order by m.ID", 产品计划ID);
        }
    }
}
