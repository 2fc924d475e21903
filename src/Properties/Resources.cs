/*
 * Supplies the dialogs' pictures from PNG files embedded in the assembly. Each property calls Load
 * with its own name, which builds the manifest name Common.Properties.Images.<name>.png and
 * decodes that stream into a new Bitmap.
 */
using System.Drawing;

namespace Common.Properties
{
    /// <summary>
    /// The pictures of the dialogs (warehouse pictures, bank logos): plain PNGs embedded from
    /// Properties/Images, loaded by name.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Nothing is cached, so every property read decodes the image again and returns a Bitmap
        /// that the caller owns and should dispose. The stream is left open because a Bitmap built
        /// from a stream needs that stream for its whole lifetime. A name that matches no embedded
        /// resource gives a null stream, and the Bitmap constructor then throws.
        /// </summary>
        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Common.Properties.Images." + name + ".png"));
        }

        /// <summary>
        /// The property name must match the embedded file's name exactly, Chinese characters
        /// included, or the lookup finds nothing.
        /// </summary>
        internal static Bitmap 仓库图片1 { get { return Load("仓库图片1"); } }
        internal static Bitmap 仓库图片2 { get { return Load("仓库图片2"); } }
        internal static Bitmap 仓库图片3 { get { return Load("仓库图片3"); } }
        internal static Bitmap 仓库图片4 { get { return Load("仓库图片4"); } }
        internal static Bitmap 仓库图片5 { get { return Load("仓库图片5"); } }
        internal static Bitmap 仓库图片6 { get { return Load("仓库图片6"); } }
        internal static Bitmap 中行 { get { return Load("中行"); } }
        internal static Bitmap 其他 { get { return Load("其他"); } }
        internal static Bitmap 农行 { get { return Load("农行"); } }
        internal static Bitmap 工行 { get { return Load("工行"); } }
        internal static Bitmap 建行 { get { return Load("建行"); } }
        internal static Bitmap 支付宝 { get { return Load("支付宝"); } }
        internal static Bitmap 支票 { get { return Load("支票"); } }
        internal static Bitmap 未知 { get { return Load("未知"); } }
        internal static Bitmap 银行_中信 { get { return Load("银行_中信"); } }
        internal static Bitmap 银行_交通 { get { return Load("银行_交通"); } }
        internal static Bitmap 银行_信合 { get { return Load("银行_信合"); } }
        internal static Bitmap 银行_光大 { get { return Load("银行_光大"); } }
        internal static Bitmap 银行_兴业 { get { return Load("银行_兴业"); } }
        internal static Bitmap 银行_华夏 { get { return Load("银行_华夏"); } }
        internal static Bitmap 银行_平安 { get { return Load("银行_平安"); } }
        internal static Bitmap 银行_广发 { get { return Load("银行_广发"); } }
        internal static Bitmap 银行_微信 { get { return Load("银行_微信"); } }
        internal static Bitmap 银行_招商 { get { return Load("银行_招商"); } }
        internal static Bitmap 银行_民生 { get { return Load("银行_民生"); } }
        internal static Bitmap 银行_浦发 { get { return Load("银行_浦发"); } }
        internal static Bitmap 银行_深发 { get { return Load("银行_深发"); } }
        internal static Bitmap 银行_邮政 { get { return Load("银行_邮政"); } }
    }
}
