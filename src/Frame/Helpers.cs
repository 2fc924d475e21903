using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>Costing methods; global_Set.str_成本核算 holds one by name.</summary>
    public enum Type_成本核算
    {
        全月平均,
        移动
    }

    /// <summary>Print and display switches kept in the server-side settings.</summary>
    public static class Printset_M
    {
        /// <summary>The switch named key; the default when the setting is absent or not a yes/no.</summary>
        public static bool ReadValue(string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(global_Set.ServerSetting(key, ""), out value) ? value : defaultValue;
        }
    }

    /// <summary>Enums shown in combo boxes by their member names.</summary>
    public static class biz_Enum
    {
        /// <summary>Fills the combo with the names of the enum's members, the first one selected as binding does.</summary>
        public static void DataBindings(ComboBox combo, Type enumType)
        {
            combo.Items.Clear();
            combo.Items.AddRange(Enum.GetNames(enumType));
            combo.SelectedIndex = 0;
        }

        /// <summary>The member of the enum with that name.</summary>
        public static object GetType(Type enumType, string name)
        {
            return Enum.Parse(enumType, name);
        }
    }

    /// <summary>Objects kept under a name while the program runs.</summary>
    public static class obj_OperatePublic
    {
        public static readonly Dictionary<string, object> Objects = new Dictionary<string, object>();

        /// <summary>The object kept under the name, or null.</summary>
        public static object GetObject(string name)
        {
            object value;
            return Objects.TryGetValue(name, out value) ? value : null;
        }
    }
}
