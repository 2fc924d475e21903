using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Parameters
{
    /// <summary>A stored picture, found by group (分组, e.g. 商品编号) and name (e.g. the 商品ID).</summary>
    public class o_Picture
    {
        [Key]
        public int ID;
        public string 分组 = "";
        public string 名称 = "";
        public byte[] 内容;

        public Image 数据
        {
            get { return 内容 == null ? null : Image.FromStream(new MemoryStream(内容)); }
        }

        public static explicit operator Image(o_Picture o)
        {
            return o.数据;
        }
    }

    public class os_Picture
    {
        public o_Picture[] objs;
    }

    public class biz_Picture
    {
        /// <summary>The pictures of one group and name, the first stored first; null when there is none.</summary>
        public static object Query_osByGroupAndName(string group, string name)
        {
            o_Picture[] objs = Mapper.Select<o_Picture>("分组 = @p0 and 名称 = @p1 order by ID", group, name);
            return objs.Length == 0 ? null : new os_Picture { objs = objs };
        }

        public object 检索_商品图片(string 商品ID)
        {
            return Query_osByGroupAndName("商品编号", 商品ID);
        }

        /// <summary>Stores the picture of a goods item in place of the one it had.</summary>
        public static bool add_商品图片(int 商品ID, Bitmap bitmap, ref string msg)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                bitmap.Save(ms, ImageFormat.Png);
                Frame.Database.base_db.dbFunction.ExecuteSQL("delete from Picture where 分组 = @p0 and 名称 = @p1", "商品编号", 商品ID.ToString());
                Mapper.Insert(new o_Picture { 分组 = "商品编号", 名称 = 商品ID.ToString(), 内容 = ms.ToArray() });
                return true;
            }
            catch (Exception ex)
            {
                msg = "图片保存失败：" + ex.Message;
                return false;
            }
        }

        public static bool dele_商品图片(string id)
        {
            return Mapper.Delete(typeof(o_Picture), int.Parse(id));
        }
    }
}
