/*
 * Part of the product entry dialog: it copies the form fields into the shared _oGoods object and
 * adds or updates it according to _strOperatorType, fills empty unit barcodes from the product
 * barcode rule, builds pinyin codes from the product name, and manages the product picture.
 * Picture handling shares two fields: _Is_新增or修改图片 is "2" when the shown picture is stored for
 * this product and "1" when it exists only on the form. _Is_保存图片 is set when a file is chosen and
 * cleared on delete, and SavePicture checks it before storing anything. _sPicType, set when a file
 * is chosen, picks the encoding that Get_图片大小 measures. The save and barcode methods return an
 * error message, or an empty string otherwise.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using Color = System.Drawing.Color;
using System.Linq;

#endregion

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        #region 基本商品资料填写

        private string save_基本商品资料填写(ref int tmp_商品ID)
        {
            // The password handed to Update is always empty here.
            string _sPassWord = "";
            if (txt_拼音码.Text == "")
            {
                // An empty pinyin code is built here from the whole name, while the Leave handler
                // uses at most its first 60 characters.
                txt_拼音码.Text = txt_品名.Text.ToPinYin();
            }
            _oGoods.s_拼音码 = txt_拼音码.Text;
            _oGoods.s_商品名称 = txt_品名.Text;
            _oGoods.s_规格 = txt_规格.Text;
            _oGoods.s_商品BarCode = txt_商家编码.Text;
            _oGoods.i_预警下限_小单位 = txt_预警下限.Text.ToInt32();
            _oGoods.s_品牌 = cb_品牌.Text;
            _oGoods.i_已停用 = chk_已停用.Checked ? 1 : 0;
            _oGoods.s_备注 = txt_商品备注.Text;
            _oGoods.i_不计算库存 = chk_不计算库存.Checked ? 1 : 0;
            _oGoods.f_积分金额 = txt_积分金额.Text.ToInt32();
            // The category code comes from btn_商品分类_Click; the category text box shows only the
            // name.
            _oGoods.i_商品分类ID = _str_分类编号;
            _oGoods.i_启用序列号 = chk_启用序列号.Checked ? 1 : 0;
            _oGoods.s_自定义1 = txt_自定义1.Text;
            _oGoods.s_自定义2 = txt_自定义2.Text;
            _oGoods.s_自定义3 = txt_自定义3.Text;
            _oGoods.s_自定义4 = txt_自定义4.Text;

            // 修改 updates the loaded product; 新增 and 复制新增 add a new one. Any other value saves
            // nothing and still returns an empty string.
            if (_strOperatorType == "修改")//修改
            {
                if (biz_Goods.Update(_oGoods, _sPassWord) == false) { return "编辑失败"; }
                // Update has no ID output, so the caller gets the loaded product's ID; on add,
                // biz_Goods.Add fills tmp_商品ID through its ref parameter.
                tmp_商品ID = _oGoods.i_商品ID;
            }
            else if (_strOperatorType == "新增" || _strOperatorType == "复制新增")//新增
            {
                if (biz_Goods.Add(_oGoods, ref tmp_商品ID) == false) { return "新增失败"; }
            }
            return "";
        }
        #endregion

        #region set_条码

        /// <summary>
        /// Only rows with an empty or null barcode get a code: the number after the one stored in
        /// the last matching barcode (or 1 when the query returns no data set), and each further
        /// row the next. For example, stored number 41 gives 42, 43.
        /// </summary>
        private string set_条码()
        {
            string _sTsql = Goods条码规则.getTodaySqlWhere(Goods条码规则.商品规则);
            int _int_条码 = 0;
            for (int i = 0; i < dgv_GoodsUnit.RowCount; i++)
            {
                // Rows that already have a barcode keep it and do not advance the counter.
                if (dgv_GoodsUnit.Rows[i].Cells["条码"].Value == null || dgv_GoodsUnit.Rows[i].Cells["条码"].Value.ToString() == "")
                {
                    DataSet _ds = new db_GoodsUnit().SelectBySqlWhere(_sTsql);
                    _int_条码 = _int_条码 + 1;
                    if (_ds != null)
                    {
                        // For later rows the counter already exceeds the stored number plus one,
                        // so the counter wins and the rows get consecutive numbers; for the second
                        // row, 43 beats 42.
                        _int_条码 = Math.Max(_int_条码, Goods条码规则.get_数字(_ds.Tables[0].Rows[0]["条码"].ToString(), Goods条码规则.商品规则) + 1);
                    }
                    // The method stops at the first number that does not fit the rule's digit
                    // count, and rows filled before it keep their new codes.
                    if (!Goods条码规则.is验证数字位数(_int_条码, Goods条码规则.商品规则))
                    {
                        return "条码超出了编码规则!";
                    }
                    string _string_条码 = Goods条码规则.get_条码(Goods条码规则.商品规则, _int_条码);
                    // An empty result from get_条码 leaves the cell empty, but the counter has still
                    // advanced.
                    if (_string_条码 != "")
                    {
                        dgv_GoodsUnit.Rows[i].Cells["条码"].Value = _string_条码;
                    }
                }
            }
            return "";
        }
        #endregion

        #region txt_商品备注_KeyDown
        private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//按回车键
            {
                // Enter moves the user on to the unit grid.
                dgv_GoodsUnit.Focus();
            }
        }
        #endregion

        #region 自动生成拼音码

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            string _sHzCn = "";
            // Only an empty pinyin code is generated, so a code typed by the user survives leaving
            // the name field.
            if (txt_拼音码.Text == "")
            {
                _sHzCn = txt_品名.Text;
                // The name is cut before it is trimmed, so leading spaces count toward the 60
                // characters.
                if (_sHzCn.Length > 60)
                {
                    _sHzCn = _sHzCn.Substring(0, 60);
                }
                txt_拼音码.Text = _sHzCn.ToPinYin();
            }
            txt_品名.Text = txt_品名.Text.Trim();
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            // Unlike leaving the name field, the button replaces any existing pinyin code.
            string _sHzCn = txt_品名.Text;
            if (_sHzCn.Length > 60)
            {
                _sHzCn = _sHzCn.Substring(0, 60);
            }
            txt_拼音码.Text = _sHzCn.ToPinYin();
            txt_品名.Text = txt_品名.Text.Trim();
        }
        #endregion

        #region 商品分类
        private void btn_商品分类_Click(object sender, System.EventArgs e)
        {
            FrmD_SelectGoodsType _frm = new FrmD_SelectGoodsType();
            _frm._CheckBoxes = false;
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                o_GoodsType _o = _frm._oGoodsType;
                _str_分类编号 = _o.s_编号;
                txt_商品分类.Text = _o.s_名称;
            }
            return;
        }
        #endregion

        #region ShowPicture
        private void ShowPicture()
        {
            // Edit and copy modes look up the stored picture by the loaded product ID and display
            // the first returned object.
            if (_strOperatorType != "新增")
            {
                os_Picture os_pic = (os_Picture)new biz_Picture().检索_商品图片(_oGoods.i_商品ID.ToString());
                if (os_pic != null)
                {
                    pic_商品.Image = (Image)os_pic.objs[0];
                    _Is_新增or修改图片 = "2";
                }
                else
                {
                    pic_商品.Image = null;
                    _Is_新增or修改图片 = "1";
                }
            }
            // A copy stores no picture yet: deleting the one it shows only clears the form.
            if (_strOperatorType != "修改")//新增、复制新增
            {
                _Is_新增or修改图片 = "1";
            }
            // The delete button is shown only when there is an image to remove.
            btn_删除图片.Visible = (pic_商品.Image == null) ? false : true;
        }
        #endregion

        #region SavePicture

        private string SavePicture(int int_商品ID)
        {
            string _msg = default(string);

            // Only btn_选择图片_Click sets this flag, so a picture that ShowPicture loaded is not
            // stored again.
            if (_Is_保存图片 == false)
                return "";

            _msg = "";
            // Both branches return the message that add_商品图片 leaves in _msg, which starts empty.
            if (biz_Picture.add_商品图片(int_商品ID, (Bitmap)pic_商品.Image, ref _msg) == false)
                return _msg;
            else
                 return _msg;
        }
        #endregion

        #region btn_选择图片
        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = null;
            Image m_Img = null;

            dlg = new OpenFileDialog();

            dlg.Title = "设置商品图片";
            if (dlg.ShowDialog() == DialogResult.Cancel) return;

            try
            {
                string m_Path = dlg.FileName;
                m_Img = Image.FromFile(m_Path);
                // Takes the last three characters of the path in lower case. The formats that
                // Get_图片大小 knows get a leading dot; for example, "a.PNG" gives ".png".
                _sPicType = dlg.FileName.Substring(dlg.FileName.Length - 3).ToLower();
                m_Img = m_Img.ResizeImage(640);
                if (_sPicType == "bmp" || _sPicType == "png" || _sPicType == "gif" || _sPicType == "jpg")
                {
                    _sPicType = "." + _sPicType;
                }
                // This marks the picture for SavePicture; _Is_新增or修改图片 is left as it was.
                _Is_保存图片 = true;
                pic_商品.Image = m_Img;

            }
            catch (Exception ex)
            {
                // On failure the message is shown and the picture box keeps its earlier image.
                MessageBox.Show(ex.Message);
                return;
            }


            btn_删除图片.Visible = (pic_商品.Image == null) ? false : true;
        }
        #endregion

        #region Get_图片大小

        private decimal Get_图片大小(Bitmap bitmap)
        {
            // JPEG is the fallback for any type not listed, such as "peg" from a path ending in
            // ".jpeg".
            ImageFormat format = ImageFormat.Jpeg;
            MemoryStream ms = null;

            if (_sPicType == ".png")
            {
                format = ImageFormat.Png;
            }
            if (_sPicType == ".jpg")
            {
                format = ImageFormat.Jpeg;
            }
            if (_sPicType == ".bmp")
            {
                format = ImageFormat.Bmp;
            }
            if (_sPicType == ".gif")
            {
                format = ImageFormat.Gif;
            }
            if (_sPicType == ".jpeg")
            {
                format = ImageFormat.Jpeg;
            }

            ms = new MemoryStream();
            // The bitmap is encoded into memory, so the byte count passed to InfoHelper is that of
            // the re-encoded image, not of the original file.
            bitmap.Save(ms, format);
            byte[] buffer = ms.ToArray();
            return InfoHelper.Get_图片大小(buffer.Length);
        }
        #endregion

        #region btn_删除图片

        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            os_Picture os_pic = null;

            if (pic_商品.Image == null)
                return;
            // With flag "1" the picture exists only on the form, so clearing it and the save flag
            // is enough, and SavePicture then stores nothing.
            if (_Is_新增or修改图片 == "1")
            {
                pic_商品.Image = null;
                _Is_新增or修改图片 = "1";
                _Is_保存图片 = false;
            }
            // With flag "2" the picture is stored, so it is removed from the database after the
            // user confirms.
            if (_Is_新增or修改图片 == "2")
            {
                DialogResult dresult = MessageBox.Show("确实要删除该图片吗", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk);
                if (dresult != DialogResult.OK)
                    return;

                // The picture is looked up again to get the record ID of the object that
                // ShowPicture displayed.
                os_pic = (os_Picture)new biz_Picture().检索_商品图片(_oGoods.i_商品ID.ToString());
                if (os_pic == null)
                {
                    MessageBox.Show("未找到该商品的图片");
                    return;
                }
                // The first record found is the picture shown on load.
                int _int_图片ID = Convert.ToInt32(os_pic.objs[0].ID);
                if (biz_Picture.dele_商品图片(_int_图片ID.ToString()) == false)
                {
                    MessageBox.Show("删除失败");
                    return;
                }
                pic_商品.Image = null;
                // Afterwards the empty box counts as unsaved, so a newly chosen file is stored as
                // a fresh picture.
                _Is_新增or修改图片 = "1";
                _Is_保存图片 = false;
            }
        }
        #endregion
    }
}
