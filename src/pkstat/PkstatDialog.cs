/*
 * A ribbon form where the user picks an account in a tree and a date range. It fetches
 * month-by-month sums of count, weight, EK and VK from the PKSTAT table through an asynchronous
 * web-service call, and shows one row per account key with report buttons, a Tlinechart2 item and
 * a total count. refresh_tree builds the tree from the login state on glnetfunc (acc_kind, UserId,
 * depotaccounts), and every node routes its click to Node_Click. Node_Click records lastnode and
 * calls fill_pkstat with master, depot or account filled in according to the node's Tag.
 * fill_pkstat picks one of four query shapes and polls until commoncallback has stored the
 * response and set commoncallbackready, then parses the text into pkds/pkstable and calls
 * refresh_pkgraph_panel. Report buttons on the ribbon and in each row call get_report_01 or
 * get_report_02 on glnetfunc, with get_typ supplying the type and text of lastnode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace pkstat
{
    /// <summary>
    /// Form layout: RibbonControl1 across the top holds the date range and report buttons, and
    /// NavigationPane1 on the left holds the account tree AdvTree1. An expandable splitter
    /// separates the pane from RibbonControl2, whose first tab hosts pkgraph_panel with the result
    /// rows.
    /// </summary>
    [Borland.Delphi.TUnitName("pkstat")]
    public class PkstatDialog : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Designer component container; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.Container Components;

        private DevComponents.DotNetBar.RibbonControl RibbonControl1;
        private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem1;
        private DevComponents.DotNetBar.RibbonPanel RibbonPanel1;
        private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem2;
        private DevComponents.DotNetBar.RibbonPanel RibbonPanel2;
        private DevComponents.DotNetBar.QatCustomizeItem QatCustomizeItem1;
        private DevComponents.DotNetBar.RibbonBar RibbonBar1;
        private DevComponents.DotNetBar.Office2007StartButton Office2007StartButton1;
        private DevComponents.DotNetBar.ButtonItem ButtonItem1;
        private DevComponents.DotNetBar.ItemContainer ItemContainer1;
        private DevComponents.DotNetBar.ItemContainer ItemContainer2;
        private DevComponents.DotNetBar.ItemContainer ItemContainer3;
        private DevComponents.DotNetBar.ButtonItem ButtonItem2;
        private DevComponents.DotNetBar.ButtonItem ButtonItem3;
        private DevComponents.DotNetBar.ButtonItem ButtonItem4;
        private DevComponents.DotNetBar.ButtonItem ButtonItem5;
        private DevComponents.DotNetBar.ButtonItem ButtonItem6;
        private DevComponents.DotNetBar.ButtonItem ButtonItem7;
        private DevComponents.DotNetBar.GalleryContainer GalleryContainer1;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.ButtonItem ButtonItem8;
        private DevComponents.DotNetBar.ButtonItem ButtonItem9;
        private DevComponents.DotNetBar.ButtonItem ButtonItem10;
        private DevComponents.DotNetBar.ButtonItem ButtonItem11;
        private DevComponents.DotNetBar.ItemContainer ItemContainer4;
        private DevComponents.DotNetBar.ButtonItem ButtonItem12;
        private DevComponents.DotNetBar.ButtonItem ButtonItem13;
        private DevComponents.DotNetBar.NavigationPane NavigationPane1;
        private DevComponents.DotNetBar.ButtonItem ButtonItem14;
        private DevComponents.DotNetBar.NavigationPanePanel NavigationPanePanel1;
        /// <summary>
        /// Account tree; its design-time Node1/Node2 are cleared by refresh_tree in the constructor
        /// and replaced with nodes built from the login data.
        /// </summary>
        private DevComponents.AdvTree.AdvTree AdvTree1;
        private DevComponents.AdvTree.Node Node1;
        private DevComponents.AdvTree.NodeConnector NodeConnector1;
        private DevComponents.DotNetBar.ElementStyle ElementStyle1;
        private DevComponents.AdvTree.Node Node2;
        private DevComponents.AdvTree.Cell Cell1;
        private DevComponents.AdvTree.Cell Cell2;
        private DevComponents.DotNetBar.ElementStyle ElementStyle2;
        private DevComponents.DotNetBar.ElementStyle ElementStyle3;
        private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter1;
        private DevComponents.DotNetBar.GalleryContainer GalleryContainer2;
        private DevComponents.DotNetBar.LabelItem LabelItem1;
        private DevComponents.DotNetBar.RibbonControl RibbonControl2;
        private DevComponents.DotNetBar.ButtonItem ButtonItem17;
        private DevComponents.DotNetBar.ButtonItem ButtonItem20;
        private DevComponents.DotNetBar.ButtonItem ButtonItem21;
        private DevComponents.DotNetBar.ButtonItem ButtonItem24;
        private DevComponents.DotNetBar.ButtonItem ButtonItem31;
        /// <summary>
        /// Tab panel hosting pkgraph_panel; its Resize handler keeps the panel sized to
        /// RibbonControl2.
        /// </summary>
        private DevComponents.DotNetBar.RibbonPanel pkgraph_ribbon;
        private DevComponents.DotNetBar.RibbonPanel RibbonPanel4;
        private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem3;
        private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem4;
        private DevComponents.DotNetBar.LabelX labelfontcontainer;
        /// <summary>
        /// Vertical item panel that refresh_pkgraph_panel clears and refills with one ItemContainer
        /// per account key.
        /// </summary>
        private DevComponents.DotNetBar.ItemPanel pkgraph_panel;
        private DevComponents.DotNetBar.ElementStyle ElementStyle4;
        /// <summary>
        /// Start of the date range; fill_pkstat and refresh_pkgraph_panel read its Value, while
        /// ButtonItem16_Click reads its Text.
        /// </summary>
        private System.Windows.Forms.DateTimePicker ddp_von;
        private DevComponents.DotNetBar.LabelX LabelX1;
        private DevComponents.DotNetBar.LabelX LabelX2;
        /// <summary>
        /// End of the date range, read the same ways as ddp_von; the constructor sets it to the
        /// current time.
        /// </summary>
        private System.Windows.Forms.DateTimePicker ddp_bis;
        /// <summary>
        /// Refresh button; re-runs the last tree node's query with the current picker values.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX ButtonX1;
        private DevComponents.DotNetBar.SuperTooltip SuperTooltip1;
        private DevComponents.DotNetBar.ButtonItem ButtonItem15;
        private DevComponents.DotNetBar.RibbonBar RibbonBar2;
        private DevComponents.DotNetBar.ButtonItem ButtonItem16;
        private DevComponents.DotNetBar.ButtonItem ButtonItem18;
        private DevComponents.DotNetBar.ButtonItem ButtonItem19;
        private DevComponents.DotNetBar.ButtonItem ButtonItem22;
        private System.Windows.Forms.ContextMenu ContextMenu1;
        private System.Windows.Forms.MenuItem MenuItem1;
        private System.Windows.Forms.MenuItem MenuItem2;
        /// <summary>
        /// Range bounds formatted with datetimetostr format 1. fill_pkstat puts them into the
        /// pks_date filter, and refresh_pkgraph_panel takes characters 1-4 as year and 5-6 as
        /// month.
        /// </summary>
        internal string lvon, lbis;
        /// <summary>
        /// Result table named PKSTAT taken from pkds. Its rows are ordered by their first column so
        /// each key's months are adjacent, which refresh_pkgraph_panel depends on.
        /// </summary>
        public DataTable pkstable;
        /// <summary>
        /// Dataset parsed from the web-service response text; it is reassigned only when
        /// datasetfromstr returns without an exception.
        /// </summary>
        public DataSet pkds;
        /// <summary>
        /// View over pkstable, created after each load that returned at least one table.
        /// </summary>
        public DataView pkdv;
        /// <summary>
        /// Query shape chosen by fill_pkstat: 1 = per master (GOD login, no master given), 2 = per
        /// depot under one master, 3 = per account in one depot, 4 = one account.
        /// </summary>
        public int showmode;
        /// <summary>
        /// Handshake with commoncallback: fill_pkstat clears it before starting the call and polls
        /// until the callback sets it. The callback writes commoncallbackstring first, so the
        /// string is in place once the flag is true.
        /// </summary>
        public bool commoncallbackready;
        public string commoncallbackstring;
        /// <summary>
        /// Last tree node clicked, or the single node built for other login kinds. get_typ and
        /// ButtonX1_Click read it; after refresh_tree for GOD, MASTER and DEPOT logins it stays
        /// null until a node is clicked.
        /// </summary>
        public DevComponents.AdvTree.Node lastnode;

        /// <summary>
        /// InitializeComponent must run first because the date lines and refresh_tree use the
        /// controls it creates.
        /// </summary>
        public PkstatDialog()
        {
            InitializeComponent();
            // Formats the current time with datetimetostr(…, 5, -180.0), then SetChar overwrites
            // characters 0 and 1 with '0' and '1' before strtodatetime parses the text back into
            // the start picker.
            string lvo = netfunc.Units.netfunc.glnetfunc.datetimetostr(DateTime.Now, 5, -180.0);
            lvo = SetChar(lvo, 0, '0');
            lvo = SetChar(lvo, 1, '1');
            ddp_von.Value = netfunc.Units.netfunc.glnetfunc.strtodatetime(lvo);
            ddp_bis.Value = DateTime.Now;
            // Same fixed width that RibbonPanel1_Resize restores on every resize.
            RibbonBar1.Width = 200;
            // Builds only the account tree; no query runs until a node is clicked or Refresh is
            // pressed.
            refresh_tree(null, null);

        }//***** of constructor

        protected override void Dispose(bool Disposing)
        {
            // Managed components are released only when Disposing is true; base cleanup runs in
            // both cases.
            if (Disposing)

                if ((object)Components != null)
                    Components.Dispose();

            base.Dispose(Disposing);
        }//*** of Dispose

        //*****************************************************************
        private static int CompareStrings(string s1, string s2)
        {
            // Ordinal comparison with null treated as empty, so CompareStrings(null, "") is 0. The
            // string tests in this class rely on that, for instance on the null second slots of
            // pkslist.
            return string.CompareOrdinal(s1 ?? "", s2 ?? "");
        }

        //*****************************************************************
        private static string CopyStr(string s, int index, int count)
        {
            // 1-based substring with clamping: null/empty input or a count of zero or less gives
            // "", an index below 1 becomes 1, an index past the end gives "", and count is cut to
            // what remains. Example: CopyStr("abcdefgh", 5, 10) clamps count to 4 and returns
            // "efgh".
            if (string.IsNullOrEmpty(s) || count <= 0) { return ""; }
            if (index < 1) { index = 1; }
            if (index > s.Length) { return ""; }
            if (count > s.Length - index + 1) { count = s.Length - index + 1; }
            return s.Substring(index - 1, count);
        }

        //*****************************************************************
        private static string SetChar(string s, int index, char c)
        {
            // 0-based, unlike CopyStr. A null string or an index outside 0..Length-1 returns the
            // input unchanged instead of throwing; otherwise the characters are copied, changed
            // and rebuilt into a new string.
            if (s == null || index < 0 || index >= s.Length) { return s; }
            char[] chars = s.ToCharArray();
            chars[index] = c;
            return new string(chars);
        }

        //*****************************************************************
        private static string FieldText(object data)
        {
            // Turns a field's Data into text: null gives "", and a char or byte array is cut at
            // its first NUL or used whole if it has none. Anything else uses ToString. Example:
            // bytes 65,66,0,67 give "AB".
            if (data == null) { return ""; }
            char[] chars = data as char[];
            if (chars != null)
            {
                int len = System.Array.IndexOf(chars, '\0');
                return new string(chars, 0, len >= 0 ? len : chars.Length);
            }
            byte[] bytes = data as byte[];
            if (bytes != null)
            {
                int len = System.Array.IndexOf(bytes, (byte)0);
                // Bytes are decoded with Encoding.Default, so the resulting text depends on the
                // runtime's default code page.
                return Encoding.Default.GetString(bytes, 0, len >= 0 ? len : bytes.Length);
            }
            return data.ToString();
        }

        /// <summary>
        /// Creates every control, suspends layout while setting properties, and wires the Resize,
        /// Click and MouseEnter/MouseLeave handlers. It then adds RibbonControl2, the splitter,
        /// NavigationPane1 and RibbonControl1 to the form and resumes layout. The local
        /// ResourceManager named lvon shadows the lvon field only inside this method and loads
        /// images and the icon. The picker values and tree nodes set here are replaced by the
        /// constructor and refresh_tree.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager lvon =
                     new System.Resources.ResourceManager(typeof(PkstatDialog));
            RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            RibbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            ButtonItem16 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem18 = new DevComponents.DotNetBar.ButtonItem();
            RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            LabelX1 = new DevComponents.DotNetBar.LabelX();
            ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            LabelX2 = new DevComponents.DotNetBar.LabelX();
            ddp_bis = new System.Windows.Forms.DateTimePicker();
            ddp_von = new System.Windows.Forms.DateTimePicker();
            ButtonItem15 = new DevComponents.DotNetBar.ButtonItem();
            RibbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            RibbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
            RibbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
            Office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            ItemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            ItemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            ItemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            ButtonItem2 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem3 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem4 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem5 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem6 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem7 = new DevComponents.DotNetBar.ButtonItem();
            GalleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            labelItem8 = new DevComponents.DotNetBar.LabelItem();
            ButtonItem8 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem9 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem10 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem11 = new DevComponents.DotNetBar.ButtonItem();
            ItemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            ButtonItem12 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem13 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem1 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem19 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem22 = new DevComponents.DotNetBar.ButtonItem();
            QatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            NavigationPane1 = new DevComponents.DotNetBar.NavigationPane();
            NavigationPanePanel1 = new DevComponents.DotNetBar.NavigationPanePanel();
            AdvTree1 = new DevComponents.AdvTree.AdvTree();
            Node1 = new DevComponents.AdvTree.Node();
            Cell1 = new DevComponents.AdvTree.Cell();
            ElementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            Cell2 = new DevComponents.AdvTree.Cell();
            Node2 = new DevComponents.AdvTree.Node();
            NodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            ElementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            ElementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            ElementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            ButtonItem14 = new DevComponents.DotNetBar.ButtonItem();
            ExpandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            GalleryContainer2 = new DevComponents.DotNetBar.GalleryContainer();
            LabelItem1 = new DevComponents.DotNetBar.LabelItem();
            ButtonItem17 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem20 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem21 = new DevComponents.DotNetBar.ButtonItem();
            ButtonItem24 = new DevComponents.DotNetBar.ButtonItem();
            RibbonControl2 = new DevComponents.DotNetBar.RibbonControl();
            pkgraph_ribbon = new DevComponents.DotNetBar.RibbonPanel();
            pkgraph_panel = new DevComponents.DotNetBar.ItemPanel();
            labelfontcontainer = new DevComponents.DotNetBar.LabelX();
            RibbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            RibbonTabItem3 = new DevComponents.DotNetBar.RibbonTabItem();
            RibbonTabItem4 = new DevComponents.DotNetBar.RibbonTabItem();
            ButtonItem31 = new DevComponents.DotNetBar.ButtonItem();
            SuperTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            ContextMenu1 = new System.Windows.Forms.ContextMenu();
            MenuItem1 = new System.Windows.Forms.MenuItem();
            MenuItem2 = new System.Windows.Forms.MenuItem();
            RibbonControl1.SuspendLayout();
            RibbonPanel1.SuspendLayout();
            RibbonBar1.SuspendLayout();
            NavigationPane1.SuspendLayout();
            NavigationPanePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AdvTree1).BeginInit();
            RibbonControl2.SuspendLayout();
            pkgraph_ribbon.SuspendLayout();
            pkgraph_panel.SuspendLayout();
            SuspendLayout();
            RibbonControl1.CaptionVisible = true;
            RibbonControl1.Controls.Add(RibbonPanel1);
            RibbonControl1.Controls.Add(RibbonPanel2);
            RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            RibbonControl1.DockPadding.Bottom = 2;
            RibbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            RibbonTabItem1,
            RibbonTabItem2});
            RibbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7f);
            RibbonControl1.Location = new System.Drawing.Point(4, 1);
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            Office2007StartButton1,
            ButtonItem1,
            QatCustomizeItem1});
            RibbonControl1.Size = new System.Drawing.Size(836, 171);
            RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            RibbonControl1.TabGroupHeight = 14;
            RibbonControl1.TabIndex = 0;
            RibbonControl1.Text = "RibbonControl1";
            RibbonControl1.TitleText = "Statistics";
            RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            RibbonPanel1.Controls.Add(RibbonBar2);
            RibbonPanel1.Controls.Add(RibbonBar1);
            RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            RibbonPanel1.DockPadding.Bottom = 3;
            RibbonPanel1.DockPadding.Left = 3;
            RibbonPanel1.DockPadding.Right = 3;
            RibbonPanel1.Location = new System.Drawing.Point(0, 55);
            RibbonPanel1.Name = "RibbonPanel1";
            RibbonPanel1.Size = new System.Drawing.Size(836, 114);
            RibbonPanel1.TabIndex = 1;
            RibbonPanel1.Resize += new System.EventHandler(RibbonPanel1_Resize);
            RibbonBar2.AutoOverflowEnabled = true;
            RibbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            RibbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ButtonItem16,
            ButtonItem18});
            RibbonBar2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            RibbonBar2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            RibbonBar2.Location = new System.Drawing.Point(200, 0);
            RibbonBar2.Name = "RibbonBar2";
            RibbonBar2.Size = new System.Drawing.Size(100, 111);
            RibbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            RibbonBar2.TabIndex = 1;
            RibbonBar2.Text = "Reports";
            ButtonItem16.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem16.ImagePaddingHorizontal = 8;
            ButtonItem16.Name = "ButtonItem16";
            ButtonItem16.SubItemsExpandWidth = 14;
            ButtonItem16.Text = "Anzahl/Konto";
            ButtonItem16.Click += new System.EventHandler(ButtonItem16_Click);
            ButtonItem18.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem18.ImagePaddingHorizontal = 8;
            ButtonItem18.Name = "ButtonItem18";
            ButtonItem18.SubItemsExpandWidth = 14;
            ButtonItem18.Text = "Auslandsverteilung";
            ButtonItem18.Click += new System.EventHandler(ButtonItem18_Click);
            RibbonBar1.AutoOverflowEnabled = true;
            RibbonBar1.AutoScroll = true;
            RibbonBar1.AutoSizeItems = false;
            RibbonBar1.CanCustomize = false;
            RibbonBar1.Controls.Add(LabelX1);
            RibbonBar1.Controls.Add(ButtonX1);
            RibbonBar1.Controls.Add(LabelX2);
            RibbonBar1.Controls.Add(ddp_bis);
            RibbonBar1.Controls.Add(ddp_von);
            RibbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            RibbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ButtonItem15});
            RibbonBar1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            RibbonBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            RibbonBar1.Location = new System.Drawing.Point(3, 0);
            RibbonBar1.Name = "RibbonBar1";
            RibbonBar1.ResizeItemsToFit = false;
            RibbonBar1.Size = new System.Drawing.Size(197, 111);
            RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            RibbonBar1.TabIndex = 0;
            RibbonBar1.Text = "Datum von-bis";
            LabelX1.Location = new System.Drawing.Point(8, 4);
            LabelX1.Name = "LabelX1";
            LabelX1.Size = new System.Drawing.Size(72, 24);
            LabelX1.TabIndex = 6;
            LabelX1.Text = "Datum VON :";
            ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            ButtonX1.Location = new System.Drawing.Point(92, 52);
            ButtonX1.Name = "ButtonX1";
            ButtonX1.Size = new System.Drawing.Size(92, 23);
            ButtonX1.TabIndex = 4;
            ButtonX1.Text = "Refresh";
            ButtonX1.Click += new System.EventHandler(ButtonX1_Click);
            LabelX2.Location = new System.Drawing.Point(48, 28);
            LabelX2.Name = "LabelX2";
            LabelX2.Size = new System.Drawing.Size(28, 24);
            LabelX2.TabIndex = 3;
            LabelX2.Text = "BIS :";
            ddp_bis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            ddp_bis.Location = new System.Drawing.Point(92, 28);
            ddp_bis.Name = "ddp_bis";
            ddp_bis.Size = new System.Drawing.Size(92, 20);
            ddp_bis.TabIndex = 2;
            ddp_bis.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            ddp_von.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            ddp_von.Location = new System.Drawing.Point(92, 4);
            ddp_von.Name = "ddp_von";
            ddp_von.Size = new System.Drawing.Size(92, 20);
            ddp_von.TabIndex = 0;
            ddp_von.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            ButtonItem15.Enabled = false;
            ButtonItem15.FixedSize = new System.Drawing.Size(200, 0);
            ButtonItem15.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem15.ImagePaddingHorizontal = 8;
            ButtonItem15.Name = "ButtonItem15";
            ButtonItem15.SubItemsExpandWidth = 14;
            ButtonItem15.Text = ".............................................................";
            RibbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            RibbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            RibbonPanel2.DockPadding.Bottom = 3;
            RibbonPanel2.DockPadding.Left = 3;
            RibbonPanel2.DockPadding.Right = 3;
            RibbonPanel2.Location = new System.Drawing.Point(0, 55);
            RibbonPanel2.Name = "RibbonPanel2";
            RibbonPanel2.Size = new System.Drawing.Size(824, 114);
            RibbonPanel2.TabIndex = 2;
            RibbonPanel2.Visible = false;
            RibbonTabItem1.Checked = true;
            RibbonTabItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            RibbonTabItem1.ImagePaddingHorizontal = 8;
            RibbonTabItem1.Name = "RibbonTabItem1";
            RibbonTabItem1.Panel = RibbonPanel1;
            RibbonTabItem1.Text = "Suchkriterien";
            RibbonTabItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            RibbonTabItem2.ImagePaddingHorizontal = 8;
            RibbonTabItem2.Name = "RibbonTabItem2";
            RibbonTabItem2.Panel = RibbonPanel2;
            RibbonTabItem2.Text = "RibbonTabItem2";
            RibbonTabItem2.Visible = false;
            Office2007StartButton1.AutoExpandOnClick = true;
            Office2007StartButton1.CanCustomize = false;
            Office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            Office2007StartButton1.Image = ((System.Drawing.Image)(lvon.GetObject("Office2007StartButton1.Image")));
            Office2007StartButton1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            Office2007StartButton1.ImagePaddingHorizontal = 2;
            Office2007StartButton1.ImagePaddingVertical = 2;
            Office2007StartButton1.Name = "Office2007StartButton1";
            Office2007StartButton1.ShowSubItems = false;
            Office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ItemContainer1});
            Office2007StartButton1.Text = "&File";
            ItemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            ItemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            ItemContainer1.MinimumSize = new System.Drawing.Size(0, 0);
            ItemContainer1.Name = "ItemContainer1";
            ItemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ItemContainer2,
            ItemContainer4});
            ItemContainer1.Visible = false;
            ItemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            ItemContainer2.ItemSpacing = 0;
            ItemContainer2.MinimumSize = new System.Drawing.Size(0, 0);
            ItemContainer2.Name = "ItemContainer2";
            ItemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ItemContainer3,
            GalleryContainer1});
            ItemContainer2.MouseLeave += new System.EventHandler(ItemContainer2_MouseLeave);
            ItemContainer2.MouseEnter += new System.EventHandler(ItemContainer2_MouseEnter);
            ItemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            ItemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            ItemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            ItemContainer3.Name = "ItemContainer3";
            ItemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ButtonItem2,
            ButtonItem3,
            ButtonItem4,
            ButtonItem5,
            ButtonItem6,
            ButtonItem7});
            ButtonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ButtonItem2.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem2.Image")));
            ButtonItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem2.ImagePaddingHorizontal = 8;
            ButtonItem2.Name = "ButtonItem2";
            ButtonItem2.SubItemsExpandWidth = 24;
            ButtonItem2.Text = "&New";
            ButtonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ButtonItem3.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem3.Image")));
            ButtonItem3.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem3.ImagePaddingHorizontal = 8;
            ButtonItem3.Name = "ButtonItem3";
            ButtonItem3.SubItemsExpandWidth = 24;
            ButtonItem3.Text = "&Open...";
            ButtonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ButtonItem4.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem4.Image")));
            ButtonItem4.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem4.ImagePaddingHorizontal = 8;
            ButtonItem4.Name = "ButtonItem4";
            ButtonItem4.SubItemsExpandWidth = 24;
            ButtonItem4.Text = "&Save...";
            ButtonItem5.BeginGroup = true;
            ButtonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ButtonItem5.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem5.Image")));
            ButtonItem5.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem5.ImagePaddingHorizontal = 8;
            ButtonItem5.Name = "ButtonItem5";
            ButtonItem5.SubItemsExpandWidth = 24;
            ButtonItem5.Text = "S&hare...";
            ButtonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ButtonItem6.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem6.Image")));
            ButtonItem6.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem6.ImagePaddingHorizontal = 8;
            ButtonItem6.Name = "ButtonItem6";
            ButtonItem6.SubItemsExpandWidth = 24;
            ButtonItem6.Text = "&Print...";
            ButtonItem7.BeginGroup = true;
            ButtonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ButtonItem7.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem7.Image")));
            ButtonItem7.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem7.ImagePaddingHorizontal = 8;
            ButtonItem7.Name = "ButtonItem7";
            ButtonItem7.SubItemsExpandWidth = 24;
            ButtonItem7.Text = "&Close";
            GalleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            GalleryContainer1.EnableGalleryPopup = false;
            GalleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            GalleryContainer1.MinimumSize = new System.Drawing.Size(180, 240);
            GalleryContainer1.MultiLine = false;
            GalleryContainer1.Name = "GalleryContainer1";
            GalleryContainer1.PopupUsesStandardScrollbars = false;
            GalleryContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            labelItem8,
            ButtonItem8,
            ButtonItem9,
            ButtonItem10,
            ButtonItem11});
            labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            labelItem8.CanCustomize = false;
            labelItem8.Name = "labelItem8";
            labelItem8.PaddingBottom = 2;
            labelItem8.PaddingTop = 2;
            labelItem8.Stretch = true;
            labelItem8.Text = "Recent Documents";
            ButtonItem8.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem8.ImagePaddingHorizontal = 8;
            ButtonItem8.Name = "ButtonItem8";
            ButtonItem8.Text = "&1. Short News 5-7.rtf";
            ButtonItem9.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem9.ImagePaddingHorizontal = 8;
            ButtonItem9.Name = "ButtonItem9";
            ButtonItem9.Text = "&2. Prospect Email.rtf";
            ButtonItem10.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem10.ImagePaddingHorizontal = 8;
            ButtonItem10.Name = "ButtonItem10";
            ButtonItem10.Text = "&3. Customer Email.rtf";
            ButtonItem11.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem11.ImagePaddingHorizontal = 8;
            ButtonItem11.Name = "ButtonItem11";
            ButtonItem11.Text = "&4. example.rtf";
            ItemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            ItemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            ItemContainer4.MinimumSize = new System.Drawing.Size(0, 0);
            ItemContainer4.Name = "ItemContainer4";
            ItemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ButtonItem12,
            ButtonItem13});
            ButtonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ButtonItem12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            ButtonItem12.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem12.Image")));
            ButtonItem12.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem12.ImagePaddingHorizontal = 8;
            ButtonItem12.Name = "ButtonItem12";
            ButtonItem12.SubItemsExpandWidth = 24;
            ButtonItem12.Text = "Opt&ions";
            ButtonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ButtonItem13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            ButtonItem13.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem13.Image")));
            ButtonItem13.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem13.ImagePaddingHorizontal = 8;
            ButtonItem13.Name = "ButtonItem13";
            ButtonItem13.SubItemsExpandWidth = 24;
            ButtonItem13.Text = "E&xit";
            ButtonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem1.ImagePaddingHorizontal = 8;
            ButtonItem1.Name = "ButtonItem1";
            ButtonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ButtonItem19,
            ButtonItem22});
            ButtonItem1.Text = "Reports";
            ButtonItem19.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem19.ImagePaddingHorizontal = 8;
            ButtonItem19.Name = "ButtonItem19";
            ButtonItem19.Text = "Anzahl/Konto";
            ButtonItem19.Click += new System.EventHandler(ButtonItem19_Click);
            ButtonItem22.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem22.ImagePaddingHorizontal = 8;
            ButtonItem22.Name = "ButtonItem22";
            ButtonItem22.Text = "Auslandsverteilung";
            ButtonItem22.Click += new System.EventHandler(ButtonItem22_Click);
            QatCustomizeItem1.Name = "QatCustomizeItem1";
            NavigationPane1.Controls.Add(NavigationPanePanel1);
            NavigationPane1.Controls.Add(NavigationPane1.TitlePanel);
            NavigationPane1.Dock = System.Windows.Forms.DockStyle.Left;
            NavigationPane1.DockPadding.All = 1;
            NavigationPane1.ItemPaddingBottom = 2;
            NavigationPane1.ItemPaddingTop = 2;
            NavigationPane1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ButtonItem14});
            NavigationPane1.Location = new System.Drawing.Point(4, 172);
            NavigationPane1.Name = "NavigationPane1";
            NavigationPane1.Size = new System.Drawing.Size(224, 435);
            NavigationPane1.TabIndex = 1;

            NavigationPane1.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            NavigationPane1.TitlePanel.Font = new System.Drawing.Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            NavigationPane1.TitlePanel.Location = new System.Drawing.Point(1, 1);
            NavigationPane1.TitlePanel.Name = "panelTitle";
            NavigationPane1.TitlePanel.Size = new System.Drawing.Size(222, 24);
            NavigationPane1.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            NavigationPane1.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            NavigationPane1.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            NavigationPane1.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            NavigationPane1.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            NavigationPane1.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            NavigationPane1.TitlePanel.Style.GradientAngle = 90;
            NavigationPane1.TitlePanel.Style.MarginLeft = 4;
            NavigationPane1.TitlePanel.TabIndex = 0;
            NavigationPane1.TitlePanel.Text = "Accounts";
            NavigationPanePanel1.Controls.Add(AdvTree1);
            NavigationPanePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            NavigationPanePanel1.Location = new System.Drawing.Point(1, 25);
            NavigationPanePanel1.Name = "NavigationPanePanel1";
            NavigationPanePanel1.ParentItem = ButtonItem14;
            NavigationPanePanel1.Size = new System.Drawing.Size(222, 377);
            NavigationPanePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            NavigationPanePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            NavigationPanePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            NavigationPanePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            NavigationPanePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            NavigationPanePanel1.Style.GradientAngle = 90;
            NavigationPanePanel1.TabIndex = 2;
            AdvTree1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            AdvTree1.AllowDrop = true;
            AdvTree1.BackColor = System.Drawing.SystemColors.Window;
            AdvTree1.BackgroundStyle.Class = "TreeBorderKey";
            AdvTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            AdvTree1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            AdvTree1.Location = new System.Drawing.Point(0, 0);
            AdvTree1.Name = "AdvTree1";
            AdvTree1.NodesConnector = NodeConnector1;
            AdvTree1.NodeStyle = ElementStyle1;
            AdvTree1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            Node1});
            AdvTree1.PathSeparator = ";";
            AdvTree1.Size = new System.Drawing.Size(222, 377);
            AdvTree1.Styles.Add(ElementStyle1);
            AdvTree1.Styles.Add(ElementStyle2);
            AdvTree1.Styles.Add(ElementStyle3);
            AdvTree1.Styles.Add(ElementStyle4);
            AdvTree1.SuspendPaint = false;
            AdvTree1.TabIndex = 0;
            AdvTree1.Text = "AdvTree1";
            // 
            // Node1
            // 
            Node1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            Node1.Cells.Add(Cell1);
            Node1.Cells.Add(Cell2);
            Node1.Checked = true;
            Node1.CheckState = System.Windows.Forms.CheckState.Checked;
            Node1.Expanded = true;
            Node1.IsDragNode = false;
            Node1.Name = "Node1";
            Node1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            Node2});

            Node1.TagString = "01";
            Node1.Text = "900002";
            Cell1.Name = "Cell1";
            Cell1.StyleMouseOver = null;
            Cell1.StyleNormal = ElementStyle3;
            Cell1.Tag = "tagstr";
            Cell1.TagString = "tagstr";
            Cell1.Text = "M";
            ElementStyle3.BackColor = System.Drawing.Color.FromArgb(255, 244, 213);
            ElementStyle3.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 105);
            ElementStyle3.BackColorGradientAngle = 90;
            ElementStyle3.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle3.BorderBottomWidth = 1;
            ElementStyle3.BorderColor = System.Drawing.Color.DarkGray;
            ElementStyle3.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle3.BorderLeftWidth = 1;
            ElementStyle3.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle3.BorderRightWidth = 1;
            ElementStyle3.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle3.BorderTopWidth = 1;
            ElementStyle3.CornerDiameter = 4;
            ElementStyle3.Description = "Yellow";
            ElementStyle3.Name = "ElementStyle3";
            ElementStyle3.PaddingBottom = 1;
            ElementStyle3.PaddingLeft = 1;
            ElementStyle3.PaddingRight = 1;
            ElementStyle3.PaddingTop = 1;
            ElementStyle3.TextColor = System.Drawing.Color.Black;
            // 
            // Cell2
            // 
            Cell2.Name = "Cell2";
            Cell2.StyleMouseOver = null;
            // 
            // Node2
            // 
            Node2.IsDragNode = false;
            Node2.Name = "Node2";
            // 
            // NodeConnector1
            // 
            NodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // ElementStyle1
            // 
            ElementStyle1.Name = "ElementStyle1";
            ElementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // ElementStyle2
            // 
            ElementStyle2.BackColor = System.Drawing.Color.FromArgb(221, 230, 247);
            ElementStyle2.BackColor2 = System.Drawing.Color.FromArgb(138, 168, 228);
            ElementStyle2.BackColorGradientAngle = 90;
            ElementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle2.BorderBottomWidth = 1;
            ElementStyle2.BorderColor = System.Drawing.Color.DarkGray;
            ElementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle2.BorderLeftWidth = 1;
            ElementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle2.BorderRightWidth = 1;
            ElementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle2.BorderTopWidth = 1;
            ElementStyle2.CornerDiameter = 4;
            ElementStyle2.Description = "Blue";
            ElementStyle2.Name = "ElementStyle2";
            ElementStyle2.PaddingBottom = 1;
            ElementStyle2.PaddingLeft = 1;
            ElementStyle2.PaddingRight = 1;
            ElementStyle2.PaddingTop = 1;
            ElementStyle2.TextColor = System.Drawing.Color.Black;
            // 
            // ElementStyle4
            // 
            ElementStyle4.BackColor = System.Drawing.Color.FromArgb(221, 230, 247);
            ElementStyle4.BackColor2 = System.Drawing.Color.FromArgb(138, 168, 228);
            ElementStyle4.BackColorGradientAngle = 90;
            ElementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle4.BorderBottomWidth = 1;
            ElementStyle4.BorderColor = System.Drawing.Color.DarkGray;
            ElementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle4.BorderLeftWidth = 1;
            ElementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle4.BorderRightWidth = 1;
            ElementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ElementStyle4.BorderTopWidth = 1;
            ElementStyle4.CornerDiameter = 4;
            ElementStyle4.Description = "Blue";
            ElementStyle4.Name = "ElementStyle4";
            ElementStyle4.PaddingBottom = 1;
            ElementStyle4.PaddingLeft = 1;
            ElementStyle4.PaddingRight = 1;
            ElementStyle4.PaddingTop = 1;
            ElementStyle4.TextColor = System.Drawing.Color.Black;
            ButtonItem14.Checked = true;
            ButtonItem14.Image = ((System.Drawing.Image)(lvon.GetObject("ButtonItem14.Image")));
            ButtonItem14.ImageFixedSize = new System.Drawing.Size(16, 16);
            ButtonItem14.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem14.ImagePaddingHorizontal = 8;
            ButtonItem14.Name = "ButtonItem14";
            ButtonItem14.OptionGroup = "navBar";
            ButtonItem14.Text = "Accounts";
            ExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
            ExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            ExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            ExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            ExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            ExpandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            ExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            ExpandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            ExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            ExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            ExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            ExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(254, 142, 75);
            ExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 207, 139);
            ExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            ExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            ExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            ExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            ExpandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            ExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            ExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
            ExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            ExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            ExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            ExpandableSplitter1.Location = new System.Drawing.Point(228, 172);
            ExpandableSplitter1.Name = "ExpandableSplitter1";
            ExpandableSplitter1.Size = new System.Drawing.Size(3, 435);
            ExpandableSplitter1.TabIndex = 2;
            ExpandableSplitter1.TabStop = false;
            GalleryContainer2.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            GalleryContainer2.EnableGalleryPopup = false;
            GalleryContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            GalleryContainer2.MinimumSize = new System.Drawing.Size(180, 240);
            GalleryContainer2.MultiLine = false;
            GalleryContainer2.Name = "GalleryContainer2";
            GalleryContainer2.PopupUsesStandardScrollbars = false;
            LabelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            LabelItem1.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            LabelItem1.CanCustomize = false;
            LabelItem1.Name = "LabelItem1";
            ButtonItem17.AutoExpandOnClick = true;
            ButtonItem17.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem17.ImagePaddingHorizontal = 8;
            ButtonItem17.Name = "ButtonItem17";
            ButtonItem17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ButtonItem20,
            ButtonItem21,
            ButtonItem24});
            ButtonItem17.Text = "Rechnungen";
            ButtonItem20.ImageIndex = 0;
            ButtonItem20.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem20.ImagePaddingHorizontal = 8;
            ButtonItem20.Name = "ButtonItem20";
            ButtonItem20.Text = "Deckblatt";
            ButtonItem21.ImageIndex = 1;
            ButtonItem21.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem21.ImagePaddingHorizontal = 8;
            ButtonItem21.Name = "ButtonItem21";
            ButtonItem21.Text = "Einzelnachweis";
            ButtonItem24.ImageIndex = 2;
            ButtonItem24.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem24.ImagePaddingHorizontal = 8;
            ButtonItem24.Name = "ButtonItem24";
            ButtonItem24.Text = "Deckblatt+Einzelnachweis";
            RibbonControl2.Controls.Add(pkgraph_ribbon);
            RibbonControl2.Controls.Add(RibbonPanel4);
            RibbonControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            RibbonControl2.DockPadding.Bottom = 2;
            RibbonControl2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            RibbonTabItem3,
            RibbonTabItem4});
            RibbonControl2.KeyTipsFont = new System.Drawing.Font("Tahoma", 7f);
            RibbonControl2.Location = new System.Drawing.Point(231, 172);
            RibbonControl2.Name = "RibbonControl2";
            RibbonControl2.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            ButtonItem31});
            RibbonControl2.Size = new System.Drawing.Size(609, 435);
            RibbonControl2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            RibbonControl2.TabGroupHeight = 14;
            RibbonControl2.TabIndex = 3;
            RibbonControl2.Text = "RibbonControl2";
            pkgraph_ribbon.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            pkgraph_ribbon.Controls.Add(pkgraph_panel);
            pkgraph_ribbon.Dock = System.Windows.Forms.DockStyle.Fill;
            pkgraph_ribbon.DockPadding.Bottom = 3;
            pkgraph_ribbon.DockPadding.Left = 3;
            pkgraph_ribbon.DockPadding.Right = 3;
            pkgraph_ribbon.Location = new System.Drawing.Point(0, 25);
            pkgraph_ribbon.Name = "pkgraph_ribbon";
            pkgraph_ribbon.Size = new System.Drawing.Size(609, 408);
            pkgraph_ribbon.TabIndex = 1;
            pkgraph_ribbon.Resize += new System.EventHandler(pkgraph_ribbon_Resize);

            pkgraph_panel.AutoScroll = true;
            pkgraph_panel.BackColor = System.Drawing.Color.Transparent;
            pkgraph_panel.BackgroundStyle.BackColor = System.Drawing.Color.White;
            pkgraph_panel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pkgraph_panel.BackgroundStyle.BorderBottomWidth = 1;
            pkgraph_panel.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            pkgraph_panel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pkgraph_panel.BackgroundStyle.BorderLeftWidth = 1;
            pkgraph_panel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pkgraph_panel.BackgroundStyle.BorderRightWidth = 1;
            pkgraph_panel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pkgraph_panel.BackgroundStyle.BorderTopWidth = 1;
            pkgraph_panel.BackgroundStyle.PaddingBottom = 1;
            pkgraph_panel.BackgroundStyle.PaddingLeft = 1;
            pkgraph_panel.BackgroundStyle.PaddingRight = 1;
            pkgraph_panel.BackgroundStyle.PaddingTop = 1;
            pkgraph_panel.Controls.Add(labelfontcontainer);
            pkgraph_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            pkgraph_panel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            pkgraph_panel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            pkgraph_panel.Location = new System.Drawing.Point(3, 0);
            pkgraph_panel.Name = "pkgraph_panel";
            pkgraph_panel.Size = new System.Drawing.Size(603, 405);
            pkgraph_panel.TabIndex = 8;
            pkgraph_panel.Text = "ItemPanel1";
            labelfontcontainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            labelfontcontainer.Location = new System.Drawing.Point(188, 76);
            labelfontcontainer.Name = "labelfontcontainer";
            labelfontcontainer.Size = new System.Drawing.Size(212, 23);
            labelfontcontainer.TabIndex = 8;
            labelfontcontainer.Text = "Mussbleiben als Fontvorlage";
            labelfontcontainer.Visible = false;
            RibbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            RibbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            RibbonPanel4.DockPadding.Bottom = 3;
            RibbonPanel4.DockPadding.Left = 3;
            RibbonPanel4.DockPadding.Right = 3;
            RibbonPanel4.Location = new System.Drawing.Point(0, 25);
            RibbonPanel4.Name = "RibbonPanel4";
            RibbonPanel4.Size = new System.Drawing.Size(597, 412);
            RibbonPanel4.TabIndex = 2;
            RibbonPanel4.Visible = false;
            RibbonTabItem3.Checked = true;
            RibbonTabItem3.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            RibbonTabItem3.ImagePaddingHorizontal = 8;
            RibbonTabItem3.Name = "RibbonTabItem3";
            RibbonTabItem3.Panel = pkgraph_ribbon;
            RibbonTabItem3.Text = "Versandmengen";
            RibbonTabItem4.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            RibbonTabItem4.ImagePaddingHorizontal = 8;
            RibbonTabItem4.Name = "RibbonTabItem4";
            RibbonTabItem4.Panel = RibbonPanel4;
            RibbonTabItem4.Text = "RibbonTabItem2";
            RibbonTabItem4.Visible = false;
            ButtonItem31.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            ButtonItem31.ImagePaddingHorizontal = 8;
            ButtonItem31.Name = "ButtonItem31";
            ButtonItem31.Text = "ButtonItem1";
            SuperTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            MenuItem1,
            MenuItem2});
            MenuItem1.Index = 0;
            MenuItem1.Text = "Anzahl/Konto";
            MenuItem1.Click += new System.EventHandler(MenuItem1_Click);
            MenuItem2.Index = 1;
            MenuItem2.Text = "Auslandsverteilung";
            MenuItem2.Click += new System.EventHandler(MenuItem2_Click);
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(844, 609);
            Controls.Add(RibbonControl2);
            Controls.Add(ExpandableSplitter1);
            Controls.Add(NavigationPane1);
            Controls.Add(RibbonControl1);
            DockPadding.Bottom = 2;
            DockPadding.Left = 4;
            DockPadding.Right = 4;
            DockPadding.Top = 1;
            Icon = ((System.Drawing.Icon)(lvon.GetObject("$this.Icon")));
            Name = "PkstatDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            RibbonControl1.ResumeLayout(false);
            RibbonPanel1.ResumeLayout(false);
            RibbonBar1.ResumeLayout(false);
            NavigationPane1.ResumeLayout(false);
            NavigationPanePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AdvTree1).EndInit();
            RibbonControl2.ResumeLayout(false);
            pkgraph_ribbon.ResumeLayout(false);
            pkgraph_panel.ResumeLayout(false);
            ResumeLayout(false);
        }

        //*****************************************************************
        private void ItemContainer2_MouseEnter(object sender, EventArgs e)
        {
            // Hover highlight for a result row: a container turns itself gold, and a button or
            // label turns its Parent gold. That cast assumes the parent is an ItemContainer and
            // throws InvalidCastException otherwise. refresh_pkgraph_panel hooks each row
            // container and its Qty, CC and total buttons here, so hovering any of them lights the
            // whole row.
            if (sender is DevComponents.DotNetBar.ItemContainer)
            {
                ((DevComponents.DotNetBar.ItemContainer)sender).BackgroundStyle.BackColor = Color.Gold;
                ((DevComponents.DotNetBar.ItemContainer)sender).Refresh();
            }

            if (sender is DevComponents.DotNetBar.ButtonItem)
            {
                var pb = ((DevComponents.DotNetBar.ButtonItem)sender).Parent;
                ((DevComponents.DotNetBar.ItemContainer)pb).BackgroundStyle.BackColor = Color.Gold;
                ((DevComponents.DotNetBar.ItemContainer)pb).Refresh();
            }

            if (sender is DevComponents.DotNetBar.LabelItem)
            {
                var pb = ((DevComponents.DotNetBar.LabelItem)sender).Parent;
                ((DevComponents.DotNetBar.ItemContainer)pb).BackgroundStyle.BackColor = Color.Gold;
                ((DevComponents.DotNetBar.ItemContainer)pb).Refresh();
            }
        }

        //*****************************************************************
        private void ItemContainer2_MouseLeave(object sender, EventArgs e)
        {
            // Reverses MouseEnter by restoring LightBlue, the colour refresh_pkgraph_panel gives
            // each row container, with the same parent cast for buttons and labels.
            if (sender is DevComponents.DotNetBar.ItemContainer)
            {
                ((DevComponents.DotNetBar.ItemContainer)sender).BackgroundStyle.BackColor = Color.LightBlue;
                ((DevComponents.DotNetBar.ItemContainer)sender).Refresh();
            }

            if (sender is DevComponents.DotNetBar.ButtonItem)
            {
                var pb = ((DevComponents.DotNetBar.ButtonItem)sender).Parent;
                ((DevComponents.DotNetBar.ItemContainer)pb).BackgroundStyle.BackColor = Color.LightBlue;
                ((DevComponents.DotNetBar.ItemContainer)pb).Refresh();
            }
            if (sender is DevComponents.DotNetBar.LabelItem)
            {
                var pb = ((DevComponents.DotNetBar.LabelItem)sender).Parent;
                ((DevComponents.DotNetBar.ItemContainer)pb).BackgroundStyle.BackColor = Color.LightBlue;
                ((DevComponents.DotNetBar.ItemContainer)pb).Refresh();
            }
        }

        //*****************************************************************
        private void pkgraph_ribbon_Resize(object sender, EventArgs e)
        {

            // Keeps the result panel at RibbonControl2's size minus 8 px wide and 30 px high; at
            // the designed 609 x 435 that gives 601 x 405.
            pkgraph_panel.Width = RibbonControl2.Width - 8;
            pkgraph_panel.Height = RibbonControl2.Height - 30;
        }

        //*****************************************************************
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            // Falls back to the first root node when nothing has been clicked yet, so Refresh
            // works right after refresh_tree; with an empty tree nothing happens.
            if ((object)lastnode == null && AdvTree1.Nodes.Count > 0) { lastnode = AdvTree1.Nodes[0]; }

            // Replaying the click makes fill_pkstat re-read both pickers.
            if ((object)lastnode != null) { Node_Click(lastnode, null); }
        }

        //*****************************************************************
        private void RibbonPanel1_Resize(object sender, EventArgs e)
        {
            // Pins the date bar at 200 px whenever the panel resizes.
            RibbonBar1.Width = 200;
        }

        //*****************************************************************
        private void ButtonItem16_Click(object sender, EventArgs e)
        {
            // Stores the pickers' display Text, not the format-5 strings fill_pkstat writes, into
            // glnetfunc before the report call.
            netfunc.Units.netfunc.glnetfunc.ddvon = ddp_von.Text;
            netfunc.Units.netfunc.glnetfunc.ddbis = ddp_bis.Text;
            string ltyp = "", lhs = "";

            //------------------------------------------------
            get_typ(ref ltyp, ref lhs);

            // Type and text come from get_typ (lastnode or the login data). MASTER or GOD passes
            // no filter, and DEPOT passes the login user id as the first argument. Any other type
            // passes the quoted node text as the second argument.
            if (CompareStrings(ltyp, "MASTER") == 0 || CompareStrings(ltyp, "GOD") == 0)
            {
                netfunc.Units.netfunc.glnetfunc.get_report_01(sender, e, "", "", "");
            }
            else if (CompareStrings(ltyp, "DEPOT") == 0)
            {
                netfunc.Units.netfunc.glnetfunc.get_report_01(sender, e, FieldText(netfunc.Units.netfunc.glnetfunc.UserId.Data), "", "");
            }
            else
            {
                netfunc.Units.netfunc.glnetfunc.get_report_01(sender, e, "", netfunc.Units.netfunc.glnetfunc.quotedstr(lhs), "");
            }

        }

        //*****************************************************************
        private void ButtonItem19_Click(object sender, EventArgs e)
        {
            // Reports-menu entry with the same behaviour as ButtonItem16_Click.
            ButtonItem16_Click(sender, e);
        }

        //*****************************************************************
        private void ButtonItem18_Click(object sender, EventArgs e)
        {
            string ltyp = "", lhs = "";

            //-----------------------------------------------------------
            get_typ(ref ltyp, ref lhs);

            // Same choice as ButtonItem16_Click but without a MASTER/GOD branch, so those types
            // also pass the quoted node text. The picker texts are not copied into ddvon/ddbis
            // here, so the values last written by fill_pkstat or ButtonItem16_Click apply.
            if (CompareStrings(ltyp, "DEPOT") == 0)
            {
                netfunc.Units.netfunc.glnetfunc.get_report_02(sender, e, FieldText(netfunc.Units.netfunc.glnetfunc.UserId.Data), "", "");
            }
            else
            {
                netfunc.Units.netfunc.glnetfunc.get_report_02(sender, e, "", netfunc.Units.netfunc.glnetfunc.quotedstr(lhs), "");
            }
        }

        //-----------------------------------------------------------
        private void ButtonItem22_Click(object sender, EventArgs e)
        {
            // Reports-menu entry with the same behaviour as ButtonItem18_Click.
            ButtonItem18_Click(sender, e);
        }

        //-----------------------------------------------------------
        private void MenuItem1_Click(object sender, EventArgs e)
        {
            graphics_click(sender, e);
        }

        //-----------------------------------------------------------
        private void MenuItem2_Click(object sender, EventArgs e)
        {
            graphics_click(sender, e);
        }

        //-----------------------------------------------------------
        internal void commoncallback(IAsyncResult ar)
        {
            // Completion callback for Beginget_datasetmr; under the Begin/End pattern it can run
            // on a thread other than the form's. A failed call shows the message and leaves an
            // empty string, so the waiting fill_pkstat still resumes and parses "".
            try
            {
                commoncallbackstring = netfunc.Units.netfunc.glnetfunc.WebService.Endget_datasetmr(ar);
            }
            catch (System.Exception ex)
            {
                commoncallbackstring = "";
                MessageBox.Show("exc:" + ex.Message);
            }
            // Set last, after the string, because fill_pkstat leaves its polling loop as soon as
            // this is true.
            commoncallbackready = true;
        }

        //*****************************************************************
        internal void refresh_tree(object sender, EventArgs e)
        {
            // Rebuilds from scratch, dropping the design-time nodes and any earlier build.
            AdvTree1.Nodes.Clear();

            DevComponents.AdvTree.Node pb;
            DevComponents.AdvTree.Cell zelle;
            DevComponents.AdvTree.Node lroot = null;
            // GOD, MASTER and DEPOT logins get a root for the logged-in user with one child per
            // depotaccounts entry; any other kind gets a single node.
            if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") == 0 ||
             CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "MASTER") == 0 ||
             CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "DEPOT") == 0)
            {

                lroot = new DevComponents.AdvTree.Node();
                lroot.Text = FieldText(netfunc.Units.netfunc.glnetfunc.UserId.Data);
                // The root's Tag is the acc_kind field object itself, not a string; Node_Click and
                // get_typ compare its ToString() against GOD, MASTER and DEPOT.
                lroot.Tag = netfunc.Units.netfunc.glnetfunc.acc_kind;
                lroot.NodeClick += new EventHandler(Node_Click);

                zelle = new DevComponents.AdvTree.Cell(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data));
                zelle.StyleNormal = DevComponents.AdvTree.NodeStyles.Yellow;

                lroot.Cells.Add(zelle);
                AdvTree1.Nodes.Add(lroot);

                // Loop runs p from 0 to Count-1: with 3 entries, index becomes 2 and then 3, and
                // the do-while stops after p = 2.
                if (netfunc.Units.netfunc.glnetfunc.depotaccounts.Count > 0)
                {
                    int index = netfunc.Units.netfunc.glnetfunc.depotaccounts.Count - 1;
                    int p = 0;
                    if (index >= p)
                    {
                        index++;
                        do
                        {
                            pb = new DevComponents.AdvTree.Node();
                            // Each depotaccounts line is split at '|'. Field 1 becomes the node
                            // text that Node_Click passes on, and field 2 becomes the coloured
                            // cell.
                            pb.Text = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(p), '|', 1);

                            // The child tag is one level below the login kind: GOD children get
                            // MASTER, MASTER children get DEPOT, and DEPOT children get an empty
                            // tag, which Node_Click treats as a single account.
                            if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") == 0)
                            {
                                pb.Tag = "MASTER";
                            }
                            else if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "MASTER") == 0)
                            {
                                pb.Tag = "DEPOT";
                            }
                            else if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "DEPOT") == 0)
                            {
                                pb.Tag = "";
                            }
                            else { pb.Tag = ""; }

                            pb.NodeClick += new EventHandler(Node_Click);
                            zelle = new DevComponents.AdvTree.Cell(netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(p), '|', 2));
                            zelle.StyleNormal = DevComponents.AdvTree.NodeStyles.BlueLight;
                            pb.Cells.Add(zelle);
                            lroot.Nodes.Add(pb);

                            p = ((p) + (1));
                        }
                        while (p != index);
                    }
                }


            }
            else
            {
                // Other kinds get one node with an empty tag whose cell shows USERNAME1. It
                // becomes lastnode at once, so Refresh and the report buttons have a target.
                pb = new DevComponents.AdvTree.Node();
                pb.Text = FieldText(netfunc.Units.netfunc.glnetfunc.UserId.Data);
                pb.Tag = "";
                pb.NodeClick += new EventHandler(Node_Click);
                zelle = new DevComponents.AdvTree.Cell(netfunc.Units.netfunc.glnetfunc.webuser.USERNAME1);
                zelle.StyleNormal = DevComponents.AdvTree.NodeStyles.BlueLight;

                pb.Cells.Add(zelle);

                AdvTree1.Nodes.Add(pb);

                lastnode = pb;

            }

            try
            {
                // lroot is null in the single-node case; any exception from Expand is swallowed.
                if ((object)lroot != null) { lroot.Expand(); }
            }
            catch (System.Exception)
            {
            }
        }

        //*******************************************************************************
        internal void Node_Click(object sender, EventArgs e)
        {
            // Senders that are not tree nodes are ignored.
            if (sender is DevComponents.AdvTree.Node)
            {
                lastnode = (DevComponents.AdvTree.Node)sender;

                string lhs = ((DevComponents.AdvTree.Node)sender).Text;


                string typ = "";
                try
                {
                    // A null Tag throws here and is swallowed, leaving typ empty, so the click
                    // goes to the single-account branch.
                    typ = ((DevComponents.AdvTree.Node)sender).Tag.ToString();
                }
                catch (System.Exception) { }//end catch1

                if (CompareStrings(typ, "") != 0) { typ = typ.ToUpper(); }
                // Maps the node type to fill_pkstat(master, depot, account, type). GOD loads all
                // masters, and MASTER uses the node text as master. DEPOT uses the login mandant
                // as master and the node text as depot; anything else uses login mandant and depot
                // with the node text as account. Example: a GOD root's child has tag MASTER, so
                // clicking it with text X calls fill_pkstat(X, "", "", "MASTER"), which gives
                // showmode 2.
                if (CompareStrings(typ, "GOD") == 0)
                { fill_pkstat("", "", "", "MASTER"); }
                else if (CompareStrings(typ, "MASTER") == 0)
                { fill_pkstat(lhs, "", "", "MASTER"); }
                else if (CompareStrings(typ, "DEPOT") == 0)
                { fill_pkstat(FieldText(netfunc.Units.netfunc.glnetfunc.mandant.Data), lhs, "", "DEPOT"); }
                else
                {
                    fill_pkstat(FieldText(netfunc.Units.netfunc.glnetfunc.mandant.Data), FieldText(netfunc.Units.netfunc.glnetfunc.depot.Data), lhs, "");
                }
            }
        } //-end if sender is node

        //*******************************************************************************
        internal void graphics_click(object sender, EventArgs e)
        {
            // nr picks the report (1 = get_report_01, 2 = get_report_02) and defaults to 1. par is
            // the clicked item's Tag text, which refresh_pkgraph_panel sets to the row key.
            string ltyp = "", lhs = "";
            string par;
            int nr;
            par = "";
            nr = 1;
            // Chart items only supply par and keep nr = 1.
            if (sender is linechart02.Tlinechart2)
            {
                try
                { par = ((object)((DevComponents.DotNetBar.BaseItem)sender).Tag).ToString(); }
                catch (System.Exception) { }//end catch1
            }
            //------------------------------------------------
            if (sender is DevComponents.DotNetBar.ButtonItem)
            {

                string s = ((DevComponents.DotNetBar.ButtonItem)sender).Name;

                // Pos returns the 1-based match position, or 0 when absent. Row buttons are named
                // listbtn01_<row>_04 and listbtn02<row>_05, so the substring test picks the
                // report; other ButtonItems keep nr = 1.
                if (Borland.Delphi.Units.System.Pos("listbtn01", s) > 0) { nr = 1; }
                if (Borland.Delphi.Units.System.Pos("listbtn02", s) > 0) { nr = 2; }
                try
                { par = ((object)((DevComponents.DotNetBar.BaseItem)sender).Tag).ToString(); }
                catch (System.Exception) { }//end catch1

            } //--------------if sender is ButtonItem

            if (CompareStrings(par, "") != 0)
            {
                // Only field 1 of the tag split at '|' is used; an empty result skips the report.
                par = netfunc.Units.netfunc.glnetfunc.str_getfield(par, '|', 1);
                if (CompareStrings(par, "") != 0)
                {
                    switch (nr)
                    {
                        case 1:
                            // For a GOD or MASTER login, when get_typ's node type equals the login
                            // kind, the key goes in as the first argument. Otherwise, and for
                            // every other login kind, it is quoted into the second.
                            if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") == 0)
                            {
                                get_typ(ref ltyp, ref lhs);
                                if (CompareStrings(ltyp, "GOD") == 0)
                                {
                                    netfunc.Units.netfunc.glnetfunc.get_report_01(sender, e, par, "", "");
                                }
                                else
                                {
                                    netfunc.Units.netfunc.glnetfunc.get_report_01(sender, e, "", netfunc.Units.netfunc.glnetfunc.quotedstr(par), "");
                                }
                            }
                            else if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "MASTER") == 0)
                            {
                                get_typ(ref ltyp, ref lhs);
                                if (CompareStrings(ltyp, "MASTER") == 0)
                                {
                                    netfunc.Units.netfunc.glnetfunc.get_report_01(sender, e, par, "", "");
                                }
                                else
                                {
                                    netfunc.Units.netfunc.glnetfunc.get_report_01(sender, e, "", netfunc.Units.netfunc.glnetfunc.quotedstr(par), "");
                                }
                            }
                            else
                            {
                                netfunc.Units.netfunc.glnetfunc.get_report_01(sender, e, "", netfunc.Units.netfunc.glnetfunc.quotedstr(par), "");
                            }
                            break;
                        // Same argument choice as case 1, calling get_report_02.
                        case 2:
                            if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") == 0)
                            {
                                get_typ(ref ltyp, ref lhs);
                                if (CompareStrings(ltyp, "GOD") == 0)
                                {
                                    netfunc.Units.netfunc.glnetfunc.get_report_02(sender, e, par, "", "");
                                }
                                else
                                {
                                    netfunc.Units.netfunc.glnetfunc.get_report_02(sender, e, "", netfunc.Units.netfunc.glnetfunc.quotedstr(par), "");
                                }
                            }
                            else if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "MASTER") == 0)
                            {
                                get_typ(ref ltyp, ref lhs);
                                if (CompareStrings(ltyp, "MASTER") == 0)
                                {
                                    netfunc.Units.netfunc.glnetfunc.get_report_02(sender, e, par, "", "");
                                }
                                else
                                {
                                    netfunc.Units.netfunc.glnetfunc.get_report_02(sender, e, "", netfunc.Units.netfunc.glnetfunc.quotedstr(par), "");
                                }
                            }
                            else
                            {
                                netfunc.Units.netfunc.glnetfunc.get_report_02(sender, e, "", netfunc.Units.netfunc.glnetfunc.quotedstr(par), "");
                            }
                            break;
                    } // end case
                } //---end not par empty
            } //---end not par empty
        } //----------------------------------end graphics

        //*******************************************************************************
        internal void get_typ(ref string ltyp, ref string lhs)
        {
            // Reads type and text from lastnode and falls back to login acc_kind and UserId when
            // no node is set. A null Tag makes ToString throw, and the catch applies the same
            // fallback. The type is then upper-cased so comparisons against GOD, MASTER and DEPOT
            // do not depend on the tag's case.
            try
            {
                if ((object)lastnode != null)
                {
                    ltyp = ((object)lastnode.Tag).ToString();
                    lhs = lastnode.Text;
                }
                else
                {
                    ltyp = FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data);
                    lhs = FieldText(netfunc.Units.netfunc.glnetfunc.UserId.Data);
                }
            }
            catch (System.Exception)
            {
                ltyp = FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data);
                lhs = FieldText(netfunc.Units.netfunc.glnetfunc.UserId.Data);
            }//end catch1

            if (CompareStrings(ltyp, "") != 0) { ltyp = ltyp.ToUpper(); }
        }

        //*******************************************************************************
        internal void account_click(object sender, EventArgs e)
        {
            string datfile = "";

            // Only GOD, MASTER and DEPOT logins act here. The sender's Tag (the row key set by
            // refresh_pkgraph_panel) goes to ffaccount between waiton and waitoff; a missing Tag
            // leaves datfile empty and nothing opens.
            if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "MASTER") == 0 ||
                                                  CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "DEPOT") == 0 ||
                                                  CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") == 0)
            {
                try
                {
                    datfile = ((object)((DevComponents.DotNetBar.BaseItem)sender).Tag).ToString();

                }
                catch (System.Exception)
                {
                    datfile = "";
                }

                if (CompareStrings(datfile, "") != 0)
                {//---file selected
                    netfunc.Units.netfunc.glnetfunc.waiton(this);
                    ffaccount01.Units.ffaccount01.ffaccount(datfile); //--- show statement of account
                    netfunc.Units.netfunc.glnetfunc.waitoff(this);
                } //--- selected
            } //end kind 3

        }//end clickaccount

        //*******************************************************************************
        public void fill_pkstat(String mmaster, String ddepot, String account, String ttyp)
        {
            // Builds one SQL text for the selected level, fetches it through the web service and
            // rebuilds the panel. Each query yields columns key, USERNAME1, DATUM, FF, CC, ANZAHL,
            // GEWICHT, EK, VK, which refresh_pkgraph_panel reads by index 0-8. Each query is
            // ordered by the key so a key's months stay adjacent.
            string par2 = "";

            //clear table1------------------------
            try
            {
                // On the first call pkstable is still null and the exception is swallowed. The
                // current table is emptied even if the query is skipped below.
                pkstable.Clear();
            }
            catch (System.Exception) { }//end catch1

            //---Format dates for sql selection
            netfunc.Units.netfunc.glnetfunc.ddvon = netfunc.Units.netfunc.glnetfunc.datetimetostr(ddp_von.Value, 5, 0.0);
            netfunc.Units.netfunc.glnetfunc.ddbis = netfunc.Units.netfunc.glnetfunc.datetimetostr(ddp_bis.Value, 5, 0.0);
            // Format 1 is compared with pks_date in the SQL and read as year and month in
            // refresh_pkgraph_panel; format 5 goes to ddvon/ddbis for the reports.
            lvon = netfunc.Units.netfunc.glnetfunc.datetimetostr(ddp_von.Value, 1, 0.0);
            lbis = netfunc.Units.netfunc.glnetfunc.datetimetostr(ddp_bis.Value, 1, 0.0);

            // The deepest filter wins: a non-empty account gives 4, else a non-empty depot gives
            // 3, else 2.
            showmode = 0;
            if (CompareStrings(account, "") != 0)
            {
                showmode = 4;
                //---Account selected
            }
            else if (CompareStrings(ddepot, "") != 0)
            {
                showmode = 3;
                //---Depot selected
            }
            else
            {
                showmode = 2;
                //----Stats of all depots under master
            }


            // A GOD login with no master overrides this to 1, the only shape that groups by
            // PKS_MANDANT across all MASTER users.
            if (CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") == 0 && CompareStrings(mmaster, "") == 0)
            {
                showmode = 1;
            }//Gottaccount

            switch (showmode)
            {
                case 1:

                    // Per master (PKS_MANDANT joined to WEBUSER.CUSTNO with ACC_KIND MASTER) and
                    // per month (first six characters of PKS_DATE). Constant FF '99' and CC ' '
                    // columns fill slots 3 and 4, followed by sums of count, weight, EK and VK.
                    par2 = "SELECT PKS_MANDANT,W.USERNAME1,SUBSTR(PKS_DATE,1,6) DATUM," +
                                                    netfunc.Units.netfunc.glnetfunc.quotedstr("99") + " FF," +
                                netfunc.Units.netfunc.glnetfunc.quotedstr(" ") + " CC, SUM(PKS_COUNT) ANZAHL, SUM(PKS_WEIGHT) GEWICHT, " +
                                "SUM(PKS_POSTAGE_EK) EK,SUM(PKS_POSTAGE_VK) VK";

                    par2 += " from PKSTAT,WEBUSER W";

                    par2 = par2 + " where pks_date >= " + netfunc.Units.netfunc.glnetfunc.quotedstr(lvon) + " AND pks_date <= " + netfunc.Units.netfunc.glnetfunc.quotedstr(lbis);

                    par2 = par2 + " AND W.ACC_KIND = " + netfunc.Units.netfunc.glnetfunc.quotedstr("MASTER");
                    par2 += " AND PKS_MANDANT = W.CUSTNO";

                    // GROUP BY repeats the constant columns, and ORDER BY starts with the key so
                    // each key's rows are adjacent.
                    par2 = par2 + " GROUP BY PKS_MANDANT,W.USERNAME1,SUBSTR(PKS_DATE,1,6)," + netfunc.Units.netfunc.glnetfunc.quotedstr("99") +
                      "," + netfunc.Units.netfunc.glnetfunc.quotedstr(" ");

                    par2 = par2 + " ORDER BY PKS_MANDANT,DATUM,FF,CC";
                    break;


                case 2:

                    par2 = "SELECT PKS_DEPOT,W.USERNAME1,SUBSTR(PKS_DATE,1,6) DATUM," +
                                                    netfunc.Units.netfunc.glnetfunc.quotedstr("99") + " FF," +
                                netfunc.Units.netfunc.glnetfunc.quotedstr(" ") + " CC, SUM(PKS_COUNT) ANZAHL, SUM(PKS_WEIGHT) GEWICHT, " +
                                "SUM(PKS_POSTAGE_EK) EK,SUM(PKS_POSTAGE_VK) VK";

                    par2 += " from PKSTAT,WEBUSER W";

                    par2 = par2 + " where pks_date >= " + netfunc.Units.netfunc.glnetfunc.quotedstr(lvon) + " AND pks_date <= " + netfunc.Units.netfunc.glnetfunc.quotedstr(lbis);

                    // A GOD login filters by the master passed in; every other login filters by
                    // its own mandant and ignores mmaster.
                    par2 = par2 + " AND pks_mandant = " + netfunc.Units.netfunc.glnetfunc.quotedstr(CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") == 0 ? mmaster : FieldText(netfunc.Units.netfunc.glnetfunc.mandant.Data));
                    // Rows are keyed by depot and joined to the depot's WEBUSER record for
                    // USERNAME1.
                    par2 += " AND PKS_DEPOT = W.CUSTNO";

                    par2 = par2 + " GROUP BY pks_depot,W.USERNAME1,SUBSTR(PKS_DATE,1,6)," + netfunc.Units.netfunc.glnetfunc.quotedstr("99") +
                       "," + netfunc.Units.netfunc.glnetfunc.quotedstr(" ");


                    par2 = par2 + " ORDER BY PKS_DEPOT,DATUM,FF,CC";

                    break;

                case 3:

                    // Per account (PKS_PPCUSTNO) within the given depot of the login's mandant.
                    par2 = "SELECT PKS_PPCUSTNO,W.USERNAME1,SUBSTR(PKS_DATE,1,6) DATUM," +
                                                    netfunc.Units.netfunc.glnetfunc.quotedstr("99") + " FF," +
                                netfunc.Units.netfunc.glnetfunc.quotedstr(" ") + " CC, SUM(PKS_COUNT) ANZAHL, SUM(PKS_WEIGHT) GEWICHT, " +
                                "SUM(PKS_POSTAGE_EK) EK,SUM(PKS_POSTAGE_VK) VK";

                    par2 += " from PKSTAT,WEBUSER W";

                    par2 = par2 + " where pks_date >= " + netfunc.Units.netfunc.glnetfunc.quotedstr(lvon) + " AND pks_date <= " + netfunc.Units.netfunc.glnetfunc.quotedstr(lbis);

                    par2 = par2 + " AND pks_mandant = " + netfunc.Units.netfunc.glnetfunc.quotedstr(FieldText(netfunc.Units.netfunc.glnetfunc.mandant.Data));
                    par2 += " AND PKS_PPCUSTNO = W.CUSTNO";

                    par2 = par2 + " AND PKS_DEPOT = " + netfunc.Units.netfunc.glnetfunc.quotedstr(ddepot);


                    par2 = par2 + " GROUP BY PKS_PPCUSTNO,W.USERNAME1,SUBSTR(PKS_DATE,1,6)," + netfunc.Units.netfunc.glnetfunc.quotedstr("99") +
                      "," + netfunc.Units.netfunc.glnetfunc.quotedstr(" ");


                    par2 = par2 + " ORDER BY PKS_PPCUSTNO,DATUM,FF,CC";

                    break;
                case 4:

                    // A single account. The extra join PKS_DEPOT = W.MAKLERNO also requires the
                    // account's WEBUSER row to carry the row's depot number.
                    par2 = "SELECT PKS_PPCUSTNO,W.USERNAME1,SUBSTR(PKS_DATE,1,6) DATUM," +
                                                    netfunc.Units.netfunc.glnetfunc.quotedstr("99") + " FF," +
                                netfunc.Units.netfunc.glnetfunc.quotedstr(" ") + " CC, SUM(PKS_COUNT) ANZAHL, SUM(PKS_WEIGHT) GEWICHT, " +
                                "SUM(PKS_POSTAGE_EK) EK,SUM(PKS_POSTAGE_VK) VK";

                    par2 += " from PKSTAT,WEBUSER W";

                    par2 = par2 + " where pks_date >= " + netfunc.Units.netfunc.glnetfunc.quotedstr(lvon) + " AND pks_date <= " + netfunc.Units.netfunc.glnetfunc.quotedstr(lbis);

                    par2 = par2 + " AND pks_mandant = " + netfunc.Units.netfunc.glnetfunc.quotedstr(FieldText(netfunc.Units.netfunc.glnetfunc.mandant.Data));
                    par2 = par2 + " AND PKS_PPCUSTNO = " + netfunc.Units.netfunc.glnetfunc.quotedstr(account);
                    par2 += " AND PKS_PPCUSTNO = W.CUSTNO";
                    par2 += " AND PKS_DEPOT = W.MAKLERNO";
                    par2 = par2 + " GROUP BY PKS_PPCUSTNO,W.USERNAME1,SUBSTR(PKS_DATE,1,6)," + netfunc.Units.netfunc.glnetfunc.quotedstr("99") +
                      "," + netfunc.Units.netfunc.glnetfunc.quotedstr(" ");

                    par2 = par2 + " ORDER BY PKS_PPCUSTNO,DATUM,FF,CC";

                    //-------------------------
                    break;
            } //-----------case


            // An empty master stops here with message text 5231 unless UserId is exactly "900001".
            // This path is reached by the GOD-root click, which passes an empty master.
            if (CompareStrings(mmaster, "") == 0 && CompareStrings(FieldText(netfunc.Units.netfunc.glnetfunc.UserId.Data), "900001") != 0)
            {
                MessageBox.Show(externals.Units.externals.gettext(5231));
            }
            else
            {
                netfunc.Units.netfunc.glnetfunc.waiton(this);
                string responsestring = netfunc.Units.netfunc.glnetfunc.encodemr(par2);
                string lusr = netfunc.Units.netfunc.glnetfunc.encodersa(netfunc.Units.netfunc.glnetfunc.SessionId, false);
                string datfile = "PKSTAT";

                responsestring = "";

                netfunc.Units.netfunc.glnetfunc.waiton(this);

                // 90 * 60 * 1000 = 5,400,000 ms, i.e. 90 minutes for this call.
                netfunc.Units.netfunc.glnetfunc.WebService.Timeout = 90 * 60 * 1000;
                // Cleared before the call starts so a true value left by an earlier query cannot
                // end the wait immediately.
                commoncallbackready = false;
                System.AsyncCallback callback = new System.AsyncCallback(this.commoncallback);
                // Sends the session id encoded by encodersa, the SQL encoded by encodemr and the
                // table name PKSTAT; commoncallback completes the call.
                netfunc.Units.netfunc.glnetfunc.WebService.Beginget_datasetmr(netfunc.Units.netfunc.glnetfunc.encodersa(netfunc.Units.netfunc.glnetfunc.SessionId, false), netfunc.Units.netfunc.glnetfunc.encodemr(par2), datfile,
                   callback, netfunc.Units.netfunc.glnetfunc.WebService);


                // Blocks this handler, calling realpause(0.2) between checks, until the callback
                // sets the flag. commoncallback sets the flag on both success and exception.
                do
                {
                    netfunc.Units.netfunc.glnetfunc.realpause(0.2);
                }
                while (!commoncallbackready);

                try
                {
                    //---Txt->Datasettable
                    pkds = netfunc.Units.netfunc.glnetfunc.datasetfromstr(commoncallbackstring, true);
                }
                catch (System.Exception e1)
                {

                    MessageBox.Show("exc1:" + e1.Message);

                }//end catch1

                // result counts the tables; a null pkds or any error leaves 0, and the panel is
                // then not rebuilt.
                int result = 0;
                try
                {
                    if ((object)pkds != null) { result = pkds.Tables.Count; }
                }
                catch (System.Exception) { }

                if (result > 0)
                {
                    // Looked up by the name sent with the request. DataTableCollection returns
                    // null for an unknown name, and refresh_pkgraph_panel then returns early.
                    pkstable = pkds.Tables[datfile];
                    pkdv = pkds.DefaultViewManager.CreateDataView(pkstable);

                    try
                    {
                        refresh_pkgraph_panel(null, null);
                    }
                    catch (System.Exception)
                    {



                    }//end catch1

                }//---result>0

                netfunc.Units.netfunc.glnetfunc.waitoff(this);
            }//----------- else mmaster=""

        }//---------------------------------------------------------

        //****************************************************************
        public void refresh_pkgraph_panel(object sender, EventArgs e)
        {
            // a records the stage reached (1, 2, 3, 20-22). Together with p and i9 it is shown in
            // the final error message to locate a failure.
            int a = 0, p = 0, i9 = 0;
            string[][] pkslist = null;
            float sgewaddvk, ssummevk, sgesamtvk;
            int i, uu, iy, cc, pksum;
            bool mready;
            string gp, s;
            DataRow pkrow1, nextrow;
            DevComponents.DotNetBar.ItemContainer container;
            DevComponents.DotNetBar.ButtonItem button;
            linechart02.Tlinechart2 mybmp;
            Borland.Vcl.TStringList palist;

            //---reset panel
            try
            {
                // The panel is cleared before the null and empty checks, so an empty result leaves
                // it blank.
                pkgraph_panel.Items.Clear();
            }
            catch (System.Exception)
            {
            }

            try
            {
                if ((object)pkstable == null) { return; }

                palist = new Borland.Vcl.TStringList();
                pkgraph_panel.AutoScroll = true;
                pkgraph_panel.Items.Clear();

                if (pkstable.Rows.Count <= 0) { return; }

                a = 1;
                pkrow1 = pkstable.Rows[0];

                pksum = 0;
                sgewaddvk = 0;
                ssummevk = 0;
                sgesamtvk = 0;
                gp = pkrow1[0].ToString();
                s = pkrow1[1].ToString();
                netfunc.Units.netfunc.glnetfunc.check_ddvonbis();
                lvon = netfunc.Units.netfunc.glnetfunc.datetimetostr(ddp_von.Value, 1, 0);
                lbis = netfunc.Units.netfunc.glnetfunc.datetimetostr(ddp_bis.Value, 1, 0);

                //---count the months between from and to
                cc = 0;
                // Counts months from the start's year-month to the end's, inclusive, rolling month
                // 12 over to month 1 of the next year. Example: November of one year to February
                // of the next counts 11, 12, 1, 2, so cc = 4. If the start month is after the end
                // month, the body still runs once but counts nothing, leaving cc = 0.
                gp = CopyStr(lvon, 1, 6);

                do
                {
                    uu = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(CopyStr(gp, 1, 4));
                    i = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(CopyStr(gp, 5, 2));
                    if (netfunc.Units.netfunc.glnetfunc.stringtoint(gp) <= netfunc.Units.netfunc.glnetfunc.stringtoint(CopyStr(lbis, 1, 6))) { cc = cc + 1; }

                    i = i + 1;
                    if (i > 12)
                    {
                        i = 1;
                        uu = uu + 1;
                    }
                    gp = netfunc.Units.netfunc.glnetfunc.inttostr(uu) + netfunc.Units.netfunc.glnetfunc.nformat(netfunc.Units.netfunc.glnetfunc.inttostr(i), 2, true);
                }
                while (netfunc.Units.netfunc.glnetfunc.stringtoint(gp) <= netfunc.Units.netfunc.glnetfunc.stringtoint(CopyStr(lbis, 1, 6)));

                //---one entry per month: [0] = yyyymm, [1] = chart value
                pkslist = new string[cc][];
                for (p = 0; p < cc; p++)
                {
                    pkslist[p] = new string[2];
                }

                a = 2;

                uu = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(CopyStr(lvon, 1, 4));
                i = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(CopyStr(lvon, 5, 2));
                // Slot 0 of each entry gets year*100+month, advancing one month per entry from the
                // start. Year Y month 12 gives Y*100+12, and the next entry gives (Y+1)*100+1.
                for (p = 0; p <= cc - 1; p++)
                {
                    if (p > 0)
                    {
                        i = i + 1;
                        if (i > 12)
                        {
                            uu = uu + 1;
                            i = 1;
                        }
                    }

                    iy = uu * 100 + i;
                    pkslist[p][0] = netfunc.Units.netfunc.glnetfunc.inttostring(iy);
                }

                a = 3;
                // Rows arrive ordered by key. A row closes its key's line when the next row has
                // another key or it is the last row, in which case nextrow is the row itself.
                for (p = 0; p <= pkstable.Rows.Count - 1; p++)
                {
                    pkrow1 = pkstable.Rows[p];
                    if (p < pkstable.Rows.Count - 1)
                    {
                        nextrow = pkstable.Rows[p + 1];
                    }
                    else
                    {
                        nextrow = pkrow1;
                    }

                    // Column 5 is ANZAHL and is summed as an integer; columns 6-8 are parsed as
                    // floats.
                    pksum = (int)(pksum + netfunc.Units.netfunc.glnetfunc.stringtoint(pkrow1[5].ToString()));
                    sgewaddvk = (float)(sgewaddvk + global::Cs5func.Units.Cs5func.stringtofloat(pkrow1[6].ToString()));
                    ssummevk = (float)(ssummevk + global::Cs5func.Units.Cs5func.stringtofloat(pkrow1[7].ToString()));
                    sgesamtvk = (float)(sgesamtvk + global::Cs5func.Units.Cs5func.stringtofloat(pkrow1[8].ToString()));

                    //---find the month of the record and store its count there
                    i9 = 0;
                    mready = false;
                    do
                    {
                        // Column 2 is DATUM, and the matching month slot gets "MM|count"; month 03
                        // with count 17 becomes "03|17". A month outside the range matches
                        // nothing, and the loop ends with i9 = pkslist.Length without storing.
                        // With cc = 0 the first access throws and the outer catch reports it.
                        if (CompareStrings(pkslist[i9][0], pkrow1[2].ToString()) == 0)
                        {
                            pkslist[i9][1] = CopyStr(pkslist[i9][0], 5, 2) + "|" + pkrow1[5].ToString();
                            mready = true;
                        }
                        else
                        {
                            i9 = i9 + 1;
                        }

                        if (mready) { break; }
                    }
                    while (i9 <= pkslist.Length - 1);

                    //---next row belongs to another account or last row: write the line
                    if (CompareStrings(nextrow[0].ToString(), pkrow1[0].ToString()) != 0 || p == pkstable.Rows.Count - 1)
                    {
                        // One row per key: Qty and CC buttons, the account button, the chart item
                        // and the total count, added in that order.
                        container = new DevComponents.DotNetBar.ItemContainer();
                        // Names include the row index p, so they are distinct within one rebuild.
                        container.Name = "line" + p.ToString();
                        container.Tag = pkrow1[0].ToString();
                        container.BackgroundStyle.BackColor = Color.LightBlue;
                        container.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                        container.MouseLeave += new EventHandler(ItemContainer2_MouseLeave);
                        container.MouseEnter += new EventHandler(ItemContainer2_MouseEnter);

                        //---button for the quantity chart
                        button = new DevComponents.DotNetBar.ButtonItem("listbtn01_" + p.ToString() + "_" + "04");
                        // Owner must be a Mainform.Tmainform whose ImageList1 holds at least eight
                        // images. Otherwise the cast or the index throws, and the outer catch
                        // stops the whole rebuild.
                        button.Image = ((Mainform.Tmainform)Owner).ImageList1.Images[6];
                        button.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                        // The Tag carries the row key that graphics_click reads as par.
                        button.Tag = pkrow1[0];
                        button.Text = "Qty";
                        button.Tooltip = externals.Units.externals.gettext(3120);
                        button.FixedSize = new System.Drawing.Size(50, 50);
                        button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                        button.MouseLeave += new EventHandler(ItemContainer2_MouseLeave);
                        button.MouseEnter += new EventHandler(ItemContainer2_MouseEnter);
                        button.Click += new EventHandler(graphics_click);
                        container.SubItems.Add(button);

                        //---button for the country distribution
                        button = new DevComponents.DotNetBar.ButtonItem("listbtn02" + p.ToString() + "_" + "05");
                        // The name listbtn02<row>_05 makes graphics_click choose report 2.
                        button.Image = ((Mainform.Tmainform)Owner).ImageList1.Images[7];
                        button.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                        button.Tag = pkrow1[0];
                        button.Text = "CC";
                        button.Tooltip = externals.Units.externals.gettext(3130);
                        button.FixedSize = new System.Drawing.Size(50, 50);
                        button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                        button.MouseLeave += new EventHandler(ItemContainer2_MouseLeave);
                        button.MouseEnter += new EventHandler(ItemContainer2_MouseEnter);
                        button.Click += new EventHandler(graphics_click);
                        container.SubItems.Add(button);

                        //---account button
                        button = new DevComponents.DotNetBar.ButtonItem("btn" + p.ToString() + "_" + "01");
                        button.FixedSize = new System.Drawing.Size(110, 60);
                        button.Tag = pkrow1[0];
                        button.Text = pkrow1[0].ToString() + "\r\n" + pkrow1[1].ToString();
                        button.Tooltip = pkrow1[1].ToString();
                        // The account button goes to account_click rather than to a chart report.
                        button.Click += new EventHandler(account_click);
                        button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                        container.SubItems.Add(button);

                        //---chart data: 'month|value'
                        palist.Clear();
                        // Adds one "MM|value" entry per month in range and fills months without
                        // data as "MM|0", so the chart always gets cc points. A null slot counts
                        // as empty through CompareStrings.
                        for (i9 = 0; i9 <= pkslist.Length - 1; i9++)
                        {
                            if (CompareStrings(pkslist[i9][1], "") != 0)
                            {
                                palist.Add(pkslist[i9][1]);
                            }
                            else
                            {
                                palist.Add(CopyStr(pkslist[i9][0], 5, 2) + "|0");
                            }
                        }

                        try
                        {
                            // A chart item of 200 x 50 built from palist. If construction fails, a
                            // message is shown and the row is still added without its chart.
                            mybmp = new linechart02.Tlinechart2("lc_" + p.ToString(), 200, 50, palist);
                            mybmp.SetParent(container);
                            mybmp.parentform = this;
                            mybmp.Text = "lctext";
                            mybmp.Tooltip = "Grafik";
                            mybmp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                            mybmp.Tag = pkrow1[0];
                            mybmp.Click += new EventHandler(graphics_click);
                            container.SubItems.Add(mybmp);
                        }
                        catch (System.Exception exc)
                        {
                            MessageBox.Show("img " + a.ToString() + "  exc:" + exc.Message);
                        }

                        //---total count of the account
                        button = new DevComponents.DotNetBar.ButtonItem("btn" + p.ToString() + "_" + "02");
                        button.FixedSize = new System.Drawing.Size(50, 32);
                        // Total of column 5 over this key's rows, formatted by strformat to width
                        // 9.
                        button.Text = global::Cs5func.Units.Cs5func.strformat(pksum.ToString(), 9, true);
                        button.Tooltip = "Anzahl";
                        button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                        button.MouseLeave += new EventHandler(ItemContainer2_MouseLeave);
                        button.MouseEnter += new EventHandler(ItemContainer2_MouseEnter);
                        container.SubItems.Add(button);

                        pkgraph_panel.Items.Add(container);

                        // Resets the per-key totals so the next key starts at zero.
                        pksum = 0;
                        sgewaddvk = 0;
                        ssummevk = 0;
                        sgesamtvk = 0;
                        gp = pkrow1[0].ToString();
                        s = pkrow1[1].ToString();

                        a = 20;
                        try
                        {
                            a = 21;
                            // Clears the month values so the next key does not inherit this key's
                            // counts.
                            for (i9 = 0; i9 <= pkslist.Length - 1; i9++)
                            {
                                pkslist[i9][1] = "";
                            }
                            a = 22;
                        }
                        catch (System.Exception)
                        {
                        }

                    }//end if different fields (new account)
                }
            }
            catch (System.Exception e100)
            {
                // Any failure aborts the rest of the rebuild; the message shows row p, month slot
                // i9 and stage a. Rows already added stay in the panel.
                MessageBox.Show("xx:  " + p.ToString() + "  yy:" + i9.ToString() + "  s:" + a.ToString() + " exc:" + e100.Message);
            } //end catch

        }


    } //---------------------------------------------------------------- class
} //---------------------------------------------------------------- unit
