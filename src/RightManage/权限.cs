using Parameters;

namespace RightManage
{
    /// <summary>The current operator's rights, as passShare.P_User holds them.</summary>
    public static class 权限
    {
        public static bool Check(Enum_权限 right)
        {
            return passShare.P_User.IsHave(right);
        }
    }
}
