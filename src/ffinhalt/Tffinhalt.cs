/*
 * Collects article movement lines for a label. The user types an article number, which is looked
 * up through the web service, then a batch number of 14 to 16 characters. Each accepted pair
 * becomes one serialized TFF_ARTBEWEG string in movementLines. Recipient and order data are read
 * from the TFF_Etikett passed to the constructor, and the summed weight of all lines is written
 * back into it. Focus handlers drive the flow: leaving the article box loads the article row,
 * leaving the batch box appends a line, and refresh_artbeweg redraws the list. The form's Tag is a
 * state flag: "99" blocks nested lookups and inserts, and "98" tells the closing handler that the
 * user already confirmed.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using static netfunc.Units.netfunc;
using System.Runtime.CompilerServices;
#region uses ffinhalt
using FFEtikett;
using FFARTBEWEG;
using static externals.Units.externals;
#endregion

namespace ffinhalt
{
#region Unit ffinhalt

#pragma warning disable 1591
	/// <summary>
	/// The outcome is reported through DialogResult: OK from ButtonX1 or the confirmation paths,
	/// and Abort from Escape unless Tffinhalt_Closing changes it.
	/// </summary>
	public class Tffinhalt : DevComponents.DotNetBar.Office2007RibbonForm
	{
		private System.ComponentModel.IContainer components;

		private DevComponents.DotNetBar.RibbonControl RibbonControl1;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem1;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel1;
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
		private DevComponents.DotNetBar.PanelEx PanelEx1;
		private DevComponents.DotNetBar.PanelEx PanelEx2;
		private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter1;
		private DevComponents.DotNetBar.PanelEx PanelEx3;
		private DevComponents.DotNetBar.ItemPanel itempanel_ueberschrift;
		private DevComponents.DotNetBar.ButtonX ButtonX1;
		private DevComponents.DotNetBar.RibbonBar RibbonBar2;
		private DevComponents.DotNetBar.LabelItem lb_cse_name1;
		private DevComponents.DotNetBar.LabelItem lb_cse_name2;
		private DevComponents.DotNetBar.LabelItem lb_cse_name3;
		private DevComponents.DotNetBar.LabelItem lb_cse_street;
		private DevComponents.DotNetBar.LabelItem lb_cse_zip_town;
		private DevComponents.DotNetBar.ItemContainer ic_orderno;
		private DevComponents.DotNetBar.ItemContainer ic_custno;
		private DevComponents.DotNetBar.ItemContainer ic_weight;
		private DevComponents.DotNetBar.LabelItem LabelItem1;
		private DevComponents.DotNetBar.TextBoxItem tb_pos_order_no;
		private DevComponents.DotNetBar.LabelItem LabelItem2;
		private DevComponents.DotNetBar.TextBoxItem tb_pos_cust_no;
		private DevComponents.DotNetBar.LabelItem LabelItem3;
		private DevComponents.DotNetBar.TextBoxItem tb_pos_weight;
		private DevComponents.DotNetBar.LabelItem LabelItem4;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.LabelX LabelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX ed_artbw_art_no;
		private DevComponents.DotNetBar.Controls.TextBoxX ed_artbw_Chargennummer;
		private DevComponents.DotNetBar.Controls.TextBoxX ed_art_description;
		private DevComponents.DotNetBar.ButtonX ButtonX2;
		private DevComponents.DotNetBar.ItemPanel ItemPanel1;
		private ImageList ImageList1;
		private PictureBox pb_produkt;
		private PictureBox pb_charge;
		private DevComponents.DotNetBar.LabelX LabelX3;
		private DevComponents.DotNetBar.LabelX lb_weight;
		/// <summary>
		/// Dataset returned by the last article lookup in get_artikelstamm; its FFARTSTAMM table
		/// replaces tb_artstamm when present.
		/// </summary>
		internal DataSet dv_artstamm;
		/// <summary>
		/// Table of looked-up article rows. It is created on the first lookup and emptied before
		/// each new lookup and by ClearInput.
		/// </summary>
		internal DataTable tb_artstamm;
		/// <summary>
		/// First row of the last successful lookup, or null when nothing was found or the input was
		/// cleared. add_to_artbw reads art_id, art_uom, art_weight, art_vk and art_dang_weight from
		/// it, so it must be set before a batch number is accepted.
		/// </summary>
		internal DataRow rw_artstamm;
		/// <summary>
		/// Working record filled by add_to_artbw; its FF_artbw_id decides whether a new sequence
		/// value is fetched.
		/// </summary>
		internal TFF_ARTBEWEG gl_ffartbeweg;
		/// <summary>
		/// Accepted movement lines, one string per line as produced by get_string; refresh_artbeweg
		/// and delete_item parse them back with Insertstr.
		/// </summary>
		internal TStrings movementLines;
		/// <summary>
		/// Label data shared with the caller: recipient and order fields are read from it, and
		/// refresh_artbeweg writes the summed weight into ff_pos_weight.
		/// </summary>
		public TFF_Etikett dlglabel;

		/// <summary>
		/// Builds the ribbon with the recipient and order bars, the scrolling line list under its
		/// header panel, the entry panel and the button bar. KeyPreview is set so
		/// Tffinhalt_KeyPress sees Enter and Escape before the focused box does. The batch box, its
		/// label, the description and both pictures start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tffinhalt));
			this.RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
			this.RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
			this.RibbonBar2 = new DevComponents.DotNetBar.RibbonBar();
			this.ic_orderno = new DevComponents.DotNetBar.ItemContainer();
			this.LabelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.tb_pos_order_no = new DevComponents.DotNetBar.TextBoxItem();
			this.ic_custno = new DevComponents.DotNetBar.ItemContainer();
			this.LabelItem2 = new DevComponents.DotNetBar.LabelItem();
			this.tb_pos_cust_no = new DevComponents.DotNetBar.TextBoxItem();
			this.ic_weight = new DevComponents.DotNetBar.ItemContainer();
			this.LabelItem3 = new DevComponents.DotNetBar.LabelItem();
			this.tb_pos_weight = new DevComponents.DotNetBar.TextBoxItem();
			this.LabelItem4 = new DevComponents.DotNetBar.LabelItem();
			this.RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
			this.lb_cse_name1 = new DevComponents.DotNetBar.LabelItem();
			this.lb_cse_name2 = new DevComponents.DotNetBar.LabelItem();
			this.lb_cse_name3 = new DevComponents.DotNetBar.LabelItem();
			this.lb_cse_street = new DevComponents.DotNetBar.LabelItem();
			this.lb_cse_zip_town = new DevComponents.DotNetBar.LabelItem();
			this.RibbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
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
			this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
			this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
			this.PanelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.pb_charge = new System.Windows.Forms.PictureBox();
			this.pb_produkt = new System.Windows.Forms.PictureBox();
			this.ed_art_description = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.ed_artbw_Chargennummer = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.ed_artbw_art_no = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.ExpandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.PanelEx3 = new DevComponents.DotNetBar.PanelEx();
			this.ItemPanel1 = new DevComponents.DotNetBar.ItemPanel();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.itempanel_ueberschrift = new DevComponents.DotNetBar.ItemPanel();
			this.LabelX3 = new DevComponents.DotNetBar.LabelX();
			this.lb_weight = new DevComponents.DotNetBar.LabelX();
			this.RibbonControl1.SuspendLayout();
			this.RibbonPanel1.SuspendLayout();
			this.PanelEx1.SuspendLayout();
			this.PanelEx2.SuspendLayout();
			this.PanelEx3.SuspendLayout();
			this.SuspendLayout();
			//
			// RibbonControl1
			//
			this.RibbonControl1.CaptionVisible = true;
			this.RibbonControl1.Controls.Add(this.RibbonPanel1);
			this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.RibbonControl1.DockPadding.Bottom = 2;
			this.RibbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.RibbonTabItem1});
			this.RibbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
			this.RibbonControl1.Location = new System.Drawing.Point(4, 1);
			this.RibbonControl1.Name = "RibbonControl1";
			this.RibbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Office2007StartButton1,
            this.ButtonItem1,
            this.QatCustomizeItem1});
			this.RibbonControl1.Size = new System.Drawing.Size(760, 154);
			this.RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = 1;
			this.RibbonControl1.Text = "RibbonControl1";
			//
			// RibbonPanel1
			//
			this.RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel1.Controls.Add(this.RibbonBar2);
			this.RibbonPanel1.Controls.Add(this.RibbonBar1);
			this.RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel1.DockPadding.Bottom = 3;
			this.RibbonPanel1.DockPadding.Left = 3;
			this.RibbonPanel1.DockPadding.Right = 3;
			this.RibbonPanel1.Location = new System.Drawing.Point(0, 55);
			this.RibbonPanel1.Name = "RibbonPanel1";
			this.RibbonPanel1.Size = new System.Drawing.Size(760, 97);
			this.RibbonPanel1.TabIndex = 2;
			//
			// RibbonBar2
			//
			this.RibbonBar2.AutoOverflowEnabled = true;
			this.RibbonBar2.AutoSizeItems = false;
			this.RibbonBar2.CanCustomize = false;
			this.RibbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
			this.RibbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ic_orderno,
            this.ic_custno,
            this.ic_weight});
			this.RibbonBar2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.RibbonBar2.LicenseKey = "DOTNETBAR-LICENSE-KEY";
			this.RibbonBar2.Location = new System.Drawing.Point(164, 0);
			this.RibbonBar2.Name = "RibbonBar2";
			this.RibbonBar2.Size = new System.Drawing.Size(144, 94);
			this.RibbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar2.TabIndex = 1;
			this.RibbonBar2.Text = "Auftragsdaten";
			//
			// ic_orderno
			//
			this.ic_orderno.MinimumSize = new System.Drawing.Size(0, 0);
			this.ic_orderno.Name = "ic_orderno";
			this.ic_orderno.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem1,
			this.tb_pos_order_no});
			//
			// LabelItem1
			//
			this.LabelItem1.Name = "LabelItem1";
			this.LabelItem1.Text = "OrderNo";
			this.LabelItem1.Width = 50;
			//
			// tb_pos_order_no
			//
			this.tb_pos_order_no.Caption = "TextBoxItem1";
			this.tb_pos_order_no.Name = "tb_pos_order_no";
			this.tb_pos_order_no.WatermarkColor = System.Drawing.SystemColors.GrayText;
			//
			// ic_custno
			//
			this.ic_custno.MinimumSize = new System.Drawing.Size(0, 0);
			this.ic_custno.Name = "ic_custno";
			this.ic_custno.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem2,
			this.tb_pos_cust_no});
			//
			// LabelItem2
			//
			this.LabelItem2.Name = "LabelItem2";
			this.LabelItem2.Text = "CustNo";
			this.LabelItem2.Width = 50;
			//
			// tb_pos_cust_no
			//
			this.tb_pos_cust_no.Caption = "TextBoxItem2";
			this.tb_pos_cust_no.Name = "tb_pos_cust_no";
			this.tb_pos_cust_no.WatermarkColor = System.Drawing.SystemColors.GrayText;
			//
			// ic_weight
			//
			this.ic_weight.MinimumSize = new System.Drawing.Size(0, 0);
			this.ic_weight.Name = "ic_weight";
			this.ic_weight.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.LabelItem3,
			this.tb_pos_weight,
			this.LabelItem4});
			//
			// LabelItem3
			//
			this.LabelItem3.Name = "LabelItem3";
			this.LabelItem3.Text = "Weight";
			this.LabelItem3.Width = 50;
			//
			// tb_pos_weight
			//
			this.tb_pos_weight.Caption = "TextBoxItem3";
			this.tb_pos_weight.Name = "tb_pos_weight";
			this.tb_pos_weight.WatermarkColor = System.Drawing.SystemColors.GrayText;
			//
			// LabelItem4
			//
			this.LabelItem4.Name = "LabelItem4";
			this.LabelItem4.Text = "Kg";
			//
			// RibbonBar1
			//
			this.RibbonBar1.AutoOverflowEnabled = true;
			this.RibbonBar1.AutoSizeItems = false;
			this.RibbonBar1.CanCustomize = false;
			this.RibbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.RibbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lb_cse_name1,
            this.lb_cse_name2,
            this.lb_cse_name3,
            this.lb_cse_street,
            this.lb_cse_zip_town});
			this.RibbonBar1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.RibbonBar1.LicenseKey = "DOTNETBAR-LICENSE-KEY";
			this.RibbonBar1.Location = new System.Drawing.Point(3, 0);
			this.RibbonBar1.Name = "RibbonBar1";
			this.RibbonBar1.Size = new System.Drawing.Size(161, 94);
			this.RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar1.TabIndex = 0;
			this.RibbonBar1.Text = "Empfänger";
			//
			// lb_cse_name1
			//
			this.lb_cse_name1.Name = "lb_cse_name1";
			this.lb_cse_name1.Text = "LabelItem1";
			//
			// lb_cse_name2
			//
			this.lb_cse_name2.Name = "lb_cse_name2";
			this.lb_cse_name2.Text = "LabelItem2";
			//
			// lb_cse_name3
			//
			this.lb_cse_name3.Name = "lb_cse_name3";
			this.lb_cse_name3.Text = "LabelItem3";
			//
			// lb_cse_street
			//
			this.lb_cse_street.Name = "lb_cse_street";
			this.lb_cse_street.Text = "LabelItem4";
			//
			// lb_cse_zip_town
			//
			this.lb_cse_zip_town.Name = "lb_cse_zip_town";
			this.lb_cse_zip_town.Text = "LabelItem5";
			//
			// RibbonTabItem1
			//
			this.RibbonTabItem1.Checked = true;
			this.RibbonTabItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.RibbonTabItem1.ImagePaddingHorizontal = 8;
			this.RibbonTabItem1.Name = "RibbonTabItem1";
			this.RibbonTabItem1.Panel = this.RibbonPanel1;
			this.RibbonTabItem1.Text = "Empfänger";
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
			this.Office2007StartButton1.Visible = false;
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
			this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.labelItem8.CanCustomize = false;
			this.labelItem8.Name = "labelItem8";
			this.labelItem8.PaddingBottom = 2;
			this.labelItem8.PaddingTop = 2;
			this.labelItem8.Stretch = true;
			this.labelItem8.Text = "Recent Documents";
			this.ButtonItem8.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem8.ImagePaddingHorizontal = 8;
			this.ButtonItem8.Name = "ButtonItem8";
			this.ButtonItem8.Text = "&1. Short News 5-7.rtf";
			this.ButtonItem9.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem9.ImagePaddingHorizontal = 8;
			this.ButtonItem9.Name = "ButtonItem9";
			this.ButtonItem9.Text = "&2. Prospect Email.rtf";
			this.ButtonItem10.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem10.ImagePaddingHorizontal = 8;
			this.ButtonItem10.Name = "ButtonItem10";
			this.ButtonItem10.Text = "&3. Customer Email.rtf";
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
			this.ButtonItem1.Text = "ButtonItem1";
			this.ButtonItem1.Visible = false;
			//
			// QatCustomizeItem1
			//
			this.QatCustomizeItem1.Name = "QatCustomizeItem1";
			//
			// PanelEx1
			//
			this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelEx1.Controls.Add(this.ButtonX2);
			this.PanelEx1.Controls.Add(this.ButtonX1);
			this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelEx1.Location = new System.Drawing.Point(4, 599);
			this.PanelEx1.Name = "PanelEx1";
			this.PanelEx1.Size = new System.Drawing.Size(760, 48);
			this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelEx1.Style.GradientAngle = 90;
			this.PanelEx1.TabIndex = 2;
			//
			// ButtonX2
			//
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX2.Location = new System.Drawing.Point(16, 16);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(75, 23);
			this.ButtonX2.TabIndex = 1;
			this.ButtonX2.Text = "&NEW";
			this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
			//
			// ButtonX1
			//
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonX1.Location = new System.Drawing.Point(592, 12);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(75, 23);
			this.ButtonX1.TabIndex = 0;
			this.ButtonX1.Text = "&OK";
			//
			// PanelEx2
			//
			this.PanelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelEx2.Controls.Add(this.lb_weight);
			this.PanelEx2.Controls.Add(this.LabelX3);
			this.PanelEx2.Controls.Add(this.pb_charge);
			this.PanelEx2.Controls.Add(this.pb_produkt);
			this.PanelEx2.Controls.Add(this.ed_art_description);
			this.PanelEx2.Controls.Add(this.ed_artbw_Chargennummer);
			this.PanelEx2.Controls.Add(this.ed_artbw_art_no);
			this.PanelEx2.Controls.Add(this.LabelX2);
			this.PanelEx2.Controls.Add(this.LabelX1);
			this.PanelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelEx2.Location = new System.Drawing.Point(4, 383);
			this.PanelEx2.Name = "PanelEx2";
			this.PanelEx2.Size = new System.Drawing.Size(760, 216);
			this.PanelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelEx2.Style.GradientAngle = 90;
			this.PanelEx2.TabIndex = 0;
			//
			// pb_charge
			//
			this.pb_charge.Image = ((System.Drawing.Image)(resources.GetObject("pb_charge.Image")));
			this.pb_charge.Location = new System.Drawing.Point(532, 8);
			this.pb_charge.Name = "pb_charge";
			this.pb_charge.Size = new System.Drawing.Size(174, 192);
			this.pb_charge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pb_charge.TabIndex = 5;
			this.pb_charge.TabStop = false;
			this.pb_charge.Visible = false;
			//
			// pb_produkt
			//
			this.pb_produkt.Image = ((System.Drawing.Image)(resources.GetObject("pb_produkt.Image")));
			this.pb_produkt.Location = new System.Drawing.Point(352, 8);
			this.pb_produkt.Name = "pb_produkt";
			this.pb_produkt.Size = new System.Drawing.Size(174, 192);
			this.pb_produkt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pb_produkt.TabIndex = 4;
			this.pb_produkt.TabStop = false;
			this.pb_produkt.Visible = false;
			//
			// ed_art_description
			//
			this.ed_art_description.AutoSize = false;
			this.ed_art_description.BackColor = System.Drawing.Color.LightBlue;
			this.ed_art_description.Border.Class = "TextBoxBorder";
			this.ed_art_description.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ed_art_description.Location = new System.Drawing.Point(28, 80);
			this.ed_art_description.Multiline = true;
			this.ed_art_description.Name = "ed_art_description";
			this.ed_art_description.ReadOnly = true;
			this.ed_art_description.Size = new System.Drawing.Size(292, 88);
			this.ed_art_description.TabIndex = 3;
			this.ed_art_description.Visible = false;
			//
			// ed_artbw_Chargennummer
			//
			this.ed_artbw_Chargennummer.AutoSize = false;
			this.ed_artbw_Chargennummer.Border.Class = "TextBoxBorder";
			this.ed_artbw_Chargennummer.CharacterCasing = CharacterCasing.Upper;
			this.ed_artbw_Chargennummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ed_artbw_Chargennummer.Location = new System.Drawing.Point(148, 48);
			this.ed_artbw_Chargennummer.Name = "ed_artbw_Chargennummer";
			this.ed_artbw_Chargennummer.Size = new System.Drawing.Size(172, 26);
			this.ed_artbw_Chargennummer.TabIndex = 1;
			this.ed_artbw_Chargennummer.Visible = false;
			this.ed_artbw_Chargennummer.Leave +=new System.EventHandler(this.ed_artbw_Chargennummer_Leave);
			this.ed_artbw_Chargennummer.Enter +=new System.EventHandler(this.ed_artbw_Chargennummer_Enter);
			//
			// ed_artbw_art_no
			//
			this.ed_artbw_art_no.AutoSize = false;
			this.ed_artbw_art_no.Border.Class = "TextBoxBorder";
			this.ed_artbw_art_no.CharacterCasing = CharacterCasing.Upper;
			this.ed_artbw_art_no.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ed_artbw_art_no.Location = new System.Drawing.Point(148, 20);
			this.ed_artbw_art_no.Name = "ed_artbw_art_no";
			this.ed_artbw_art_no.Size = new System.Drawing.Size(88, 26);
			this.ed_artbw_art_no.TabIndex = 0;
			this.ed_artbw_art_no.WordWrap = false;
			this.ed_artbw_art_no.Leave +=new System.EventHandler(this.ed_artbw_art_no_Leave);
			this.ed_artbw_art_no.Enter +=new System.EventHandler(this.ed_artbw_art_no_Enter);
			//
			// LabelX2
			//
			this.LabelX2.Location = new System.Drawing.Point(32, 48);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(104, 28);
			this.LabelX2.TabIndex = 1;
			this.LabelX2.Text = "Chargennummer";
			this.LabelX2.Visible = false;
			//
			// LabelX1
			//
			this.LabelX1.Location = new System.Drawing.Point(32, 20);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(104, 23);
			this.LabelX1.TabIndex = 0;
			this.LabelX1.Text = "Artikelnummer PR..";
			//
			// ExpandableSplitter1
			//
			this.ExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ExpandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(236)), ((System.Byte)(248)));
			this.ExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(140)), ((System.Byte)(72)));
			this.ExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(204)), ((System.Byte)(136)));
			this.ExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.ExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.ExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(45)), ((System.Byte)(150)));
			this.ExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(236)), ((System.Byte)(248)));
			this.ExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.Location = new System.Drawing.Point(4, 375);
			this.ExpandableSplitter1.Name = "ExpandableSplitter1";
			this.ExpandableSplitter1.Size = new System.Drawing.Size(760, 8);
			this.ExpandableSplitter1.TabIndex = 4;
			this.ExpandableSplitter1.TabStop = false;
			//
			// PanelEx3
			//
			this.PanelEx3.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelEx3.Controls.Add(this.ItemPanel1);
			this.PanelEx3.Controls.Add(this.itempanel_ueberschrift);
			this.PanelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelEx3.Location = new System.Drawing.Point(4, 155);
			this.PanelEx3.Name = "PanelEx3";
			this.PanelEx3.Size = new System.Drawing.Size(760, 220);
			this.PanelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelEx3.Style.GradientAngle = 90;
			this.PanelEx3.TabIndex = 5;
			this.PanelEx3.Text = "PanelEx3";
			//
			// ItemPanel1
			//
			this.ItemPanel1.AutoScroll = true;
			this.ItemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.White;
			this.ItemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel1.BackgroundStyle.BorderBottomWidth = 1;
			this.ItemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(127)), ((System.Byte)(157)), ((System.Byte)(185)));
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
			this.ItemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ItemPanel1.Images = this.ImageList1;
			this.ItemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemPanel1.LicenseKey = "DOTNETBAR-LICENSE-KEY";
			this.ItemPanel1.Location = new System.Drawing.Point(0, 44);
			this.ItemPanel1.Name = "ItemPanel1";
			this.ItemPanel1.Size = new System.Drawing.Size(760, 176);
			this.ItemPanel1.TabIndex = 1;
			this.ItemPanel1.Text = "ItemPanel2";
			//
			// ImageList1
			//
			this.ImageList1.ImageSize = new System.Drawing.Size(24, 24);
			this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			//
			// itempanel_ueberschrift
			//
			this.itempanel_ueberschrift.AutoScroll = true;
			this.itempanel_ueberschrift.AutoSize = true;
			this.itempanel_ueberschrift.BackColor = System.Drawing.Color.Blue;
			this.itempanel_ueberschrift.BackgroundStyle.BackColor = System.Drawing.Color.White;
			this.itempanel_ueberschrift.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.itempanel_ueberschrift.BackgroundStyle.BorderBottomWidth = 1;
			this.itempanel_ueberschrift.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(127)), ((System.Byte)(157)), ((System.Byte)(185)));
			this.itempanel_ueberschrift.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.itempanel_ueberschrift.BackgroundStyle.BorderLeftWidth = 1;
			this.itempanel_ueberschrift.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.itempanel_ueberschrift.BackgroundStyle.BorderRightWidth = 1;
			this.itempanel_ueberschrift.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.itempanel_ueberschrift.BackgroundStyle.BorderTopWidth = 1;
			this.itempanel_ueberschrift.BackgroundStyle.PaddingBottom = 1;
			this.itempanel_ueberschrift.BackgroundStyle.PaddingLeft = 1;
			this.itempanel_ueberschrift.BackgroundStyle.PaddingRight = 1;
			this.itempanel_ueberschrift.BackgroundStyle.PaddingTop = 1;
			this.itempanel_ueberschrift.Dock = System.Windows.Forms.DockStyle.Top;
			this.itempanel_ueberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.itempanel_ueberschrift.ForeColor = System.Drawing.Color.Blue;
			this.itempanel_ueberschrift.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itempanel_ueberschrift.LicenseKey = "DOTNETBAR-LICENSE-KEY";
			this.itempanel_ueberschrift.Location = new System.Drawing.Point(0, 0);
			this.itempanel_ueberschrift.Name = "itempanel_ueberschrift";
			this.itempanel_ueberschrift.Size = new System.Drawing.Size(760, 44);
			this.itempanel_ueberschrift.TabIndex = 0;
			this.itempanel_ueberschrift.Text = "ItemPanel1";
			this.itempanel_ueberschrift.Visible = false;
			//
			// LabelX3
			//
			this.LabelX3.Location = new System.Drawing.Point(28, 176);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(56, 23);
			this.LabelX3.TabIndex = 6;
			this.LabelX3.Text = "Gewicht";
			//
			// lb_weight
			//
			this.lb_weight.Location = new System.Drawing.Point(92, 176);
			this.lb_weight.Name = "lb_weight";
			this.lb_weight.Size = new System.Drawing.Size(75, 23);
			this.lb_weight.TabIndex = 7;
			this.lb_weight.Text = "0.00 Kg";
			//
			// Tffinhalt
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(768, 649);
			this.Controls.Add(this.PanelEx3);
			this.Controls.Add(this.ExpandableSplitter1);
			this.Controls.Add(this.PanelEx2);
			this.Controls.Add(this.PanelEx1);
			this.Controls.Add(this.RibbonControl1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.KeyPreview = true;
			this.Name = "Tffinhalt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Inhalt";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Tffinhalt_Closing);
			this.KeyPress +=new KeyPressEventHandler (Tffinhalt_KeyPress);
			this.Load += new System.EventHandler(this.Tffinhalt_Load);
			this.RibbonControl1.ResumeLayout(false);
			this.RibbonPanel1.ResumeLayout(false);
			this.PanelEx1.ResumeLayout(false);
			this.PanelEx2.ResumeLayout(false);
			this.PanelEx3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void Tffinhalt_Load(object sender, System.EventArgs e)
		{
			// Fills the ribbon from dlglabel, then puts the cursor in the article box, whose Enter
			// handler shows the product picture.
			refresh_label();
			ed_artbw_art_no.Focus();
		}

		private void tb_pos_weight_Leave(object sender, System.EventArgs e)
		{
			// Parses the weight box text back into the label; refresh_artbeweg overwrites this
			// value whenever it recomputes the total.
			dlglabel.ff_pos_weight = (float) global::Cs5func.Units.Cs5func.stringtofloat(tb_pos_weight.Text);
		}

		private void ed_artbw_art_no_Leave(object sender, System.EventArgs e)
		{
			// An empty article number resets the entry state instead of querying.
			if (string.IsNullOrEmpty(ed_artbw_art_no.Text))
			{
				ClearInput(sender, e);
				return ;
			}
			try
			{
				get_artikelstamm(ed_artbw_art_no.Text);
			}
			catch (System.Exception e_)
			{
				MessageBox.Show(@"edleave exc:"+e_.Message);
			}
			if (! (rw_artstamm == null))
			{
				// Tag "99" covers the move of focus to the batch box: a Leave or lookup raised
				// while focus moves can run this code again, and get_artikelstamm and add_to_artbw
				// return at once while the flag is set.
				this.Tag = "99";
				ed_art_description.Text = rw_artstamm["art_description"].ToString();
				lb_weight.Text = rw_artstamm["art_weight"].ToString();
				LabelX2.Show();
				ed_artbw_Chargennummer.Show();
				ed_artbw_Chargennummer.Focus();
				ed_art_description.Show();
				this.Tag = null;
			}
			else
			{
				// get_artikelstamm has already shown its own message when the query returned no
				// table; this message follows in both not-found cases.
				MessageBox.Show(@"Artikel nicht gefunden");
				ed_artbw_art_no.Text = "";
				ed_artbw_art_no.Focus();
				ed_artbw_Chargennummer.Hide();
				ed_art_description.Hide();
			}
		}

		private void ed_artbw_Chargennummer_Leave(object sender, System.EventArgs e)
		{
			// Accepted batch numbers have 14 to 16 characters, so a 15-character entry is added
			// while 13 or 17 characters are rejected.
			if ((ed_artbw_Chargennummer.Text != null && ed_artbw_Chargennummer.Text.Length >= 14) && (ed_artbw_Chargennummer.Text != null && ed_artbw_Chargennummer.Text.Length <= 16))
			{
				// The boxes are cleared only after a line was actually appended; a failed or
				// skipped insert leaves both filled.
				if (add_to_artbw(sender, e))
				{
					ClearInput(sender, e);
				}
			}
			else
			{
				// A wrong length clears the box and keeps focus there, while an empty box sends
				// the user back to the article number.
				if (!string.IsNullOrEmpty(ed_artbw_Chargennummer.Text))
				{
					MessageBox.Show(@"Die Chargennummer muss 14- bis 16-Stellig sein");
					ed_artbw_Chargennummer.Text = "";
					ed_artbw_Chargennummer.Focus();
				}
				else
				{
					ed_artbw_art_no.Focus();
				}
			}
		}

		private void ButtonX2_Click(object sender, System.EventArgs e)
		{
			// Discards the current article and batch input but keeps the lines already in
			// movementLines.
			ClearInput(sender, e);
		}

		private void Tffinhalt_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string sTag = "";
			try
			{
				// Tag may be null, in which case ToString throws and sTag stays empty.
				sTag = this.Tag.ToString();
			}
			catch (System.Exception )
			{
			}
			// Tag "98" is set by the Enter shortcut after the user already confirmed, so the
			// question is not asked twice. A yes only sets DialogResult to OK; a no leaves
			// DialogResult and the close unchanged, so an Abort set by Escape stays only when the
			// user declines here.
			if ((sTag != "98") && (glnetfunc.Frage(gettext(2005))))
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		private void ed_artbw_art_no_Enter(object sender, System.EventArgs e)
		{
			// Shows the picture for the box being edited; the batch box handler makes the opposite
			// swap.
			pb_produkt.Visible = true;
			pb_charge.Visible = false;
		}

		private void ed_artbw_Chargennummer_Enter(object sender, System.EventArgs e)
		{
			pb_produkt.Visible = false;
			pb_charge.Visible = true;
		}

		private void Tffinhalt_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Enter (13) and Escape (27) are handled and marked Handled; all other keys pass
			// on to the focused control.
			switch ((int)e.KeyChar)
			{
				case 13: //Enter
					e.Handled = true;
					// In the article box, Enter with empty text asks to finish, and with text it
					// runs the same lookup as leaving the box.
					if (ed_artbw_art_no.Focused)
					{
						if (string.IsNullOrEmpty(ed_artbw_art_no.Text))
						{
							if (glnetfunc.Frage(gettext(2005) + gettext(142) + gettext(2061)))
							{
								// Makes Tffinhalt_Closing skip its own confirmation for this
								// close.
								this.Tag = "98";
								e.Handled = true;
								this.DialogResult = System.Windows.Forms.DialogResult.OK;
								this.Close();
							}
						}
						else
						{
							// Called directly so the lookup does not wait for focus to leave the
							// box.
							ed_artbw_art_no_Leave(sender, e);
						}
					}
					else
					{ //ed_artbw_Chargennummer
						if (ed_artbw_Chargennummer.Focused)
						{
							if (string.IsNullOrEmpty(ed_artbw_Chargennummer.Text))
							{
								if (glnetfunc.Frage(gettext(2005) + gettext(142) + gettext(2061)))
								{
									// This path closes with OK without setting Tag to "98", so
									// Tffinhalt_Closing asks its own question as well.
									e.Handled = true;
									this.DialogResult = System.Windows.Forms.DialogResult.OK;
									this.Close();
								}
							}
							else
							{
								ed_artbw_Chargennummer_Leave(sender, e);
							}
						}
					}
					break;
				case 27: //Escape
					e.Handled = true;
					// Escape asks here and closes with Abort; Tffinhalt_Closing then asks again
					// and turns the result into OK if the user confirms.
					if (glnetfunc.Frage(gettext(2061)))
					{
						this.DialogResult = System.Windows.Forms.DialogResult.Abort;
						this.Close();
					}
					break;
			}
		}
		protected override void Dispose( bool Disposing )
		{
			if( Disposing )
			{
				// The designer container owns ImageList1; the controls themselves are disposed by
				// the base form through its Controls collection.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( Disposing );
		}

		/// <summary>
		/// Returns the form to its starting entry state: empty boxes, cursor in the article number,
		/// batch box hidden, no current article row and a reset working record. Any exception is
		/// shown in a message box.
		/// </summary>
		internal void ClearInput(object sender, System.EventArgs e)
		{
			try
			{
				ed_artbw_art_no.Text = "";
				ed_artbw_art_no.Focus();
				ed_artbw_Chargennummer.Text = "";
				ed_art_description.Text = "";
				ed_artbw_Chargennummer.Hide();
				if (! (rw_artstamm == null))
				{
					rw_artstamm = null;
				}
				if (! (tb_artstamm == null))
				{
					tb_artstamm.Clear();
				}
				// add_to_artbw fetches a new id only while FF_artbw_id is zero or below, so the
				// state this leaves in gl_ffartbeweg decides whether the next batch number is
				// appended.
				gl_ffartbeweg.setdefaults();
			}
			catch (System.Exception e_)
			{
				MessageBox.Show(@"NEW exc:"+e_.Message);
			}
		}

		/// <summary>
		/// Builds one movement line from the article row, the label and the two entry boxes and
		/// appends it to movementLines. It returns true only when a line was appended. Tag "99"
		/// blocks re-entry while the web service call and the list rebuild run, and Tag ends up as
		/// "".
		/// </summary>
		internal bool add_to_artbw(object sender, System.EventArgs e)
		{
			bool Result = false;
			try
			{
				// A null Tag throws here and is ignored, so it counts as not busy.
				if (this.Tag.ToString() == "99")
				{
					return Result;
				}
			}
			catch (System.Exception )
			{
			}
			this.Tag = "99";
			bool FFInsert = false;
			Result = false;
			try
			{
				// Only a record without an id gets a new sequence value, and only then is the line
				// marked for insertion; a record that still holds an id is not appended again.
				if (gl_ffartbeweg.FF_artbw_id <= 0)
				{
					gl_ffartbeweg.setdefaults();
					string sRet = glnetfunc.WebService.get_next_seqvalue(glnetfunc.encodersa(glnetfunc.SessionId,false),glnetfunc.encodemr("ARTBW_SEQ"));
					gl_ffartbeweg.FF_artbw_id = (int) glnetfunc.stringtoint(sRet);
					FFInsert = true;
				}
			}
			catch (System.Exception e_)
			{
				MessageBox.Show(@"seq exc:"+e_.Message);
			}
			try
			{
				gl_ffartbeweg.FF_artbw_paket_nr = (int) glnetfunc.stringtoint(dlglabel.ff_paket_nr);
				gl_ffartbeweg.FF_artbw_mandant = Borland.Delphi.Units.System.cjp(glnetfunc.mandant.Data);
				// The customer number falls back to the logged-in user id when the label has none.
				if (!string.IsNullOrEmpty(dlglabel.ff_ppcustno))
				{
					gl_ffartbeweg.FF_artbw_ppcustno = dlglabel.ff_ppcustno;
				}
				else
				{
					gl_ffartbeweg.FF_artbw_ppcustno = Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data);
				}
				gl_ffartbeweg.FF_artbw_art_id = (int) glnetfunc.stringtoint(rw_artstamm["art_id"].ToString());
				gl_ffartbeweg.FF_artbw_art_no = ed_artbw_art_no.Text;
				// Each line stands for one piece, so the total price equals the unit price: a sale
				// price of 4.50 gives 4.50 * 1 = 4.50.
				gl_ffartbeweg.FF_artbw_menge  = 1;
				gl_ffartbeweg.FF_artbw_datum = glnetfunc.datetimetostr(System.DateTime.Now,4,0);
				gl_ffartbeweg.FF_artbw_descr = ed_art_description.Text;
				gl_ffartbeweg.FF_artbw_Chargennummer = ed_artbw_Chargennummer.Text;
				gl_ffartbeweg.FF_artbw_Seriennummer = "";
				gl_ffartbeweg.FF_artbw_rgpos_id = 0;
				gl_ffartbeweg.FF_artbw_status = 0;
				gl_ffartbeweg.ff_artbw_uom = rw_artstamm["art_uom"].ToString();
				gl_ffartbeweg.ff_artbw_weight = (float) global::Cs5func.Units.Cs5func.stringtofloat(rw_artstamm["art_weight"].ToString());
				gl_ffartbeweg.ff_artbw_epreis = (float) global::Cs5func.Units.Cs5func.stringtofloat(rw_artstamm["art_vk"].ToString());
				gl_ffartbeweg.ff_artbw_gpreis = gl_ffartbeweg.ff_artbw_epreis * gl_ffartbeweg.FF_artbw_menge;
				gl_ffartbeweg.ff_artbw_dang_weight = (float) global::Cs5func.Units.Cs5func.stringtofloat(rw_artstamm["art_dang_weight"].ToString());
			}
			catch (System.Exception e_)
			{
				// A failure while filling the record cancels the insert and sets the id to 0, so
				// the next attempt fetches a new one.
				FFInsert = false;
				gl_ffartbeweg.FF_artbw_id = 0;
				MessageBox.Show(@"artbw exc:"+e_.Message);
			}
			try
			{
				if (FFInsert)
				{
					movementLines.Add(gl_ffartbeweg.get_string());
					Result = true;
				}
				// The list is redrawn even when nothing was added, which also recomputes the label
				// weight.
				refresh_artbeweg();
			}
			catch
			{
			}
			this.Tag = "";
			return Result;
		}

		/// <summary>
		/// Copies recipient and order data from dlglabel into the ribbon; with no label nothing
		/// changes, and any exception is ignored.
		/// </summary>
		internal void refresh_label()
		{
			try
			{
				if (! (dlglabel == null))
				{
					lb_cse_name1.Text = dlglabel.ff_cse_name1;
					lb_cse_name2.Text = dlglabel.ff_cse_name2;
					lb_cse_name3.Text = dlglabel.ff_cse_name2;
					lb_cse_street.Text = dlglabel.ff_cse_street;
					lb_cse_zip_town.Text = dlglabel.ff_cse_zip + " " + dlglabel.ff_cse_town;
					tb_pos_order_no.ControlText = dlglabel.ff_pos_order_no;
					tb_pos_cust_no.ControlText = dlglabel.ff_pos_cust_no;
					tb_pos_weight.ControlText = glnetfunc.floattostrf(dlglabel.ff_pos_weight,5,2);
				}
			}
			catch (System.Exception )
			{
			}
		}

		public Tffinhalt(ref TFF_Etikett llabel) : base()
		{
			// Controls are created first. Then the working record bound to this form and an empty
			// line list are set up. dlglabel must be set before any batch number is accepted,
			// because add_to_artbw and refresh_artbeweg read it without a null check.
			InitializeComponent();
			gl_ffartbeweg = new TFF_ARTBEWEG(this);
			movementLines = new TStringList();
			dlglabel = llabel;
		}

		/// <summary>
		/// Rebuilds both item panels from movementLines: a blue header row when there is at least
		/// one line, then one row per line with a delete button and the article number, batch and
		/// description shown as buttons. With no lines the header stays hidden and the weight
		/// becomes 0.
		/// </summary>
		internal void refresh_artbeweg()
		{
			itempanel_ueberschrift.Visible = false;
			itempanel_ueberschrift.Items.Clear();
			ItemPanel1.Items.Clear();
			DevComponents.DotNetBar.ButtonItem btnItem = null;
			DevComponents.DotNetBar.ItemContainer icRow = null;
			DevComponents.DotNetBar.LabelItem lbItem = null;
			TFF_ARTBEWEG fAARTBEWEG;
			string sz;
			int i;
			float lw_weight = 0;
			if (movementLines.Count > 0)
			{
				try
				{
					i = 0;
					icRow = new DevComponents.DotNetBar.ItemContainer();
					icRow.Name = "line_" + i.ToString();
					icRow.Name = "ueberschrift";
					icRow.BackgroundStyle.BackColor = System.Drawing.Color.Blue;
					icRow.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
					icRow.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
					lbItem = new DevComponents.DotNetBar.LabelItem("lblnue"+i.ToString()+"_"+"01");
					lbItem.Width = 40;
					lbItem.Text = "";
					lbItem.Tooltip = "";
					lbItem.ForeColor = System.Drawing.Color.White;
					lbItem.BackColor = System.Drawing.Color.Blue;
					icRow.SubItems.Add(lbItem);
					lbItem = new DevComponents.DotNetBar.LabelItem("lblue"+i.ToString()+"_"+"02");
					lbItem.Width = 110;
					lbItem.Text = "Artikelnummer";
					lbItem.Tooltip = "Part-No";
					lbItem.ForeColor = System.Drawing.Color.White;
					lbItem.BackColor = System.Drawing.Color.Blue;
					icRow.SubItems.Add(lbItem);
					lbItem = new DevComponents.DotNetBar.LabelItem("lblue"+i.ToString()+"_"+"03");
					lbItem.Width = 110;
					lbItem.Text = "Charge";
					lbItem.Tooltip = "Charge";
					lbItem.ForeColor = System.Drawing.Color.White;
					lbItem.BackColor = System.Drawing.Color.Blue;
					icRow.SubItems.Add(lbItem);
					lbItem = new DevComponents.DotNetBar.LabelItem("lblue"+i.ToString()+"_"+"04");
					lbItem.Width = 250;
					lbItem.Text = "Beschreibung";
					lbItem.ForeColor = System.Drawing.Color.White;
					lbItem.BackColor = System.Drawing.Color.Blue;
					icRow.SubItems.Add(lbItem);
					itempanel_ueberschrift.Items.Add(icRow);
					itempanel_ueberschrift.Visible = true;
				}
				catch
				{
				}
				// One record is reused for all lines, and each Insertstr call loads the next
				// string into it before its fields are read.
				fAARTBEWEG = new TFF_ARTBEWEG(this);
				for (i = 0; i < movementLines.Count; i++)
				{
					sz = movementLines.get_Strings(i);
					fAARTBEWEG.Insertstr(sz);

					icRow = new DevComponents.DotNetBar.ItemContainer();
					icRow.Name = "line_"+i.ToString();
					icRow.Name = "line"+i.ToString();
					// The row and the delete button carry the line id, which delete_btn_click
					// reads back as a string.
					icRow.Tag = fAARTBEWEG.FF_artbw_id;
					icRow.BackgroundStyle.BackColor = System.Drawing.Color.LightBlue;
					icRow.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
					icRow.MouseLeave += new System.EventHandler(glnetfunc.gl_mouseLeave);
					icRow.MouseEnter += new System.EventHandler(glnetfunc.gl_mouseEnter);

					//Lösch Button
					btnItem = new DevComponents.DotNetBar.ButtonItem("btn"+i.ToString()+"_"+"01");
					btnItem.FixedSize = new System.Drawing.Size(36, 36);
					btnItem.Text = "";
					btnItem.ImageIndex = 1;
					btnItem.Tag = glnetfunc.inttostring(fAARTBEWEG.FF_artbw_id);
					btnItem.Tooltip = gettext(6);
					btnItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
					// Lines with an invoice position id above zero cannot be deleted, so their
					// button is disabled and gets no click handler.
					if (fAARTBEWEG.FF_artbw_rgpos_id > 0)
					{
						btnItem.Tooltip = @"disabled, because alreday on invoice";
						btnItem.Enabled = false;
					}
					else
					{
						btnItem.Click += new System.EventHandler(delete_btn_click);
					}
					btnItem.MouseLeave += new System.EventHandler(glnetfunc.gl_mouseLeave);
					btnItem.MouseEnter += new System.EventHandler(glnetfunc.gl_mouseEnter);
					icRow.SubItems.Add(btnItem);

					//Buttons als Ausgabe
					btnItem = new DevComponents.DotNetBar.ButtonItem("btn"+i.ToString()+"_"+"02");
					btnItem.FixedSize = new System.Drawing.Size(110, 36);
					btnItem.Text = fAARTBEWEG.FF_artbw_art_no;
					btnItem.Tooltip = "Part-No";
					// Running total of line weights: lines of 0.5 and 1.25 give 1.75 in
					// dlglabel.ff_pos_weight.
					lw_weight = lw_weight + fAARTBEWEG.ff_artbw_weight; //oben mit 0 initialisieren !!!!
					btnItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;

					//connect mouseover events to items
					btnItem.MouseLeave += new System.EventHandler(glnetfunc.gl_mouseLeave);
					btnItem.MouseEnter += new System.EventHandler(glnetfunc.gl_mouseEnter);
					icRow.SubItems.Add(btnItem);
					btnItem = new DevComponents.DotNetBar.ButtonItem("btn"+i.ToString()+"_"+"03");
					btnItem.FixedSize = new System.Drawing.Size(110, 36);
					btnItem.Text = fAARTBEWEG.FF_artbw_Chargennummer;
					btnItem.Tooltip = "Charge";
					btnItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
					btnItem.MouseLeave += new System.EventHandler(glnetfunc.gl_mouseLeave);
					btnItem.MouseEnter += new System.EventHandler(glnetfunc.gl_mouseEnter);
					icRow.SubItems.Add(btnItem);
					btnItem = new DevComponents.DotNetBar.ButtonItem("btn"+i.ToString()+"_"+"04");
					btnItem.FixedSize = new System.Drawing.Size(250, 36);
					btnItem.Text = fAARTBEWEG.FF_artbw_descr;
					btnItem.Tooltip = "Description";
					btnItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
					btnItem.MouseLeave += new System.EventHandler(glnetfunc.gl_mouseLeave);
					btnItem.MouseEnter += new System.EventHandler(glnetfunc.gl_mouseEnter);
					icRow.SubItems.Add(btnItem);

					ItemPanel1.Items.Add(icRow);
				}
			}
			dlglabel.ff_pos_weight = lw_weight;
			tb_pos_weight.ControlText = glnetfunc.sqlfloattostring(dlglabel.ff_pos_weight);
			this.Refresh();

		}

		/// <summary>
		/// Searches movementLines for the line with the given id, asks for confirmation showing its
		/// article, batch and description, and removes it on yes. Returns true only when a line was
		/// removed; an empty list, a missing id or a refusal give false.
		/// </summary>
		internal bool delete_item(int ffartbwid)
		{
			int i;
			TFF_ARTBEWEG fAARTBEWEG;
			bool found;
			bool Result = false;
			try
			{
				if (movementLines.Count > 0)
				{
					i = 0;
					found = false;
					fAARTBEWEG = new TFF_ARTBEWEG(null);
					// The loop stops on a match or after the last index: for ids 10, 11 and 12 and
					// a search for 11, index 0 fails, index 1 matches and i stays 1 for the
					// delete.
					do
					{
						fAARTBEWEG.Insertstr(movementLines.get_Strings(i));
						if (fAARTBEWEG.FF_artbw_id == ffartbwid)
						{
							found = true;
						}
						else
						{
							i++;
						}
					}
					while (!(found || i > movementLines.Count - 1));
					if (found)
					{
						if (glnetfunc.Frage(gettext(2023) + "\r" + fAARTBEWEG.FF_artbw_art_no + "\r" + fAARTBEWEG.FF_artbw_Chargennummer + "\r" + fAARTBEWEG.FF_artbw_descr))
						{
							movementLines.Delete(i);
							Result = true;
						}
					}
					else
					{
						Result = false;
					}
				}
			}
			catch
			{
			}
			return Result;
		}

		internal void delete_btn_click(object sender, System.EventArgs e)
		{
			// Takes the id string from the clicked button's Tag and redraws the list only if
			// delete_item removed a line; errors are ignored.
			try
			{
				string pk = (sender as DevComponents.DotNetBar.ButtonItem).Tag.ToString();
				if (delete_item((int) glnetfunc.stringtoint(pk)))
				{
					refresh_artbeweg();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Loads the article record for the number through the web service and sets rw_artstamm to
		/// its first row, or to null when the query returns no table or no rows. While Tag is "99"
		/// it returns without any change.
		/// </summary>
		internal void get_artikelstamm(string artnr)
		{
			try
			{
				if (this.Tag.ToString() == "99")
				{
					return ;
				}
			}
			catch
			{
			}
			// The wait indicator is switched off even when the call throws, because the exception
			// is caught before waitoff.
			glnetfunc.waiton(this);
			int rc = 0;
			try
			{
				if (tb_artstamm == null)
				{
					tb_artstamm = new System.Data.DataTable("FFARTSTAMM");
				}
				tb_artstamm.Clear();
				// The article number goes through quotedstr before it is put into the query text.
				dv_artstamm = glnetfunc.datasetfromstr(glnetfunc.WebService.get_artstammrecordsmr(glnetfunc.encodersa(glnetfunc.SessionId,false), glnetfunc.encodemr("SELECT * FROM FFARTSTAMM WHERE ART_ART_NO = "+glnetfunc.quotedstr(artnr)+" $PGMINSERT "), "FFARTSTAMM"), true);
				if (! (dv_artstamm == null))
				{
					rc = dv_artstamm.Tables.Count;
				}
			}
			catch (System.Exception )
			{
			}
			glnetfunc.waitoff(this);
			// No table means the query failed or returned nothing usable, which is reported here;
			// an empty table only clears rw_artstamm without a message.
			if (rc==0)
			{
				rw_artstamm = null;
				MessageBox.Show(gettext(54));
			}
			else
			{
				try
				{
					tb_artstamm = dv_artstamm.Tables["FFARTSTAMM"];
					if (tb_artstamm.Rows.Count > 0)
					{
						// Only the first row is used when several articles share the number.
						rw_artstamm = tb_artstamm.Rows[0];
					}
					else
					{
						rw_artstamm= null;
					}
				}
				catch
				{
				}
			}
		}
	}
#pragma warning restore 1591

#endregion
}
