/*
 * Works out which goods a goods-selection window may list and add, based on the business type
 * fixed in the constructor. A caller builds the object with a type, may call set_顾客ID and
 * set_仓库ID, then calls InitRule. InitRule checks the IDs already stored, and only if they pass
 * does it write every setting through setAll. Some choices also depend on global_Set.Allow产生负库存
 * and global_Set.is_显示虚拟库存. The properties are read-only, so these methods are the only way to
 * change them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Frame;
namespace Common
{
    /// <summary>
    /// 功能：控制窗体显示不同的类型等
    /// </summary>
    public class Rule_公共付款
    {
        //选择商品时，传入给公共模块的类型：
        //请认真查看Enum_选择商品类型类型中的提示文字
        private enum_选择商品类型 _thisType;
        /// <summary>
        /// 说明这个窗体是用于哪类业务的。
        /// 规则  类型
        /// </summary>
        public enum_选择商品类型 thisType
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return this._thisType; }
        }
        /// <summary>
        /// Holds either "" or "01.00.00.00.00.00", depending on which InitRule case ran.
        /// </summary>
        private string _ShowGoods;
        public string ShowGoods
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._ShowGoods; }
        }
        private Boolean _is_允许无库存选择;
        /// <summary>
        /// 当库存不足时，是否允许添加商品
        /// </summary>
        public Boolean is_允许无库存选择
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._is_允许无库存选择; }
        }
        private bool _isShow_不计算库存的商品;
        /// <summary>
        /// 是否允许不计算库存的商品被选中
        /// </summary>
        public bool isShow_不计算库存的商品
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isShow_不计算库存的商品; }
        }
        private bool _isShow_虚拟库存;
        public bool isShow_虚拟库存
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._isShow_虚拟库存; }
        }
        private bool _isShow_批量添加按钮;
        /// <summary>
        /// 是否可进行批量添加。类似加载盘点数据
        /// </summary>
        public bool isShow_批量添加按钮
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isShow_批量添加按钮; }
        }
        private bool _isShow_顾客购买历史价;
        /// <summary>
        /// 是否显示顾客的购买历史价。
        /// </summary>
        public bool isShow_顾客购买历史价
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._isShow_顾客购买历史价; }
        }
        private int _int_顾客ID;
        /// <summary>
        /// 如果主界面有与往来客户相关的信息，则这里可随时更新
        /// 主要用于顾客购买的价格记忆功能
        /// </summary>
        public int int_顾客ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _int_顾客ID; }
        }
        private int _int_仓库ID;
        /// <summary>
        /// 如果主界面有与往来客户相关的信息，则这里可随时更新
        /// 主要用于顾客购买的价格记忆功能
        /// </summary>
        public int int_仓库ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _int_仓库ID; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="IniType">类型</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rule_公共付款(enum_选择商品类型 IniType)
        {
            this._thisType = IniType;
            // Reading ShowGoods before InitRule gives "" rather than null; the flags start as
            // false and both IDs start as 0.
            _ShowGoods = "";//先初始为空
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void set_仓库ID(int int_仓库ID_)
        {
            this._int_仓库ID = int_仓库ID_;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void set_顾客ID(int int_顾客ID_)
        {
            this._int_顾客ID = int_顾客ID_;
        }
        /// <summary>
        /// 初始化所有的参数。
        /// </summary>
        /// <param name="int_顾客ID_">如果主界面有与往来客户相关的信息，则这里可随时更新</param>
        /// <param name="int_仓库ID_"> 如果主界面有与往来客户相关的信息，则这里可随时更新</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string InitRule(int int_顾客ID_, int int_仓库ID_)
        {
            // The check reads the IDs stored by the set_ methods, not this method's arguments. For
            // 销售退货 and 销售出库, the setters must therefore be called first. If the check fails, the
            // message is returned before setAll runs, so all earlier settings stay as they were.
            string msg = check_输入的参数();
            if (msg != "") return msg;
            switch (_thisType)
            {
                case enum_选择商品类型.销售出库://进销存模块：销售出库
                    // When negative stock is allowed, ShowGoods becomes "". Otherwise it gets the
                    // code string and no-stock selection is refused.
                    if (global_Set.Allow产生负库存) setAll("", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    else setAll("01.00.00.00.00.00", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.商品入库://进销存模块：商品入库
                    // Only 商品入库, 调库请货 and 商品资料 pass true for selecting goods without stock. Every
                    // case passes false for showing a customer's purchase history price.
                    setAll("01.00.00.00.00.00", true, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.销售退货://进销存模块：销售退货
                    if (global_Set.Allow产生负库存) setAll("", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    else setAll("01.00.00.00.00.00", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.商品出库://进销存模块：商品出库
                    setAll("01.00.00.00.00.00", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.调库出库://进销存模块：调库出库
                    // 调库出库 and 调库请货 are the only cases that hide goods whose stock is not counted.
                    setAll("01.00.00.00.00.00", false, false, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.调库请货://进销存模块：调库请货
                    setAll("01.00.00.00.00.00", true, false, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.其他_显示有库存://进销存模块：报损，生产，生产损耗，组装，组装损耗
                    setAll("01.00.00.00.00.00", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.其他_显示非零库存://进销存模块：盘点
                    setAll("01.00.00.00.00.00", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.商品资料:
                    // 商品资料 is the only case that turns off virtual stock and the batch-add button.
                    setAll("01.00.00.00.00.00", true, true, false, false, false, int_顾客ID_, int_仓库ID_);
                    break;
                // Any other type leaves every setting unchanged and still returns "" as success.
                default:
                    break;
            }
            return msg;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string check_输入的参数()
        {
            // Only 销售退货 needs a customer ID, and only 销售出库 needs a warehouse ID. For example, with
            // 销售出库 and a stored warehouse ID of 0, the warehouse message is returned.
            switch (_thisType)
            {
                case enum_选择商品类型.销售退货:
                    if (this._int_顾客ID < 1)
                        return "请设置ComClass_BuyGoods_顾客的编号";
                    break;
                case enum_选择商品类型.销售出库:
                    if (this._int_仓库ID < 1)
                        return "请设置当前仓库编号";
                    break;
                default: break;
            }
            // The empty string means every required ID is present.
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setAll(string ShowGoods_, bool is_允许无库存选择_, bool isShow_不计算库存的商品资料_, bool isShow_虚拟库存_, bool isShow_批量添加按钮_, bool isShow_顾客购买历史价_, int int_顾客ID_, int int_仓库ID_)
        {
            this._is_允许无库存选择 = is_允许无库存选择_;
            this._isShow_不计算库存的商品 = isShow_不计算库存的商品资料_;

            // Virtual stock is shown only when both the global switch and the argument are true.
            // For example, if the global switch is false, an argument of true still stores false.
            if (global_Set.is_显示虚拟库存)
                this._isShow_虚拟库存 = isShow_虚拟库存_;
            else
                this._isShow_虚拟库存 = false;

            this._isShow_批量添加按钮 = isShow_批量添加按钮_;
            this._ShowGoods = ShowGoods_;
            this._isShow_顾客购买历史价 = isShow_顾客购买历史价_;
            // The IDs passed to InitRule replace any values set earlier through set_仓库ID or
            // set_顾客ID.
            this._int_仓库ID = int_仓库ID_;
            this._int_顾客ID = int_顾客ID_;
        }
    }
}
