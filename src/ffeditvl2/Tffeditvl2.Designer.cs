using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ffeditvl2
{
	public partial class Tffeditvl2 : DevComponents.DotNetBar.Office2007RibbonForm
	{
		/// <summary>
		/// Several buttons share click handlers, and all three search boxes use
		/// tbsearchkdnr_KeyPress.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tffeditvl2));
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.StatusBar1 = new System.Windows.Forms.StatusBar();
			this.ContextMenu1 = new System.Windows.Forms.ContextMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.MenuItem16 = new System.Windows.Forms.MenuItem();
			this.Bar1 = new DevComponents.DotNetBar.Bar();
			this.RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
			this.RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
			this.RibbonBar2 = new DevComponents.DotNetBar.RibbonBar();
			this.carriergallery = new DevComponents.DotNetBar.GalleryContainer();
			this.RibbonBar3 = new DevComponents.DotNetBar.RibbonBar();
			this.abs_panel = new System.Windows.Forms.Panel();
			this.Label1 = new System.Windows.Forms.Label();
			this.lb_abs_3 = new System.Windows.Forms.Label();
			this.lb_abs_2 = new System.Windows.Forms.Label();
			this.lb_abs_1 = new System.Windows.Forms.Label();
			this.ButtonItem14 = new DevComponents.DotNetBar.ButtonItem();
			this.RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
			this.GalleryContainer2 = new DevComponents.DotNetBar.GalleryContainer();
			this.ButtonItem11 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem20 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem21 = new DevComponents.DotNetBar.ButtonItem();
			this.btn_inhalt = new DevComponents.DotNetBar.ButtonItem();
			this.btn_fetchorder = new DevComponents.DotNetBar.ButtonItem();
			this.RibbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
			this.ImageList1616 = new System.Windows.Forms.ImageList(this.components);
			this.RibbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
			this.RibbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
			this.Office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
			this.ItemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			this.ItemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			this.ItemContainer3 = new DevComponents.DotNetBar.ItemContainer();
			this.ButtonItem2 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem4 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem6 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem7 = new DevComponents.DotNetBar.ButtonItem();
			this.GalleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
			this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
			this.ButtonItem8 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem9 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem10 = new DevComponents.DotNetBar.ButtonItem();
			this.cb_feldverschieben = new DevComponents.DotNetBar.CheckBoxItem();
			this.ItemContainer4 = new DevComponents.DotNetBar.ItemContainer();
			this.ButtonItem12 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem13 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem15 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem18 = new DevComponents.DotNetBar.ButtonItem();
			this.ItemContainer5 = new DevComponents.DotNetBar.ItemContainer();
			this.LabelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.SearchCustNoBox = new DevComponents.DotNetBar.TextBoxItem();
			this.LabelItem2 = new DevComponents.DotNetBar.LabelItem();
			this.tbsearchplz = new DevComponents.DotNetBar.TextBoxItem();
			this.LabelItem3 = new DevComponents.DotNetBar.LabelItem();
			this.tbsearchname = new DevComponents.DotNetBar.TextBoxItem();
			this.SearchButton = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem16 = new DevComponents.DotNetBar.ButtonItem();
			this.anzahl_packstuecke = new DevComponents.DotNetBar.TextBoxItem();
			this.ButtonItem17 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem1 = new DevComponents.DotNetBar.ButtonItem();
			this.BtnAdrChk = new DevComponents.DotNetBar.ButtonItem();
			this.btntourchk = new DevComponents.DotNetBar.ButtonItem();
			this.BtnMap = new DevComponents.DotNetBar.ButtonItem();
			this.BtnProdukt = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem3 = new DevComponents.DotNetBar.ButtonItem();
			this.ItemContainer6 = new DevComponents.DotNetBar.ItemContainer();
			this.ButtonItem5 = new DevComponents.DotNetBar.ButtonItem();
			this.cb_abholauftrag = new DevComponents.DotNetBar.CheckBoxItem();
			this.ButtonItem19 = new DevComponents.DotNetBar.ButtonItem();
			this.Menuitem19 = new DevComponents.DotNetBar.CheckBoxItem();
			this.QatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
			this.ComboItem1 = new DevComponents.Editors.ComboItem();
			this.ComboItem2 = new DevComponents.Editors.ComboItem();
			this.ComboItem3 = new DevComponents.Editors.ComboItem();
			this.ComboItem4 = new DevComponents.Editors.ComboItem();
			this.ComboItem5 = new DevComponents.Editors.ComboItem();
			this.ComboItem6 = new DevComponents.Editors.ComboItem();
			this.ComboItem7 = new DevComponents.Editors.ComboItem();
			this.ExpandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.Bar2 = new DevComponents.DotNetBar.Bar();
			this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.LabelTabs = new DevComponents.DotNetBar.TabControl();
			this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
			this.ExpandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.panellistbox = new System.Windows.Forms.Panel();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			((System.ComponentModel.ISupportInitialize)(this.Bar1)).BeginInit();
			this.RibbonControl1.SuspendLayout();
			this.RibbonPanel1.SuspendLayout();
			this.RibbonBar3.SuspendLayout();
			this.abs_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Bar2)).BeginInit();
			this.Bar2.SuspendLayout();
			this.Panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LabelTabs)).BeginInit();
			this.panellistbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// ImageList1
			// 
			this.ImageList1.ImageSize = new System.Drawing.Size(32, 32);
			this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this.ImageList1.TransparentColor = System.Drawing.Color.White;
			// 
			// StatusBar1
			// 
			this.StatusBar1.Location = new System.Drawing.Point(4, 462);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StatusBar1.Size = new System.Drawing.Size(736, 22);
			this.StatusBar1.SizingGrip = false;
			this.StatusBar1.TabIndex = 1;
			// 
			// ContextMenu1
			// 
			this.ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.MenuItem1,
																						  this.MenuItem2,
																						  this.MenuItem3,
																						  this.MenuItem4,
																						  this.MenuItem5,
																						  this.MenuItem6,
																						  this.MenuItem7,
																						  this.MenuItem16});
			this.ContextMenu1.Popup += new System.EventHandler(this.ContextMenu1_Popup);
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 0;
			this.MenuItem1.Text = "&Feldbezeichnung";
			this.MenuItem1.Click += new System.EventHandler(this.MenuItem1_Click);
			// 
			// MenuItem2
			// 
			this.MenuItem2.Index = 1;
			this.MenuItem2.Text = "Feld&breite";
			this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
			// 
			// MenuItem3
			// 
			this.MenuItem3.Index = 2;
			this.MenuItem3.Text = "&Vorgabewert";
			this.MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
			// 
			// MenuItem4
			// 
			this.MenuItem4.Index = 3;
			this.MenuItem4.Text = "Feld&position";
			this.MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
			// 
			// MenuItem5
			// 
			this.MenuItem5.Index = 4;
			this.MenuItem5.Text = "Eigenschaften";
			this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
			// 
			// MenuItem6
			// 
			this.MenuItem6.Index = 5;
			this.MenuItem6.Text = "Porto checken";
			this.MenuItem6.Click += new System.EventHandler(this.MenuItem6_Click);
			// 
			// MenuItem7
			// 
			this.MenuItem7.Index = 6;
			this.MenuItem7.Text = "&Internal";
			this.MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
			// 
			// MenuItem16
			// 
			this.MenuItem16.Index = 7;
			this.MenuItem16.Text = "Paketkarte/Zolldaten";
			this.MenuItem16.Click += new System.EventHandler(this.MenuItem16_Click);
			// 
			// Bar1
			// 
			this.Bar1.Location = new System.Drawing.Point(796, 640);
			this.Bar1.Name = "Bar1";
			this.Bar1.Size = new System.Drawing.Size(4, 25);
			this.Bar1.Stretch = true;
			this.Bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.Bar1.TabIndex = 11;
			this.Bar1.TabStop = false;
			this.Bar1.Text = "Bar1";
			// 
			// RibbonControl1
			// 
			this.RibbonControl1.CaptionVisible = true;
			this.RibbonControl1.Controls.Add(this.RibbonPanel1);
			this.RibbonControl1.Controls.Add(this.RibbonPanel2);
			this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.RibbonControl1.DockPadding.Bottom = 2;
			this.RibbonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RibbonControl1.Images = this.ImageList1616;
			this.RibbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																						  this.RibbonTabItem1,
																						  this.RibbonTabItem2});
			this.RibbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
			this.RibbonControl1.Location = new System.Drawing.Point(4, 1);
			this.RibbonControl1.Name = "RibbonControl1";
			this.RibbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																									   this.Office2007StartButton1,
																									   this.ButtonItem15,
																									   this.ButtonItem18,
																									   this.ButtonItem16,
																									   this.anzahl_packstuecke,
																									   this.ButtonItem17,
																									   this.ButtonItem1,
																									   this.BtnAdrChk,
																									   this.btntourchk,
																									   this.BtnMap,
																									   this.BtnProdukt,
																									   this.ButtonItem3,
																									   this.QatCustomizeItem1});
			this.RibbonControl1.Size = new System.Drawing.Size(736, 154);
			this.RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = 12;
			this.RibbonControl1.Text = "&Suchen";
			// 
			// RibbonPanel1
			// 
			this.RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel1.Controls.Add(this.RibbonBar2);
			this.RibbonPanel1.Controls.Add(this.RibbonBar3);
			this.RibbonPanel1.Controls.Add(this.RibbonBar1);
			this.RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel1.DockPadding.Bottom = 3;
			this.RibbonPanel1.DockPadding.Left = 3;
			this.RibbonPanel1.DockPadding.Right = 3;
			this.RibbonPanel1.Location = new System.Drawing.Point(0, 55);
			this.RibbonPanel1.Name = "RibbonPanel1";
			this.RibbonPanel1.Size = new System.Drawing.Size(736, 97);
			this.RibbonPanel1.StretchLastRibbonBar = true;
			this.RibbonPanel1.TabIndex = 1;
			// 
			// RibbonBar2
			// 
			this.RibbonBar2.AutoOverflowEnabled = true;
			this.RibbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
			this.RibbonBar2.Images = this.ImageList1;
			this.RibbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																					  this.carriergallery});
			this.RibbonBar2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.RibbonBar2.Location = new System.Drawing.Point(408, 0);
			this.RibbonBar2.Name = "RibbonBar2";
			this.RibbonBar2.Size = new System.Drawing.Size(328, 94);
			this.RibbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar2.TabIndex = 11;
			this.RibbonBar2.Text = "Carrier";
			// 
			// carriergallery
			// 
			this.carriergallery.DefaultSize = new System.Drawing.Size(156, 150);
			this.carriergallery.MinimumSize = new System.Drawing.Size(100, 100);
			this.carriergallery.Name = "carriergallery";
			this.carriergallery.StretchGallery = true;
			// 
			// RibbonBar3
			// 
			this.RibbonBar3.AutoOverflowEnabled = true;
			this.RibbonBar3.AutoSizeItems = false;
			this.RibbonBar3.CanCustomize = false;
			this.RibbonBar3.Controls.Add(this.abs_panel);
			this.RibbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
			this.RibbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																					  this.ButtonItem14});
			this.RibbonBar3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.RibbonBar3.Location = new System.Drawing.Point(155, 0);
			this.RibbonBar3.Name = "RibbonBar3";
			this.RibbonBar3.ResizeItemsToFit = false;
			this.RibbonBar3.Size = new System.Drawing.Size(253, 94);
			this.RibbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar3.TabIndex = 12;
			this.RibbonBar3.Text = "Absender";
			this.RibbonBar3.Visible = false;
			// 
			// abs_panel
			// 
			this.abs_panel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.abs_panel.Controls.Add(this.Label1);
			this.abs_panel.Controls.Add(this.lb_abs_3);
			this.abs_panel.Controls.Add(this.lb_abs_2);
			this.abs_panel.Controls.Add(this.lb_abs_1);
			this.abs_panel.Location = new System.Drawing.Point(8, 16);
			this.abs_panel.Name = "abs_panel";
			this.abs_panel.Size = new System.Drawing.Size(236, 56);
			this.abs_panel.TabIndex = 7;
			this.abs_panel.Visible = false;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(4, 4);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(32, 12);
			this.Label1.TabIndex = 8;
			this.Label1.Text = "Abs:";
			// 
			// lb_abs_3
			// 
			this.lb_abs_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lb_abs_3.Location = new System.Drawing.Point(36, 38);
			this.lb_abs_3.Name = "lb_abs_3";
			this.lb_abs_3.Size = new System.Drawing.Size(232, 12);
			this.lb_abs_3.TabIndex = 7;
			this.lb_abs_3.Text = "Absender 1";
			// 
			// lb_abs_2
			// 
			this.lb_abs_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lb_abs_2.Location = new System.Drawing.Point(36, 22);
			this.lb_abs_2.Name = "lb_abs_2";
			this.lb_abs_2.Size = new System.Drawing.Size(232, 12);
			this.lb_abs_2.TabIndex = 6;
			this.lb_abs_2.Text = "Absender 1";
			// 
			// lb_abs_1
			// 
			this.lb_abs_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lb_abs_1.ForeColor = System.Drawing.Color.Black;
			this.lb_abs_1.Location = new System.Drawing.Point(36, 2);
			this.lb_abs_1.Name = "lb_abs_1";
			this.lb_abs_1.Size = new System.Drawing.Size(232, 20);
			this.lb_abs_1.TabIndex = 5;
			this.lb_abs_1.Text = "Absender 1";
			// 
			// ButtonItem14
			// 
			this.ButtonItem14.Enabled = false;
			this.ButtonItem14.FixedSize = new System.Drawing.Size(246, 60);
			this.ButtonItem14.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem14.ImagePaddingHorizontal = 8;
			this.ButtonItem14.Name = "ButtonItem14";
			this.ButtonItem14.SubItemsExpandWidth = 14;
			// 
			// RibbonBar1
			// 
			this.RibbonBar1.AutoOverflowEnabled = true;
			this.RibbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.RibbonBar1.Images = this.ImageList1;
			this.RibbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																					  this.GalleryContainer2});
			this.RibbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.RibbonBar1.Location = new System.Drawing.Point(3, 0);
			this.RibbonBar1.Name = "RibbonBar1";
			this.RibbonBar1.Size = new System.Drawing.Size(152, 94);
			this.RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar1.TabIndex = 13;
			this.RibbonBar1.Text = "Optionen";
			// 
			// GalleryContainer2
			// 
			this.GalleryContainer2.MinimumSize = new System.Drawing.Size(58, 58);
			this.GalleryContainer2.Name = "GalleryContainer2";
			this.GalleryContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																								this.ButtonItem11,
																								this.ButtonItem20,
																								this.ButtonItem21,
																								this.btn_inhalt,
																								this.btn_fetchorder});
			// 
			// ButtonItem11
			// 
			this.ButtonItem11.ImageIndex = 9;
			this.ButtonItem11.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem11.ImagePaddingHorizontal = 8;
			this.ButtonItem11.Name = "ButtonItem11";
			this.ButtonItem11.Text = "ButtonItem11";
			this.ButtonItem11.Tooltip = "Adressstammdaten..";
			this.ButtonItem11.Click += new System.EventHandler(this.ButtonItem5_Click);
			// 
			// ButtonItem20
			// 
			this.ButtonItem20.ImageIndex = 8;
			this.ButtonItem20.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem20.ImagePaddingHorizontal = 8;
			this.ButtonItem20.Name = "ButtonItem20";
			this.ButtonItem20.Text = "ButtonItem20";
			this.ButtonItem20.Tooltip = "Zolldaten zu diesem Paket..";
			this.ButtonItem20.Click += new System.EventHandler(this.ButtonItem19_Click);
			// 
			// ButtonItem21
			// 
			this.ButtonItem21.ImageIndex = 10;
			this.ButtonItem21.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem21.ImagePaddingHorizontal = 8;
			this.ButtonItem21.Name = "ButtonItem21";
			this.ButtonItem21.Text = "ButtonItem21";
			this.ButtonItem21.Tooltip = "Versandart auswählen..";
			this.ButtonItem21.Click += new System.EventHandler(this.BTNPRODUKT_Click);
			// 
			// btn_inhalt
			// 
			this.btn_inhalt.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btn_inhalt.ImagePaddingHorizontal = 8;
			this.btn_inhalt.Name = "btn_inhalt";
			this.btn_inhalt.Text = "Inhalt";
			this.btn_inhalt.Tooltip = "Paketinhalt eingeben";
			this.btn_inhalt.Visible = false;
			this.btn_inhalt.Click += new System.EventHandler(this.ButtonItem22_Click);
			// 
			// btn_fetchorder
			// 
			this.btn_fetchorder.ImageIndex = 11;
			this.btn_fetchorder.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btn_fetchorder.ImagePaddingHorizontal = 8;
			this.btn_fetchorder.Name = "btn_fetchorder";
			this.btn_fetchorder.Text = "fetch";
			this.btn_fetchorder.Tooltip = "Buchung in Abholauftrag umwandeln";
			this.btn_fetchorder.Visible = false;
			this.btn_fetchorder.Click += new System.EventHandler(this.btn_fetchorder_Click);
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
			this.RibbonPanel2.Size = new System.Drawing.Size(796, 97);
			this.RibbonPanel2.TabIndex = 2;
			this.RibbonPanel2.Visible = false;
			// 
			// ImageList1616
			// 
			this.ImageList1616.ImageSize = new System.Drawing.Size(16, 16);
			this.ImageList1616.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1616.ImageStream")));
			this.ImageList1616.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// RibbonTabItem1
			// 
			this.RibbonTabItem1.Checked = true;
			this.RibbonTabItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.RibbonTabItem1.ImagePaddingHorizontal = 8;
			this.RibbonTabItem1.Name = "RibbonTabItem1";
			this.RibbonTabItem1.Panel = this.RibbonPanel1;
			this.RibbonTabItem1.Text = "buchen";
			// 
			// RibbonTabItem2
			// 
			this.RibbonTabItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.RibbonTabItem2.ImagePaddingHorizontal = 8;
			this.RibbonTabItem2.Name = "RibbonTabItem2";
			this.RibbonTabItem2.Panel = this.RibbonPanel2;
			this.RibbonTabItem2.Text = "RibbonTabItem2";
			this.RibbonTabItem2.Visible = false;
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
																							 this.ButtonItem4,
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
			this.ButtonItem2.Text = "&Neu";
			this.ButtonItem2.Click += new System.EventHandler(this.ButtonItem15_Click);
			// 
			// ButtonItem4
			// 
			this.ButtonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem4.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem4.Image")));
			this.ButtonItem4.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem4.ImagePaddingHorizontal = 8;
			this.ButtonItem4.Name = "ButtonItem4";
			this.ButtonItem4.SubItemsExpandWidth = 24;
			this.ButtonItem4.Text = "&Speichern/ok";
			// 
			// ButtonItem6
			// 
			this.ButtonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem6.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem6.Image")));
			this.ButtonItem6.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem6.ImagePaddingHorizontal = 8;
			this.ButtonItem6.Name = "ButtonItem6";
			this.ButtonItem6.SubItemsExpandWidth = 24;
			this.ButtonItem6.Text = "&Drucken";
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
			this.ButtonItem7.Click += new System.EventHandler(this.ButtonItem7_Click);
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
																								this.cb_feldverschieben});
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
			this.labelItem8.Text = "Optionen";
			// 
			// ButtonItem8
			// 
			this.ButtonItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem8.ImageIndex = 9;
			this.ButtonItem8.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem8.ImagePaddingHorizontal = 8;
			this.ButtonItem8.Name = "ButtonItem8";
			this.ButtonItem8.Text = "&1. Stammadressen";
			this.ButtonItem8.Click += new System.EventHandler(this.ButtonItem8_Click);
			// 
			// ButtonItem9
			// 
			this.ButtonItem9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem9.ImageIndex = 10;
			this.ButtonItem9.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem9.ImagePaddingHorizontal = 8;
			this.ButtonItem9.Name = "ButtonItem9";
			this.ButtonItem9.Text = "&2. Zolldaten";
			this.ButtonItem9.Click += new System.EventHandler(this.ButtonItem9_Click);
			// 
			// ButtonItem10
			// 
			this.ButtonItem10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem10.ImageIndex = 11;
			this.ButtonItem10.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem10.ImagePaddingHorizontal = 8;
			this.ButtonItem10.Name = "ButtonItem10";
			this.ButtonItem10.Text = "&3. Produkt/Versandart";
			this.ButtonItem10.Click += new System.EventHandler(this.BTNPRODUKT_Click);
			// 
			// cb_feldverschieben
			// 
			this.cb_feldverschieben.Name = "cb_feldverschieben";
			this.cb_feldverschieben.Text = "Feldverschieben erlauben";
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
			this.ButtonItem12.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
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
			this.ButtonItem13.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.ButtonItem13.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem13.Image")));
			this.ButtonItem13.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem13.ImagePaddingHorizontal = 8;
			this.ButtonItem13.Name = "ButtonItem13";
			this.ButtonItem13.SubItemsExpandWidth = 24;
			this.ButtonItem13.Text = "E&xit";
			// 
			// ButtonItem15
			// 
			this.ButtonItem15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem15.FontBold = true;
			this.ButtonItem15.ImageIndex = 6;
			this.ButtonItem15.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem15.ImagePaddingHorizontal = 8;
			this.ButtonItem15.Name = "ButtonItem15";
			this.ButtonItem15.Text = "&Neu";
			this.ButtonItem15.Click += new System.EventHandler(this.ButtonItem15_Click);
			// 
			// ButtonItem18
			// 
			this.ButtonItem18.AutoCheckOnClick = true;
			this.ButtonItem18.AutoExpandOnClick = true;
			this.ButtonItem18.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem18.FontBold = true;
			this.ButtonItem18.ImageIndex = 8;
			this.ButtonItem18.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem18.ImagePaddingHorizontal = 8;
			this.ButtonItem18.Name = "ButtonItem18";
			this.ButtonItem18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																						   this.ItemContainer5});
			this.ButtonItem18.Text = "S&uchen";
			// 
			// ItemContainer5
			// 
			this.ItemContainer5.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer5.Name = "ItemContainer5";
			this.ItemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							 this.LabelItem1,
																							 this.SearchCustNoBox,
																							 this.LabelItem2,
																							 this.tbsearchplz,
																							 this.LabelItem3,
																							 this.tbsearchname,
																							 this.SearchButton});
			// 
			// LabelItem1
			// 
			this.LabelItem1.Name = "LabelItem1";
			this.LabelItem1.Text = "Kdnr";
			// 
			// SearchCustNoBox
			// 
			this.SearchCustNoBox.Caption = "TextBoxItem1";
			this.SearchCustNoBox.Name = "tbsearchkdnr";
			this.SearchCustNoBox.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
			this.SearchCustNoBox.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
			this.SearchCustNoBox.TextBoxWidth = 50;
			this.SearchCustNoBox.Tooltip = "Kundennummer angeben, falls bekannt";
			this.SearchCustNoBox.WatermarkColor = System.Drawing.SystemColors.GrayText;
			this.SearchCustNoBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbsearchkdnr_KeyPress);
			// 
			// LabelItem2
			// 
			this.LabelItem2.Name = "LabelItem2";
			this.LabelItem2.Text = "Plz";
			// 
			// tbsearchplz
			// 
			this.tbsearchplz.Name = "tbsearchplz";
			this.tbsearchplz.TextBoxWidth = 50;
			this.tbsearchplz.WatermarkColor = System.Drawing.SystemColors.GrayText;
			this.tbsearchplz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbsearchkdnr_KeyPress);
			// 
			// LabelItem3
			// 
			this.LabelItem3.Name = "LabelItem3";
			this.LabelItem3.Text = "Namensfragment";
			// 
			// tbsearchname
			// 
			this.tbsearchname.Caption = "TextBoxItem3";
			this.tbsearchname.Name = "tbsearchname";
			this.tbsearchname.WatermarkColor = System.Drawing.SystemColors.GrayText;
			this.tbsearchname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbsearchkdnr_KeyPress);
			// 
			// SearchButton
			// 
			this.SearchButton.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.SearchButton.ImagePaddingHorizontal = 8;
			this.SearchButton.Name = "tbsearchbtn";
			this.SearchButton.Text = "&Suchen";
			this.SearchButton.Click += new System.EventHandler(this.tbsearchbtn_Click);
			// 
			// ButtonItem16
			// 
			this.ButtonItem16.ImageIndex = 2;
			this.ButtonItem16.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem16.ImagePaddingHorizontal = 8;
			this.ButtonItem16.Name = "ButtonItem16";
			this.ButtonItem16.Tooltip = "löschen";
			this.ButtonItem16.Click += new System.EventHandler(this.ButtonItem16_Click);
			// 
			// anzahl_packstuecke
			// 
			this.anzahl_packstuecke.CanCustomize = false;
			this.anzahl_packstuecke.ControlText = "1";
			this.anzahl_packstuecke.MaxLength = 4;
			this.anzahl_packstuecke.Name = "anzahl_packstuecke";
			this.anzahl_packstuecke.TextBoxWidth = 40;
			this.anzahl_packstuecke.Tooltip = "Anzahl Etiketten";
			this.anzahl_packstuecke.WatermarkColor = System.Drawing.SystemColors.ControlText;
			this.anzahl_packstuecke.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// ButtonItem17
			// 
			this.ButtonItem17.FontBold = true;
			this.ButtonItem17.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem17.ImagePaddingHorizontal = 8;
			this.ButtonItem17.Name = "ButtonItem17";
			this.ButtonItem17.Text = "Etiketten";
			// 
			// ButtonItem1
			// 
			this.ButtonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem1.FontBold = true;
			this.ButtonItem1.ImageIndex = 5;
			this.ButtonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem1.ImagePaddingHorizontal = 8;
			this.ButtonItem1.Name = "ButtonItem1";
			this.ButtonItem1.Tooltip = "F2-drucken";
			this.ButtonItem1.Click += new System.EventHandler(this.ButtonItem1_Click);
			// 
			// BtnAdrChk
			// 
			this.BtnAdrChk.BeginGroup = true;
			this.BtnAdrChk.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.BtnAdrChk.FontBold = true;
			this.BtnAdrChk.ImageIndex = 0;
			this.BtnAdrChk.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.BtnAdrChk.ImagePaddingHorizontal = 8;
			this.BtnAdrChk.Name = "BtnAdrChk";
			this.BtnAdrChk.Text = "Adresse";
			this.BtnAdrChk.Tooltip = "Adresse prüfen";
			this.BtnAdrChk.Click += new System.EventHandler(this.BtnAdrChk_Click);
			// 
			// btntourchk
			// 
			this.btntourchk.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btntourchk.FontBold = true;
			this.btntourchk.ImageIndex = 0;
			this.btntourchk.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btntourchk.ImagePaddingHorizontal = 8;
			this.btntourchk.Name = "btntourchk";
			this.btntourchk.Text = "Tour";
			this.btntourchk.Click += new System.EventHandler(this.BTNTOURCHK_Click);
			// 
			// BtnMap
			// 
			this.BtnMap.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.BtnMap.FontBold = true;
			this.BtnMap.ImageIndex = 7;
			this.BtnMap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.BtnMap.ImagePaddingHorizontal = 8;
			this.BtnMap.Name = "BtnMap";
			this.BtnMap.Text = "Karte";
			this.BtnMap.Click += new System.EventHandler(this.BTNMAP_Click);
			// 
			// BtnProdukt
			// 
			this.BtnProdukt.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.BtnProdukt.FontBold = true;
			this.BtnProdukt.ImageIndex = 11;
			this.BtnProdukt.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.BtnProdukt.ImagePaddingHorizontal = 8;
			this.BtnProdukt.Name = "BtnProdukt";
			this.BtnProdukt.Text = "Produkt";
			this.BtnProdukt.Tooltip = "Versandart wählen";
			this.BtnProdukt.Click += new System.EventHandler(this.BTNPRODUKT_Click);
			// 
			// ButtonItem3
			// 
			this.ButtonItem3.FontBold = true;
			this.ButtonItem3.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem3.ImagePaddingHorizontal = 8;
			this.ButtonItem3.Name = "ButtonItem3";
			this.ButtonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																						  this.ItemContainer6,
																						  this.Menuitem19});
			this.ButtonItem3.Text = "&mehr..";
			// 
			// ItemContainer6
			// 
			this.ItemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemContainer6.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer6.Name = "ItemContainer6";
			this.ItemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																							 this.ButtonItem5,
																							 this.cb_abholauftrag,
																							 this.ButtonItem19});
			// 
			// ButtonItem5
			// 
			this.ButtonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem5.ImageIndex = 9;
			this.ButtonItem5.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem5.ImagePaddingHorizontal = 8;
			this.ButtonItem5.Name = "ButtonItem5";
			this.ButtonItem5.Text = "&Stammadressen";
			this.ButtonItem5.Click += new System.EventHandler(this.ButtonItem5_Click);
			// 
			// cb_abholauftrag
			// 
			this.cb_abholauftrag.Name = "cb_abholauftrag";
			this.cb_abholauftrag.Text = "als Abholauftrag";
			this.cb_abholauftrag.Visible = false;
			this.cb_abholauftrag.Click += new System.EventHandler(this.cb_abholauftrag_Click);
			// 
			// ButtonItem19
			// 
			this.ButtonItem19.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem19.ImageIndex = 10;
			this.ButtonItem19.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem19.ImagePaddingHorizontal = 8;
			this.ButtonItem19.Name = "ButtonItem19";
			this.ButtonItem19.Text = "Zolldaten";
			this.ButtonItem19.Click += new System.EventHandler(this.ButtonItem19_Click);
			// 
			// Menuitem19
			// 
			this.Menuitem19.Name = "Menuitem19";
			this.Menuitem19.Text = "Routing GEO";
			this.Menuitem19.Click += new System.EventHandler(this.MenuItem19_Click);
			// 
			// QatCustomizeItem1
			// 
			this.QatCustomizeItem1.Name = "QatCustomizeItem1";
			// 
			// ComboItem1
			// 
			this.ComboItem1.Text = "1";
			// 
			// ComboItem2
			// 
			this.ComboItem2.Text = "2";
			// 
			// ComboItem3
			// 
			this.ComboItem3.Text = "3";
			// 
			// ComboItem4
			// 
			this.ComboItem4.Text = "4";
			// 
			// ComboItem5
			// 
			this.ComboItem5.Text = "5";
			// 
			// ComboItem6
			// 
			this.ComboItem6.Text = "10";
			// 
			// ComboItem7
			// 
			this.ComboItem7.Text = "15";
			// 
			// ExpandableSplitter1
			// 
			this.ExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.ExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.ExpandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(237)), ((System.Byte)(254)));
			this.ExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.ExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(142)), ((System.Byte)(75)));
			this.ExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(207)), ((System.Byte)(139)));
			this.ExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.ExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.ExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.ExpandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.ExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(237)), ((System.Byte)(254)));
			this.ExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.ExpandableSplitter1.Location = new System.Drawing.Point(4, 155);
			this.ExpandableSplitter1.Name = "ExpandableSplitter1";
			this.ExpandableSplitter1.Size = new System.Drawing.Size(736, 4);
			this.ExpandableSplitter1.TabIndex = 13;
			this.ExpandableSplitter1.TabStop = false;
			// 
			// Bar2
			// 
			this.Bar2.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
			this.Bar2.Controls.Add(this.ButtonX2);
			this.Bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Bar2.Images = this.ImageList1;
			this.Bar2.ItemSpacing = 4;
			this.Bar2.Location = new System.Drawing.Point(4, 437);
			this.Bar2.Name = "Bar2";
			this.Bar2.Size = new System.Drawing.Size(736, 25);
			this.Bar2.Stretch = true;
			this.Bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.Bar2.TabIndex = 16;
			this.Bar2.TabStop = false;
			this.Bar2.Text = "Bar2";
			// 
			// ButtonX2
			// 
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.ButtonX2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonX2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.ButtonX2.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX2.Image")));
			this.ButtonX2.Location = new System.Drawing.Point(520, 0);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(72, 23);
			this.ButtonX2.TabIndex = 1;
			this.ButtonX2.Text = "&OK";
			this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
			// 
			// Panel4
			// 
			this.Panel4.Controls.Add(this.LabelTabs);
			this.Panel4.Controls.Add(this.ButtonX1);
			this.Panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.Panel4.Location = new System.Drawing.Point(4, 159);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(600, 278);
			this.Panel4.TabIndex = 18;
			// 
			// LabelTabs
			// 
			this.LabelTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(217)), ((System.Byte)(247)));
			this.LabelTabs.CanReorderTabs = true;
			this.LabelTabs.Location = new System.Drawing.Point(84, 60);
			this.LabelTabs.Name = "TC";
			this.LabelTabs.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.LabelTabs.SelectedTabIndex = 0;
			this.LabelTabs.Size = new System.Drawing.Size(424, 216);
			this.LabelTabs.TabIndex = 5;
			this.LabelTabs.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.LabelTabs.Text = "TabControl1";
			// 
			// ButtonX1
			// 
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.ButtonX1.Location = new System.Drawing.Point(524, 152);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(75, 23);
			this.ButtonX1.TabIndex = 1;
			this.ButtonX1.Text = "ButtonX1";
			// 
			// ExpandableSplitter2
			// 
			this.ExpandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.ExpandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.ExpandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(237)), ((System.Byte)(254)));
			this.ExpandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.ExpandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(142)), ((System.Byte)(75)));
			this.ExpandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(207)), ((System.Byte)(139)));
			this.ExpandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.ExpandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.ExpandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.ExpandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.ExpandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(237)), ((System.Byte)(254)));
			this.ExpandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.ExpandableSplitter2.Location = new System.Drawing.Point(604, 159);
			this.ExpandableSplitter2.Name = "ExpandableSplitter2";
			this.ExpandableSplitter2.Size = new System.Drawing.Size(3, 278);
			this.ExpandableSplitter2.TabIndex = 19;
			this.ExpandableSplitter2.TabStop = false;
			// 
			// panellistbox
			// 
			this.panellistbox.BackColor = System.Drawing.Color.LightBlue;
			this.panellistbox.Controls.Add(this.ListBox1);
			this.panellistbox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panellistbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.panellistbox.Location = new System.Drawing.Point(607, 159);
			this.panellistbox.Name = "panellistbox";
			this.panellistbox.Size = new System.Drawing.Size(133, 278);
			this.panellistbox.TabIndex = 20;
			this.panellistbox.Visible = false;
			// 
			// ListBox1
			// 
			this.ListBox1.BackColor = System.Drawing.Color.LightBlue;
			this.ListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListBox1.ItemHeight = 16;
			this.ListBox1.Location = new System.Drawing.Point(0, 0);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(133, 276);
			this.ListBox1.TabIndex = 1;
			// 
			// Tffeditvl2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 486);
			this.Controls.Add(this.panellistbox);
			this.Controls.Add(this.ExpandableSplitter2);
			this.Controls.Add(this.Panel4);
			this.Controls.Add(this.Bar2);
			this.Controls.Add(this.ExpandableSplitter1);
			this.Controls.Add(this.RibbonControl1);
			this.Controls.Add(this.Bar1);
			this.Controls.Add(this.StatusBar1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "Tffeditvl2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Label buchen";
			this.Resize += new System.EventHandler(this.Tffeditvl2_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Tffeditvl2_Closing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tffeditvl2_KeyPress);
			this.Load += new System.EventHandler(this.Tffeditvl2_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tffeditvl2_KeyUp);
			this.Enter += new System.EventHandler(this.Tffeditvl2_Enter);
			((System.ComponentModel.ISupportInitialize)(this.Bar1)).EndInit();
			this.RibbonControl1.ResumeLayout(false);
			this.RibbonPanel1.ResumeLayout(false);
			this.RibbonBar3.ResumeLayout(false);
			this.abs_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Bar2)).EndInit();
			this.Bar2.ResumeLayout(false);
			this.Panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LabelTabs)).EndInit();
			this.panellistbox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
