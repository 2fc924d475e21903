using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class ListsTests
    {
        /// <summary>Makes the names of one run unique in the test database.</summary>
        private static readonly string Tag = (DateTime.Now.Ticks % 1000000).ToString();

        public ListsTests()
        {
            // Touching Ui connects to the test database before the test seeds its rows.
            Ui.Messages.Clear();
        }

        /// <summary>Runs act on the first visible form of type T once one opens (a nested dialog).</summary>
        private static void OnOpen<T>(Action<T> act) where T : Form
        {
            // Polls every 50 ms on the UI thread. This works while the test is blocked in a click
            // that shows a modal dialog, because the modal loop still handles timer ticks.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Only a visible form counts; a form of type T can be listed in OpenForms before
                // it is shown.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopping the timer before act runs means act runs only once, even when act
                // itself opens another modal dialog.
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        private static void Type(Control root, string name, string text)
        {
            Ui.Find<TextBox>(root, name).Text = text;
        }

        [Fact]
        public void FrmD_InputCustomerType_customer_type_is_added_and_modified_and_bad_input_is_refused()
        {
            string name = "批发" + Tag;
            FrmD_InputCustomerType add = new FrmD_InputCustomerType { _strOperatorType = clsConst.OPERATOR_ADD };
            Assert.Equal(DialogResult.OK, Ui.Run(add, () =>
            {
                Ui.Click(add, "btn_Ok");
                Assert.Equal("请录入类型名称", Ui.Messages.Last());
                Type(add, "txt_类型名称", name);
                Type(add, "txt_折扣", "0");
                Ui.Click(add, "btn_Ok");
                Assert.Equal("请录入折扣不能为负数", Ui.Messages.Last());
                // The discount is typed as a percentage: 85 is stored as 0.85. The earlier 0 was
                // refused with the negative-discount message.
                Type(add, "txt_折扣", "85");
                Ui.Click(add, "btn_Ok");
            }));
            o_CustomerType row = Mapper.First<o_CustomerType>("类型名称 = @p0", name);
            Assert.Equal(0.85m, row.折扣);

            FrmD_InputCustomerType twice = new FrmD_InputCustomerType { _strOperatorType = clsConst.OPERATOR_ADD };
            // The clashing name leaves the dialog with Cancel.
            Assert.Equal(DialogResult.Cancel, Ui.Run(twice, () =>
            {
                Type(twice, "txt_类型名称", name);
                Type(twice, "txt_折扣", "90");
                Ui.Click(twice, "btn_Ok");
                Assert.Equal("类型名称已存在！", Ui.Messages.Last());
            }));

            FrmD_InputCustomerType modify = new FrmD_InputCustomerType { _strOperatorType = clsConst.OPERATOR_MODIFY, _oCustomerType = row };
            Assert.Equal(DialogResult.OK, Ui.Run(modify, () =>
            {
                // The stored 0.85 is shown as 85 when the dialog opens for modification.
                Assert.Equal("85", Ui.Find<TextBox>(modify, "txt_折扣").Text);
                Type(modify, "txt_折扣", "90");
                Ui.Click(modify, "btn_Ok");
            }));
            // Single confirms that the modification did not add a second row with the name.
            Assert.Equal(0.9m, Mapper.Select<o_CustomerType>("类型名称 = @p0", name).Single().折扣);
        }

        [Fact]
        public void FrmD_InputSmallDoc_small_doc_dialog_checks_its_inputs_and_its_save_rests_on_hidden_text()
        {
            // An item whose class differs from the dialog's small-doc type opens with its edit
            // panel disabled.
            FrmD_InputSmallDoc other = new FrmD_InputSmallDoc { _strOperatorType = "Modify", _strSmallDocType = "往来单位", _oItem = new o_doc_small_items { 类别 = "品牌管理" } };
            Ui.Run(other, () => Assert.False(Ui.Find<Panel>(other, "panel_Edit").Enabled));

            string name = "工序" + Tag;
            FrmD_InputSmallDoc add = new FrmD_InputSmallDoc { _strOperatorType = "Add", _strSmallDocType = "倾斜工序" };
            Ui.Run(add, () =>
            {
                Assert.Equal("倾斜工序", Ui.Find<TextBox>(add, "txt_分类").Text);
                // For the 倾斜工序 type, the class box shows the type and the number label reads
                // "编码:".
                Assert.Equal("编码:", Ui.Find<Label>(add, "lb_序号").Text);
                Type(add, "txt_Name", name);
                // The duplicate check's condition begins with the placeholder "<类别条件>".
                Assert.ThrowsAny<Exception>(() => Ui.Click(add, "btn_Ok"));
            });
            // The test expects Query_osByCond to return null here, meaning the name was not
            // stored.
            Assert.Null(biz_doc_small_items.Query_osByCond("名称 = '" + name + "'"));
        }

        [Fact]
        public void FrmD_添加小资料_small_doc_is_added_and_modified_and_a_duplicate_refused()
        {
            string cls = "品牌管理", name = "名牌" + Tag;
            FrmD_添加小资料 add = new FrmD_添加小资料 { _strOperatorType = FrmBase.const_strOperatorType_Add, _strObjectName = cls };
            Assert.Equal(DialogResult.OK, Ui.Run(add, () =>
            {
                Ui.Click(add, "btn_Ok");
                // An empty name is refused first, and the dialog stays open for the next input.
                Assert.Equal("名称不能为空！", Ui.Messages.Last());
                Type(add, "txt_名称", name);
                Type(add, "txt_序号", "3");
                Ui.Click(add, "btn_Ok");
            }));
            o_doc_small_items row = Mapper.Select<o_doc_small_items>("类别 = @p0 and 名称 = @p1", cls, name).Single();
            // The typed 序号 "3" is stored as the number 3.
            Assert.Equal(3, row.序号);

            FrmD_添加小资料 twice = new FrmD_添加小资料 { _strOperatorType = FrmBase.const_strOperatorType_Add, _strObjectName = cls };
            Assert.Equal(DialogResult.Cancel, Ui.Run(twice, () =>
            {
                Type(twice, "txt_名称", name);
                Ui.Click(twice, "btn_Ok");
                // The same name in the same class is refused, and the dialog ends with Cancel.
                Assert.Equal("小资料类别已存在，不能重复添加", Ui.Messages.Last());
            }));

            FrmD_添加小资料 modify = new FrmD_添加小资料 { _strOperatorType = FrmBase.const_strOperatorType_Modify, _strObjectName = cls, _odoc_small_items = row };
            Assert.Equal(DialogResult.OK, Ui.Run(modify, () =>
            {
                Type(modify, "txt_名称", name + "改");
                Ui.Click(modify, "btn_Ok");
            }));
            // The modification renames the row found by its MainID rather than adding a new one.
            Assert.Equal(name + "改", Mapper.First<o_doc_small_items>("MainID = @p0", row.MainID).名称);
        }

        [Fact]
        public void FrmD_Choose业务员_salesperson_picker_returns_the_chosen_employees_id()
        {
            o_Employee employee = new o_Employee { 姓名 = "业务员" + Tag };
            Mapper.Insert(employee);
            FrmD_Choose业务员 frm = new FrmD_Choose业务员();
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () =>
            {
                MyComboBox combo = Ui.Find<MyComboBox>(frm, "cb_默认业务员");
                // Selecting by the employee's ID shows their name as the combo text.
                combo.SelectedValue = employee.员工ID;
                Assert.Equal(employee.姓名, combo.Text);
                Ui.Click(frm, "btn_Ok");
            }));
            // The chosen ID is returned as a string.
            Assert.Equal(employee.员工ID.ToString(), frm.str_业务员ID);
        }

        [Fact]
        public void FrmD_Choose默认付款方式_payment_method_picker_lists_the_customers_methods_and_returns_the_id()
        {
            o_Finance_ZiChan cash = new o_Finance_ZiChan { 名称 = "现金" + Tag, 是否收款方式 = 1 };
            Mapper.Insert(cash);
            Mapper.Insert(new o_Finance_ZiChan { 名称 = "汇款" + Tag, 是否付款方式 = 1 });
            // Of these three methods, only the first is listed: the second is for paying only, and
            // the third is a system type.
            Mapper.Insert(new o_Finance_ZiChan { 名称 = "积分折现", 是否收款方式 = 1, 是否系统类型 = 1 });
            FrmD_Choose默认付款方式 frm = new FrmD_Choose默认付款方式();
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () =>
            {
                MyPayTypeCombox combo = Ui.Find<MyPayTypeCombox>(frm, "cb_默认付款方式");
                string[] texts = combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
                Assert.Contains(cash.名称, texts);
                Assert.DoesNotContain("汇款" + Tag, texts);
                Assert.DoesNotContain("积分折现", texts);
                combo.SetData(cash.资产分类ID);
                // Typed text is not taken: the picked method stays.
                Ui.Key(combo, Keys.X, 'x');
                Ui.Click(frm, "btn_Ok");
            }));
            // The returned ID is the picked method's, even after the typed key.
            Assert.Equal(cash.资产分类ID.ToString(), frm.str_付款方式ID);
        }

        [Fact]
        public void FrmD_权限组项_permission_item_picker_returns_the_chosen_row_and_stays_open_without_one()
        {
            o_doc_small_items item = new o_doc_small_items { 类别 = "权限组", 名称 = "查看进价" + Tag };
            biz_doc_small_items.Add(item);
            FrmD_权限组项 frm = new FrmD_权限组项();
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () =>
            {
                DataGridView dgv = Ui.Find<DataGridView>(frm, "dgv_权限组明细");
                // With no row selected, OK leaves DialogResult as None and returns no item.
                dgv.ClearSelection();
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.None, frm.DialogResult);
                Assert.Null(frm.out_选中的权限项);
                // The test's row is found by the MainID of its bound item. Single throws unless
                // exactly one row matches.
                dgv.Rows.Cast<DataGridViewRow>().Single(r => ((o_doc_small_items)r.DataBoundItem).MainID == item.MainID).Selected = true;
                Ui.Click(frm, "btn_Ok");
            }));
            Assert.Equal(item.名称, frm.out_选中的权限项.名称);
        }

        [Fact]
        public void MyComboxLabel_combo_label_lists_a_content_type_and_returns_the_chosen_value()
        {
            o_CustomerType type = new o_CustomerType { 类型名称 = "零售" + Tag, 折扣 = 1 };
            biz_CustomerType.Add(type);
            MyComboxLabel label = new MyComboxLabel();
            Ui.Host(label, () =>
            {
                // The content type is set before the value so that the combo is bound to customer
                // types when the ID is looked up.
                label.comboxContentType = EnumContentType.CustomerType;
                label.setSelectValue(type.顾客类型ID);
                Assert.Equal(type.类型名称, label.getSelectText());
                Assert.Equal(type.类型名称, Ui.Find<Label>(label, "txtBox").Text);
                Assert.Equal(type.顾客类型ID, label.getSelectValue());
                // The combo's Value is the bound object, of the same type as o_CustomerType.
                Assert.Same(type.GetType(), label.getMyComBox().Value.GetType());
            });
        }

        [Fact]
        public void btn_SmallDoc_small_doc_button_edits_the_list_and_rebinds_its_combo_keeping_the_text()
        {
            string kept = "甲" + Tag, added = "乙" + Tag, cash = "现金" + Tag;
            biz_doc_small_items.Add(new o_doc_small_items { 类别 = "往来单位", 名称 = kept });
            biz_doc_small_items.Add(new o_doc_small_items { 类别 = "付款方式", 名称 = cash });
            // DropDownList only takes Text that matches a listed item, so keeping the text means
            // the item was still listed after the rebind.
            MyComboBox combo = new MyComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            // The button sits at x = 300 so that it does not cover the combo in the host panel.
            btn_SmallDoc button = new btn_SmallDoc { Set_绑定MyComboBox = combo, Set_资料分类 = Small_Class.单位, Left = 300 };
            Panel host = new Panel { Dock = DockStyle.Fill };
            host.Controls.Add(combo);
            host.Controls.Add(button);
            Ui.Host(host, () =>
            {
                // The combo is bound to 往来单位, and kept is selected before the list dialog opens.
                combo.Bind_Items("往来单位");
                combo.Text = kept;
                // The outer handler answers the Frm_小资料 list. Inside it, the input-dialog handler
                // is armed before btn_添加 is clicked, because that click blocks until the input
                // dialog closes.
                OnOpen<Frm_小资料>(list =>
                {
                    OnOpen<FrmD_添加小资料>(input =>
                    {
                        Type(input, "txt_名称", added);
                        Ui.Click(input, "btn_Ok");
                    });
                    Ui.Click(list, "btn_添加");
                    Assert.Contains(added, Ui.Find<DataGridView>(list, "dgv_小资料").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    Ui.Click(list, "btn_Ok");
                });
                // This click blocks until the list dialog closes, and only then do the checks on
                // the rebound combo run.
                Ui.Click(button, "btn_小资料");
                Assert.Contains(added, combo.Items.Cast<object>().Select(combo.GetItemText));
                // After the rebind, the combo lists the added name and still shows kept.
                Assert.Equal(kept, combo.Text);

                // The payment-method class lists and edits the payment methods.
                button.Set_资料分类 = Small_Class.付款方式;
                // With the class switched to 付款方式, the list is just closed, and the combo is
                // rebound to the payment methods, including the seeded one.
                OnOpen<Frm_小资料>(list => Ui.Click(list, "btn_Ok"));
                Ui.Click(button, "btn_小资料");
                Assert.Contains(cash, combo.Items.Cast<object>().Select(combo.GetItemText));
            });
            // The added name is stored under 往来单位, the class the combo was bound to.
            Assert.NotNull(biz_doc_small_items.Query_osByCond("类别 = '往来单位' and 名称 = '" + added + "'"));
        }
    }
}
