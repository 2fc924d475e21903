using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// Text box with an input kind: the numeric kinds take digits only, a minus sign when
    /// AllowNegative, and a point with up to DecimalPlaces digits after it; the character
    /// control limits or converts what is typed. Enter (allowEnter, EnterMoveNext) and the arrow
    /// keys (allowUp, allowDown) move the focus on.
    /// </summary>
    public class TextNumBox : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public enum enumInputType
        {
            Text, text, 文本, 字符, String, 常规, Normal, all, Editable, Amount,
            number, Number, Integer, int_double, Decimal, decimalVal, 小数, Float, 数值输入
        }

        public enum enum_字符输入控制
        {
            @null, 常规, 全部, Full, 无控制, 禁用, 限制最大值, 半角, 数字运算符, 大小写英文字母和数字和字符, 禁止输入非数字
        }

        public enumInputType InputType { get; set; }
        public enum_字符输入控制 Input_字符输入控制 { get; set; }
        public enum_字符输入控制 InputCharControl { get { return Input_字符输入控制; } set { Input_字符输入控制 = value; } }
        public int DecimalPlaces { get; set; }
        public bool AllowNegative { get; set; }
        public bool allowEnter { get; set; }
        public bool EnterMoveNext { get; set; }
        public bool allowUp { get; set; }
        public bool allowDown { get; set; }
        public bool AutoSelectAll { get; set; }
        public bool AutoTrim { get; set; }
        public bool AutoBackColor { get; set; }
        public bool AutoFocus { get; set; }

        public string TextVal { get { return Text; } set { Text = value; } }
        public bool IsReadOnly { get { return ReadOnly; } set { ReadOnly = value; } }

        private bool IsNumeric
        {
            get { return InputType >= enumInputType.number; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                if (Input_字符输入控制 == enum_字符输入控制.半角)
                {
                    if (e.KeyChar == '\u3000') e.KeyChar = ' ';
                    else if (e.KeyChar >= '\uFF01' && e.KeyChar <= '\uFF5E') e.KeyChar = (char)(e.KeyChar - 0xFEE0);
                }
                e.Handled = IsNumeric ? !NumberTakes(e.KeyChar) : !CharControlTakes(e.KeyChar);
            }
            base.OnKeyPress(e);
        }

        private bool CharControlTakes(char c)
        {
            switch (Input_字符输入控制)
            {
                case enum_字符输入控制.禁止输入非数字:
                    return char.IsDigit(c);
                case enum_字符输入控制.数字运算符:
                    return char.IsDigit(c) || "+-*/.()".IndexOf(c) >= 0;
                case enum_字符输入控制.大小写英文字母和数字和字符:
                    return c >= ' ' && c <= '~';
                default:
                    return true;
            }
        }

        /// <summary>Whether a typed character keeps the text a number of the allowed form.</summary>
        private bool NumberTakes(char c)
        {
            string rest = Text.Remove(SelectionStart, SelectionLength);
            if (c == '-')
                return AllowNegative && SelectionStart == 0 && !rest.Contains("-");
            if (c == '.')
                return InputType != enumInputType.Integer && DecimalPlaces > 0 && !rest.Contains(".") && SelectionStart > rest.IndexOf('-');
            if (c < '0' || c > '9' || SelectionStart == 0 && rest.StartsWith("-"))
                return false;
            int point = rest.IndexOf('.');
            return point < 0 || SelectionStart <= point || rest.Length - point - 1 < DecimalPlaces;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Multiline) return;
            bool forward = e.KeyCode == Keys.Down && allowDown || e.KeyCode == Keys.Enter && (allowEnter || EnterMoveNext);
            bool back = e.KeyCode == Keys.Up && allowUp;
            Control root = FindForm() ?? Parent;
            if ((forward || back) && Focused && root != null)
            {
                root.SelectNextControl(this, forward, true, true, true);
                e.Handled = e.KeyCode != Keys.Enter;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (AutoSelectAll) SelectAll();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (AutoTrim && Text != Text.Trim()) Text = Text.Trim();
            base.OnLeave(e);
        }
    }
}
