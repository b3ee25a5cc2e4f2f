// Stand-in for the DevComponents DotNetBar items: tool strip items shown by the item controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ItemPaintArgs
    {
        public Graphics Graphics;
        public ItemPaintArgs(Graphics g) { Graphics = g; }
    }

    /// <summary>Pulse/StopPulse of buttons and items: the back colour blinks orange until stopped, then comes back.</summary>
    sealed class Pulser
    {
        readonly Func<Color> get;
        readonly Action<Color> set;
        Timer timer;
        Color back;
        public Pulser(Func<Color> get, Action<Color> set) { this.get = get; this.set = set; }
        public void Start(int interval)
        {
            if (timer != null) return;
            back = get();
            timer = new Timer { Interval = interval };
            bool on = false;
            timer.Tick += (s, e) => { on = !on; set(on ? Color.Orange : back); };
            timer.Start();
        }
        public void Stop()
        {
            if (timer == null) return;
            timer.Dispose(); timer = null; set(back);
        }
    }

    /// <summary>Base of all items: a menu item whose sub items drop down from it.</summary>
    public class BaseItem : ToolStripMenuItem
    {
        Pulser pulser;
        public BaseItem() { }
        public BaseItem(string name) { Name = name; }
        public BaseItem(string name, string text) { Name = name; Text = text; }
        BaseItem parentItem;
        public virtual ToolStripItemCollection SubItems => DropDownItems;
        /// <summary>The item that holds this one: its container or the item it drops down from.</summary>
        public new BaseItem Parent => (Owner as ItemControl)?.ContainerItem ?? (Owner as ToolStripDropDown)?.OwnerItem as BaseItem ?? parentItem;
        public void SetParent(BaseItem parent) { parentItem = parent; }
        public Icon Icon { get; set; }
        public new bool Visible { get { return Available; } set { Available = value; } }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public string Category { get; set; }
        public string Description { get; set; }
        public object CommandParameter { get; set; }
        /// <summary>
        /// BeginGroup is only stored in this stub and draws nothing, while DotNetBar shows a group
        /// separator before an item that has it set.
        /// </summary>
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; }
        /// <summary>
        /// Stretch is only stored here, so the item keeps its own width, whereas DotNetBar
        /// stretches such an item to take up the empty space of its container.
        /// </summary>
        public bool Stretch { get; set; }
        public bool RecentlyUsed { get; set; }
        /// <summary>
        /// Cursor is only stored and never applied, so the pointer does not change over the item as
        /// it does in DotNetBar.
        /// </summary>
        public Cursor Cursor { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public Size FixedSize { get { return Size; } set { AutoSize = false; Size = value; } }
        public bool FontBold { get { return Font.Bold; } set { SetStyle(FontStyle.Bold, value); } }
        public bool FontUnderline { get { return Font.Underline; } set { SetStyle(FontStyle.Underline, value); } }
        void SetStyle(FontStyle s, bool on) { Font = new Font(Font, on ? Font.Style | s : Font.Style & ~s); }
        public virtual bool Expanded
        {
            get { return HasDropDownItems && DropDown.Visible; }
            set { if (value) ShowDropDown(); else HideDropDown(); }
        }
        // Items paint on their container's surface, where the item stands at LeftInternal, TopInternal.
        public int LeftInternal => Bounds.X;
        public int TopInternal => Bounds.Y;
        public int WidthInternal { get { return Width; } set { AutoSize = false; Width = value; } }
        public int HeightInternal { get { return Height; } set { AutoSize = false; Height = value; } }
        public void Refresh() { Invalidate(); }
        public void Focus() { Select(); }
        PaintEventArgs painting;
        /// <summary>Without a Paint of its own an item draws as the tool strip item it is.</summary>
        public virtual void Paint(ItemPaintArgs e)
        {
            e.Graphics.TranslateTransform(LeftInternal, TopInternal);
            base.OnPaint(painting);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            painting = e;
            // The strip hands the surface shifted to the item; Paint gets the container's.
            var s = e.Graphics.Save();
            e.Graphics.TranslateTransform(-LeftInternal, -TopInternal);
            Paint(new ItemPaintArgs(e.Graphics));
            e.Graphics.Restore(s);
        }
        public int PulseSpeed { get; set; } = 20;
        Pulser Pulser => pulser ?? (pulser = new Pulser(() => BackColor, c => BackColor = c));
        public void Pulse() => Pulser.Start(Math.Max(50, 1000 / Math.Max(1, PulseSpeed)));
        public void StopPulse() => Pulser.Stop();
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() { }
        public ButtonItem(string name) : base(name) { }
        public ButtonItem(string name, string text) : base(name, text) { }
        eButtonStyle buttonStyle;
        public eButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set { buttonStyle = value; DisplayStyle = value == eButtonStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText; }
        }
        /// <summary>
        /// ColorTable, ImageListSizeSelection and both image paddings are only stored here; in
        /// DotNetBar they choose the button's colours, image size and the space around its image,
        /// none of which change in this stub.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        eImagePosition imagePosition;
        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText : value == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                    : value == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }
        public Size ImageFixedSize { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public bool RibbonWordWrap { get; set; }
        public string OptionGroup { get; set; }
        public bool AutoCheckOnClick { get { return CheckOnClick; } set { CheckOnClick = value; } }
        public bool AutoExpandOnClick { get; set; }
        /// <summary>
        /// Setting ShowSubItems to false changes nothing in this stub, so sub items still drop
        /// down, whereas DotNetBar then shows neither the expand arrow nor the sub items.
        /// </summary>
        public bool ShowSubItems { get; set; } = true;
        /// <summary>
        /// HotTrackingStyle is only stored, so the item keeps the tool strip's own hover look
        /// whatever style is chosen.
        /// </summary>
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        protected override void OnClick(EventArgs e)
        {
            if (AutoExpandOnClick && HasDropDownItems) ShowDropDown();
            base.OnClick(e);
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && !string.IsNullOrEmpty(OptionGroup) && Owner != null)
                foreach (ToolStripItem i in Owner.Items)
                    if (i != this && i is ButtonItem b && b.OptionGroup == OptionGroup) b.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    public class Office2007StartButton : ButtonItem { }
    public class QatCustomizeItem : BaseItem { }
    public class SideBarPanelItem : ButtonItem { }
    public class DockContainerItem : BaseItem { }

    public class LabelItem : BaseItem
    {
        public LabelItem() { }
        public LabelItem(string name) : base(name) { }
        public LabelItem(string name, string text) : base(name, text) { }
        /// <summary>
        /// BorderSide, BorderType and SingleLineColor are only stored, so a label here draws no
        /// border, unlike DotNetBar's LabelItem, which draws the border these name.
        /// </summary>
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingBottom { get { return Padding.Bottom; } set { Padding = new Padding(Padding.Left, Padding.Top, Padding.Right, value); } }
        public int PaddingLeft { get { return Padding.Left; } set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); } }
        public int PaddingTop { get { return Padding.Top; } set { Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); } }
        public Color SingleLineColor { get; set; }
        StringAlignment textAlignment;
        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; TextAlign = value == StringAlignment.Far ? ContentAlignment.MiddleRight : value == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; }
        }
        public new int Width { get { return base.Width; } set { AutoSize = false; base.Width = value; } }
    }

    public class CheckBoxItem : BaseItem
    {
        public CheckBoxItem() { CheckOnClick = true; }
        public bool TextVisible { get { return DisplayStyle != ToolStripItemDisplayStyle.Image; } set { DisplayStyle = value ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image; } }
        // A menu item on a strip shows no check mark: the item draws its box, ticked when checked.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawCheckBox(e.Graphics, 2, (Height - 13) / 2, 13, 13, Checked ? ButtonState.Checked : ButtonState.Normal);
        }
    }

    public class RibbonTabItem : ButtonItem
    {
        public RibbonPanel Panel { get; set; }
        protected override void OnClick(EventArgs e) { Checked = true; base.OnClick(e); }
        public new void Select() { Checked = true; }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked)
            {
                if (Owner != null)
                    foreach (ToolStripItem i in Owner.Items)
                        if (i != this && i is RibbonTabItem t) t.Checked = false;
                if (Panel != null) { Panel.Visible = true; Panel.BringToFront(); }
            }
            else if (Panel != null) Panel.Visible = false;
            base.OnCheckedChanged(e);
        }
    }

    public class TabItem : ButtonItem
    {
        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }
        public Control AttachedControl { get; set; }
        protected override void OnClick(EventArgs e)
        {
            if (Owner?.Parent is TabControl tc) tc.SelectedTab = this;
            base.OnClick(e);
        }
    }

    public class ExplorerBarGroupItem : ButtonItem
    {
        public ExplorerBarGroupItem() { }
        public ExplorerBarGroupItem(string name, string text) : base(name, text) { }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public eExplorerBarStockStyle StockStyle { get; set; }
        // A group of the explorer bar opens in place, not as a drop-down.
        public override bool Expanded { get; set; } = true;
    }

    /// <summary>An item that shows a Windows Forms control in place of itself on the strip that holds it.</summary>
    public class ControlContainerItem : BaseItem
    {
        Control control;
        public ControlContainerItem() { }
        public ControlContainerItem(string name) : base(name) { }
        public bool AllowItemResize { get; set; }
        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (control == null) return;
                control.MouseEnter += (s, e) => OnMouseEnter(e);
                control.MouseLeave += (s, e) => OnMouseLeave(e);
                control.MouseMove += (s, e) => OnMouseMove(e);
                control.DoubleClick += (s, e) => OnDoubleClick(e);
                Place();
            }
        }
        internal void Place()
        {
            if (control == null) return;
            ToolStrip p = Owner;
            if (p != null && control.Parent != p) p.Controls.Add(control);
            control.Bounds = ((ToolStripItem)this).Bounds;
            control.Visible = Available && p != null;
        }
        public override Size GetPreferredSize(Size constrainingSize)
        {
            if (control == null) return base.GetPreferredSize(constrainingSize);
            Size s = control.AutoSize ? control.PreferredSize : control.Size;
            return AutoSize ? s : Size;
        }
        protected override void OnParentChanged(ToolStrip oldParent, ToolStrip newParent) { base.OnParentChanged(oldParent, newParent); Place(); }
        protected override void OnBoundsChanged() { base.OnBoundsChanged(); Place(); }
        protected override void OnAvailableChanged(EventArgs e) { base.OnAvailableChanged(e); Place(); }
        protected override void OnPaint(PaintEventArgs e) { if (control == null) base.OnPaint(e); }
        public override string Text { get { return control != null ? control.Text : base.Text; } set { if (control != null) control.Text = value; else base.Text = value; } }
    }

    /// <summary>A container of items laid out in a row or column on their own strip.</summary>
    public class ItemContainer : ControlContainerItem
    {
        readonly ItemControl strip = new ItemControl { Dock = DockStyle.None };
        public ItemContainer() { strip.AutoSize = true; strip.ContainerItem = this; strip.Click += (s, e) => OnClick(e); Control = strip; }
        public override ToolStripItemCollection SubItems => strip.Items;
        public ElementStyle BackgroundStyle => strip.BackgroundStyle;
        public eOrientation LayoutOrientation { get { return strip.LayoutOrientation; } set { strip.LayoutOrientation = value; } }
        public Size MinimumSize { get { return strip.MinimumSize; } set { strip.MinimumSize = value; } }
        /// <summary>
        /// ItemSpacing, HorizontalItemAlignment and ResizeItemsToFit are only stored, so items keep
        /// the strip's own spacing, stay aligned as the strip lays them out and are never resized
        /// to fill the container as DotNetBar does.
        /// </summary>
        public int ItemSpacing { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        /// <summary>
        /// Setting MultiLine to false leaves the layout as it is in this stub, so a container that
        /// once went multi-line stays in flow layout, whereas DotNetBar returns it to a single
        /// line.
        /// </summary>
        public bool MultiLine { get { return strip.LayoutStyle == ToolStripLayoutStyle.Flow; } set { if (value) strip.LayoutStyle = ToolStripLayoutStyle.Flow; } }
        public bool ResizeItemsToFit { get; set; }
        public override Size GetPreferredSize(Size constrainingSize)
        {
            Size s = strip.GetPreferredSize(constrainingSize);
            // Mono gives a horizontal strip its lowest item's height; the row is as high as its highest item.
            if (strip.LayoutStyle == ToolStripLayoutStyle.HorizontalStackWithOverflow)
                foreach (ToolStripItem i in strip.Items)
                    if (i.Available) s.Height = Math.Max(s.Height, i.GetPreferredSize(constrainingSize).Height + i.Margin.Vertical + strip.Padding.Vertical);
            return new Size(Math.Max(s.Width, MinimumSize.Width), Math.Max(s.Height, MinimumSize.Height));
        }
    }

    public class GalleryContainer : ItemContainer
    {
        /// <summary>
        /// These gallery settings are only stored, so the container shows no gallery popup and does
        /// not stretch as DotNetBar's gallery does.
        /// </summary>
        public Size DefaultSize { get; set; }
        public bool EnableGalleryPopup { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
        public bool StretchGallery { get; set; }
    }

    public class TextBoxItem : ControlContainerItem
    {
        public delegate void TextChangedEventHandler(object sender);
        public event TextChangedEventHandler InputTextChanged;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyDown, KeyUp;
        readonly TextBox box = new TextBox();
        public TextBoxItem()
        {
            Control = box;
            box.TextChanged += (s, e) => InputTextChanged?.Invoke(this);
            box.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            box.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            box.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
        }
        public TextBox TextBox => box;
        /// <summary>
        /// Caption, the watermark settings and Shortcuts are only stored, so the box shows no
        /// caption or watermark text and handles no listed shortcut.
        /// </summary>
        public string Caption { get; set; }
        public string ControlText { get { return box.Text; } set { box.Text = value; } }
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public int TextBoxWidth { get; set; } = 100;
        // The box fits only its height to its font (its preferred width is that of its text); the item is TextBoxWidth wide.
        public override Size GetPreferredSize(Size constrainingSize) => AutoSize ? new Size(TextBoxWidth, box.PreferredHeight) : Size;
        public Color WatermarkColor { get; set; }
        public Font WatermarkFont { get; set; }
        public System.Collections.Generic.List<eShortcut> Shortcuts { get; } = new System.Collections.Generic.List<eShortcut>();
        public new void Focus() { box.Focus(); }
    }

    public class ComboBoxItem : ControlContainerItem
    {
        readonly ComboBox combo = new ComboBox();
        public event EventHandler SelectedIndexChanged;
        public ComboBoxItem() { Control = combo; combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e); }
        /// <summary>
        /// Caption is only stored here and is never shown beside the combo box.
        /// </summary>
        public string Caption { get; set; }
        public string ControlText { get { return combo.Text; } set { combo.Text = value; } }
        public ComboBox.ObjectCollection Items => combo.Items;
        public int SelectedIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
        public override bool Expanded { get { return combo.DroppedDown; } set { combo.DroppedDown = value; } }
    }

    public class ProgressBarItem : ControlContainerItem
    {
        readonly ProgressBar bar = new ProgressBar();
        public ProgressBarItem() { Control = bar; }
        /// <summary>
        /// ChunkGradientAngle is only stored, since the item shows a plain Windows Forms progress
        /// bar that draws its chunks its own way.
        /// </summary>
        public float ChunkGradientAngle { get; set; }
        public int Maximum { get { return bar.Maximum; } set { bar.Maximum = value; } }
        public int Minimum { get { return bar.Minimum; } set { bar.Minimum = value; } }
        public int Value { get { return bar.Value; } set { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value)); } }
    }
}
