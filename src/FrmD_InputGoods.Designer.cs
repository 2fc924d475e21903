using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using System.Data.SqlClient;
using Frame;
using DevComponents.DotNetBar;
using Frame.MyControls;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using grproLib;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_规格;
        private Frame.TextNumBox txt_规格;
        private System.Windows.Forms.Label lb_预警下限;
        private Frame.TextNumBox txt_预警下限;
        private System.Windows.Forms.Label lb_品牌;
        private System.Windows.Forms.Label lb_商品备注;
        private System.Windows.Forms.CheckBox chk_已停用;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private Frame.MyControls.LableLine txt_商品分类;
        private MyComboBox cb_品牌;
        private btn_SmallDoc btn_SmallDoc1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private System.Windows.Forms.PictureBox pic_商品;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private System.Windows.Forms.CheckBox chk_不计算库存;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private Frame.TextNumBox txt_商品备注;
        private Frame.TextNumBox txt_积分金额;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel_商品单位及售价;
        private DevComponents.DotNetBar.PanelEx panel_商品资料;
        private System.Windows.Forms.CheckBox chk_启用序列号;
        private Frame.TextNumBox txt_商家编码;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_用户自定义;
        private DevComponents.DotNetBar.ButtonX btn_自定义1;
        private DevComponents.DotNetBar.ButtonX btn_自定义4;
        private DevComponents.DotNetBar.ButtonX btn_自定义3;
        private DevComponents.DotNetBar.ButtonX btn_自定义2;
        private System.Windows.Forms.LinkLabel lb_关于单位说明;
        private System.Windows.Forms.LinkLabel lb_参考价改名;
        private System.Windows.Forms.DataGridView dgv_GoodsUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn 多单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否基本单位;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 启用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_文字1;
        private Frame.DataGridViewComboEditBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_文字2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 换算倍数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 换算倍数_文字1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 默认单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn btn_删除行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 唯一码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批发价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 会员价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 重量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盈亏单价;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_自定义4;
        private System.Windows.Forms.Label lb_自定义3;
        private System.Windows.Forms.Label lb_自定义2;
        private System.Windows.Forms.Label lb_自定义1;
        private Frame.TextNumBox txt_自定义4;
        private Frame.TextNumBox txt_自定义3;
        private Frame.TextNumBox txt_自定义2;
        private Frame.TextNumBox txt_自定义1;
        private System.Windows.Forms.Label lb_自定义44;
        private System.Windows.Forms.Label lb_自定义33;
        private System.Windows.Forms.Label lb_自定义22;
        private System.Windows.Forms.Label lb_自定义11;

        /// <summary>
        /// 追加商品录入;;新增记录
        /// </summary>
        public string _strOperatorType;
        /// <summary>
        /// 记录即将添加的商品
        /// </summary>
        public o_Goods _oGoods;
        /// <summary>
        /// 保存商品图片标识
        /// </summary>
        private bool _Is_保存图片 = false;
        /// <summary>
        /// 加载图片的方式：新增or修改 
        /// </summary>
        private string _Is_新增or修改图片 = null;
        /// <summary>
        /// 图片类型
        /// </summary>
        private string _sPicType = null;
        /// <summary>
        /// 是否启用序列号管理
        /// </summary>
        private bool _是否启用序列号管理;
        /// <summary>
        /// 该商品是否使用过（是否进过仓）
        /// </summary>
        private bool _该商品使用过;

        private bool _is_不计算库存_传入参数 = false;//这个用来记录带进来的参数

        /// <summary>
        /// 分类编号
        /// </summary>
        private string _str_分类编号;
        /// <summary>
        /// 存储当前这商品资料界面，基本单位的单位值
        /// </summary>
        private string _str_基本单位值 = "";
        /// <summary>
        /// 用于标识除了 “新增转入” ，其他 “多单位ID” 已修改过的集合
        /// </summary>
        private List<int> _list_多单位ID_已修改 = new List<int>();
    }
}
