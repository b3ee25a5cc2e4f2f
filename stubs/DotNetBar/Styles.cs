// Stand-in for the DevComponents DotNetBar style types and enumerations.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eBarType { Toolbar, StatusBar, Menubar, DockWindow }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, Bump, Etched, RaisedInner, RaisedOuter, Raised, Sunken, SunkenInner, SunkenOuter, SingleLine, DoubleLine }
    public enum eButtonColor { Blue, BlueWithBackground, Flat, Magenta, Office2007WithBackground, Orange, OrangeWithBackground }
    public enum eButtonImageListSelection { NotSet, Default, Medium, Large }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eButtonTextAlignment { Center, Left, Right }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, ExplorerBarBackground, ExplorerBarBackground2, ItemCheckedBackground, ItemHotBackground, ItemHotBackground2, ItemHotBorder, ItemHotText, ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007 }
    public enum eExplorerBarStockStyle { SystemColors, Blue, Silver }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eHotTrackingStyle { Default, None, Image, Color }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed }
    public enum eOrientation { Horizontal, Vertical }
    public enum eProgressItemType { Standard, Marquee }
    public enum eShortcut { None, F1, Ins, Del, CtrlA, CtrlC, CtrlF, CtrlS, CtrlV, CtrlX, CtrlY, CtrlZ }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultiLine }
    public enum eTooltipColor { Default, Blue, Yellow, Green, Red, Magenta, Silver, Gray, Office2007, System }

    /// <summary>A colour that is either given directly or taken from a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color;
        public eColorSchemePart ColorSchemePart;
    }

    /// <summary>The style of a PanelEx and its title.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment;
        public ColorEx BackColor1 = new ColorEx(), BackColor2 = new ColorEx(), BorderColor = new ColorEx(), ForeColor = new ColorEx();
        public eBorderType Border;
        public eBorderSide BorderSide = eBorderSide.All;
        public int GradientAngle, MarginLeft;
        public Image BackgroundImage;
    }

    public class BackgroundColorBlend
    {
        public Color Color;
        public float Position;
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
    }

    /// <summary>Box style of controls and items; the colours feed the control it belongs to.</summary>
    public class ElementStyle : System.ComponentModel.Component
    {
        internal event EventHandler Changed;
        Color backColor = Color.Empty, textColor = Color.Empty;
        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color TextColor { get { return textColor; } set { textColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Unlike DotNetBar's ElementStyle, where these are properties that update the element they
        /// style, here they are plain fields, so setting one raises no Changed and reaches no
        /// control; only BackColor and TextColor notify.
        /// </summary>
        public Color BackColor2, BorderColor, BorderColor2, BorderBottomColor, BorderLeftColor, BorderRightColor, BorderTopColor, TextShadowColor;
        public eColorSchemePart BackColorSchemePart, BackColor2SchemePart, BorderColorSchemePart, TextColorSchemePart;
        public int BackColorGradientAngle, CornerDiameter, BorderWidth, BorderBottomWidth, BorderLeftWidth, BorderRightWidth, BorderTopWidth, PaddingBottom, PaddingLeft, PaddingRight, PaddingTop;
        public eStyleBorderType BorderBottom, BorderLeft, BorderRight, BorderTop;
        public eCornerType CornerType, CornerTypeTopLeft, CornerTypeTopRight;
        public eStyleTextAlignment TextAlignment, TextLineAlignment;
        public Point TextShadowOffset;
        public string Class = "", Description = "", Name = "";
        /// <summary>
        /// Blends added to this list are only kept and raise no Changed, so they affect no painting
        /// in this stub.
        /// </summary>
        public List<BackgroundColorBlend> BackColorBlend { get; } = new List<BackgroundColorBlend>();
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Black, Silver, VistaGlass }
}

namespace DevComponents.Configuration
{
    /// <summary>Placeholder of the configuration namespace that the forms import.</summary>
    public static class ConfigurationNamespace { }
}
