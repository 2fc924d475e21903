#region

using Frame;
using System;
using System.Windows.Forms;
using Parameters;

#endregion

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        public FrmD_InputGoods()
        {
            // Runs after the base dialog builds the panels these fields join.
            InitializeComponent();
        }

        /// <summary>
        /// _strOperatorType: 新增 (a new goods item), 修改 (the goods item _oGoods) or 复制新增 (a
        /// new one from a copy of _oGoods).
        /// </summary>
        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            if (_strOperatorType != "新增")
            {
                show_基本商品资料();
            }
            // 该商品使用过: the goods item being edited has stock lines that are not deleted.
            if (_strOperatorType == "修改")
                _该商品使用过 = Convert.ToInt32(Frame.Database.base_db.dbFunction.ExecuteScalar("select count(*) from 库存 where id_商品 = @p0 and sys_state <> '-1'", _oGoods.商品ID)) > 0;
            Show_多单位相关();
            string msg = set_条码();
            if (msg != "")
            {
                MessageBox.Show(msg);
            }
            ShowPicture();
            show_初始化别名显示();
        }

        /// <summary>Shows the goods item's values in the fields that save_基本商品资料填写 reads.</summary>
        private void show_基本商品资料()
        {
            txt_拼音码.Text = _oGoods.s_拼音码;
            txt_品名.Text = _oGoods.s_商品名称;
            txt_规格.Text = _oGoods.s_规格;
            txt_商家编码.Text = _oGoods.s_商品BarCode;
            txt_预警下限.Text = _oGoods.i_预警下限_小单位.ToString();
            cb_品牌.Text = _oGoods.s_品牌;
            chk_已停用.Checked = _oGoods.i_已停用 == 1;
            txt_商品备注.Text = _oGoods.s_备注;
            chk_不计算库存.Checked = _oGoods.i_不计算库存 == 1;
            txt_积分金额.Text = _oGoods.f_积分金额.ToString();
            _str_分类编号 = _oGoods.i_商品分类ID;
            o_GoodsType oType = biz_GoodsType.Query_oBy编号(_str_分类编号);
            txt_商品分类.Text = oType == null ? "" : oType.s_名称;
            chk_启用序列号.Checked = _oGoods.i_启用序列号 == 1;
            txt_自定义1.Text = _oGoods.s_自定义1;
            txt_自定义2.Text = _oGoods.s_自定义2;
            txt_自定义3.Text = _oGoods.s_自定义3;
            txt_自定义4.Text = _oGoods.s_自定义4;
        }

        private bool check_基本商品信息填写()
        {
            if (txt_品名.Text.Trim() == "")
            {
                tabControl_Main.SelectedTab = tabItem_商品资料;
                MessageBox.Show("品名不能为空！", "提示");
                txt_品名.Focus();
                return false;
            }
            return true;
        }

        private o_GoodsUnit get_基本单位(string str_商品ID)
        {
            return biz_GoodsUnit.get_oBy基本单位(str_商品ID);
        }

        private o_GoodsUnit get_GoodsUnit_条件(string str条件)
        {
            return biz_GoodsUnit.Query_oByCond(str条件);
        }

        private o_GoodsUnit get_GoodsUnit_多单位ID(string str多单位ID)
        {
            return biz_GoodsUnit.Query_oByID(str多单位ID);
        }

        /// <summary>Whether documents use the unit of the goods item that has this barcode.</summary>
        private bool check_条码已使用(string str_商品ID, string str条码)
        {
            o_GoodsUnit o = biz_GoodsUnit.Query_oByCond("商品ID = @p0 and 条码 = @p1", int.Parse(str_商品ID), str条码);
            return o != null && db_GoodsUnit.IsUnitUsed(str_商品ID, o.单位);
        }
    }
}
