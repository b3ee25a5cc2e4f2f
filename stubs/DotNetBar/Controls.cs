// Stand-in for the DevComponents DotNetBar controls: thin subclasses of Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A strip that shows items; its Controls take the hosted controls of the items as well.</summary>
    public class ItemControl : ToolStrip, System.ComponentModel.ISupportInitialize
    {
        eOrientation layoutOrientation;
        public void BeginInit() { }
        public void EndInit() { }
        public ItemControl()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Renderer = new ItemRenderer();
            BackgroundStyle.Changed += (s, e) => { if (!BackgroundStyle.BackColor.IsEmpty) BackColor = BackgroundStyle.BackColor; if (!BackgroundStyle.TextColor.IsEmpty) ForeColor = BackgroundStyle.TextColor; };
        }
        internal BaseItem ContainerItem;
        protected override Control.ControlCollection CreateControlsInstance() { return new Control.ControlCollection(this); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation
        {
            get { return layoutOrientation; }
            set { layoutOrientation = value; LayoutStyle = value == eOrientation.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow; }
        }
        public string LicenseKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color CanvasColor { get; set; }
        public ImageList Images { get { return ImageList; } set { ImageList = value; } }
        public ImageList ImagesLarge { get; set; }
        public bool Stretch { get; set; }
        public int ItemSpacing { get; set; }
        public bool AutoOverflowEnabled { get { return CanOverflow; } set { CanOverflow = value; } }
        public bool AutoSizeItems { get; set; }
        public bool ResizeItemsToFit { get; set; }
        public bool TitleVisible { get; set; }
        public bool CanCustomize { get; set; }
        public int ItemPaddingTop { get; set; }
        public int ItemPaddingBottom { get; set; }
        public BaseItem HitTest(int x, int y) { return GetItemAt(x, y) as BaseItem; }
        /// <summary>Items of a fixed size scale with the form as the controls do (Mono scales a form to its wider font). The outermost
        /// item control scales the items of all within it before any control, as a control that scales may size items itself
        /// (a grid's column heads size the cells under them).</summary>
        protected override void ScaleCore(float dx, float dy)
        {
            for (Control p = Parent; p != null; p = p.Parent) if (p is ItemControl) { base.ScaleCore(dx, dy); return; }
            ScaleItems(this, dx, dy);
            base.ScaleCore(dx, dy);
        }
        static void ScaleItems(Control c, float dx, float dy)
        {
            if (c is ItemControl k)
                foreach (ToolStripItem i in k.Items) if (!i.AutoSize) i.Size = new Size((int)Math.Round(i.Width * dx), (int)Math.Round(i.Height * dy));
            foreach (Control x in c.Controls) ScaleItems(x, dx, dy);
        }
        /// <summary>Beside its items it lays out its own controls as a panel does: the docked ones at its edges, the last added
        /// outermost, and item controls that size themselves to their items; the controls of items stand where their items stand
        /// (also after the form scaled the controls).</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (ToolStripItem i in Items) (i as ControlContainerItem)?.Place();
            Rectangle r = DisplayRectangle;
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Control c = Controls[i];
                if (!c.Visible) continue;
                switch (c.Dock)
                {
                    case DockStyle.Left: c.SetBounds(r.X, r.Y, c.Width, r.Height); r.X += c.Width; r.Width -= c.Width; break;
                    case DockStyle.Right: c.SetBounds(r.Right - c.Width, r.Y, c.Width, r.Height); r.Width -= c.Width; break;
                    case DockStyle.Top: c.SetBounds(r.X, r.Y, r.Width, c.Height); r.Y += c.Height; r.Height -= c.Height; break;
                    case DockStyle.Bottom: c.SetBounds(r.X, r.Bottom - c.Height, r.Width, c.Height); r.Height -= c.Height; break;
                    case DockStyle.Fill: c.Bounds = r; break;
                    default: if (c is ItemControl k && k.AutoSize && k.ContainerItem == null && k.Items.Count > 0) k.Size = k.PreferredSize; break;
                }
            }
        }
    }

    /// <summary>Mono breaks an item's text that is wider than the item onto a line that is cut off, and its font is wider than the one
    /// the forms were laid out for: such a text loses its padding blanks, not its letters.</summary>
    class ItemRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (TextRenderer.MeasureText(e.Text, e.TextFont).Width > e.TextRectangle.Width) e.Text = e.Text.Trim();
            base.OnRenderItemText(e);
        }
    }

    public class ItemPanel : ItemControl
    {
        public ItemPanel() { Dock = DockStyle.None; LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow; }
    }

    public class RibbonBar : ItemControl { }
    public class NavigationBar : ItemControl
    {
        public new ItemStyle BackgroundStyle { get; } = new ItemStyle();
    }
    public class Bar : ItemControl, ISupportInitialize
    {
        public eBarType BarType { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Holds the context menus it hands to controls; it is not shown itself.</summary>
    public class ContextMenuBar : ItemControl
    {
        public ContextMenuBar() { Visible = false; }
        public eDockSide DockSide { get; set; }
        public event EventHandler ItemClick;
        protected override void OnItemClicked(ToolStripItemClickedEventArgs e) { base.OnItemClicked(e); ItemClick?.Invoke(e.ClickedItem, e); }
        public void SetContextMenuEx(Control control, BaseItem item)
        {
            MouseEventHandler up = (s, e) => { if (e.Button == MouseButtons.Right && item.HasDropDownItems) item.DropDown.Show((Control)s, e.Location); };
            control.MouseUp += up;
            // The item containers of an item control are controls of their own here: they open the menu too.
            control.ControlAdded += (s, e) => e.Control.MouseUp += up;
        }
    }

    public class ExplorerBar : ItemControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ExplorerBar() { LayoutOrientation = eOrientation.Vertical; ItemsContainer.LayoutOrientation = eOrientation.Vertical; Items.Add(ItemsContainer); }
        public ItemContainer ItemsContainer { get; } = new ItemContainer();
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ImageList GroupImages { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }
        public bool ThemeAware { get; set; }
    }

    public class SideBar : ItemControl
    {
        public SideBar() { LayoutOrientation = eOrientation.Vertical; }
        public ToolStripItemCollection Panels => Items;
        public new eBorderType BorderStyle { get; set; }
        public object ExpandedPanel { get; set; }
        public bool UsingSystemColors { get; set; }
    }

    /// <summary>Panel that paints its text in the middle.</summary>
    public class PanelEx : Panel
    {
        public PanelEx() { ResizeRedraw = true; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public eBorderSide BorderSide { get { return Style.BorderSide; } set { Style.BorderSide = value; } }
        public eBorderType BorderType { get { return Style.Border; } set { Style.Border = value; } }
        public string LicenseKey { get; set; }
        [Browsable(true)] public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        /// <summary>
        /// Only the text is painted; the colours, gradient and border set in Style, StyleMouseOver
        /// and StyleMouseDown are kept but not drawn, unlike DotNetBar's PanelEx, which paints its
        /// background and border from these styles.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            using (var f = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
            using (var b = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, b, ClientRectangle, f);
        }
    }

    public class ExpandablePanel : PanelEx
    {
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public string TitleText { get; set; }
    }

    public class NavigationPanePanel : PanelEx
    {
        public BaseItem ParentItem { get; set; }
    }

    public class NavigationPane : Panel
    {
        readonly ItemControl strip = new ItemControl { Dock = DockStyle.Bottom, LayoutOrientation = eOrientation.Vertical, AutoSize = true };
        public NavigationPane() { Controls.Add(strip); }
        public ToolStripItemCollection Items => strip.Items;
        /// <summary>
        /// TitlePanel is never added to the controls, so no title bar shows, where DotNetBar's
        /// NavigationPane shows a title panel above the selected pane.
        /// </summary>
        public PanelEx TitlePanel { get; } = new PanelEx();
        public int ItemPaddingTop { get; set; }
        public int ItemPaddingBottom { get; set; }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool StretchLastRibbonBar { get; set; }
        public DialogResult DialogResult { get; set; }
    }

    /// <summary>A ribbon: a quick access strip and a strip of tabs above the panels the tabs show.</summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText, MinimizeRibbonText, QatAddItemText, QatCustomizeMenuLabel, QatCustomizeText, QatDialogAddButton, QatDialogCancelButton,
            QatDialogCaption, QatDialogCategoriesLabel, QatDialogOkButton, QatDialogPlacementCheckbox, QatDialogRemoveButton, QatPlaceAboveRibbonText, QatPlaceBelowRibbonText, QatRemoveItemText;
    }

    public class RibbonControl : Panel
    {
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public bool EnableQatPlacement { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        readonly ItemControl qat = new ItemControl { Dock = DockStyle.Top }, tabs = new ItemControl { Dock = DockStyle.Top };
        public RibbonControl() { Controls.Add(tabs); Controls.Add(qat); }
        // The panels dock after the tab and caption strips, so that these do not cover the panels' top.
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != tabs && e.Control != qat) { tabs.SendToBack(); qat.SendToBack(); } }
        public ToolStripItemCollection Items => tabs.Items;
        public ToolStripItemCollection QuickToolbarItems => qat.Items;
        public bool CaptionVisible { get { return qat.Visible; } set { qat.Visible = value; } }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }
        public Rendering.eOffice2007ColorScheme Office2007ColorTable { get; set; }
        public string TitleText { get; set; }
        public bool UseCustomizeDialog { get; set; }
        public string LicenseKey { get; set; }
        /// <summary>
        /// Expanded is only stored: setting it to false does not collapse the panels as it does in
        /// DotNetBar's RibbonControl.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool AutoExpand { get; set; }
        public bool CanCustomize { get; set; }
        public ImageList Images { get { return tabs.ImageList; } set { tabs.ImageList = value; qat.ImageList = value; } }
        public RibbonTabItem SelectedRibbonTabItem
        {
            get { foreach (ToolStripItem i in tabs.Items) if (i is RibbonTabItem t && t.Checked) return t; return null; }
            set { if (value != null) value.Checked = true; }
        }
    }

    public class Office2007RibbonForm : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class ButtonX : Button
    {
        ToolTip tip;
        Pulser pulser;
        public eButtonColor ColorTable { get; set; }
        /// <summary>
        /// Checked is only stored and does not change how the button is painted, whereas
        /// DotNetBar's ButtonX draws a checked button as pressed.
        /// </summary>
        public bool Checked { get; set; }
        public eButtonTextAlignment TextAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleLeft ? eButtonTextAlignment.Left : TextAlign == ContentAlignment.MiddleRight ? eButtonTextAlignment.Right : eButtonTextAlignment.Center; }
            set { TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter; }
        }
        public string Tooltip { get { return tip?.GetToolTip(this); } set { if (tip == null) tip = new ToolTip(); tip.SetToolTip(this, value); } }
        Pulser Pulser => pulser ?? (pulser = new Pulser(() => BackColor, c => BackColor = c));
        public void Pulse() => Pulser.Start(300);
        public void StopPulse() => Pulser.Stop();
    }

    public class LabelX : Label
    {
        public LabelX() { BackgroundStyle.Changed += (s, e) => { if (!BackgroundStyle.BackColor.IsEmpty) BackColor = BackgroundStyle.BackColor; if (!BackgroundStyle.TextColor.IsEmpty) ForeColor = BackgroundStyle.TextColor; }; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color SingleLineColor { get; set; }
        public bool WordWrap { get; set; }
        StringAlignment textAlignment;
        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; TextAlign = value == StringAlignment.Far ? ContentAlignment.MiddleRight : value == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; }
        }
    }

    public class PanelControl : Panel
    {
        public PanelControl() { Style.Changed += (s, e) => { if (!Style.BackColor.IsEmpty) BackColor = Style.BackColor; if (!Style.TextColor.IsEmpty) ForeColor = Style.TextColor; }; }
        public ElementStyle Style { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    public class ExpandableSplitter : Splitter
    {
        /// <summary>
        /// These colours and Expandable are only stored: a click does not collapse or restore
        /// ExpandableControl as DotNetBar's ExpandableSplitter does, and the splitter paints as a
        /// plain Splitter.
        /// </summary>
        public Color BackColor2, ExpandFillColor, ExpandLineColor, GripDarkColor, GripLightColor, HotBackColor, HotBackColor2, HotExpandFillColor, HotExpandLineColor, HotGripDarkColor, HotGripLightColor;
        public eColorSchemePart BackColorSchemePart, BackColor2SchemePart, ExpandFillColorSchemePart, ExpandLineColorSchemePart, GripDarkColorSchemePart, GripLightColorSchemePart,
            HotBackColorSchemePart, HotBackColor2SchemePart, HotExpandFillColorSchemePart, HotExpandLineColorSchemePart, HotGripDarkColorSchemePart, HotGripLightColorSchemePart;
        public Control ExpandableControl { get; set; }
        public bool Expandable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class VScrollBarAdv : VScrollBar { }

    /// <summary>Tabs on a strip above the panels they show.</summary>
    public class TabControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly ItemControl strip = new ItemControl { Dock = DockStyle.Top };
        TabItem selected;
        public TabControl() { Controls.Add(strip); }
        public ToolStripItemCollection Tabs => strip.Items;
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public TabItem SelectedTab
        {
            get { return selected ?? (strip.Items.Count > 0 ? strip.Items[0] as TabItem : null); }
            set
            {
                selected = value;
                foreach (ToolStripItem i in strip.Items)
                    if (i is TabItem t) { t.Checked = t == value; if (t.AttachedControl != null) t.AttachedControl.Visible = t == value; }
                value?.AttachedControl?.BringToFront();
            }
        }
        public int SelectedTabIndex
        {
            get { return SelectedTab == null ? -1 : strip.Items.IndexOf(SelectedTab); }
            set { if (value >= 0 && value < strip.Items.Count) SelectedTab = strip.Items[value] as TabItem; }
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is TabControlPanel) { e.Control.Dock = DockStyle.Fill; strip.SendToBack(); } }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    public class DocumentDockContainer { }

    public class DotNetBarManager : Component
    {
        public DotNetBarManager() { }
        public DotNetBarManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Nothing here reads this list, so no shortcut keys are dispatched to items, as
        /// DotNetBar's manager does for the keys listed in it.
        /// </summary>
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite, LeftDockSite, RightDockSite, TopDockSite, ToolbarBottomDockSite, ToolbarLeftDockSite, ToolbarRightDockSite, ToolbarTopDockSite;
        public string DefinitionName { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public string LicenseKey { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class SuperTooltipInfo
    {
        public string HeaderText, FooterText, BodyText;
        public Image BodyImage, FooterImage;
        public eTooltipColor Color;
        public bool CustomSize, FooterVisible = true;
        public Size Size;
        public SuperTooltipInfo() { }
        public SuperTooltipInfo(string header, string footer, string body, Image bodyImage, Image footerImage, eTooltipColor color, bool customSize, bool footerVisible, Size size)
            : this(header, footer, body, bodyImage, footerImage, color) { CustomSize = customSize; FooterVisible = footerVisible; Size = size; }
        public SuperTooltipInfo(string header, string footer, string body, Image bodyImage, Image footerImage, eTooltipColor color)
        { HeaderText = header; FooterText = footer; BodyText = body; BodyImage = bodyImage; FooterImage = footerImage; Color = color; }
        public override string ToString() { return string.Join(Environment.NewLine, new[] { HeaderText, BodyText, FooterText }.Where(s => !string.IsNullOrEmpty(s))); }
    }

    public class SuperTooltipEventArgs : EventArgs
    {
        public object Source;
        public SuperTooltipInfo TooltipInfo;
        public bool Cancel;
    }
    public delegate void SuperTooltipEventHandler(object sender, SuperTooltipEventArgs e);

    /// <summary>Tool tips of controls and items: controls through a ToolTip, items through their own tip text.</summary>
    public class SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<object, SuperTooltipInfo> infos = new Dictionary<object, SuperTooltipInfo>();
        public SuperTooltip() { }
        public SuperTooltip(IContainer container) { container?.Add(this); }
        public event SuperTooltipEventHandler BeforeTooltipDisplay;
        public string LicenseKey { get; set; }
        public bool CheckOnScreenPosition { get; set; }
        public bool CheckTooltipPosition { get; set; }
        public bool PositionBelowControl { get; set; }
        public bool ShowTooltipForFocusedControl { get; set; }
        public bool ShowTooltipImmediately { get { return tip.InitialDelay == 0; } set { tip.InitialDelay = value ? 0 : 500; } }
        public int TooltipDuration { get { return tip.AutoPopDelay / 1000; } set { tip.AutoPopDelay = value * 1000; } }
        public SuperTooltipInfo GetSuperTooltip(IComponent component) { SuperTooltipInfo i; infos.TryGetValue(component, out i); return i; }
        public void SetSuperTooltip(IComponent component, SuperTooltipInfo info)
        {
            if (info == null) infos.Remove(component); else infos[component] = info;
            string text = info?.ToString() ?? "";
            // One ToolTip serves all controls, so ToolTipTitle holds the header of the last
            // control set and every control shows that one title, whereas DotNetBar's SuperTooltip
            // shows each component's own header; header, body and footer are joined into plain
            // text.
            if (component is Control c) { tip.ToolTipTitle = info?.HeaderText ?? ""; tip.SetToolTip(c, text); }
            else if (component is ToolStripItem i) i.ToolTipText = text;
        }
        public void ShowTooltip(object component, Point location)
        {
            var c = component as Control;
            SuperTooltipInfo info;
            if (c == null || !infos.TryGetValue(c, out info)) return;
            var e = new SuperTooltipEventArgs { Source = c, TooltipInfo = info };
            BeforeTooltipDisplay?.Invoke(this, e);
            if (!e.Cancel) tip.Show(info.ToString(), c, c.PointToClient(location), Math.Max(1000, tip.AutoPopDelay));
        }
    }

    public class BalloonTip : Component
    {
        readonly ToolTip tip = new ToolTip { IsBalloon = true };
        public BalloonTip() { }
        public BalloonTip(IContainer container) { container?.Add(this); }
        public string LicenseKey { get; set; }
        public void SetBalloonText(Control c, string text) { tip.SetToolTip(c, text); }
        /// <summary>
        /// The caption ignores the control: ToolTipTitle is shared by all the controls of this tip,
        /// so the last caption set shows on every balloon, unlike DotNetBar, which keeps a caption
        /// per control.
        /// </summary>
        public void SetBalloonCaption(Control c, string text) { tip.ToolTipTitle = text; }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}

namespace DevComponents.DotNetBar.ScrollBar
{
    public class HScrollBarAdv : System.Windows.Forms.HScrollBar { }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// WatermarkText is only stored; an empty box shows no watermark, where DotNetBar's
        /// TextBoxX shows this text greyed until the user types.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public bool TextVisible { get; set; } = true;
        bool painting;
        // A hidden text is left out while painting only; setting Text there would repaint without end.
        public override string Text { get { return painting && !TextVisible ? "" : base.Text; } set { base.Text = value; } }
        protected override void OnPaint(PaintEventArgs e)
        {
            painting = true;
            try { base.OnPaint(e); } finally { painting = false; }
        }
    }

    public class ComboBoxEx : ComboBox
    {
        // The control draws its own items where the form sets an owner-drawn DrawMode.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0) using (var b = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, b, e.Bounds);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class GroupPanel : PanelControl
    {
        /// <summary>
        /// The caption is painted as plain text at the top left, and the Text setter reserves
        /// Font.Height plus 4 pixels of top padding for it; the frame and title bar that
        /// DotNetBar's GroupPanel draws are not painted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text)) using (var b = new SolidBrush(ForeColor)) e.Graphics.DrawString(Text, Font, b, 2, 2);
        }
        [Browsable(true)] public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Padding = new Padding(Padding.Left, string.IsNullOrEmpty(value) ? 0 : Font.Height + 4, Padding.Right, Padding.Bottom); Invalidate(); }
        }
    }

    public class ProgressBarX : ProgressBar
    {
        public bool FocusCuesEnabled { get; set; }
        /// <summary>
        /// TextVisible is only stored: no text is drawn on the bar, where DotNetBar's ProgressBarX
        /// shows its Text on the bar when this is set.
        /// </summary>
        public bool TextVisible { get; set; }
        public eProgressItemType ProgressType
        {
            get { return Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
            set { Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }

    /// <summary>
    /// A plain PictureBox: the image is shown without the mirrored reflection that DotNetBar's
    /// ReflectionImage draws below it.
    /// </summary>
    public class ReflectionImage : PictureBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A label whose text is markup (b, font, p align): it shows the text without the tags, bold and centred.</summary>
    public class ReflectionLabel : Label
    {
        /// <summary>
        /// No reflection is painted below the text, unlike DotNetBar's ReflectionLabel; the tags
        /// are only stripped, so font sizes and colours given in the markup are lost too.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, System.Text.RegularExpressions.Regex.Replace(Text, "<[^>]*>", ""), bold, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}
