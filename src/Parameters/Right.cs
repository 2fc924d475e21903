using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A right (权限) of a module (模块) that the current operator holds.</summary>
    public class o_OperatorRight
    {
        [Key]
        public int ID;
        public string 模块 = "";
        public string 权限 = "";
    }

    public class os_OperatorRight
    {
        /// <summary>Whether the current operator holds the right 权限 of the module 模块.</summary>
        public bool HaveRight(string 模块, string 权限)
        {
            return Mapper.Rows(typeof(o_OperatorRight), "模块 = @p0 and 权限 = @p1", 模块, 权限).Rows.Count > 0;
        }

        public bool CMS商家系统_价格管理_批发价 { get { return HaveRight("价格管理", "批发价"); } }
        public bool CMS商家系统_价格管理_零售价 { get { return HaveRight("价格管理", "零售价"); } }
    }

    public static class biz_Right
    {
        public const string S617_员工管理 = "员工管理";
        public const string P657_跨店管理 = "跨店管理";

        /// <summary>The rights of the operator now working, from table OperatorRight.</summary>
        public static os_OperatorRight os_NowOperatorRights = new os_OperatorRight();
    }
}
