using System.Windows.Forms;
using Frame;

namespace Parameters
{
    /// <summary>
    /// A line of a delivery notice as its screen holds it: the stock line and unit chosen, and
    /// the boxes whose values the batch-add dialog takes over.
    /// </summary>
    public class o_发货通知单_Detail
    {
        public o_NowLib _oNowLib;
        public o_GoodsUnit _oGoodsUnit;
        public TextNumBox txt_数量_出库 = new TextNumBox();
        public TextNumBox txt_批号_入库 = new TextNumBox();
        public NumericUpDown num_标准库存金额 = new NumericUpDown();
        public NumericUpDown num_金额 = new NumericUpDown();
    }
}
