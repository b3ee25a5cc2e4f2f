using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace regiecenter{
    public partial class Tregiecenter : Office2007RibbonForm
    {
        /// <summary>
        /// RibbonControl2 is added first, so edge-docked controls claim space before it fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ResourceManager resources = new ResourceManager(typeof(Tregiecenter));
            RibbonControl1 = new RibbonControl();
            RibbonPanel1 = new RibbonPanel();
            kd_ribbonbar = new RibbonBar();
            lbname1 = new LabelItem();
            lbname2 = new LabelItem();
            lbstreet = new LabelItem();
            lbziptown = new LabelItem();
            lbphone = new LabelItem();
            ImageList24 = new ImageList(components);
            TAB_RG_KOPF = new RibbonTabItem();
            Office2007StartButton1 = new Office2007StartButton();
            ItemContainer1 = new ItemContainer();
            ItemContainer2 = new ItemContainer();
            ItemContainer3 = new ItemContainer();
            ButtonItem2 = new ButtonItem();
            ButtonItem3 = new ButtonItem();
            ButtonItem4 = new ButtonItem();
            ButtonItem5 = new ButtonItem();
            ButtonItem6 = new ButtonItem();
            ButtonItem7 = new ButtonItem();
            GalleryContainer1 = new GalleryContainer();
            ItemContainer4 = new ItemContainer();
            ButtonItem12 = new ButtonItem();
            ButtonItem13 = new ButtonItem();
            ButtonItem1 = new ButtonItem();
            ButtonItem27 = new ButtonItem();
            ButtonItem28 = new ButtonItem();
            ButtonItem29 = new ButtonItem();
            ButtonItem33 = new ButtonItem();
            ButtonItem32 = new ButtonItem();
            ButtonItem44 = new ButtonItem();
            ButtonItem10 = new ButtonItem();
            ButtonItem37 = new ButtonItem();
            ButtonItem38 = new ButtonItem();
            ButtonItem39 = new ButtonItem();
            ButtonItem41 = new ButtonItem();
            ButtonItem42 = new ButtonItem();
            ButtonItem43 = new ButtonItem();
            QatCustomizeItem1 = new QatCustomizeItem();
            Bar1 = new Bar();
            SideBar1 = new SideBar();
            SideBarPanelItem2 = new SideBarPanelItem();
            ButtonItem14 = new ButtonItem();
            ButtonItem15 = new ButtonItem();
            ButtonItem16 = new ButtonItem();
            btn_show_all = new ButtonItem();
            ButtonItem40 = new ButtonItem();
            SideBarPanelItem1 = new SideBarPanelItem();
            cbkunden = new ComboBoxItem();
            ItemContainer5 = new ItemContainer();
            LabelItem2 = new LabelItem();
            tbfilter = new TextBoxItem();
            ButtonItem34 = new ButtonItem();
            SideBarPanelItem3 = new SideBarPanelItem();
            ButtonItem11 = new ButtonItem();
            ButtonItem35 = new ButtonItem();
            ButtonItem36 = new ButtonItem();
            ExpandableSplitter1 = new ExpandableSplitter();
            RibbonControl2 = new RibbonControl();
            rg_panel = new RibbonPanel();
            RgPanel = new ItemPanel();
            ContextMenuBar1 = new ContextMenuBar();
            ButtonItem17 = new ButtonItem();
            ButtonItem20 = new ButtonItem();
            ButtonItem21 = new ButtonItem();
            ButtonItem24 = new ButtonItem();
            labelfontcontainer = new LabelX();
            ControlContainerItem3 = new ControlContainerItem();
            RibbonBar1 = new RibbonBar();
            btnRechnung = new ButtonItem();
            btneinzelpos = new ButtonItem();
            btnrgeinzelpos = new ButtonItem();
            btncsv = new ButtonItem();
            btnexcel = new ButtonItem();
            rp_panel = new RibbonPanel();
            rppanel = new ItemPanel();
            rp_bottom_splitter = new ExpandableSplitter();
            rp_bottom_panel = new ItemPanel();
            tb_pos_text = new TextBoxItem();
            tb_pos_betrag = new TextBoxItem();
            LabelItem3 = new LabelItem();
            ButtonItem9 = new ButtonItem();
            RibbonBar2 = new RibbonBar();
            ButtonItem30 = new ButtonItem();
            ButtonItem31 = new ButtonItem();
            rg_TabItem = new RibbonTabItem();
            rp_tabitem = new RibbonTabItem();
            ControlContainerItem1 = new ControlContainerItem();
            ButtonItem22 = new ButtonItem();
            ButtonItem23 = new ButtonItem();
            ButtonItem19 = new ButtonItem();
            GalleryContainer2 = new GalleryContainer();
            LabelItem1 = new LabelItem();
            ControlContainerItem2 = new ControlContainerItem();
            NavigationBar1 = new NavigationBar();
            ButtonItem18 = new ButtonItem();
            ButtonItem25 = new ButtonItem();
            ButtonItem26 = new ButtonItem();
            ButtonItem8 = new ButtonItem();
            ComboBoxItem1 = new ComboBoxItem();
            SuperTooltip1 = new SuperTooltip();
            statuslabel = new LabelItem();
            RibbonControl1.SuspendLayout();
            RibbonPanel1.SuspendLayout();
            ((ISupportInitialize)Bar1).BeginInit();
            RibbonControl2.SuspendLayout();
            rg_panel.SuspendLayout();
            RgPanel.SuspendLayout();
            ((ISupportInitialize)ContextMenuBar1).BeginInit();
            rp_panel.SuspendLayout();
            ((ISupportInitialize)NavigationBar1).BeginInit();
            SuspendLayout();
            //
            // RibbonControl1
            //
            RibbonControl1.CaptionVisible = true;
            RibbonControl1.Controls.Add(RibbonPanel1);
            RibbonControl1.Dock = DockStyle.Top;
            RibbonControl1.DockPadding.Bottom = 2;
            RibbonControl1.Images = ImageList24;
            RibbonControl1.Items.AddRange(new BaseItem[] { TAB_RG_KOPF });
            RibbonControl1.KeyTipsFont = new Font("Tahoma", 7f);
            RibbonControl1.Location = new Point(4, 1);
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.QuickToolbarItems.AddRange(new BaseItem[] {
                Office2007StartButton1,
                ButtonItem1,
                ButtonItem33,
                ButtonItem32,
                ButtonItem44,
                ButtonItem10,
                QatCustomizeItem1 });
            RibbonControl1.Size = new Size(920, 155);
            RibbonControl1.Style = eDotNetBarStyle.Office2007;
            RibbonControl1.TabGroupHeight = 14;
            RibbonControl1.TabIndex = 0;
            RibbonControl1.Text = "RibbonControl1";
            //
            // RibbonPanel1
            //
            RibbonPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            RibbonPanel1.Controls.Add(kd_ribbonbar);
            RibbonPanel1.Dock = DockStyle.Fill;
            RibbonPanel1.DockPadding.Bottom = 3;
            RibbonPanel1.DockPadding.Left = 3;
            RibbonPanel1.DockPadding.Right = 3;
            RibbonPanel1.Location = new Point(0, 55);
            RibbonPanel1.Name = "RibbonPanel1";
            RibbonPanel1.Size = new Size(920, 98);
            RibbonPanel1.TabIndex = 1;
            //
            // kd_ribbonbar
            //
            kd_ribbonbar.AutoOverflowEnabled = true;
            kd_ribbonbar.Dock = DockStyle.Left;
            kd_ribbonbar.Items.AddRange(new BaseItem[] {
                lbname1,
                lbname2,
                lbstreet,
                lbziptown,
                lbphone });
            kd_ribbonbar.LayoutOrientation = eOrientation.Vertical;
            kd_ribbonbar.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            kd_ribbonbar.Location = new Point(3, 0);
            kd_ribbonbar.Name = "kd_ribbonbar";
            kd_ribbonbar.ResizeItemsToFit = false;
            kd_ribbonbar.Size = new Size(177, 95);
            kd_ribbonbar.Style = eDotNetBarStyle.Office2007;
            kd_ribbonbar.TabIndex = 0;
            kd_ribbonbar.Text = "Kunde";
            kd_ribbonbar.Visible = false;
            kd_ribbonbar.Click += new EventHandler(kd_ribbonbar_Click);
            //
            // lbname1 .. lbphone
            //
            lbname1.Name = "lbname1";
            lbname1.Text = "LabelItem3";
            lbname2.Name = "lbname2";
            lbname2.Text = "LabelItem4";
            lbstreet.Name = "lbstreet";
            lbstreet.Text = "LabelItem5";
            lbziptown.Name = "lbziptown";
            lbziptown.Text = "LabelItem3";
            lbphone.Name = "lbphone";
            lbphone.Text = "LabelItem4";
            //
            // ImageList24
            //
            ImageList24.ImageSize = new Size(24, 24);
            ImageList24.ImageStream = resources.GetObject("ImageList24.ImageStream") as ImageListStreamer;
            ImageList24.TransparentColor = Color.Transparent;
            //
            // TAB_RG_KOPF
            //
            TAB_RG_KOPF.Checked = true;
            TAB_RG_KOPF.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            TAB_RG_KOPF.ImagePaddingHorizontal = 8;
            TAB_RG_KOPF.Name = "TAB_RG_KOPF";
            TAB_RG_KOPF.Panel = RibbonPanel1;
            TAB_RG_KOPF.Text = "Info";
            //
            // Office2007StartButton1
            //
            Office2007StartButton1.AutoExpandOnClick = true;
            Office2007StartButton1.CanCustomize = false;
            Office2007StartButton1.HotTrackingStyle = eHotTrackingStyle.Image;
            Office2007StartButton1.Icon = resources.GetObject("Office2007StartButton1.Icon") as Icon;
            Office2007StartButton1.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            Office2007StartButton1.ImagePaddingHorizontal = 2;
            Office2007StartButton1.ImagePaddingVertical = 2;
            Office2007StartButton1.Name = "Office2007StartButton1";
            Office2007StartButton1.ShowSubItems = false;
            Office2007StartButton1.SubItems.AddRange(new BaseItem[] { ItemContainer1 });
            Office2007StartButton1.Text = "&File";
            Office2007StartButton1.Visible = false;
            Office2007StartButton1.Click += new EventHandler(Office2007StartButton1_Click);
            //
            // ItemContainer1
            //
            ItemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            ItemContainer1.LayoutOrientation = eOrientation.Vertical;
            ItemContainer1.MinimumSize = new Size(0, 0);
            ItemContainer1.Name = "ItemContainer1";
            ItemContainer1.SubItems.AddRange(new BaseItem[] {
                ItemContainer2,
                ItemContainer4 });
            ItemContainer1.MouseLeave += new EventHandler(ItemContainer2_MouseLeave);
            ItemContainer1.MouseEnter += new EventHandler(ItemContainer2_MouseEnter);
            //
            // ItemContainer2
            //
            ItemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            ItemContainer2.ItemSpacing = 0;
            ItemContainer2.MinimumSize = new Size(0, 0);
            ItemContainer2.Name = "ItemContainer2";
            ItemContainer2.SubItems.AddRange(new BaseItem[] {
                ItemContainer3,
                GalleryContainer1 });
            ItemContainer2.Text = "ico1";
            ItemContainer2.MouseLeave += new EventHandler(ItemContainer2_MouseLeave);
            ItemContainer2.MouseEnter += new EventHandler(ItemContainer2_MouseEnter);
            //
            // ItemContainer3
            //
            ItemContainer3.BackgroundStyle.BackColor = SystemColors.ActiveCaption;
            ItemContainer3.BackgroundStyle.BackColor2 = Color.Chartreuse;
            ItemContainer3.BackgroundStyle.BackColorBlend.AddRange(new BackgroundColorBlend[] {
                new BackgroundColorBlend(Color.FromArgb(128, 255, 255), 0f),
                new BackgroundColorBlend(Color.Blue, 0f) });
            ItemContainer3.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            ItemContainer3.BackgroundStyle.BorderBottomWidth = 2;
            ItemContainer3.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            ItemContainer3.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            ItemContainer3.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            ItemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            ItemContainer3.BackgroundStyle.TextShadowColor = SystemColors.ControlText;
            ItemContainer3.BackgroundStyle.TextShadowOffset = new Point(2, 2);
            ItemContainer3.LayoutOrientation = eOrientation.Vertical;
            ItemContainer3.MinimumSize = new Size(120, 0);
            ItemContainer3.Name = "ItemContainer3";
            ItemContainer3.SubItems.AddRange(new BaseItem[] {
                ButtonItem2,
                ButtonItem3,
                ButtonItem4,
                ButtonItem5,
                ButtonItem6,
                ButtonItem7 });
            ItemContainer3.MouseLeave += new EventHandler(ItemContainer2_MouseLeave);
            ItemContainer3.MouseEnter += new EventHandler(ItemContainer2_MouseEnter);
            //
            // ButtonItem2 .. ButtonItem7
            //
            ButtonItem2.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem2.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem2.ImagePaddingHorizontal = 8;
            ButtonItem2.Name = "ButtonItem2";
            ButtonItem2.SubItemsExpandWidth = 24;
            ButtonItem2.Text = "&New";
            ButtonItem3.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem3.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem3.ImagePaddingHorizontal = 8;
            ButtonItem3.Name = "ButtonItem3";
            ButtonItem3.SubItemsExpandWidth = 24;
            ButtonItem3.Text = "&Open...";
            ButtonItem4.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem4.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem4.ImagePaddingHorizontal = 8;
            ButtonItem4.Name = "ButtonItem4";
            ButtonItem4.SubItemsExpandWidth = 24;
            ButtonItem4.Text = "&Save...";
            ButtonItem5.BeginGroup = true;
            ButtonItem5.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem5.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem5.ImagePaddingHorizontal = 8;
            ButtonItem5.Name = "ButtonItem5";
            ButtonItem5.SubItemsExpandWidth = 24;
            ButtonItem5.Text = "S&hare...";
            ButtonItem6.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem6.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem6.ImagePaddingHorizontal = 8;
            ButtonItem6.Name = "ButtonItem6";
            ButtonItem6.SubItemsExpandWidth = 24;
            ButtonItem6.Text = "&Print...";
            ButtonItem7.BeginGroup = true;
            ButtonItem7.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem7.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem7.ImagePaddingHorizontal = 8;
            ButtonItem7.Name = "ButtonItem7";
            ButtonItem7.SubItemsExpandWidth = 24;
            ButtonItem7.Text = "&Close";
            //
            // GalleryContainer1
            //
            GalleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            GalleryContainer1.EnableGalleryPopup = false;
            GalleryContainer1.LayoutOrientation = eOrientation.Vertical;
            GalleryContainer1.MinimumSize = new Size(180, 240);
            GalleryContainer1.MultiLine = false;
            GalleryContainer1.Name = "GalleryContainer1";
            GalleryContainer1.PopupUsesStandardScrollbars = false;
            //
            // ItemContainer4
            //
            ItemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            ItemContainer4.HorizontalItemAlignment = eHorizontalItemsAlignment.Right;
            ItemContainer4.MinimumSize = new Size(0, 0);
            ItemContainer4.Name = "ItemContainer4";
            ItemContainer4.SubItems.AddRange(new BaseItem[] {
                ButtonItem12,
                ButtonItem13 });
            //
            // ButtonItem12, ButtonItem13
            //
            ButtonItem12.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem12.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonItem12.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem12.ImagePaddingHorizontal = 8;
            ButtonItem12.Name = "ButtonItem12";
            ButtonItem12.SubItemsExpandWidth = 24;
            ButtonItem12.Text = "Opt&ions";
            ButtonItem13.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem13.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonItem13.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem13.ImagePaddingHorizontal = 8;
            ButtonItem13.Name = "ButtonItem13";
            ButtonItem13.SubItemsExpandWidth = 24;
            ButtonItem13.Text = "E&xit";
            //
            // ButtonItem1
            //
            ButtonItem1.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem1.ImagePaddingHorizontal = 8;
            ButtonItem1.Name = "ButtonItem1";
            ButtonItem1.SubItems.AddRange(new BaseItem[] {
                ButtonItem27,
                ButtonItem28,
                ButtonItem29 });
            ButtonItem1.Text = "Abliefernachweise";
            ButtonItem1.Visible = false;
            //
            // ButtonItem27 .. ButtonItem29
            //
            ButtonItem27.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem27.ImagePaddingHorizontal = 8;
            ButtonItem27.Name = "ButtonItem27";
            ButtonItem27.Text = "aktuelle erzeugen";
            ButtonItem27.Click += new EventHandler(ButtonItem27_Click);
            ButtonItem28.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem28.ImagePaddingHorizontal = 8;
            ButtonItem28.Name = "ButtonItem28";
            ButtonItem28.Text = "komplett abschließen";
            ButtonItem28.Click += new EventHandler(ButtonItem28_Click);
            ButtonItem29.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem29.ImagePaddingHorizontal = 8;
            ButtonItem29.Name = "ButtonItem29";
            ButtonItem29.Text = "Einzelstati buchen";
            ButtonItem29.Click += new EventHandler(ButtonItem29_Click);
            //
            // ButtonItem33, ButtonItem32, ButtonItem44
            //
            ButtonItem33.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem33.ImageIndex = 5;
            ButtonItem33.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem33.ImagePaddingHorizontal = 8;
            ButtonItem33.Name = "ButtonItem33";
            ButtonItem33.Text = "Tourplan";
            ButtonItem33.Tooltip = "Tourplan";
            ButtonItem33.Visible = false;
            ButtonItem33.Click += new EventHandler(ButtonItem33_Click);
            ButtonItem32.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem32.ImageIndex = 6;
            ButtonItem32.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem32.ImagePaddingHorizontal = 8;
            ButtonItem32.Name = "ButtonItem32";
            ButtonItem32.Text = "Tarife..";
            ButtonItem32.Tooltip = "Tarife";
            ButtonItem32.Click += new EventHandler(ButtonItem32_Click);
            ButtonItem44.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem44.ImageIndex = 11;
            ButtonItem44.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem44.ImagePaddingHorizontal = 8;
            ButtonItem44.Name = "ButtonItem44";
            ButtonItem44.Text = "Statistik";
            ButtonItem44.Click += new EventHandler(ButtonItem44_Click);
            //
            // ButtonItem10
            //
            ButtonItem10.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem10.ImagePaddingHorizontal = 8;
            ButtonItem10.Name = "ButtonItem10";
            ButtonItem10.SubItems.AddRange(new BaseItem[] {
                ButtonItem37,
                ButtonItem38,
                ButtonItem39,
                ButtonItem41,
                ButtonItem42,
                ButtonItem43 });
            ButtonItem10.Text = "Style";
            //
            // ButtonItem37 .. ButtonItem43
            //
            ButtonItem37.Checked = true;
            ButtonItem37.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem37.ImagePaddingHorizontal = 8;
            ButtonItem37.Name = "ButtonItem37";
            ButtonItem37.Text = "Office 2007";
            ButtonItem37.Click += new EventHandler(ButtonItem37_Click);
            ButtonItem38.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem38.ImagePaddingHorizontal = 8;
            ButtonItem38.Name = "ButtonItem38";
            ButtonItem38.Text = "Office 2003";
            ButtonItem38.Click += new EventHandler(ButtonItem37_Click);
            ButtonItem39.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem39.ImagePaddingHorizontal = 8;
            ButtonItem39.Name = "ButtonItem39";
            ButtonItem39.Text = "Office XP";
            ButtonItem39.Click += new EventHandler(ButtonItem37_Click);
            ButtonItem41.Checked = true;
            ButtonItem41.ForeColor = Color.Blue;
            ButtonItem41.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem41.ImagePaddingHorizontal = 8;
            ButtonItem41.Name = "ButtonItem41";
            ButtonItem41.Text = "Farbschema Blau";
            ButtonItem41.Click += new EventHandler(ButtonItem37_Click);
            ButtonItem42.ForeColor = Color.Black;
            ButtonItem42.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem42.ImagePaddingHorizontal = 8;
            ButtonItem42.Name = "ButtonItem42";
            ButtonItem42.Text = "Farbschema Schwarz";
            ButtonItem42.Click += new EventHandler(ButtonItem37_Click);
            ButtonItem43.ForeColor = SystemColors.ControlDark;
            ButtonItem43.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem43.ImagePaddingHorizontal = 8;
            ButtonItem43.Name = "ButtonItem43";
            ButtonItem43.Text = "Farbschema Silber";
            ButtonItem43.Click += new EventHandler(ButtonItem37_Click);
            //
            // QatCustomizeItem1
            //
            QatCustomizeItem1.Name = "QatCustomizeItem1";
            //
            // Bar1
            //
            Bar1.Dock = DockStyle.Bottom;
            Bar1.Items.AddRange(new BaseItem[] { statuslabel });
            Bar1.Location = new Point(4, 585);
            Bar1.Name = "Bar1";
            Bar1.Size = new Size(920, 19);
            Bar1.Stretch = true;
            Bar1.Style = eDotNetBarStyle.Office2003;
            Bar1.TabIndex = 1;
            Bar1.TabStop = false;
            Bar1.Text = "Bar1";
            //
            // SideBar1
            //
            SideBar1.AccessibleRole = AccessibleRole.ToolBar;
            SideBar1.BorderStyle = eBorderType.None;
            SideBar1.Dock = DockStyle.Left;
            SideBar1.ExpandedPanel = SideBarPanelItem2;
            SideBar1.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.World);
            SideBar1.Images = ImageList24;
            SideBar1.Location = new Point(4, 156);
            SideBar1.Name = "SideBar1";
            SideBar1.Panels.AddRange(new BaseItem[] {
                SideBarPanelItem1,
                SideBarPanelItem2,
                SideBarPanelItem3 });
            SideBar1.Size = new Size(168, 429);
            SideBar1.Style = eDotNetBarStyle.Office2007;
            SideBar1.TabIndex = 2;
            SideBar1.Text = "SideBar1";
            SideBar1.UsingSystemColors = true;
            //
            // SideBarPanelItem2
            //
            SideBarPanelItem2.FontBold = true;
            SideBarPanelItem2.Name = "SideBarPanelItem2";
            SideBarPanelItem2.SubItems.AddRange(new BaseItem[] {
                ButtonItem14,
                ButtonItem15,
                ButtonItem16,
                btn_show_all,
                ButtonItem40 });
            SideBarPanelItem2.Text = "Rechnungen";
            //
            // ButtonItem14 .. ButtonItem16
            //
            ButtonItem14.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem14.ImagePaddingHorizontal = 8;
            ButtonItem14.ImagePosition = eImagePosition.Top;
            ButtonItem14.Name = "ButtonItem14";
            ButtonItem14.Text = "laufende Vorgänge..";
            ButtonItem14.Click += new EventHandler(ButtonItem14_Click);
            ButtonItem15.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem15.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem15.ImagePaddingHorizontal = 8;
            ButtonItem15.ImagePosition = eImagePosition.Top;
            ButtonItem15.Name = "ButtonItem15";
            ButtonItem15.Text = "letzter Rechnungslauf";
            ButtonItem15.Click += new EventHandler(ButtonItem15_Click);
            ButtonItem16.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem16.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem16.ImagePaddingHorizontal = 8;
            ButtonItem16.ImagePosition = eImagePosition.Top;
            ButtonItem16.Name = "ButtonItem16";
            ButtonItem16.Text = "Archiv/abgeschlossen";
            ButtonItem16.Click += new EventHandler(ButtonItem16_Click);
            //
            // btn_show_all
            //
            btn_show_all.ButtonStyle = eButtonStyle.ImageAndText;
            btn_show_all.Enabled = false;
            btn_show_all.ImageIndex = 9;
            btn_show_all.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            btn_show_all.ImagePaddingHorizontal = 8;
            btn_show_all.ImagePosition = eImagePosition.Top;
            btn_show_all.Name = "btn_show_all";
            btn_show_all.Text = "Filter (Kunde) abschalten";
            btn_show_all.Tooltip = "Wieder alle Rechnungen zeigen";
            btn_show_all.Click += new EventHandler(btn_show_all_Click);
            //
            // ButtonItem40
            //
            ButtonItem40.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem40.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem40.ImagePaddingHorizontal = 8;
            ButtonItem40.ImagePosition = eImagePosition.Top;
            ButtonItem40.Name = "ButtonItem40";
            SuperTooltip1.SetSuperTooltip(ButtonItem40, new SuperTooltipInfo("monatlicher Rechnungsabschluss", "", "Hiermit werden die Rechnungen aus den\" laufenden Vorgängen\" ausgerechnet, abgeschlossen und in den Bereich \"letzter Rechnungslauf\" verschoben. \r\n\r\nDer Bereich \"laufende Vorgänge\" ist dann zunächst leer und füllt sich mit den nächsten Buchungen.\r\n\r\nACHTUNG: \r\nNACH dem Rechnungsabschluss können Positionen nicht mehr gelöscht oder hinzugefügt werden.\r\n", null, null, eTooltipColor.System));
            ButtonItem40.Text = "laufende Vorgänge abschließen";
            ButtonItem40.Click += new EventHandler(ButtonItem40_Click);
            //
            // SideBarPanelItem1
            //
            SideBarPanelItem1.FontBold = true;
            SideBarPanelItem1.Name = "SideBarPanelItem1";
            SideBarPanelItem1.SubItems.AddRange(new BaseItem[] {
                cbkunden,
                ItemContainer5,
                ButtonItem34 });
            SideBarPanelItem1.Text = "Kunden";
            //
            // cbkunden
            //
            cbkunden.Name = "cbkunden";
            cbkunden.Stretch = true;
            cbkunden.SelectedIndexChanged += new EventHandler(cbkunden_SelectedIndexChanged);
            //
            // ItemContainer5
            //
            ItemContainer5.BeginGroup = true;
            ItemContainer5.LayoutOrientation = eOrientation.Vertical;
            ItemContainer5.MinimumSize = new Size(0, 0);
            ItemContainer5.MultiLine = true;
            ItemContainer5.Name = "ItemContainer5";
            ItemContainer5.SubItems.AddRange(new BaseItem[] {
                LabelItem2,
                tbfilter });
            //
            // LabelItem2
            //
            LabelItem2.Name = "LabelItem2";
            LabelItem2.PaddingLeft = 10;
            LabelItem2.Text = "Filter";
            LabelItem2.Tooltip = "zeige nur Konten, in denen dieser Text vorkommt";
            //
            // tbfilter
            //
            tbfilter.Name = "tbfilter";
            tbfilter.WatermarkColor = SystemColors.GrayText;
            tbfilter.InputTextChanged += new TextBoxItem.TextChangedEventHandler(tbfilter_InputTextChanged);
            //
            // ButtonItem34
            //
            ButtonItem34.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem34.ImageIndex = 6;
            ButtonItem34.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem34.ImagePaddingHorizontal = 8;
            ButtonItem34.ImagePosition = eImagePosition.Top;
            ButtonItem34.Name = "ButtonItem34";
            ButtonItem34.Text = "Tarife..";
            ButtonItem34.Click += new EventHandler(ButtonItem34_Click);
            //
            // SideBarPanelItem3
            //
            SideBarPanelItem3.FontBold = true;
            SideBarPanelItem3.Name = "SideBarPanelItem3";
            SideBarPanelItem3.SubItems.AddRange(new BaseItem[] {
                ButtonItem11,
                ButtonItem35,
                ButtonItem36 });
            SideBarPanelItem3.Text = "Abliefernachweise";
            SideBarPanelItem3.Visible = false;
            //
            // ButtonItem11, ButtonItem35, ButtonItem36
            //
            ButtonItem11.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem11.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem11.ImagePaddingHorizontal = 8;
            ButtonItem11.ImagePosition = eImagePosition.Top;
            ButtonItem11.Name = "ButtonItem11";
            ButtonItem11.Text = "aktuelle erzeugen";
            ButtonItem11.Click += new EventHandler(ButtonItem27_Click);
            ButtonItem35.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem35.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem35.ImagePaddingHorizontal = 8;
            ButtonItem35.ImagePosition = eImagePosition.Top;
            ButtonItem35.Name = "ButtonItem35";
            ButtonItem35.Text = "komplett abschließen";
            ButtonItem35.Click += new EventHandler(ButtonItem28_Click);
            ButtonItem36.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem36.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem36.ImagePaddingHorizontal = 8;
            ButtonItem36.ImagePosition = eImagePosition.Top;
            ButtonItem36.Name = "ButtonItem36";
            ButtonItem36.Text = "Einzelstati buchen";
            ButtonItem36.Click += new EventHandler(ButtonItem29_Click);
            //
            // ExpandableSplitter1
            //
            ExpandableSplitter1.BackColor2 = Color.FromArgb(0, 45, 150);
            ExpandableSplitter1.BackColor2SchemePart = eColorSchemePart.PanelBorder;
            ExpandableSplitter1.BackColorSchemePart = eColorSchemePart.PanelBackground;
            ExpandableSplitter1.ExpandFillColor = Color.FromArgb(0, 45, 150);
            ExpandableSplitter1.ExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            ExpandableSplitter1.ExpandLineColor = SystemColors.ControlText;
            ExpandableSplitter1.ExpandLineColorSchemePart = eColorSchemePart.ItemText;
            ExpandableSplitter1.GripDarkColor = SystemColors.ControlText;
            ExpandableSplitter1.GripDarkColorSchemePart = eColorSchemePart.ItemText;
            ExpandableSplitter1.GripLightColor = Color.FromArgb(223, 237, 254);
            ExpandableSplitter1.GripLightColorSchemePart = eColorSchemePart.BarBackground;
            ExpandableSplitter1.HotBackColor = Color.FromArgb(254, 142, 75);
            ExpandableSplitter1.HotBackColor2 = Color.FromArgb(255, 207, 139);
            ExpandableSplitter1.HotBackColor2SchemePart = eColorSchemePart.ItemPressedBackground2;
            ExpandableSplitter1.HotBackColorSchemePart = eColorSchemePart.ItemCheckedBackground;
            ExpandableSplitter1.HotExpandFillColor = Color.FromArgb(0, 45, 150);
            ExpandableSplitter1.HotExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            ExpandableSplitter1.HotExpandLineColor = SystemColors.ControlText;
            ExpandableSplitter1.HotExpandLineColorSchemePart = eColorSchemePart.ItemText;
            ExpandableSplitter1.HotGripDarkColor = Color.FromArgb(0, 45, 150);
            ExpandableSplitter1.HotGripDarkColorSchemePart = eColorSchemePart.PanelBorder;
            ExpandableSplitter1.HotGripLightColor = Color.FromArgb(223, 237, 254);
            ExpandableSplitter1.HotGripLightColorSchemePart = eColorSchemePart.BarBackground;
            ExpandableSplitter1.Location = new Point(172, 156);
            ExpandableSplitter1.Name = "ExpandableSplitter1";
            ExpandableSplitter1.Size = new Size(12, 429);
            ExpandableSplitter1.TabIndex = 3;
            ExpandableSplitter1.TabStop = false;
            ExpandableSplitter1.Click += new EventHandler(ExpandableSplitter1_Click);
            //
            // RibbonControl2
            //
            RibbonControl2.CanCustomize = false;
            RibbonControl2.Controls.Add(rg_panel);
            RibbonControl2.Controls.Add(rp_panel);
            RibbonControl2.Dock = DockStyle.Fill;
            RibbonControl2.DockPadding.Bottom = 2;
            RibbonControl2.Images = ImageList24;
            RibbonControl2.Items.AddRange(new BaseItem[] {
                rg_TabItem,
                rp_tabitem });
            RibbonControl2.KeyTipsFont = new Font("Tahoma", 7f);
            RibbonControl2.Location = new Point(184, 156);
            RibbonControl2.Name = "RibbonControl2";
            RibbonControl2.Size = new Size(740, 429);
            RibbonControl2.Style = eDotNetBarStyle.Office2007;
            RibbonControl2.TabGroupHeight = 14;
            RibbonControl2.TabIndex = 4;
            RibbonControl2.Text = "RibbonControl2";
            RibbonControl2.UseCustomizeDialog = false;
            RibbonControl2.SizeChanged += new EventHandler(RibbonControl2_SizeChanged);
            //
            // rg_panel
            //
            rg_panel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            rg_panel.Controls.Add(RgPanel);
            rg_panel.Controls.Add(RibbonBar1);
            rg_panel.Dock = DockStyle.Fill;
            rg_panel.DockPadding.Bottom = 3;
            rg_panel.DockPadding.Left = 3;
            rg_panel.DockPadding.Right = 3;
            rg_panel.Location = new Point(0, 25);
            rg_panel.Name = "rg_panel";
            rg_panel.Size = new Size(740, 402);
            rg_panel.TabIndex = 1;
            //
            // RgPanel
            //
            RgPanel.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            RgPanel.BackgroundStyle.BackColorGradientAngle = 90;
            RgPanel.BackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            RgPanel.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            RgPanel.BackgroundStyle.BorderBottomWidth = 1;
            RgPanel.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            RgPanel.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            RgPanel.BackgroundStyle.BorderLeftWidth = 1;
            RgPanel.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            RgPanel.BackgroundStyle.BorderRightWidth = 1;
            RgPanel.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            RgPanel.BackgroundStyle.BorderTopWidth = 1;
            ContextMenuBar1.SetContextMenuEx(RgPanel, ButtonItem17);
            RgPanel.Controls.Add(ContextMenuBar1);
            RgPanel.Controls.Add(labelfontcontainer);
            RgPanel.Dock = DockStyle.Fill;
            RgPanel.ImagesLarge = ImageList24;
            RgPanel.Items.AddRange(new BaseItem[] { ControlContainerItem3 });
            RgPanel.LayoutOrientation = eOrientation.Vertical;
            RgPanel.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            RgPanel.Location = new Point(72, 0);
            RgPanel.Name = "RgPanel";
            RgPanel.Size = new Size(665, 399);
            RgPanel.TabIndex = 4;
            RgPanel.Text = "Rechnungsköpfe";
            //
            // ContextMenuBar1
            //
            ContextMenuBar1.DockSide = eDockSide.Document;
            ContextMenuBar1.Images = ImageList24;
            ContextMenuBar1.Items.AddRange(new BaseItem[] { ButtonItem17 });
            ContextMenuBar1.Location = new Point(75, 100);
            ContextMenuBar1.Name = "ContextMenuBar1";
            ContextMenuBar1.Size = new Size(137, 25);
            ContextMenuBar1.Stretch = true;
            ContextMenuBar1.Style = eDotNetBarStyle.Office2003;
            ContextMenuBar1.TabIndex = 2;
            ContextMenuBar1.TabStop = false;
            ContextMenuBar1.Text = "Rechnungen..";
            ContextMenuBar1.ItemClick += new EventHandler(ContextMenuBar1_ItemClick);
            //
            // ButtonItem17
            //
            ButtonItem17.AutoExpandOnClick = true;
            ButtonItem17.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem17.ImagePaddingHorizontal = 8;
            ButtonItem17.Name = "ButtonItem17";
            ButtonItem17.SubItems.AddRange(new BaseItem[] {
                ButtonItem20,
                ButtonItem21,
                ButtonItem24 });
            ButtonItem17.Text = "Rechnungen";
            //
            // ButtonItem20, ButtonItem21, ButtonItem24
            //
            ButtonItem20.ImageIndex = 0;
            ButtonItem20.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem20.ImagePaddingHorizontal = 8;
            ButtonItem20.Name = "ButtonItem20";
            ButtonItem20.Text = "Deckblatt";
            ButtonItem20.Click += new EventHandler(ButtonItem20_Click);
            ButtonItem21.ImageIndex = 1;
            ButtonItem21.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem21.ImagePaddingHorizontal = 8;
            ButtonItem21.Name = "ButtonItem21";
            ButtonItem21.Text = "Einzelnachweis";
            ButtonItem21.Click += new EventHandler(ButtonItem21_Click1);
            ButtonItem24.ImageIndex = 2;
            ButtonItem24.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem24.ImagePaddingHorizontal = 8;
            ButtonItem24.Name = "ButtonItem24";
            ButtonItem24.Text = "Deckblatt+Einzelnachweis";
            ButtonItem24.Click += new EventHandler(ButtonItem24_Click);
            //
            // labelfontcontainer
            //
            labelfontcontainer.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelfontcontainer.Location = new Point(225, 2);
            labelfontcontainer.Name = "labelfontcontainer";
            labelfontcontainer.Size = new Size(212, 23);
            labelfontcontainer.TabIndex = 6;
            labelfontcontainer.Text = "Mussbleiben als Fontvorlage";
            labelfontcontainer.Visible = false;
            //
            // ControlContainerItem3
            //
            ControlContainerItem3.AllowItemResize = false;
            ControlContainerItem3.Control = labelfontcontainer;
            ControlContainerItem3.MenuVisibility = eMenuVisibility.VisibleAlways;
            ControlContainerItem3.Name = "ControlContainerItem3";
            //
            // RibbonBar1
            //
            RibbonBar1.AutoOverflowEnabled = true;
            RibbonBar1.Dock = DockStyle.Left;
            RibbonBar1.Images = ImageList24;
            RibbonBar1.Items.AddRange(new BaseItem[] {
                btnRechnung,
                btneinzelpos,
                btnrgeinzelpos,
                btncsv,
                btnexcel });
            RibbonBar1.LayoutOrientation = eOrientation.Vertical;
            RibbonBar1.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            RibbonBar1.Location = new Point(3, 0);
            RibbonBar1.Name = "RibbonBar1";
            RibbonBar1.Size = new Size(69, 399);
            RibbonBar1.Style = eDotNetBarStyle.Office2007;
            RibbonBar1.TabIndex = 0;
            RibbonBar1.Text = "Rechnungen";
            //
            // btnRechnung
            //
            btnRechnung.ButtonStyle = eButtonStyle.ImageAndText;
            btnRechnung.ImageIndex = 0;
            btnRechnung.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            btnRechnung.ImagePaddingHorizontal = 8;
            btnRechnung.ImagePosition = eImagePosition.Top;
            btnRechnung.Name = "btnRechnung";
            btnRechnung.SubItemsExpandWidth = 14;
            btnRechnung.Text = "Rechnung";
            btnRechnung.Click += new EventHandler(Rechnung_Click);
            //
            // btneinzelpos
            //
            btneinzelpos.ButtonStyle = eButtonStyle.ImageAndText;
            btneinzelpos.ImageIndex = 1;
            btneinzelpos.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            btneinzelpos.ImagePaddingHorizontal = 8;
            btneinzelpos.ImagePosition = eImagePosition.Top;
            btneinzelpos.Name = "btneinzelpos";
            btneinzelpos.SubItemsExpandWidth = 14;
            btneinzelpos.Text = "Einzelpos";
            btneinzelpos.Click += new EventHandler(btneinzelpos_Click);
            //
            // btnrgeinzelpos
            //
            btnrgeinzelpos.ButtonStyle = eButtonStyle.ImageAndText;
            btnrgeinzelpos.ImageIndex = 2;
            btnrgeinzelpos.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            btnrgeinzelpos.ImagePaddingHorizontal = 8;
            btnrgeinzelpos.ImagePosition = eImagePosition.Top;
            btnrgeinzelpos.Name = "btnrgeinzelpos";
            btnrgeinzelpos.SubItemsExpandWidth = 14;
            btnrgeinzelpos.Text = "Rg + Einzel";
            btnrgeinzelpos.Click += new EventHandler(btnrgeinzelpos_Click);
            //
            // btncsv
            //
            btncsv.ButtonStyle = eButtonStyle.ImageAndText;
            btncsv.ImageIndex = 4;
            btncsv.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            btncsv.ImagePaddingHorizontal = 8;
            btncsv.ImagePosition = eImagePosition.Top;
            btncsv.Name = "btncsv";
            btncsv.SubItemsExpandWidth = 14;
            btncsv.Text = "->Textdatei";
            btncsv.Tooltip = "Export in eine CSV-Datei";
            btncsv.Click += new EventHandler(btncsv_Click);
            //
            // btnexcel
            //
            btnexcel.ButtonStyle = eButtonStyle.ImageAndText;
            btnexcel.ImageIndex = 3;
            btnexcel.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            btnexcel.ImagePaddingHorizontal = 8;
            btnexcel.ImagePosition = eImagePosition.Top;
            btnexcel.Name = "btnexcel";
            btnexcel.SubItemsExpandWidth = 14;
            btnexcel.Text = "->Excel";
            btnexcel.Tooltip = "Export in Excel-Arbeitsblatt";
            btnexcel.Click += new EventHandler(btnexcel_Click);
            //
            // rp_panel
            //
            rp_panel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            rp_panel.Controls.Add(rppanel);
            rp_panel.Controls.Add(rp_bottom_splitter);
            rp_panel.Controls.Add(rp_bottom_panel);
            rp_panel.Controls.Add(RibbonBar2);
            rp_panel.Dock = DockStyle.Fill;
            rp_panel.DockPadding.Bottom = 3;
            rp_panel.DockPadding.Left = 3;
            rp_panel.DockPadding.Right = 3;
            rp_panel.Location = new Point(0, 25);
            rp_panel.Name = "rp_panel";
            rp_panel.Size = new Size(740, 396);
            rp_panel.TabIndex = 2;
            rp_panel.Visible = false;
            //
            // rppanel
            //
            rppanel.BackgroundStyle.BackColor = Color.White;
            rppanel.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            rppanel.BackgroundStyle.BorderBottomWidth = 1;
            rppanel.BackgroundStyle.BorderColor = Color.FromArgb(127, 157, 185);
            rppanel.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            rppanel.BackgroundStyle.BorderLeftWidth = 1;
            rppanel.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            rppanel.BackgroundStyle.BorderRightWidth = 1;
            rppanel.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            rppanel.BackgroundStyle.BorderTopWidth = 1;
            rppanel.BackgroundStyle.PaddingBottom = 1;
            rppanel.BackgroundStyle.PaddingLeft = 1;
            rppanel.BackgroundStyle.PaddingRight = 1;
            rppanel.BackgroundStyle.PaddingTop = 1;
            rppanel.Dock = DockStyle.Fill;
            rppanel.LayoutOrientation = eOrientation.Vertical;
            rppanel.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            rppanel.Location = new Point(72, 0);
            rppanel.Name = "rppanel";
            rppanel.Size = new Size(665, 353);
            rppanel.TabIndex = 5;
            rppanel.MouseEnter += new EventHandler(RpPanel_MouseEnter);
            rppanel.MouseLeave += new EventHandler(RpPanel_MouseLeave);
            //
            // rp_bottom_splitter
            //
            rp_bottom_splitter.BackColor2 = Color.FromArgb(0, 45, 150);
            rp_bottom_splitter.BackColor2SchemePart = eColorSchemePart.PanelBorder;
            rp_bottom_splitter.BackColorSchemePart = eColorSchemePart.PanelBackground;
            rp_bottom_splitter.Dock = DockStyle.Bottom;
            rp_bottom_splitter.ExpandFillColor = Color.FromArgb(0, 45, 150);
            rp_bottom_splitter.ExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            rp_bottom_splitter.ExpandLineColor = SystemColors.ControlText;
            rp_bottom_splitter.ExpandLineColorSchemePart = eColorSchemePart.ItemText;
            rp_bottom_splitter.GripDarkColor = SystemColors.ControlText;
            rp_bottom_splitter.GripDarkColorSchemePart = eColorSchemePart.ItemText;
            rp_bottom_splitter.GripLightColor = Color.FromArgb(223, 237, 254);
            rp_bottom_splitter.GripLightColorSchemePart = eColorSchemePart.BarBackground;
            rp_bottom_splitter.HotBackColor = Color.FromArgb(254, 142, 75);
            rp_bottom_splitter.HotBackColor2 = Color.FromArgb(255, 207, 139);
            rp_bottom_splitter.HotBackColor2SchemePart = eColorSchemePart.ItemPressedBackground2;
            rp_bottom_splitter.HotBackColorSchemePart = eColorSchemePart.ItemCheckedBackground;
            rp_bottom_splitter.HotExpandFillColor = Color.FromArgb(0, 45, 150);
            rp_bottom_splitter.HotExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            rp_bottom_splitter.HotExpandLineColor = SystemColors.ControlText;
            rp_bottom_splitter.HotExpandLineColorSchemePart = eColorSchemePart.ItemText;
            rp_bottom_splitter.HotGripDarkColor = Color.FromArgb(0, 45, 150);
            rp_bottom_splitter.HotGripDarkColorSchemePart = eColorSchemePart.PanelBorder;
            rp_bottom_splitter.HotGripLightColor = Color.FromArgb(223, 237, 254);
            rp_bottom_splitter.HotGripLightColorSchemePart = eColorSchemePart.BarBackground;
            rp_bottom_splitter.Location = new Point(72, 353);
            rp_bottom_splitter.Name = "rp_bottom_splitter";
            rp_bottom_splitter.Size = new Size(665, 8);
            rp_bottom_splitter.TabIndex = 4;
            rp_bottom_splitter.TabStop = false;
            //
            // rp_bottom_panel
            //
            rp_bottom_panel.BackgroundStyle.BackColor = Color.White;
            rp_bottom_panel.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            rp_bottom_panel.BackgroundStyle.BorderBottomWidth = 1;
            rp_bottom_panel.BackgroundStyle.BorderColor = Color.FromArgb(127, 157, 185);
            rp_bottom_panel.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            rp_bottom_panel.BackgroundStyle.BorderLeftWidth = 1;
            rp_bottom_panel.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            rp_bottom_panel.BackgroundStyle.BorderRightWidth = 1;
            rp_bottom_panel.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            rp_bottom_panel.BackgroundStyle.BorderTopWidth = 1;
            rp_bottom_panel.BackgroundStyle.PaddingBottom = 1;
            rp_bottom_panel.BackgroundStyle.PaddingLeft = 1;
            rp_bottom_panel.BackgroundStyle.PaddingRight = 1;
            rp_bottom_panel.BackgroundStyle.PaddingTop = 1;
            rp_bottom_panel.Dock = DockStyle.Bottom;
            rp_bottom_panel.Items.AddRange(new BaseItem[] {
                tb_pos_text,
                tb_pos_betrag,
                LabelItem3,
                ButtonItem9 });
            rp_bottom_panel.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            rp_bottom_panel.Location = new Point(72, 361);
            rp_bottom_panel.Name = "rp_bottom_panel";
            rp_bottom_panel.Size = new Size(665, 32);
            rp_bottom_panel.TabIndex = 3;
            //
            // tb_pos_text
            //
            tb_pos_text.Name = "tb_pos_text";
            tb_pos_text.TextBoxWidth = 400;
            tb_pos_text.Tooltip = "Buchungstext";
            tb_pos_text.WatermarkColor = SystemColors.GrayText;
            //
            // tb_pos_betrag
            //
            tb_pos_betrag.Name = "tb_pos_betrag";
            SuperTooltip1.SetSuperTooltip(tb_pos_betrag, new SuperTooltipInfo("Buchungsbetrag", "", "Normale Rechnungsposition :\r\neinfach Betrag eingeben\r\n z.B. 9.99\r\n\r\nBei Gutschrift :\r\nBetrag mit MINUS davor eingeben:\r\n-9.99", null, null, eTooltipColor.System, true, false, new Size(0, 0)));
            tb_pos_betrag.WatermarkColor = SystemColors.GrayText;
            //
            // LabelItem3
            //
            LabelItem3.Name = "LabelItem3";
            LabelItem3.Text = "EUR";
            //
            // ButtonItem9
            //
            ButtonItem9.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem9.ImagePaddingHorizontal = 8;
            ButtonItem9.Name = "ButtonItem9";
            ButtonItem9.Text = "  Freibuchung hinzufügen  ";
            ButtonItem9.Click += new EventHandler(ButtonItem9_Click);
            //
            // RibbonBar2
            //
            RibbonBar2.AutoOverflowEnabled = true;
            RibbonBar2.Dock = DockStyle.Left;
            RibbonBar2.Images = ImageList24;
            RibbonBar2.Items.AddRange(new BaseItem[] {
                ButtonItem30,
                ButtonItem31 });
            RibbonBar2.LayoutOrientation = eOrientation.Vertical;
            RibbonBar2.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            RibbonBar2.Location = new Point(3, 0);
            RibbonBar2.Name = "RibbonBar2";
            RibbonBar2.Size = new Size(69, 393);
            RibbonBar2.Style = eDotNetBarStyle.Office2007;
            RibbonBar2.TabIndex = 1;
            RibbonBar2.Text = "Rechnungen";
            //
            // ButtonItem30, ButtonItem31
            //
            ButtonItem30.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem30.ImageIndex = 4;
            ButtonItem30.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem30.ImagePaddingHorizontal = 8;
            ButtonItem30.ImagePosition = eImagePosition.Top;
            ButtonItem30.Name = "ButtonItem30";
            ButtonItem30.SubItemsExpandWidth = 14;
            ButtonItem30.Text = "->Textdatei";
            ButtonItem30.Tooltip = "Export in eine CSV-Datei";
            ButtonItem30.Click += new EventHandler(ButtonItem30_Click);
            ButtonItem31.ButtonStyle = eButtonStyle.ImageAndText;
            ButtonItem31.ImageIndex = 3;
            ButtonItem31.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem31.ImagePaddingHorizontal = 8;
            ButtonItem31.ImagePosition = eImagePosition.Top;
            ButtonItem31.Name = "ButtonItem31";
            ButtonItem31.SubItemsExpandWidth = 14;
            ButtonItem31.Text = "->Excel";
            ButtonItem31.Tooltip = "Export in Excel-Arbeitsblatt";
            ButtonItem31.Click += new EventHandler(ButtonItem31_Click);
            //
            // rg_TabItem
            //
            rg_TabItem.Checked = true;
            rg_TabItem.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            rg_TabItem.ImagePaddingHorizontal = 8;
            rg_TabItem.Name = "rg_TabItem";
            rg_TabItem.Panel = rg_panel;
            rg_TabItem.Text = "Rechnung";
            rg_TabItem.Visible = false;
            //
            // rp_tabitem
            //
            rp_tabitem.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            rp_tabitem.ImagePaddingHorizontal = 8;
            rp_tabitem.Name = "rp_tabitem";
            rp_tabitem.Panel = rp_panel;
            rp_tabitem.Text = "Rechnungspositionen";
            rp_tabitem.Click += new EventHandler(rp_tabitem_Click);
            //
            // ControlContainerItem1
            //
            ControlContainerItem1.AllowItemResize = true;
            ControlContainerItem1.MenuVisibility = eMenuVisibility.VisibleAlways;
            ControlContainerItem1.Name = "ControlContainerItem1";
            //
            // ButtonItem22, ButtonItem23, ButtonItem19
            //
            ButtonItem22.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem22.ImagePaddingHorizontal = 8;
            ButtonItem22.Name = "ButtonItem22";
            ButtonItem23.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem23.ImagePaddingHorizontal = 8;
            ButtonItem23.Name = "ButtonItem23";
            ButtonItem19.BeginGroup = true;
            ButtonItem19.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem19.ImagePaddingHorizontal = 8;
            ButtonItem19.Name = "ButtonItem19";
            ButtonItem19.Text = "Export to Excel";
            ButtonItem19.Click += new EventHandler(btnexcel_Click);
            //
            // GalleryContainer2
            //
            GalleryContainer2.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            GalleryContainer2.EnableGalleryPopup = false;
            GalleryContainer2.LayoutOrientation = eOrientation.Vertical;
            GalleryContainer2.MinimumSize = new Size(180, 240);
            GalleryContainer2.MultiLine = false;
            GalleryContainer2.Name = "GalleryContainer2";
            GalleryContainer2.PopupUsesStandardScrollbars = false;
            //
            // LabelItem1
            //
            LabelItem1.BorderSide = eBorderSide.Bottom;
            LabelItem1.BorderType = eBorderType.SingleLine;
            LabelItem1.CanCustomize = false;
            LabelItem1.Name = "LabelItem1";
            //
            // ControlContainerItem2
            //
            ControlContainerItem2.AllowItemResize = true;
            ControlContainerItem2.MenuVisibility = eMenuVisibility.VisibleAlways;
            ControlContainerItem2.Name = "ControlContainerItem2";
            //
            // NavigationBar1
            //
            NavigationBar1.BackgroundStyle.BackColor1.Color = SystemColors.Control;
            NavigationBar1.BackgroundStyle.Border = eBorderType.Sunken;
            NavigationBar1.BackgroundStyle.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            NavigationBar1.ItemPaddingBottom = 2;
            NavigationBar1.ItemPaddingTop = 2;
            NavigationBar1.Items.AddRange(new BaseItem[] {
                ButtonItem18,
                ButtonItem25,
                ButtonItem26 });
            NavigationBar1.Location = new Point(532, 8);
            NavigationBar1.Name = "NavigationBar1";
            NavigationBar1.Size = new Size(264, 28);
            NavigationBar1.TabIndex = 3;
            NavigationBar1.Text = "NavigationBar1";
            //
            // ButtonItem18, ButtonItem25, ButtonItem26
            //
            ButtonItem18.ImageFixedSize = new Size(16, 16);
            ButtonItem18.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem18.ImagePaddingHorizontal = 8;
            ButtonItem18.Name = "ButtonItem18";
            ButtonItem18.OptionGroup = "navBar";
            ButtonItem18.Text = "ButtonItem18";
            ButtonItem25.Checked = true;
            ButtonItem25.ImageFixedSize = new Size(16, 16);
            ButtonItem25.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem25.ImagePaddingHorizontal = 8;
            ButtonItem25.Name = "ButtonItem25";
            ButtonItem25.OptionGroup = "navBar";
            ButtonItem25.Text = "ButtonItem25";
            ButtonItem26.ImageFixedSize = new Size(16, 16);
            ButtonItem26.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem26.ImagePaddingHorizontal = 8;
            ButtonItem26.Name = "ButtonItem26";
            ButtonItem26.OptionGroup = "navBar";
            ButtonItem26.Text = "ButtonItem26";
            //
            // ButtonItem8
            //
            ButtonItem8.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            ButtonItem8.ImagePaddingHorizontal = 8;
            ButtonItem8.Name = "ButtonItem8";
            ButtonItem8.Text = "ButtonItem8";
            //
            // ComboBoxItem1
            //
            ComboBoxItem1.Caption = "ComboBoxItem1";
            ComboBoxItem1.Name = "ComboBoxItem1";
            //
            // SuperTooltip1
            //
            SuperTooltip1.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            SuperTooltip1.PositionBelowControl = false;
            SuperTooltip1.ShowTooltipImmediately = true;
            SuperTooltip1.BeforeTooltipDisplay += new SuperTooltipEventHandler(SuperTooltip1_BeforeTooltipDisplay);
            //
            // statuslabel
            //
            statuslabel.Name = "statuslabel";
            //
            // Tregiecenter
            //
            AutoScale = false;
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(928, 606);
            Controls.Add(RibbonControl2);
            Controls.Add(ExpandableSplitter1);
            Controls.Add(SideBar1);
            Controls.Add(Bar1);
            Controls.Add(RibbonControl1);
            Controls.Add(NavigationBar1);
            DockPadding.Bottom = 2;
            DockPadding.Left = 4;
            DockPadding.Right = 4;
            DockPadding.Top = 1;
            Icon = resources.GetObject("$this.Icon") as Icon;
            Name = "Tregiecenter";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Regiecenter";
            Resize += new EventHandler(Tregiecenter_Resize);
            RibbonControl1.ResumeLayout(false);
            RibbonPanel1.ResumeLayout(false);
            ((ISupportInitialize)Bar1).EndInit();
            RibbonControl2.ResumeLayout(false);
            rg_panel.ResumeLayout(false);
            RgPanel.ResumeLayout(false);
            ((ISupportInitialize)ContextMenuBar1).EndInit();
            rp_panel.ResumeLayout(false);
            ((ISupportInitialize)NavigationBar1).EndInit();
            ResumeLayout(false);
        }
    }
}
