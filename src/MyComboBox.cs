using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    /// <summary>The lists a MyComboBox loads from the database by itself.</summary>
    public enum EnumContentType
    {
        none,
        EmployeeName,
        CustomerType,
        shop
    }

    /// <summary>
    /// A combo box that lists data: the list named by ContentType, or the lookup items (小资料)
    /// of the class named by option. SelectedValue is the item's ID, Value its record.
    /// </summary>
    public class MyComboBox : ComboBoxEx
    {
        /// <summary>One entry of the list: the text shown, the ID and the record it stands for.</summary>
        public class ListItem
        {
            public string Text { get; set; }
            public object ID { get; set; }
            public object Record;

            /// <summary>The ID as text, so SelectedItem.ToString() gives the ID.</summary>
            public override string ToString()
            {
                return ID == null ? "" : ID.ToString();
            }
        }

        private EnumContentType _contentType = EnumContentType.none;
        private string _option = "";

        public bool Add_Space { get; set; }
        public bool allowDown { get; set; }
        public bool allowEnter { get; set; }
        public bool allowUp { get; set; }
        public int shopID { get; set; }
        public bool AllowInput { get; set; }
        public bool AutoDropDown { get; set; }
        public bool AutoLoad { get; set; }
        public bool AutoSelect { get; set; }
        public string Parameter { get; set; }

        /// <summary>Second name of AllowInput.</summary>
        public bool b_可编辑 { get { return AllowInput; } set { AllowInput = value; } }

        /// <summary>The list to load; setting it loads that list.</summary>
        public EnumContentType ContentType
        {
            get { return _contentType; }
            set
            {
                _contentType = value;
                switch (value)
                {
                    case EnumContentType.EmployeeName:
                        os_Employee employees = biz_Employee.Query_osByCond("1=1 order by 员工ID");
                        SetList(employees == null ? null : employees.objs.Select(o => new ListItem { Text = o.姓名, ID = o.员工ID, Record = o }));
                        break;
                    case EnumContentType.CustomerType:
                        os_CustomerType types = biz_CustomerType.Query_osByCond("1=1 order by 顾客类型ID");
                        SetList(types == null ? null : types.objs.Select(o => new ListItem { Text = o.类型名称, ID = o.顾客类型ID, Record = o }));
                        break;
                    case EnumContentType.shop:
                        os_Shop shops = biz_Shop.Query_osByCond("1=1 order by 门店ID");
                        SetList(shops == null ? null : shops.objs.Select(o => new ListItem { Text = o.名称, ID = o.门店ID, Record = o }));
                        break;
                }
            }
        }

        /// <summary>
        /// Without a ContentType, the lookup class whose items are listed: each assignment loads
        /// the list again.
        /// </summary>
        public string option
        {
            get { return _option; }
            set
            {
                _option = value;
                if (_contentType == EnumContentType.none && !string.IsNullOrEmpty(value)) Bind_Items(value);
            }
        }

        /// <summary>Lists the lookup items (小资料) of one class; their ID is the name.</summary>
        public void Bind_Items(string str类别)
        {
            os_doc_small_items items = biz_doc_small_items.QueryByClass(str类别);
            SetList(items == null ? null : items.objs.Select(o => new ListItem { Text = o.名称, ID = o.名称, Record = o }));
        }

        /// <summary>Shows the list, after an empty entry when Add_Space is set.</summary>
        protected void SetList(IEnumerable<ListItem> items)
        {
            List<ListItem> list = new List<ListItem>();
            if (Add_Space) list.Add(new ListItem { Text = "", ID = "" });
            if (items != null) list.AddRange(items);
            // Its own binding context fills Items at once, before the combo is placed on a form.
            if (BindingContext == null) BindingContext = new System.Windows.Forms.BindingContext();
            DataSource = null;
            DisplayMember = "Text";
            ValueMember = "ID";
            DataSource = list;
        }

        /// <summary>SelectedIndex under the name the designers write; ignored while the list is too short.</summary>
        public int SelectIndex
        {
            set { if (value < Items.Count) SelectedIndex = value; }
        }

        /// <summary>DisplayMember under another name; empty keeps the item's text.</summary>
        public string DisplayField
        {
            get { return DisplayMember; }
            set { if (!string.IsNullOrEmpty(value)) DisplayMember = value; }
        }

        /// <summary>Selects the entry whose ID is the value, or none.</summary>
        public void SetData(object value)
        {
            string id = value == null ? "" : value.ToString();
            SelectedIndex = Items.Cast<object>().ToList().FindIndex(i => i is ListItem && i.ToString() == id);
        }

        /// <summary>The record of the selected entry, or null.</summary>
        public object Value
        {
            get { ListItem item = SelectedItem as ListItem; return item == null ? null : item.Record; }
        }
    }
}
