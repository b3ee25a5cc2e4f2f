/*
 * Shows records fetched from a web service in a ribbon form, with a numeric kind choosing the
 * table name and the web call. The constructor builds the layout and stores the caller as owner.
 * It then calls refresh_dbgrid, which loads a DataSet and places a new TDBGRID in ItemPanel2, and
 * fill_explorer_bar, which adds side-bar actions only for kind 19. Those actions print labels
 * through the owner's reprinttable, activate parcels for a chosen pickup date, or open a pickup
 * list. delete_lines removes checked parcels. Actions that change data call clear_grid and then
 * refresh_dbgrid, in that order, and the owner must be a Tmainform because several methods cast
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using Borland.Delphi;
using Borland.Vcl;
using dbgrid;
using Mainform;
using static netfunc.Units.netfunc;


namespace datenliste2
{
	public class Tdatenliste2 : DevComponents.DotNetBar.Office2007RibbonForm
	{
		/// <summary>
		/// Lets callers create this form through a class reference. CreateForm passes its arguments
		/// straight to the constructor, and the shared Instance is built once in the static
		/// constructor.
		/// </summary>
		public class FormFactory : ClassRef
		{
			public virtual object CreateForm(object sender, System.Data.DataRow sourcerow, string hs, bool editable, int kkind, int ttop, int lleft)
			{
				object result;
				result = new Tdatenliste2(sender, sourcerow, hs, editable, kkind, ttop, lleft);
				return result;
			}
			public FormFactory() : base()
			{
				// Stores the type handle of Tdatenliste2 in the inherited field, tying this
				// reference to the form type.
				this.FInstanceTypeHandle = typeof(Tdatenliste2).TypeHandle;
			}
			public static Tdatenliste2.FormFactory Instance;
			static FormFactory()
			{
				Tdatenliste2.FormFactory.Instance = new Tdatenliste2.FormFactory();
			}
		} // class FormFactory
		
		
		#region Designer Fields
		
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.RibbonControl RibbonControl1;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel1;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem2;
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
		private DevComponents.DotNetBar.SuperTooltip SuperTooltip1;
		private DevComponents.DotNetBar.ItemPanel ItemPanel1;
		private DevComponents.DotNetBar.ExplorerBar ExplorerBar1;
		private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter1;
		private DevComponents.DotNetBar.ProgressBarItem ProgressBarItem1;
		private DevComponents.DotNetBar.ItemPanel ItemPanel2;
		private DevComponents.DotNetBar.GalleryContainer GalleryContainer2;
		private DevComponents.DotNetBar.LabelItem LabelItem2;
		public DevComponents.DotNetBar.RibbonPanel RibbonPanel2;
		
		#endregion Designer Fields
		
		#region Public Fields
		
		public MonthCalendar MonthCalendar1;
		public ImageList ImageList16;
		/// <summary>
		/// Null until refresh_dbgrid finds data; each successful refresh assigns a new grid, which
		/// clear_grid and Dispose release.
		/// </summary>
		public TDBGRID Grid;
		/// <summary>
		/// Pickup date sent to activate_parcels. fill_explorer_bar starts it at the next workday
		/// and Abholdatum_click lets the user change it.
		/// </summary>
		public DateTime abholdatum;
		public Bar Statusbar1;
		public LabelItem LabelItem1;
		
		/// <summary>
		/// The caller given to the constructor; methods cast it to Tmainform without a check, so
		/// any other type makes those casts throw.
		/// </summary>
		public object owner;
		public DataSet Dataset1;
		public int DialogKind;
		public DataView RowView;
		public DataTable Table;
		public DataRow CurrentRow;
		/// <summary>
		/// After a load this first holds the number of tables in the DataSet, where zero means
		/// nothing was loaded, and on success the row count of the chosen table.
		/// </summary>
		public int recordcount;
		public AnsiString SqlText;
		public DataRow sourcerow;
		public string tabname;
		public string base_hs;
		public bool editable;
		public int rowid;
		
		/// <summary>
		/// Both kind and DialogKind take the constructor's kkind. kind picks the web call and grid
		/// mode; DialogKind picks the form width and side-bar contents.
		/// </summary>
		public int kind;
		public bool deleting;
		public bool callbackfinished;
		
		#endregion Public Fields
		
		#region Delphi Event Handling
		
		/// <summary>
		/// Docks the ribbon at the top and the status bar at the bottom, with a hidden progress bar
		/// and LabelItem1 for the record count. ExplorerBar1 stays hidden on the left until filled,
		/// and ItemPanel2 fills the rest and hosts the grid. KeyPreview lets the form's KeyUp see
		/// keys pressed in child controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.Resources.ResourceManager(typeof(Tdatenliste2));
			this.RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
			this.RibbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
			this.RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
			this.RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
			this.RibbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
			this.Office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
			this.ItemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			this.ItemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			this.ItemContainer3 = new DevComponents.DotNetBar.ItemContainer();
			this.ButtonItem2 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem3 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem4 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem5 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem6 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem7 = new DevComponents.DotNetBar.ButtonItem();
			this.GalleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
			this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
			this.ButtonItem8 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem9 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem10 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem11 = new DevComponents.DotNetBar.ButtonItem();
			this.ItemContainer4 = new DevComponents.DotNetBar.ItemContainer();
			this.ButtonItem12 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem13 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem1 = new DevComponents.DotNetBar.ButtonItem();
			this.QatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
			this.SuperTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
			this.Statusbar1 = new DevComponents.DotNetBar.Bar();
			this.ProgressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
			this.LabelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.ItemPanel1 = new DevComponents.DotNetBar.ItemPanel();
			this.ExplorerBar1 = new DevComponents.DotNetBar.ExplorerBar();
			this.ExpandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.GalleryContainer2 = new DevComponents.DotNetBar.GalleryContainer();
			this.LabelItem2 = new DevComponents.DotNetBar.LabelItem();
			this.ImageList16 = new System.Windows.Forms.ImageList(this.components);
			this.ItemPanel2 = new DevComponents.DotNetBar.ItemPanel();
			this.RibbonControl1.SuspendLayout();
			this.RibbonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.Statusbar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ExplorerBar1).BeginInit();
			this.SuspendLayout();
			// 
			// RibbonControl1
			// 
			this.RibbonControl1.CaptionVisible = true;
			this.RibbonControl1.Controls.Add(this.RibbonPanel2);
			this.RibbonControl1.Controls.Add(this.RibbonPanel1);
			this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.RibbonControl1.DockPadding.Bottom = 2;
			this.RibbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.RibbonTabItem2});
			this.RibbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
			this.RibbonControl1.Location = new System.Drawing.Point(4, 1);
			this.RibbonControl1.Name = "RibbonControl1";
			this.RibbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.Office2007StartButton1,
			this.ButtonItem1,
			this.QatCustomizeItem1});
			this.RibbonControl1.Size = new System.Drawing.Size(792, 151);
			this.RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = 0;
			this.RibbonControl1.Text = "RibbonControl1";
			// 
			// RibbonPanel2
			// 
			this.RibbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel2.DockPadding.Bottom = 3;
			this.RibbonPanel2.DockPadding.Left = 3;
			this.RibbonPanel2.DockPadding.Right = 3;
			this.RibbonPanel2.Location = new System.Drawing.Point(0, 55);
			this.RibbonPanel2.Name = "RibbonPanel2";
			this.RibbonPanel2.Size = new System.Drawing.Size(792, 94);
			this.RibbonPanel2.TabIndex = 2;
			// 
			// RibbonPanel1
			// 
			this.RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel1.Controls.Add(this.RibbonBar1);
			this.RibbonPanel1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel1.DockPadding.Bottom = 3;
			this.RibbonPanel1.DockPadding.Left = 3;
			this.RibbonPanel1.DockPadding.Right = 3;
			this.RibbonPanel1.Location = new System.Drawing.Point(0, 0);
			this.RibbonPanel1.Name = "RibbonPanel1";
			this.RibbonPanel1.Size = new System.Drawing.Size(792, 149);
			this.RibbonPanel1.TabIndex = 1;
			// 
			// RibbonBar1
			// 
			this.RibbonBar1.AutoOverflowEnabled = true;
			this.RibbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.RibbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.RibbonBar1.Location = new System.Drawing.Point(3, 0);
			this.RibbonBar1.Name = "RibbonBar1";
			this.RibbonBar1.Size = new System.Drawing.Size(100, 146);
			this.RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar1.TabIndex = 0;
			this.RibbonBar1.Text = "RibbonBar1";
			// 
			// RibbonTabItem2
			// 
			this.RibbonTabItem2.Checked = true;
			this.RibbonTabItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.RibbonTabItem2.ImagePaddingHorizontal = 8;
			this.RibbonTabItem2.Name = "RibbonTabItem2";
			this.RibbonTabItem2.Panel = this.RibbonPanel2;
			// 
			// Office2007StartButton1
			// 
			this.Office2007StartButton1.AutoExpandOnClick = true;
			this.Office2007StartButton1.CanCustomize = false;
			this.Office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.Office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("Office2007StartButton1.Image")));
			this.Office2007StartButton1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.Office2007StartButton1.ImagePaddingHorizontal = 2;
			this.Office2007StartButton1.ImagePaddingVertical = 2;
			this.Office2007StartButton1.Name = "Office2007StartButton1";
			this.Office2007StartButton1.ShowSubItems = false;
			this.Office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.ItemContainer1});
			this.Office2007StartButton1.Text = "&File";
			// 
			// ItemContainer1
			// 
			this.ItemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
			this.ItemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemContainer1.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer1.Name = "ItemContainer1";
			this.ItemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.ItemContainer2,
			this.ItemContainer4});
			// 
			// ItemContainer2
			// 
			this.ItemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
			this.ItemContainer2.ItemSpacing = 0;
			this.ItemContainer2.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer2.Name = "ItemContainer2";
			this.ItemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.ItemContainer3,
			this.GalleryContainer1});
			// 
			// ItemContainer3
			// 
			this.ItemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
			this.ItemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
			this.ItemContainer3.Name = "ItemContainer3";
			this.ItemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.ButtonItem2,
			this.ButtonItem3,
			this.ButtonItem4,
			this.ButtonItem5,
			this.ButtonItem6,
			this.ButtonItem7});
			// 
			// ButtonItem2
			// 
			this.ButtonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem2.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem2.Image")));
			this.ButtonItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem2.ImagePaddingHorizontal = 8;
			this.ButtonItem2.Name = "ButtonItem2";
			this.ButtonItem2.SubItemsExpandWidth = 24;
			this.ButtonItem2.Text = "&New";
			// 
			// ButtonItem3
			// 
			this.ButtonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem3.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem3.Image")));
			this.ButtonItem3.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem3.ImagePaddingHorizontal = 8;
			this.ButtonItem3.Name = "ButtonItem3";
			this.ButtonItem3.SubItemsExpandWidth = 24;
			this.ButtonItem3.Text = "&Open...";
			// 
			// ButtonItem4
			// 
			this.ButtonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem4.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem4.Image")));
			this.ButtonItem4.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem4.ImagePaddingHorizontal = 8;
			this.ButtonItem4.Name = "ButtonItem4";
			this.ButtonItem4.SubItemsExpandWidth = 24;
			this.ButtonItem4.Text = "&Save...";
			// 
			// ButtonItem5
			// 
			this.ButtonItem5.BeginGroup = true;
			this.ButtonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem5.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem5.Image")));
			this.ButtonItem5.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem5.ImagePaddingHorizontal = 8;
			this.ButtonItem5.Name = "ButtonItem5";
			this.ButtonItem5.SubItemsExpandWidth = 24;
			this.ButtonItem5.Text = "S&hare...";
			// 
			// ButtonItem6
			// 
			this.ButtonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem6.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem6.Image")));
			this.ButtonItem6.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem6.ImagePaddingHorizontal = 8;
			this.ButtonItem6.Name = "ButtonItem6";
			this.ButtonItem6.SubItemsExpandWidth = 24;
			this.ButtonItem6.Text = "&Print...";
			// 
			// ButtonItem7
			// 
			this.ButtonItem7.BeginGroup = true;
			this.ButtonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem7.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem7.Image")));
			this.ButtonItem7.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem7.ImagePaddingHorizontal = 8;
			this.ButtonItem7.Name = "ButtonItem7";
			this.ButtonItem7.SubItemsExpandWidth = 24;
			this.ButtonItem7.Text = "&Close";
			// 
			// GalleryContainer1
			// 
			this.GalleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
			this.GalleryContainer1.EnableGalleryPopup = false;
			this.GalleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.GalleryContainer1.MinimumSize = new System.Drawing.Size(180, 240);
			this.GalleryContainer1.MultiLine = false;
			this.GalleryContainer1.Name = "GalleryContainer1";
			this.GalleryContainer1.PopupUsesStandardScrollbars = false;
			this.GalleryContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.labelItem8,
			this.ButtonItem8,
			this.ButtonItem9,
			this.ButtonItem10,
			this.ButtonItem11});
			// 
			// labelItem8
			// 
			this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.labelItem8.CanCustomize = false;
			this.labelItem8.Name = "labelItem8";
			this.labelItem8.PaddingBottom = 2;
			this.labelItem8.PaddingTop = 2;
			this.labelItem8.Stretch = true;
			this.labelItem8.Text = "Recent Documents";
			// 
			// ButtonItem8
			// 
			this.ButtonItem8.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem8.ImagePaddingHorizontal = 8;
			this.ButtonItem8.Name = "ButtonItem8";
			this.ButtonItem8.Text = "&1. Short News 5-7.rtf";
			// 
			// ButtonItem9
			// 
			this.ButtonItem9.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem9.ImagePaddingHorizontal = 8;
			this.ButtonItem9.Name = "ButtonItem9";
			this.ButtonItem9.Text = "&2. Prospect Email.rtf";
			// 
			// ButtonItem10
			// 
			this.ButtonItem10.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem10.ImagePaddingHorizontal = 8;
			this.ButtonItem10.Name = "ButtonItem10";
			this.ButtonItem10.Text = "&3. Customer Email.rtf";
			// 
			// ButtonItem11
			// 
			this.ButtonItem11.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem11.ImagePaddingHorizontal = 8;
			this.ButtonItem11.Name = "ButtonItem11";
			this.ButtonItem11.Text = "&4. example.rtf";
			// 
			// ItemContainer4
			// 
			this.ItemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
			this.ItemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
			this.ItemContainer4.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer4.Name = "ItemContainer4";
			this.ItemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.ButtonItem12,
			this.ButtonItem13});
			// 
			// ButtonItem12
			// 
			this.ButtonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonItem12.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem12.Image")));
			this.ButtonItem12.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem12.ImagePaddingHorizontal = 8;
			this.ButtonItem12.Name = "ButtonItem12";
			this.ButtonItem12.SubItemsExpandWidth = 24;
			this.ButtonItem12.Text = "Opt&ions";
			// 
			// ButtonItem13
			// 
			this.ButtonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonItem13.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem13.Image")));
			this.ButtonItem13.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem13.ImagePaddingHorizontal = 8;
			this.ButtonItem13.Name = "ButtonItem13";
			this.ButtonItem13.SubItemsExpandWidth = 24;
			this.ButtonItem13.Text = "E&xit";
			// 
			// ButtonItem1
			// 
			this.ButtonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem1.ImagePaddingHorizontal = 8;
			this.ButtonItem1.Name = "ButtonItem1";
			this.ButtonItem1.Visible = false;
			this.ButtonItem1.Click += new System.EventHandler(this.ButtonItem1_Click);
			// 
			// QatCustomizeItem1
			// 
			this.QatCustomizeItem1.Name = "QatCustomizeItem1";
			// 
			// SuperTooltip1
			// 
			this.SuperTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			// 
			// Statusbar1
			// 
			this.Statusbar1.AccessibleDescription = "Bar1 (Bar1)";
			this.Statusbar1.AccessibleName = "Bar1";
			this.Statusbar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.Statusbar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
			this.Statusbar1.CanCustomize = false;
			this.Statusbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Statusbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.ProgressBarItem1,
			this.LabelItem1});
			this.Statusbar1.Location = new System.Drawing.Point(4, 568);
			this.Statusbar1.Name = "Statusbar1";
			this.Statusbar1.Size = new System.Drawing.Size(792, 19);
			this.Statusbar1.Stretch = true;
			this.Statusbar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.Statusbar1.TabIndex = 1;
			this.Statusbar1.TabStop = false;
			this.Statusbar1.Text = "Bar1";
			// 
			// ProgressBarItem1
			// 
			this.ProgressBarItem1.ChunkGradientAngle = 0F;
			this.ProgressBarItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ProgressBarItem1.Name = "ProgressBarItem1";
			this.ProgressBarItem1.RecentlyUsed = false;
			this.ProgressBarItem1.Value = 22;
			this.ProgressBarItem1.Visible = false;
			// 
			// LabelItem1
			// 
			this.LabelItem1.Name = "LabelItem1";
			// 
			// ItemPanel1
			// 
			this.ItemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.White;
			this.ItemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel1.BackgroundStyle.BorderBottomWidth = 1;
			this.ItemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.ItemPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel1.BackgroundStyle.BorderLeftWidth = 1;
			this.ItemPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel1.BackgroundStyle.BorderRightWidth = 1;
			this.ItemPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel1.BackgroundStyle.BorderTopWidth = 1;
			this.ItemPanel1.BackgroundStyle.PaddingBottom = 1;
			this.ItemPanel1.BackgroundStyle.PaddingLeft = 1;
			this.ItemPanel1.BackgroundStyle.PaddingRight = 1;
			this.ItemPanel1.BackgroundStyle.PaddingTop = 1;
			this.ItemPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ItemPanel1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ItemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemPanel1.Location = new System.Drawing.Point(4, 522);
			this.ItemPanel1.Name = "ItemPanel1";
			this.ItemPanel1.Size = new System.Drawing.Size(792, 46);
			this.ItemPanel1.TabIndex = 2;
			this.ItemPanel1.Text = "ItemPanel1";
			// 
			// ExplorerBar1
			// 
			this.ExplorerBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.ExplorerBar1.BackColor = System.Drawing.SystemColors.Control;
			this.ExplorerBar1.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground2;
			this.ExplorerBar1.BackStyle.BackColorGradientAngle = 90;
			this.ExplorerBar1.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground;
			this.ExplorerBar1.Cursor = System.Windows.Forms.Cursors.Default;
			this.ExplorerBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ExplorerBar1.GroupImages = null;
			this.ExplorerBar1.Images = null;
			this.ExplorerBar1.Location = new System.Drawing.Point(4, 152);
			this.ExplorerBar1.Name = "ExplorerBar1";
			this.ExplorerBar1.Size = new System.Drawing.Size(180, 370);
			this.ExplorerBar1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
			this.ExplorerBar1.TabIndex = 3;
			this.ExplorerBar1.Text = "ExplorerBar1";
			this.ExplorerBar1.ThemeAware = true;
			this.ExplorerBar1.Visible = false;
			// 
			// ExpandableSplitter1
			// 
			this.ExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
			this.ExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
			this.ExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(236)))), ((int)(((byte)(248)))));
			this.ExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(140)))), ((int)(((byte)(72)))));
			this.ExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(136)))));
			this.ExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.ExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.ExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
			this.ExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
			this.ExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(236)))), ((int)(((byte)(248)))));
			this.ExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.Location = new System.Drawing.Point(184, 152);
			this.ExpandableSplitter1.Name = "ExpandableSplitter1";
			this.ExpandableSplitter1.Size = new System.Drawing.Size(3, 370);
			this.ExpandableSplitter1.TabIndex = 4;
			this.ExpandableSplitter1.TabStop = false;
			// 
			// GalleryContainer2
			// 
			this.GalleryContainer2.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
			this.GalleryContainer2.EnableGalleryPopup = false;
			this.GalleryContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.GalleryContainer2.MinimumSize = new System.Drawing.Size(180, 240);
			this.GalleryContainer2.MultiLine = false;
			this.GalleryContainer2.Name = "GalleryContainer2";
			this.GalleryContainer2.PopupUsesStandardScrollbars = false;
			// 
			// LabelItem2
			// 
			this.LabelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.LabelItem2.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.LabelItem2.CanCustomize = false;
			this.LabelItem2.Name = "LabelItem2";
			// 
			// ImageList16
			// 
			this.ImageList16.ImageSize = new System.Drawing.Size(16, 16);
			this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
			this.ImageList16.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ItemPanel2
			// 
			this.ItemPanel2.AutoScroll = true;
			this.ItemPanel2.AutoSize = true;
			this.ItemPanel2.BackColor = System.Drawing.Color.Black;
			this.ItemPanel2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.ItemPanel2.BackgroundStyle.BackColorGradientAngle = 90;
			this.ItemPanel2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ItemPanel2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel2.BackgroundStyle.BorderBottomWidth = 1;
			this.ItemPanel2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ItemPanel2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel2.BackgroundStyle.BorderLeftWidth = 1;
			this.ItemPanel2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel2.BackgroundStyle.BorderRightWidth = 1;
			this.ItemPanel2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel2.BackgroundStyle.BorderTopWidth = 1;
			this.ItemPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ItemPanel2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ItemPanel2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemPanel2.Location = new System.Drawing.Point(187, 152);
			this.ItemPanel2.Name = "ItemPanel2";
			this.ItemPanel2.ResizeItemsToFit = false;
			this.ItemPanel2.Size = new System.Drawing.Size(609, 370);
			this.ItemPanel2.TabIndex = 5;
			this.ItemPanel2.Text = "ItemPanel2";
			this.ItemPanel2.Resize += new System.EventHandler(this.ItemPanel2_Resize);
			// 
			// Tdatenliste2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 589);
			this.Controls.Add(this.ItemPanel2);
			this.Controls.Add(this.ExpandableSplitter1);
			this.Controls.Add(this.ExplorerBar1);
			this.Controls.Add(this.ItemPanel1);
			this.Controls.Add(this.Statusbar1);
			this.Controls.Add(this.RibbonControl1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "Tdatenliste2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Liste";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tdatenliste2_KeyUp);
			this.RibbonControl1.ResumeLayout(false);
			this.RibbonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.Statusbar1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ExplorerBar1).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Asks for a date, starting from the current abholdatum, and writes the result back to the
		/// clicked button's text.
		/// </summary>
		private  void Abholdatum_click(System.Object sender, System.EventArgs e)
		{
			abholdatum = (DateTime)glnetfunc.get_datum((string)externals.Units.externals.gettext(151), "", (TDateTime)abholdatum);
			// A date before today, such as yesterday, is replaced by the next workday after today;
			// today itself is kept.
			if (abholdatum < DateTime.Today)
			{
				abholdatum = glnetfunc.nextworkday(DateTime.Today, false);
			}
			((DevComponents.DotNetBar.ButtonItem)sender).Text = glnetfunc.datetimetostr(abholdatum, 6, 0d);
			((DevComponents.DotNetBar.ButtonItem)sender).Refresh();
		}

		private  void ButtonItem1_Click(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Moves the grid's lines panel up 20 pixels on each click and repaints it.
		/// </summary>
		private  void ButtonX1_Click(object sender, EventArgs e)
		{
			Grid.lines_panel.Top = Grid.lines_panel.Top - 20;
			Grid.lines_panel.Refresh();
		}
		
		private  void ItemPanel2_Resize(object sender, System.EventArgs e)
		{
		}

		private  void Tdatenliste2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyValue 113 is F2 and 27 is Escape; any other key is left unhandled.
			switch (e.KeyValue)
			{
				case 113:
					e.Handled = true;
					// F2 passes a null sender, which print_fetchorders treats as mode 2: rows with
					// status 105 plus any checked rows.
					print_fetchorders(null, null);
					break;
				case 27:
					e.Handled = true;
					this.Close();
					break;
			} // case
		}
		#endregion Delphi Event Handling
		
		#region Designer Support Code
		
		/// <summary>
		/// Frees designer components, then the base form, then the grid, which is created at run
		/// time and is not in components.
		/// </summary>
		protected override void Dispose (bool Disposing)
		{
			{
				if (Disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(Disposing);
			if (Grid != null) {
				Grid.Dispose();
			}
		}
		#endregion Designer Support Code

		
		#region Methods
		/// <summary>
		/// Builds a query from the session id, base id and depot number with status range 106 to
		/// 106. It logs the query through the owner with the session id shown as *** and hands it
		/// to RunProcess between waiton and waitoff.
		/// </summary>
		protected void Abholliste(object sender, System.EventArgs e)
		{
			string urlstring;
			urlstring = glnetfunc.weburl("https://www.parcel-portal.example/cgi-bin/stscan.exe/liste?SID=");
			urlstring += glnetfunc.SessionId;
			urlstring += "&CA_ID=" + glnetfunc.inttostr(glnetfunc.ff_base_id);
			urlstring += "&DP_NR=" + Borland.Delphi.Units.System.cjp(glnetfunc.depot.Data);
			urlstring += "&statusvon=106";
			urlstring += "&statusbis=106";
			urlstring += "&BTNABHOLLISTE=SUBMIT";
			urlstring += "&ABHTOURLISTE=Alle";
			((Tmainform)owner).plot_protokoll("datenliste2:" + urlstring.Replace("SID=" + glnetfunc.SessionId + "&", "SID=***&"));
			glnetfunc.waiton(sender);
			glnetfunc.RunProcess(urlstring, "", false);
			glnetfunc.waitoff(sender);
		} // end of procedure Tdatenliste2.Abholliste
		
		public Tdatenliste2(object sender, DataRow sourcerow, string hs, bool editable, int kkind, int ttop, int lleft)
		{
			string v;

			// InitializeComponent must run first, because refresh_dbgrid writes to LabelItem1 and
			// ItemPanel2 and fill_explorer_bar fills ExplorerBar1.
			InitializeComponent();
			this.owner = sender;
			this.kind = kkind;
			this.DialogKind = kkind;
			this.sourcerow = sourcerow;
			this.base_hs = hs;
			// Default table name; the switch below overrides it for kinds 5, 8, 9, 11, 15, 16, 17,
			// 18 and 19.
			this.tabname = "AUSWERTUNG";
			switch (kkind)
			{
				case 5:
					this.tabname = "WEBUSER";
					break;
				case 8:
					this.tabname = "FFNUMMERNKREISE";
					break;
				case 9:
					this.tabname = "IDWENDE";
					break;
				case 11:
					this.tabname = "AGNO_PPCUSTNO";
					break;
				case 15:
					this.tabname = "FFTARIFREF";
					break;
				case 16:
					v = hs;
					hs = "select * from FFADR_ROUTING WHERE KDRT_CUSTNO = " + glnetfunc.quotedstr(v);
					this.tabname = "FFADR_ROUTING";
					break;
				case 17:
					this.tabname = "RECHNUNGEN";
					break;
				case 18:
					this.tabname = "RECHNUNGSPOSITIONEN";
					break;
				case 19:
					this.tabname = "FETCHORDERS";
					break;
			} // case
			// Position is set before refresh_dbgrid calls Show.
			Top = ttop;
			Left = lleft;
			refresh_dbgrid(sender);
			fill_explorer_bar();
		}
		
		/// <summary>
		/// Loads data between waiton and waitoff. It either shows a no-data message or builds a new
		/// grid for the table named tabname and shows the form.
		/// </summary>
		public void refresh_dbgrid(object sender)
		{
			glnetfunc.waiton(this);
			try
			{
				// Set on the shared web service object before each load.
				glnetfunc.WebService.Timeout = 5400000;
				switch(kind)
				{
					case 19:
						// Kind 19 asks for fetch orders with fixed arguments and the depot number;
						// every other kind sends the encoded session id and encoded query for
						// tabname.
						Dataset1 = glnetfunc.datasetfromstr(glnetfunc.WebService.get_fetchorders(glnetfunc.SessionId, "20", "00049", Borland.Delphi.Units.System.cjp(glnetfunc.depot.Data), "", "105", "FETCHORDERS"), true);
						break;
					default:
						Dataset1 = glnetfunc.datasetfromstr(glnetfunc.WebService.get_datasetmr(glnetfunc.encodersa(glnetfunc.SessionId, false), glnetfunc.encodemr(base_hs), tabname), true);
						break;
				}
				recordcount = 0;
				if (Dataset1 != null)
				{
					recordcount = Dataset1.Tables.Count;
				}
			}
			catch (Exception e)
			{
				// Errors are shown to the user and not rethrown.
				MessageBox.Show(e.Message);
			}
			if (recordcount == 0)
			{
				glnetfunc.waitoff(this);
				MessageBox.Show((string)externals.Units.externals.gettext(54));
			}
			else
			{
				// The returned DataSet must contain a table named tabname.
				Table = Dataset1.Tables[tabname];
				recordcount = Table.Rows.Count;
				RowView = Dataset1.DefaultViewManager.CreateDataView(Table);
				RowView.AllowEdit = editable;
				SqlText.Data = Borland.Delphi.Units.System.cjo(glnetfunc.encodemr(base_hs));
				LabelItem1.Text = Table.Rows.Count + " records found";
				// Each call creates a new grid inside ItemPanel2, so callers dispose the old one
				// with clear_grid first.
				Grid = new dbgrid.TDBGRID(ItemPanel2, Table, this.kind);
				switch(this.DialogKind)
				{
					case 19:
						this.Width = 720;
						break;
				} // swi
				Grid.lines_panel.Height = 8;
				Show();
				glnetfunc.waitoff(this);
			}
		}
		
		/// <summary>
		/// Disposes the grid's main panel and the grid, then sets Grid to null. A second call
		/// before a refresh throws, because Grid is then null.
		/// </summary>
		public void clear_grid(object sender, System.EventArgs e)
		{
			Grid.mainpanel.Dispose();
			Grid.Dispose();
			Grid = null;
		}
		
		/// <summary>
		/// Works only on tables with an LS_PAKET_NR column. It collects the package numbers of
		/// checked rows, asks for confirmation with their count, calls delete_package for each,
		/// counts results equal to 5100, then rebuilds the grid and reports.
		/// </summary>
		public void delete_lines(object sender, System.EventArgs e)
		{
			int i, count, index_list;
			TStringList kuli_list = new TStringList();
			DataRow dataRow;
			int counter;
			string ls_paket_nr, result = default (string);
			if (Table.Columns["LS_PAKET_NR"] != null)
			{
				index_list = 0;
				// Loop bound example: three checkboxes give count 2, raised to 3, so i runs 0, 1,
				// 2; an empty or null marker_array gives -1 and skips the loop.
				count = (Grid.marker_array!=null? Grid.marker_array.Length : 0) - 1;
				i = index_list;
				if (count >= i)
				{
					count = count + 1;
					do
					{
						// Checkbox i belongs to row i of Grid.dv, so both must keep the same order
						// and length.
						dataRow = Grid.dv[i].Row;
						ls_paket_nr = dataRow["LS_PAKET_NR"].ToString();
						if (((CheckBoxItem)Grid.marker_array[i]).Checked)
						{
							kuli_list.Add(ls_paket_nr);
						} i++;
					}
					while (i != count);
				}
				counter = 0;
				if (kuli_list.Count > 0)
				{
					if (glnetfunc.Frage(kuli_list.Count + " " + externals.Units.externals.gettext(146) + " " + externals.Units.externals.gettext(5)))
					{
						// create progress bar
						ProgressBarItem1.Maximum = kuli_list.Count;
						ProgressBarItem1.Minimum = 0;
						// The progress bar appears only when more than one package is deleted.
						if (kuli_list.Count > 1)
						{
							ProgressBarItem1.Visible = true;
						}
						index_list = 0;
						count = kuli_list.Count - 1;
						i = index_list;
						if (count >= i)
						{
							count = count + 1;
							do
							{
								ls_paket_nr = kuli_list.get_Strings(i);
								// Failures while updating progress are ignored so they cannot stop
								// the deletions.
								try
								{
									if (ProgressBarItem1.Visible)
									{
										ProgressBarItem1.Value = i + 1;
										ProgressBarItem1.Refresh();
									}
								}
								catch (Exception)
								{
								}
								result = glnetfunc.WebService.delete_package(glnetfunc.SessionId, ls_paket_nr, "", "");
								if (result == "5100")
								{
									counter = counter + 1;
								} i++;
							}
							while (i != count);
						}
						ProgressBarItem1.Visible = false;
						Cursor = Cursors.Arrow;
						clear_grid(sender, e);
						refresh_dbgrid(sender);
						// With several packages the message gives how many returned 5100; with
						// one, the returned code itself is used as the text id.
						if (kuli_list.Count > 1)
						{
							if (result == "5100")
							{
								MessageBox.Show(counter + " " + externals.Units.externals.gettext(76));
							}
						}
						else if (kuli_list.Count == 1)
						{
							MessageBox.Show((string)externals.Units.externals.gettext((int)Convert.ToInt64(result)));
						}
					}
				}
			}
			kuli_list.Free();
		}
		
		/// <summary>
		/// Picks rows by mode, adds their package numbers to the owner's reprinttable and prints
		/// them after confirmation. If any printed row has status 105, it offers to activate those
		/// parcels for abholdatum, then rebuilds the grid and notifies the owner.
		/// </summary>
		public void print_fetchorders(object sender, System.EventArgs e)
		{
			TStringList my_kuli_list = new TStringList();
			int count, index_list, i;
			string ls_paket_nr, ls_status;
			string act_result = default (string), test = default (string);
			int default_params;
			((Tmainform)owner).reprinttable.Clear();
			// A null sender gives mode 2, and buttons fetchorders_btn_1 to _3 give modes 1 to 3.
			// Any other name leaves mode 0.
			default_params = 0;
			if (sender == null)
			{
				default_params = 2;
			}
			else
			{
				if (((DevComponents.DotNetBar.ButtonItem)sender).Name == "fetchorders_btn_1")
				{
					default_params = 1;
				}
				if (((DevComponents.DotNetBar.ButtonItem)sender).Name == "fetchorders_btn_2")
				{
					default_params = 2;
				}
				if (((DevComponents.DotNetBar.ButtonItem)sender).Name == "fetchorders_btn_3")
				{
					default_params = 3;
				}
				if (sender is DevComponents.DotNetBar.Office2007RibbonForm)
				{
					default_params = 2;
				}
			}
			if (Table.Columns["LS_PAKET_NR"] != null)
			{
				index_list = 0;
				count = (Grid.marker_array!=null? Grid.marker_array.Length : 0) - 1;
				i = index_list;
				if (count >= i)
				{
					count = count + 1;
					do
					{
						CurrentRow = Grid.dv[i].Row;
						ls_paket_nr = CurrentRow["LS_PAKET_NR"].ToString();
						ls_status = CurrentRow["LS_STATUS"].ToString();
						if (!string.IsNullOrEmpty(ls_status))
						{
							// Trimmed so that a padded status still matches "105".
							ls_status = ls_status.Trim();
						}
						// && binds tighter than ||: a row qualifies if it is checked, in mode 1,
						// or in mode 2 with status 105. Modes 0 and 3 take only checked rows.
						if (((CheckBoxItem)Grid.marker_array[i]).Checked || default_params == 1 || default_params == 2 && ls_status == "105")
						{
							((Tmainform)owner).reprinttable.Add(ls_paket_nr);
							// Only qualifying rows with status 105 are collected for activation.
							if (ls_status == "105")
							{
								my_kuli_list.Add(ls_paket_nr);
							}
						}
						i++;
					}
					while (i != count);
				}
				if (((Tmainform)owner).reprinttable.Count <= 0)
				{
					MessageBox.Show((string)externals.Units.externals.gettext(152));
				}
				else
				{
					if (glnetfunc.Frage(((Tmainform)owner).reprinttable.Count + externals.Units.externals.gettext(2065)))
					{
						// Print errors are swallowed, so the activation step still runs.
						try
						{
							((Tmainform)owner).printreprints(sender, e);
						}
						catch (Exception)
						{
						}
						// If no printed row had status 105, the list is cleared and nothing is
						// activated.
						if (my_kuli_list.Count == 0)
						{
							try
							{
								((Tmainform)owner).reprinttable.Clear();
							}
							catch (Exception)
							{
							}
						}
						else
						{
							if (glnetfunc.Frage(((Tmainform)owner).reprinttable.Count + externals.Units.externals.gettext(2066)))
							{
								test = "";
								index_list = 0;
								count = my_kuli_list.Count - 1;
								i = index_list;
								if (count >= i)
								{
									count = count + 1;
									do
									{
										// Joins the numbers with a trailing separator, e.g. P1 and
										// P2 give "P1|P2|".
										test = test + my_kuli_list.get_Strings(i) + "|";
										i++;
									}
									while (i != count);
								}
								try
								{
									((Tmainform)owner).reprinttable.Clear();
								}
								catch (Exception)
								{
								}
								try
								{
									act_result = glnetfunc.WebService.activate_parcels(glnetfunc.SessionId, test, glnetfunc.datetimetostr(abholdatum, 5, 0d));
								}
								catch (Exception)
								{
								}
								// refresh grid
								try
								{
									clear_grid(sender, e);
									refresh_dbgrid(sender);
								}
								catch (Exception)
								{
								}
								// The result is upper-cased and searched for ":ALL", with null
								// treated as empty; otherwise the raw result is shown.
								if ((act_result ?? "").ToUpper().Contains(":ALL"))
								{
									MessageBox.Show((string)externals.Units.externals.gettext(5593));
								}
								else
								{
									MessageBox.Show("Aktivierungsergebnis:" + act_result);
								}
								try
								{
									((Tmainform)owner).fetchorders_available(this, e);
								}
								catch (Exception)
								{
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Adds side-bar content only for DialogKind 19; other kinds leave ExplorerBar1 hidden.
		/// </summary>
		public void fill_explorer_bar()
		{
			int i = 0;
			ExplorerBarGroupItem egi;
			ButtonItem button;
			ExplorerBar1.Visible = false;
			switch (DialogKind)
			{
				case 19:
					RibbonTabItem2.Text = (string)externals.Units.externals.gettext(146);
					egi = new ExplorerBarGroupItem("fetchgrp", (string)externals.Units.externals.gettext(146));
					egi.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
					egi.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
					egi.BackStyle.BorderBottomColor = System.Drawing.SystemColors.Window;
					egi.BackStyle.BorderBottomWidth = 1;
					egi.BackStyle.BorderColor = System.Drawing.Color.White;
					egi.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
					egi.BackStyle.BorderLeftColor = System.Drawing.SystemColors.Window;
					egi.BackStyle.BorderLeftWidth = 1;
					egi.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
					egi.BackStyle.BorderRightColor = System.Drawing.SystemColors.Window;
					egi.BackStyle.BorderRightWidth = 1;
					egi.BackStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
					egi.BackStyle.BorderTopColor = System.Drawing.SystemColors.Window;
					egi.BackStyle.BorderTopWidth = 1;
					egi.Cursor = Cursors.Default;
					egi.Expanded = true;
					egi.Name = "ExplorerBarGroupItem1";
					egi.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
					egi.Text = (string)externals.Units.externals.gettext(146);
					egi.TitleHotStyle.BackColor = System.Drawing.SystemColors.Window;
					egi.TitleHotStyle.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
					egi.TitleHotStyle.CornerDiameter = 3;
					egi.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
					egi.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
					egi.TitleHotStyle.TextColor = System.Drawing.SystemColors.ActiveCaption;
					egi.TitleStyle.BackColor = System.Drawing.SystemColors.Window;
					egi.TitleStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
					egi.TitleStyle.CornerDiameter = 3;
					egi.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
					egi.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
					egi.TitleStyle.TextColor = System.Drawing.SystemColors.ControlText;
					button = new ButtonItem("btn"+i+"_"+"01");
					// abholdatum is first set here, so it holds the next workday before any
					// activation.
					abholdatum = glnetfunc.nextworkday(DateTime.Today, false);
					button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
					button.Text = glnetfunc.datetimetostr(abholdatum, 6, 0d);
					button.FontBold = true;
					button.Tooltip = "Zu aktivierende Abhol-Pakete werden an diesem Tag ABGEHOLT";
					button.Name = "fetchorders_btn_abholdatum";
					button.Click += new System.EventHandler(this.Abholdatum_click);
					egi.SubItems.Add(button);
					
					// Creates buttons for i = 1 to 4 and stops at 5. Their names are what
					// print_fetchorders matches to choose its mode.
					i = 1;
					do
					{
						button = new ButtonItem("btn"+i+"_"+"01");
						switch(i)
						{
							case 1:
								button.Text = (string)externals.Units.externals.gettext(147);
								button.Tooltip = "Alle angezeigten Zeilen als Label drucken";
								button.Name = "fetchorders_btn_1";
								button.Click += new System.EventHandler(this.print_fetchorders);
								break;
							case 2:
								button.Text = (string)externals.Units.externals.gettext(148);
								button.Tooltip = "Nur Label mit Status 105 (noch nicht aktiviert) als Label drucken";
								button.Name = "fetchorders_btn_2";
								button.Click += new System.EventHandler(this.print_fetchorders);
								break;
							case 3:
								button.Text = (string)externals.Units.externals.gettext(150);
								button.Tooltip = "Nur Label drucken, die im Ankreuzfeld markiert sind.";
								button.Name = "fetchorders_btn_3";
								button.Click += new System.EventHandler(this.print_fetchorders);
								break;
							case 4:
								button.Text = (string)externals.Units.externals.gettext(149);
								button.Tooltip = "Abholliste drucken";
								button.Name = "fetchorders_btn_4";
								button.Click += new System.EventHandler(this.Abholliste);
								break;
						} // case
						egi.SubItems.Add(button);
						i++;
					}
					while (i != 5); // for i
					// The group is added before the bar is made visible, so it never shows empty.
					ExplorerBar1.ItemsContainer.SubItems.Add(egi);
					egi.Expanded = true;
					ExplorerBar1.Visible = true;
					break;
			} // case
		}
		#endregion Methods
	} // class Tdatenliste2
} // namespace
