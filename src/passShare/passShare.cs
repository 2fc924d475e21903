using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace passShare
{
    /// <summary>The current operator's rights.</summary>
    public static class P_User
    {
        /// <summary>Whether the operator holds the right: yes unless the server setting 权限_NAME is 0.</summary>
        public static bool IsHave(Enum_权限 right)
        {
            return global_Set.ServerSetting("权限_" + right, "1") != "0";
        }
    }

    /// <summary>System switches of the server-side settings.</summary>
    public static class P_SysSet
    {
        /// <summary>Whether customers collect points (setting 启用积分 = 1).</summary>
        public static bool Is启用积分
        {
            get { return global_Set.ServerSetting("启用积分", "0") == "1"; }
        }
    }

    /// <summary>The words the screens use for their objects.</summary>
    public static class LanguageKeys
    {
        public enum KEY
        {
            Customer,
            客户分类,
            客户类型
        }
    }

    public static class P_LanguageKeys
    {
        public static string Get(LanguageKeys.KEY key)
        {
            return key == LanguageKeys.KEY.Customer ? "顾客" : key.ToString();
        }
    }

    /// <summary>Texts shown beside fields.</summary>
    public static class P_FieldValue
    {
        /// <summary>A caption word as shown.</summary>
        public static string D(string str)
        {
            return str;
        }

        /// <summary>The note on the custom price names (setting 售价自定义说明); the flag is taken as callers pass it.</summary>
        public static string gH(bool b)
        {
            return global_Set.ServerSetting("售价自定义说明", "");
        }
    }

    /// <summary>Button pictures.</summary>
    public static class P_GF
    {
        /// <summary>Marks the button with its 32-pixel picture NAME; the pictures aren't in the sources, so the button shows NAME.</summary>
        public static void ShowPict32(ButtonX btn, string name)
        {
            btn.Text = name;
        }
    }
}
