// Stand-in for DevComponents DotNetBar (outside code that can't be had here): the style
// objects and enums its controls expose. They keep what they are set to; the stand-in
// controls paint with plain WinForms.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// These enums hold only a few of the library's members; DotNetBar's eDotNetBarStyle and
    /// eColorSchemePart, for instance, name many more styles and colour parts.
    /// </summary>
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder }
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2010 }
    public enum eStyleBorderType { None, Solid, SingleLine }
    public enum eBorderType { None, SingleLine }
    public enum eShortcut { None, AltDown }
    public enum eButtonColor { BlueWithBackground, Office2007WithBackground, Orange }
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eTabStripStyle { Office2007Dock }
    public enum eTabLayoutType { FixedWithNavigationBox }

    /// <summary>A colour given directly or through a colour-scheme part.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public ItemStyle()
        {
            BackColor1 = new ColorEx();
            BackColor2 = new ColorEx();
            BorderColor = new ColorEx();
            ForeColor = new ColorEx();
        }
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; set; }
        public ColorEx BackColor2 { get; set; }
        public ColorEx BorderColor { get; set; }
        public ColorEx ForeColor { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public int BorderWidth { get; set; }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderBottomColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
    }
}
