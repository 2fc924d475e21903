/*
 * Keeps a comma-delimited list of codes in the hidden txt_Hide box and mirrors each code as one
 * entry in lst_Main. Load wraps the string in commas and fills the list, and the add and delete
 * handlers then change the string and the list together. txt_Hide is public, so its text has to be
 * set before Load runs for existing codes to show.
 */
using System;
using System.Collections.Generic;
using Frame;
using Frame.SystemHelper;
using System.Windows.Forms;


namespace Common
{
    public partial class FrmD_EditTiaoMa : FrmBaseDialog
    {
        public FrmD_EditTiaoMa()
        {
            CommonFun.loadLanguage(this);
            InitializeComponent();
        }

        private void FrmD_EditTiaoMa_Load(object sender, EventArgs e)
        {
            string[] l_Codes;
            lst_Main.Items.Clear();
            if (txt_Hide.Text.Trim() == "")
            {
                return;
            }
            // Wrapping in commas makes every code, the first and last included, appear as
            // ",code,". For example, "A,B" becomes ",A,B,", which the add and delete handlers rely
            // on.
            if (txt_Hide.Text.StartsWith(",") == false)
            {
                txt_Hide.Text = "," + txt_Hide.Text;
            }
            if (txt_Hide.Text.EndsWith(",") == false)
            {
                txt_Hide.Text = txt_Hide.Text + ",";
            }
            // The wrapping commas produce empty first and last entries, and the length check below
            // drops them.
            l_Codes = txt_Hide.Text.Split(',');
            foreach (string l_Str in l_Codes)
            {
                if (l_Str.Trim().Length > 0)
                {
                    lst_Main.Items.Add(l_Str);
                }
            }
            txt_条码.Select();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string l_Str, l_Hide;
            l_Str = txt_条码.Text.Trim();
            if (l_Str.Length < 1)
            {
                return;
            }
            l_Hide = txt_Hide.Text.Trim();
            // Matching with a comma on each side means "AB" is not counted as present when only
            // "XAB" is stored.
            if (l_Hide.IndexOf(',' + l_Str + ',') >= 0)
            {
                MessageBox.Show("Frm标准单位_该条码已经存在！请檫写其他条码");
                txt_条码.Select();
                return;
            }
            if (l_Str.IndexOf(",") >= 0)
            {
                MessageBox.Show("Frm标准单位_条码中不能包含逗号");
                txt_条码.Select();
                return;
            }
            // An empty string starts a new ",code,". Otherwise the trailing comma set by Load is
            // reused: ",A," plus "B" gives ",A,B,".
            if (l_Hide.Length < 1)
            {
                l_Hide = "," + l_Str + ",";
            }
            else
            {
                l_Hide = l_Hide + l_Str + ",";
            }
            txt_Hide.Text = l_Hide;
            lst_Main.Items.Add(l_Str);
            txt_条码.Clear();
            txt_条码.Select();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_Main.SelectedIndex < 0)
            {
                MessageBox.Show("Frm标准单位_请先选中要删除的一条记录");
                txt_条码.Select();
                return;
            }
            string l_Str, l_Hide;
            l_Str = "," + lst_Main.SelectedItem.ToString() + ",";
            l_Hide = txt_Hide.Text.Trim();
            // Replacing ",B," with "," turns ",A,B," into ",A,". Removing the last code leaves
            // ",", which is cleared to empty.
            if (l_Hide.Length > 0 && l_Hide.Substring(0, 1) != ",")
            {
                l_Hide = "," + l_Hide;
            }
            l_Hide = l_Hide.Replace(l_Str, ",");
            if (l_Hide == ",")
            {
                l_Hide = "";
            }
            txt_Hide.Text = l_Hide;
            lst_Main.Items.Remove(lst_Main.SelectedItem);
        }

        private void txt_条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Pressing Enter in the code box runs the add handler.
                btn_新增.PerformClick();
            }
        }

    }
}
