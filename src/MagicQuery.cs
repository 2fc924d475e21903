/*
 * Turns condition rows that a user adds beside a DataGridView into SQL WHERE and HAVING text.
 * After dgv_Using is set, refresh_Dgv所有列 fills the add-condition menu from the grid's columns.
 * Picking a column there, or right-clicking a cell and picking an operator, loads one shared
 * Frm_添加条件 dialog. On OK, Add_新条件 docks a MagicCond into Panel_Conds and raises MagicQuery查询事件,
 * whose handlers call getWhere or getHaving to walk the conditions in display order. Each column's
 * ToolTipText carries query metadata: an alternate SQL name, a 统计列 prefix that routes it to
 * HAVING, and a 不可查询 marker that hides it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// 打造用户定制查询的快速查询控件！
    /// </summary>
    public partial class MagicQuery : UserControl
    {
        private DataGridView _dgv_Using;
        /// <summary>
        /// One dialog instance is reused for every new condition. Its fields hold the pending
        /// column, operator and value until Add_新条件 copies them, and dgv_CellMouseDown parks the
        /// right-clicked row and column in it for 本列查询等于_Click to read.
        /// </summary>
        private Frm_添加条件 _Frm_新条件;
        #region 公开的属性和事件

        /// <summary>
        /// 要应用的DataGridView
        /// </summary>
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set
            {
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    // The grid gets the right-click menu only while is显示鼠标右键菜单 is true;
                    // dgv_CellMouseDown reassigns it again on each mouse press.
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null;
                    // Each assignment of a non-null grid adds this handler to that grid.
                    _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_CellMouseDown);
                    // Cell tooltips are turned off on the grid, while column ToolTipText is still
                    // read by getColumnMsg and refresh_Dgv所有列 as query metadata.
                    _dgv_Using.ShowCellToolTips = false;
                }
            }
        }
        private bool _is横向;
        /// <summary>
        /// 显示效果是否横向
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(null)]
        [Description("显示效果是否横向")]
        public bool is横向
        {
            get { return _is横向; }
            set
            {
                _is横向 = value;
                // Under Mono a panel set to height 0 gets its old height back at the next layout; hidden, it takes no room.
                panel_Bottom.Visible = !_is横向;
                // Horizontal: the buttons move into panel_Right beside the conditions and the
                // control shrinks to one 24-pixel row. Vertical: they sit in panel_Bottom under a
                // stacked list.
                if (_is横向)
                {
                    panel_Bottom.Height = 0;
                    // 170 leaves room for the add button (5 + 56 = 61) and the query button placed
                    // at 67 (67 + 95 = 162); 63 fits only the add button.
                    panel_Right.Width = _is显示查询按钮 ? 170 : 63;
                    btn_查询.Parent = panel_Right;
                    btn_添加条件.Parent = panel_Right;
                    this.Height = 24;
                    btn_查询.Left = 67;
                }
                else
                {
                    panel_Right.Width = 0;
                    panel_Bottom.Height = 24;
                    btn_查询.Parent = panel_Bottom;
                    btn_添加条件.Parent = panel_Bottom;
                    // Centres the query button, e.g. width 269 and button width 95 give (269 - 95)
                    // / 2 = 87.
                    btn_查询.Left = (this.Width - btn_查询.Width) / 2;
                }
            }
        }
        private bool _is显示查询按钮;
        /// <summary>
        /// 是否显示查询按钮
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(true)]
        [Description("是否显示查询按钮")]
        public bool is显示查询按钮
        {
            get { return _is显示查询按钮; }
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                // Uses the same widths as the horizontal layout in is横向, and this setter applies
                // them whatever the current orientation.
                panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }
        /// <summary>
        /// Holds comma-separated column Names compared exactly by IsCanEditColumn, without
        /// trimming, so "a, b" excludes "a" and " b". The constructor starts it as an empty string.
        /// </summary>
        private string _NoShowColumns;
        /// <summary>
        /// 用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(null)]
        [Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }
        private bool _is显示鼠标右键菜单;
        /// <summary>
        /// 显示鼠标右键菜单。用于控制是否支持在表格上右击，显示增加查询条件
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(true)]
        [Description("显示鼠标右键菜单。用于控制是否支持在表格上右击，显示增加查询条件")]
        public bool is显示鼠标右键菜单
        {
            get { return _is显示鼠标右键菜单; }
            set
            {
                // Updates an already attached grid at once; a grid attached later picks up the
                // flag in the dgv_Using setter.
                _is显示鼠标右键菜单 = value;
                if (_dgv_Using != null)
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null;
            }
        }


        /// <summary>
        /// Holds value-conversion rules stored as "column|old|new" strings by Add_列值转换 and read by
        /// fun_检查值转换表.
        /// </summary>
        ArrayList _ColumnValChange;

        /// <summary>
        /// Parameterless: handlers read the current conditions themselves through getWhere or
        /// getHaving.
        /// </summary>
        public delegate void NewCondQueryHanlder();
        /// <summary>
        /// 用户更改查询条件产生的事件
        /// </summary>
        [Category("行为")]
        [DefaultValue(null)]
        [Description("用户更改查询条件产生的事件")]
        public event NewCondQueryHanlder MagicQuery查询事件;
        /// <summary>
        /// Raised when Add_新条件 adds a condition, when any control leaves Panel_Conds, on Enter in a
        /// condition's value box, and by the query button. Nothing happens when no handler is
        /// attached.
        /// </summary>
        void NewCondQuery_Active()
        {
            if (MagicQuery查询事件 != null)
            {
                MagicQuery查询事件();
            }
        }


        #endregion


        public MagicQuery()
        {
            // Backing fields are set before InitializeComponent, and is横向 is assigned after it
            // because its setter moves the designer-created buttons and panels.
            _is显示查询按钮 = true;
            _NoShowColumns = "";
            _is显示鼠标右键菜单 = true;
            _ColumnValChange = new ArrayList();
            InitializeComponent();
            this.is横向 = false;
            _Frm_新条件 = new Frm_添加条件();
        }

        /// <summary>
        /// 用户自定义查询的Where语句
        /// </summary>      
        public string getWhere()
        {
            // Returns only conditions whose column is not a 统计列 one; getHaving returns those, so
            // each column condition goes into at most one of the two.
            return getWhereOrHaving(false);
        }
        public string getHaving()
        {
            return getWhereOrHaving(true);
        }
        // 条件显示的符号在SQL中的运算符
        private static readonly System.Collections.Generic.Dictionary<string, string> SQL运算符 = new System.Collections.Generic.Dictionary<string, string>
        { { "等于", "=" }, { "大于", ">" }, { "大于等于", ">=" }, { "小于", "<" }, { "小于等于", "<=" }, { "不等于", "<>" }, { "相似于", "like" } };
        private string getWhereOrHaving(bool isHaving)
        {
            // Starting from 1=1 lets every condition be appended with a leading and, and yields
            // (1=1) when no condition applies.
            string tempStr_Sql = "1=1";    //Sql
            string tempStr_Quote = "";     //值两边的符号
            string tempStr_Name = "";      //列名
            string tempStr_Value = "";

            MagicCond item;
            columnMsg col;
            // BringToFront puts each newly added MagicCond at index 0, so counting down from the
            // last index visits conditions oldest first. That is also their top-to-bottom or
            // left-to-right display order.
            for (int i = this.Panel_Conds.Controls.Count - 1; i >= 0; i--)
            {
                item = (MagicCond)this.Panel_Conds.Controls[i];
                // An OR separator adds one " or " but never two in a row, and the next condition
                // then skips its leading and.
                if (item.is_OR)     //或的分隔
                {
                    if (!tempStr_Sql.EndsWith(" or "))
                        tempStr_Sql += " or ";
                    continue;
                }

                col = item.columnMsg;
                // Conditions that belong to the other clause are left for the other call.
                if (isHaving != col.is_HavingSql) continue;

                if (!get验证数据结果(col.data_Type, item.txt_条件值.Text, col.format))
                {
                    // An invalid value is erased from the condition's text box as a side effect,
                    // and the condition is left out of the SQL.
                    item.txt_条件值.Text = "";
                    continue;
                }

                // Only string and DateTime values are quoted; every other type goes in bare.
                tempStr_Quote = "";
                if (col.data_Type == typeof(string))
                    tempStr_Quote = "'";
                if (col.data_Type == typeof(DateTime))
                {
                    tempStr_Quote = "'";
                    if ((col.format == "dd") || (col.format == "yyyy年MM月") || (col.format == "MM月dd日"))
                        tempStr_Quote = "'";
                }

                // The alternate name from the column's ToolTipText wins, minus any 统计列 prefix;
                // with no tooltip the grid's DataPropertyName is used. Example: "统计列sum(qty)"
                // becomes sum(qty).
                tempStr_Name = col.other_name;
                if (tempStr_Name.StartsWith("统计列"))
                    tempStr_Name = tempStr_Name.Substring("统计列".Length);
                if (tempStr_Name == "")
                    tempStr_Name = col.db_name;

                if (!tempStr_Sql.EndsWith(" or "))
                    tempStr_Sql += " and ";

                // The conversion table is checked against the raw text before single quotes are
                // doubled, so rules match what the user typed; O'Brien becomes O''Brien.
                tempStr_Value = fun_检查值转换表(tempStr_Name, item.txt_条件值.Text).Replace("'", "''");

                // 包含 and 开头是 always build quoted like patterns whatever the column type. Other
                // operator texts map through SQL运算符 (等于 to =, 相似于 to like), and text not in that
                // table is used verbatim.
                switch (item.cb_符号.Text)
                {
                    case "包含":
                        tempStr_Sql += tempStr_Name + " like '%" + tempStr_Value + "%'";
                        break;
                    case "开头是":
                        tempStr_Sql += tempStr_Name + " like '" + tempStr_Value + "%'";
                        break;

                    default:
                        tempStr_Sql += tempStr_Name + " " + (SQL运算符.TryGetValue(item.cb_符号.Text, out string tempStr_符号) ? tempStr_符号 : item.cb_符号.Text) + " " + tempStr_Quote + tempStr_Value + tempStr_Quote;
                        break;
                }
            }
            // Removes a trailing " or " (4 characters) left by a final separator. Example: name 包含
            // abc, then a separator, then qty 大于 5 gives (1=1 and name like '%abc%' or qty > 5),
            // which SQL reads as (1=1 and A) or B.
            if (tempStr_Sql.EndsWith(" or "))
                tempStr_Sql = tempStr_Sql.Substring(0, tempStr_Sql.Length - 4);
            return "(" + tempStr_Sql + ")";

        }

        /// <summary>
        /// 验证数据，若正确返回true
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool get验证数据结果(Type dataType, string value, string format)
        {
            // int columns are also checked with decimal.Parse under the current culture, and a
            // failure drops the value.
            if ((dataType == typeof(decimal)) || (dataType == typeof(int)))
            {
                try
                {
                    decimal.Parse(value);
                }
                catch
                {
                    return false;
                }
            }

            // For the short formats dd, yyyy年MM月 and MM月dd日, an all-digit value such as 15 passes
            // without parsing; every other value must parse with DateTime.Parse.
            if (dataType == typeof(DateTime))
            {
                try
                {
                    if ((format == "dd") || (format == "yyyy年MM月") || (format == "MM月dd日"))
                    {
                        // A column shown as day, year-month or month-day takes digits as they are, else a date.
                        if (System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d+$"))
                            return true;
                    }
                    else
                    {
                        // Text with no digit at all, such as abc, is refused before parsing.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"\d"))
                            return false;
                    }
                    DateTime.Parse(value);
                }
                catch
                {
                    return false;
                }
            }
            // Any other type, string included, passes unchecked.
            return true;
        }
        /// <summary>
        /// 在转换表要求转换的地方检查修正值
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="oldVal"></param>
        /// <returns></returns>
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            // Column and old value must match exactly, case included. Example: after
            // Add_列值转换("状态","启用","1"), 启用 typed for 状态 yields 1.
            if (_ColumnValChange.Count < 1) return oldVal;
            string str_列名 = "";
            string str_旧值 = "";
            string str_新值 = "";
            foreach (var item in _ColumnValChange)
            {
                str_列名 = ((string)item).Split('|')[0];
                str_旧值 = ((string)item).Split('|')[1];
                str_新值 = ((string)item).Split('|')[2];
                if ((columnName == str_列名) && (oldVal == str_旧值))
                {
                    return str_新值;
                }
            }
            return oldVal;
        }

        /// <summary>
        /// 增加一个修改规则：如果字段内容等于旧值，则将字段转换为 新值
        /// </summary>
        /// <param name="str_列名"></param>
        /// <param name="str_旧值"></param>
        /// <param name="str_新值"></param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // Rules are appended, never replaced, and for the same column and old value the
            // earliest added rule is the one applied.
            this._ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        /// <summary>
        /// 刷新菜单中的已有的所有列
        /// </summary>
        public void refresh_Dgv所有列()
        {
            // The menu is rebuilt from scratch on each call; without a grid it is left as it was.
            if (_dgv_Using == null) return;

            menu_增加条件.Items.Clear();
            ToolStripMenuItem item;
            columnMsg col;
            for (int i = 0; i < _dgv_Using.ColumnCount; i++)
            {
                // A column is left out if it is named in NoShowColumns, hidden, or marked 不可查询 in
                // its ToolTipText.
                if (!IsCanEditColumn(_dgv_Using.Columns[i].Name)) continue;
                if (!_dgv_Using.Columns[i].Visible) continue;

                col = getColumnMsg(_dgv_Using.Columns[i]);
                if (_dgv_Using.Columns[i].ToolTipText.Contains("不可查询")) continue;

                // With no ValueType, the type is guessed from the cell Format. One containing yy,
                // YY, mm or dd (e.g. yyyy-MM-dd) means DateTime, any other non-empty format (e.g.
                // N2) means decimal, and an empty one means string.
                if (col.data_Type == null)
                {
                    DataGridViewCellStyle style = _dgv_Using.Columns[i].DefaultCellStyle;
                    if (style != null)
                    {
                        if (style.Format.Contains("yy") || style.Format.Contains("YY") || style.Format.Contains("mm") || style.Format.Contains("dd"))
                            col.data_Type = typeof(DateTime);
                        else if (style.Format.Length > 0)
                            col.data_Type = typeof(decimal);
                        else
                            col.data_Type = typeof(string);
                    }
                }

                item = new ToolStripMenuItem();
                item.Name = "添加查询" + i.ToString();
                // The opening quote mark “ is the delimiter menu_添加动态条件_Click uses to recover the
                // header text; the columnMsg travels in Tag.
                item.Text = "添加 “" + _dgv_Using.Columns[i].HeaderText;
                item.Click += new EventHandler(menu_添加动态条件_Click);
                item.Tag = col;
                menu_增加条件.Items.Add(item);
            }
            // The final item's click runs menu_添加分隔_或_Click, so it adds an OR separator.
            menu_增加条件.Items.Add(new ToolStripSeparator());
            item = new ToolStripMenuItem();
            item.Name = "添加查询9999";
            item.Text = "添加当前单元格内容查询";
            item.Click += new EventHandler(menu_添加分隔_或_Click);
            menu_增加条件.Items.Add(item);
        }

        /// <summary>
        /// 验证列是否可被处理
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private bool IsCanEditColumn(string columnName)
        {
            // Each comma-separated entry is compared to the column name exactly and
            // case-sensitively.
            string[] col_NoShow = _NoShowColumns.Split(',');
            for (int i = 0; i < col_NoShow.Length; i++)
            {
                if (columnName == col_NoShow[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// 添加动态查询控件
        /// </summary>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            // Example: item text 添加 “数量 gives 数量 as the label, with the operator reset to 等于 and
            // the value emptied.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            _Frm_新条件.DataType = ((columnMsg)item.Tag).data_Type;
            _Frm_新条件.lb_列名.Text = item.Text.Substring(item.Text.IndexOf("“") + 1);
            _Frm_新条件.cb_符号.Text = "等于";
            _Frm_新条件.txt_条件值.Text = "";
            _Frm_新条件.txt_条件值.Select();
            _Frm_新条件.format = ((columnMsg)item.Tag).format;
            // Cancelling leaves Panel_Conds unchanged; OK builds the condition from the dialog's
            // fields.
            if (_Frm_新条件.ShowDialog() != DialogResult.OK) return;
            this.Add_新条件((columnMsg)item.Tag);
        }

        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            // A separator carries no column (default columnMsg), and only its is_OR flag matters
            // to getWhereOrHaving. Horizontally it is narrowed to its label's width.
            MagicCond mc = new MagicCond();
            int width = mc.lb_列名.Width;
            mc.columnMsg = default(columnMsg);
            mc.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            mc.is_OR = true;
            if (_is横向)
                mc.Width = width;

            #region 以下是用来显示的代码
            // BringToFront moves it to index 0 so it docks after every existing condition, last in
            // display order.
            this.Panel_Conds.Controls.Add(mc);
            mc.BringToFront();
            // The control grows when the new item overflows Panel_Conds: vertically, an item at
            // top 80 and height 24 in an 87-high panel gives Height = 104 + 24 + 4 = 132. Unlike
            // Add_新条件, this does not raise the query event.
            if (_is横向)
            {
                if (mc.Left + mc.Width > this.Panel_Conds.Width)
                    this.Width = mc.Left + mc.Width + this.panel_Right.Width + 4;
            }
            else
            {
                if (mc.Top + mc.Height > this.Panel_Conds.Height)
                    this.Height = mc.Top + mc.Height + this.panel_Bottom.Height + 4;
            }
            #endregion
        }

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_dgv_Using == null) return;
            if (_dgv_Using.CurrentCell == null) return;

            if (is显示鼠标右键菜单 == false) return;
            // A hidden control takes its menu off the grid so right-clicks there show nothing, and
            // the next press while visible puts it back.
            if (!this.Visible)
            {
                _dgv_Using.ContextMenuStrip = null;
                return;
            }
            _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;

            // Mono still reports the left button held when the chip clicked away never saw it released.
            if ((e.Button & MouseButtons.Right) == 0) return;                                   //验证是右击            
            // Presses on header cells carry index -1 and are ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;

            // Selecting the row and moving the current cell make the menu act on the clicked cell,
            // whose coordinates are parked in the shared dialog for 本列查询等于_Click.
            _dgv_Using.Rows[e.RowIndex].Selected = true;
            _dgv_Using.CurrentCell = _dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];
            _Frm_新条件._iDgv当前行 = e.RowIndex;
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;

            #region 以下是用来显示的代码
            bool isColStr;
            // String columns offer the pattern operators and hide the ordering ones, other types
            // do the reverse, and 等于 and 不等于 stay visible for all.
            isColStr = _dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(string);

            本列查询大于.Visible = !isColStr;
            本列查询大于等于.Visible = !isColStr;
            本列查询小于.Visible = !isColStr;
            本列查询小于等于.Visible = !isColStr;
            本列查询Like.Visible = isColStr;
            本列查询开头.Visible = isColStr;
            本列查询包含.Visible = isColStr;
            #endregion
        }

        /// <summary>
        /// Handles every 本列查询 item; the operator is the item text after the 本列查询 prefix, e.g.
        /// 本列查询大于等于 gives 大于等于.
        /// </summary>
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            if (_dgv_Using == null) return;
            if (_dgv_Using.CurrentCell == null) return;
            string item_Text;
            item_Text = ((ToolStripMenuItem)sender).Text;
            int ro = _Frm_新条件._iDgv当前行;
            int col = _Frm_新条件._iDgv当前列;

            // Columns marked 不可查询 refuse with a message naming the header, or 该列 if the header is
            // empty.
            if (_dgv_Using.Columns[col].ToolTipText.Contains("不可查询"))
            {
                string colName = _dgv_Using.Columns[col].HeaderText == "" ? "该列" : _dgv_Using.Columns[col].HeaderText;
                MessageBox.Show(colName + "不能作为查询条件！");
                return;
            }

            // A null cell adds nothing and opens no dialog.
            if (_dgv_Using.Rows[ro].Cells[col].Value == null) return;

            _Frm_新条件.DataType = _dgv_Using.Columns[col].ValueType;
            _Frm_新条件.cb_符号.Text = item_Text.Substring("本列查询".Length);
            _Frm_新条件.lb_列名.Text = _dgv_Using.Columns[col].HeaderText;
            _Frm_新条件.txt_dgv列名.Text = _dgv_Using.Columns[col].Name;
            _Frm_新条件.format = _dgv_Using.Columns[col].DefaultCellStyle.Format;

            string tempStr = _dgv_Using.Rows[ro].Cells[col].Value.ToString();
            // Formatted decimal columns prefill the value as the column's format string renders
            // it.
            if ((_Frm_新条件.DataType == typeof(decimal)) && (_Frm_新条件.format != ""))
                tempStr = Frame.DataType.decimal_from_obj(tempStr).ToString(_Frm_新条件.format);
            _Frm_新条件.txt_条件值.Text = tempStr;

            if (_Frm_新条件.DataType == typeof(DateTime))
            {
                try
                {
                    // Dates are prefilled as year-month-day when the column has no format or the
                    // full yyyy年MM月dd日 one, otherwise as year-month. If the cell is not a
                    // DateTime, the cast throws and the plain ToString text stays.
                    string dateFormat = "yyyy年MM月dd日";

                    if ((_Frm_新条件.format != "") && (_Frm_新条件.format != "yyyy年MM月dd日"))
                        dateFormat = "yyyy年MM月";

                    _Frm_新条件.txt_条件值.Text = ((DateTime)_dgv_Using.Rows[ro].Cells[col].Value).ToString(dateFormat);
                }
                catch { }
            }

            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();

            if (_Frm_新条件.ShowDialog() != DialogResult.OK) return;
            // The columnMsg is rebuilt from the grid column here rather than taken from a menu
            // Tag.
            Add_新条件(getColumnMsg(_dgv_Using.Columns[col]));
        }

        #region 增加条件相关

        /// <summary>
        /// 增加一个新条件快捷按钮
        /// </summary>
        private void btn_添加条件_Click(object sender, EventArgs e)
        {

            // Opens at the button's right edge; the menu holds only what refresh_Dgv所有列 last built
            // and is empty before its first call.
            menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }

        /// <summary>
        /// 增加一个新条件
        /// </summary>
        /// <param name="myCol"></param>
        private void Add_新条件(columnMsg myCol)
        {
            // Copies the dialog's label and value into a new MagicCond; the value is not validated
            // until getWhere or getHaving runs.
            MagicCond mc = new MagicCond();
            mc.columnMsg = myCol;
            // 两处的符号次序相同，文字不同（Like/相似于，开头/开头是）
            mc.cb_符号.SelectedIndex = _Frm_新条件.cb_符号.SelectedIndex;
            mc.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            mc.lb_列名.Text = _Frm_新条件.lb_列名.Text;
            mc.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            // Enter in this condition's value box re-runs the query via magicCond_KeyPress.
            mc.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);

            #region 以下是用来显示的代码
            this.Panel_Conds.Controls.Add(mc);
            mc.BringToFront();
            // Uses the same growth rule as menu_添加分隔_或_Click. Horizontally, an item ending at 300
            // in a 216-wide panel sets Width = 300 + panel_Right.Width + 4.
            if (_is横向)
            {
                if (mc.Left + mc.Width > this.Panel_Conds.Width)
                    this.Width = mc.Left + mc.Width + this.panel_Right.Width + 4;
            }
            else
            {
                if (mc.Top + mc.Height > this.Panel_Conds.Height)
                    this.Height = mc.Top + mc.Height + this.panel_Bottom.Height + 4;
            }
            #endregion
            // Raised after the condition is placed, so handlers see it in getWhere or getHaving.
            NewCondQuery_Active();
        }

        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Shrinks by the removed control's width (horizontal) or height (vertical), then
            // re-runs the query without it.
            if (_is横向)
                this.Width = this.Width - e.Control.Width;
            else
                this.Height -= e.Control.Height;
            NewCondQuery_Active();
        }

        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') triggers the query; other keys type normally.
            if (e.KeyChar == '\r')
                NewCondQuery_Active();
        }

        #endregion




        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Only raises MagicQuery查询事件; building the SQL is left to handlers calling getWhere or
            // getHaving.
            NewCondQuery_Active();
        }





        /// <summary>
        /// 从表列获取columnMsg结构体。
        /// </summary>
        /// <param name="dgvCol"></param>
        /// <returns></returns>
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            // ToolTipText doubles as other_name and as the HAVING marker, so a tooltip starting
            // with 统计列 sends the column to getHaving.
            columnMsg myCol = new columnMsg();
            myCol.db_name = dgvCol.DataPropertyName;
            myCol.show_name = dgvCol.HeaderText;
            myCol.other_name = dgvCol.ToolTipText;
            myCol.is_HavingSql = dgvCol.ToolTipText.StartsWith("统计列");
            myCol.data_Type = dgvCol.ValueType;
            myCol.format = dgvCol.DefaultCellStyle.Format;
            return myCol;
        }



    }
}
