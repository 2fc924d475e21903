/*
 * Console jobs for the goods editing dialogs. Each fills the dialog's fields from the arguments,
 * shows it, and prints the result. FrmD_InputGoods also reads the goods item's unit rows back from
 * the database and reports whether a picture is stored. FrmD_SetType loads the goods item after
 * the dialog so it can price it by the chosen kind.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>FrmD_InputGoods 新增|修改|复制新增 [GOODSID]</summary>
        public static void FrmD_InputGoods(string[] args)
        {
            string mode = Program.Arg(args, 0, "新增");
            FrmD_InputGoods frm = new FrmD_InputGoods();
            frm._strOperatorType = mode;
            // Only "新增" starts from a blank o_Goods. Any other mode loads by id, defaulting to 0,
            // and int.Parse throws on a non-numeric id.
            frm._oGoods = mode == "新增" ? new o_Goods() : Mapper.First<o_Goods>("商品ID = @p0", int.Parse(Program.Arg(args, 1, "0")));
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            o_Goods o = frm._oGoods;
            Console.WriteLine("商品ID=" + o.商品ID + " 品名=" + o.品名 + " 拼音码=" + o.拼音码 + " 商品分类ID=" + o.商品分类ID);
            // The units are queried by the item's id after the dialog, ordered by 多单位ID, so they
            // show what is stored rather than what the form held.
            foreach (o_GoodsUnit u in Mapper.Select<o_GoodsUnit>("商品ID = @p0 order by 多单位ID", o.商品ID))
            {
                Console.WriteLine("  unit " + u.多单位ID + " " + u.单位 + " x" + u.换算系数 + " 基本=" + u.是否基本单位 + " 条码=" + u.条码 + " 零售价=" + u.零售价 + " 批发价=" + u.批发价);
            }
            // Only whether the picture lookup returned an object is printed, as True or False.
            Console.WriteLine("picture=" + (new biz_Picture().检索_商品图片(o.商品ID.ToString()) != null));
        }

        /// <summary>FrmD_GoodType [PARENTID] (new category; 0 = top level)</summary>
        public static void FrmD_GoodType(string[] args)
        {
            int parent = int.Parse(Program.Arg(args, 0, "0"));
            FrmD_GoodType frm = new FrmD_GoodType();
            // Parent 0 means a top-level category, so no parent object is passed.
            frm._ParentType = parent == 0 ? null : biz_GoodsType.Query_oByID(parent.ToString());
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Prints only when the dialog has left a category object behind.
            if (frm._oGoodsType != null)
            {
                Console.WriteLine("名称=" + frm._oGoodsType.名称 + " 分类编号=" + frm._oGoodsType.分类编号 + " 上级ID=" + frm._oGoodsType.上级ID + " 序号=" + frm._oGoodsType.序号);
            }
        }

        /// <summary>FrmD_SetType GOODSID (the chosen price kind, then that price of the goods item)</summary>
        public static void FrmD_SetType(string[] args)
        {
            FrmD_SetType frm = new FrmD_SetType();
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // The goods item is loaded after the dialog closes and is used only to work out the
            // price for the chosen kind.
            o_Goods goods = Mapper.First<o_Goods>("商品ID = @p0", int.Parse(Program.Arg(args, 0, "0")));
            Console.WriteLine("_type_销售价格=" + frm._type_销售价格 + " price=" + frm.Get_销售价格(frm._type_销售价格, goods));
        }

        /// <summary>FrmD_商品图片 GOODSID (close it with its X)</summary>
        public static void FrmD_商品图片(string[] args)
        {
            FrmD_商品图片 frm = new FrmD_商品图片();
            // The group name is set before the picture is loaded.
            frm._groupName = "Example";
            frm.Load_商品图片(Program.Arg(args, 0));
            // The picture is loaded before the form is shown, so its size is reported up front, or
            // "none" when no background image was set.
            Console.WriteLine("picture=" + (frm.BackgroundImage == null ? "none" : frm.BackgroundImage.Width + "x" + frm.BackgroundImage.Height));
            // Nothing is printed after this; the dialog only displays the picture.
            frm.ShowDialog();
        }
    }
}
