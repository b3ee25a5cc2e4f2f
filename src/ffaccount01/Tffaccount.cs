/*
 * Shows and edits one account's master data (sender, billing address, bank details) in a form with
 * an account list on the left. The record is kept in adrstr as a '|'-separated string. Each text
 * box named field_N shows and edits field N of that record. Picking an account loads the record
 * through the web service into adrstr and keeps a copy in adrstrsich for undo. Any edit writes
 * back into adrstr and enables savebtn, and saveadr sends the encoded record back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace ffaccount01
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using DevComponents.DotNetBar;

	/// <summary>
	/// The form class; AccountFormFactory below creates its instances.
	/// </summary>
	[Borland.Delphi.TUnitName("ffaccount01")]
	public class Tffaccount : DevComponents.DotNetBar.Office2007RibbonForm
	{
		#region Fields

		/// <summary>
		/// Disposed in Dispose when not null.
		/// </summary>
		private System.ComponentModel.Container Components;
		private DevComponents.DotNetBar.RibbonControl RibbonControl1;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem1;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel1;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem2;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel2;
		private DevComponents.DotNetBar.QatCustomizeItem QatCustomizeItem1;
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
		/// <summary>
		/// Every TextBoxX named field_N is bound by the number after "field_" to position N of
		/// adrstr, both in refresh_adr and in common_TextChanged. Positions 2, 23, 24 and 25 have
		/// no box, so the form keeps them as loaded.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX field_17;
		private DevComponents.DotNetBar.Controls.TextBoxX field_18;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.LabelX LabelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX field_1;
		private DevComponents.DotNetBar.LabelX LabelX3;
		private DevComponents.DotNetBar.LabelX LabelX4;
		private DevComponents.DotNetBar.Controls.TextBoxX field_19;
		private DevComponents.DotNetBar.LabelX LabelX5;
		private DevComponents.DotNetBar.Controls.TextBoxX field_20;
		private DevComponents.DotNetBar.LabelX LabelX6;
		private DevComponents.DotNetBar.Controls.TextBoxX field_21;
		private DevComponents.DotNetBar.Controls.TextBoxX field_22;
		private DevComponents.DotNetBar.LabelX LabelX7;
		private DevComponents.DotNetBar.Controls.TextBoxX field_29;
		private DevComponents.DotNetBar.LabelX LabelX8;
		private DevComponents.DotNetBar.Controls.TextBoxX field_28;
		private DevComponents.DotNetBar.LabelX LabelX9;
		private DevComponents.DotNetBar.Controls.TextBoxX field_26;
		private DevComponents.DotNetBar.LabelX LabelX10;
		private DevComponents.DotNetBar.Controls.TextBoxX field_27;
		/// <summary>
		/// Its Enabled state marks unsaved edits: common_TextChanged sets it, and loading, undo and
		/// a successful save clear it.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX savebtn;
		private DevComponents.DotNetBar.ButtonX ButtonX1;
		private DevComponents.DotNetBar.ButtonX ButtonX2;
		private DevComponents.DotNetBar.SideBar SideBar1;
		private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter1;
		private DevComponents.DotNetBar.GalleryContainer GalleryContainer2;
		private DevComponents.DotNetBar.LabelItem LabelItem1;
		private DevComponents.DotNetBar.GalleryContainer GalleryContainer3;
		private DevComponents.DotNetBar.LabelItem LabelItem2;
		private DevComponents.DotNetBar.RibbonControl RibbonControl2;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem3;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel3;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem4;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel4;
		private DevComponents.DotNetBar.Office2007StartButton Office2007StartButton2;
		private DevComponents.DotNetBar.ButtonItem ButtonItem14;
		private DevComponents.DotNetBar.ItemContainer ItemContainer5;
		private DevComponents.DotNetBar.ItemContainer ItemContainer6;
		private DevComponents.DotNetBar.ItemContainer ItemContainer7;
		private DevComponents.DotNetBar.ButtonItem ButtonItem15;
		private DevComponents.DotNetBar.ButtonItem ButtonItem16;
		private DevComponents.DotNetBar.ButtonItem ButtonItem17;
		private DevComponents.DotNetBar.ButtonItem ButtonItem18;
		private DevComponents.DotNetBar.ButtonItem ButtonItem19;
		private DevComponents.DotNetBar.ButtonItem ButtonItem20;
		private DevComponents.DotNetBar.GalleryContainer GalleryContainer4;
		private DevComponents.DotNetBar.LabelItem LabelItem3;
		private DevComponents.DotNetBar.ItemPanel ItemPanel1;
		private DevComponents.DotNetBar.ControlContainerItem ControlContainerItem1;
		private DevComponents.DotNetBar.ControlContainerItem ControlContainerItem2;
		private DevComponents.DotNetBar.ControlContainerItem ControlContainerItem3;
		private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter2;
		private DevComponents.DotNetBar.LabelX LabelX11;
		private DevComponents.DotNetBar.LabelX LabelX12;
		private DevComponents.DotNetBar.Controls.TextBoxX field_9;
		private DevComponents.DotNetBar.Controls.TextBoxX field_8;
		private DevComponents.DotNetBar.LabelX LabelX13;
		private DevComponents.DotNetBar.Controls.TextBoxX field_7;
		private DevComponents.DotNetBar.LabelX LabelX14;
		private DevComponents.DotNetBar.Controls.TextBoxX field_6;
		private DevComponents.DotNetBar.LabelX LabelX15;
		private DevComponents.DotNetBar.Controls.TextBoxX field_5;
		private DevComponents.DotNetBar.LabelX LabelX16;
		private DevComponents.DotNetBar.LabelX LabelX17;
		private DevComponents.DotNetBar.Controls.TextBoxX field_4;
		private DevComponents.DotNetBar.Controls.TextBoxX field_3;
		private DevComponents.DotNetBar.Controls.TextBoxX field_10;
		private DevComponents.DotNetBar.LabelX LabelX18;
		private DevComponents.DotNetBar.LabelX LabelX19;
		private DevComponents.DotNetBar.LabelX LabelX20;
		private DevComponents.DotNetBar.LabelX LabelX21;
		private DevComponents.DotNetBar.Controls.TextBoxX field_11;
		private DevComponents.DotNetBar.Controls.TextBoxX field_12;
		private DevComponents.DotNetBar.LabelX LabelX22;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem5;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel5;
		private DevComponents.DotNetBar.LabelX LabelX23;
		private DevComponents.DotNetBar.LabelX LabelX24;
		private DevComponents.DotNetBar.Controls.TextBoxX field_15;
		private DevComponents.DotNetBar.Controls.TextBoxX field_16;
		private DevComponents.DotNetBar.LabelX LabelX25;
		private DevComponents.DotNetBar.LabelX LabelX26;
		private DevComponents.DotNetBar.Controls.TextBoxX field_13;
		private DevComponents.DotNetBar.Controls.TextBoxX field_14;
		private DevComponents.DotNetBar.ButtonItem ButtonItem21;
		private DevComponents.DotNetBar.ExpandablePanel ExpandablePanel1;
		/// <summary>
		/// Each text change rebuilds the account list through refreshkundenliste.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX tbfilter;
		private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter3;
		/// <summary>
		/// Items read "field1|field2field3|index|" from depotaccounts, after a blank first item;
		/// selecting one loads that account.
		/// </summary>
		private System.Windows.Forms.ListBox lbkunden;
		private DevComponents.DotNetBar.ButtonX ButtonX3;
		/// <summary>
		/// Current '|'-separated record of the loaded account, decoded and edited in place.
		/// </summary>
		public string adrstr;
		/// <summary>
		/// Record as last loaded, restored by the undo button.
		/// </summary>
		public string adrstrsich;
		/// <summary>
		/// First '|' field of the selected list entry, passed to getwebuser.
		/// </summary>
		public string accountno;

		#endregion

		/// <summary>
		/// building the form
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tffaccount));
			this.RibbonControl1 = new RibbonControl();
			this.RibbonPanel1 = new RibbonPanel();
			this.RibbonPanel2 = new RibbonPanel();
			this.RibbonTabItem1 = new RibbonTabItem();
			this.RibbonTabItem2 = new RibbonTabItem();
			this.Office2007StartButton1 = new Office2007StartButton();
			this.ItemContainer1 = new ItemContainer();
			this.ItemContainer2 = new ItemContainer();
			this.ItemContainer3 = new ItemContainer();
			this.ButtonItem2 = new ButtonItem();
			this.ButtonItem3 = new ButtonItem();
			this.ButtonItem4 = new ButtonItem();
			this.ButtonItem5 = new ButtonItem();
			this.ButtonItem6 = new ButtonItem();
			this.ButtonItem7 = new ButtonItem();
			this.GalleryContainer1 = new GalleryContainer();
			this.labelItem8 = new LabelItem();
			this.ButtonItem8 = new ButtonItem();
			this.ButtonItem9 = new ButtonItem();
			this.ButtonItem10 = new ButtonItem();
			this.ButtonItem11 = new ButtonItem();
			this.ItemContainer4 = new ItemContainer();
			this.ButtonItem12 = new ButtonItem();
			this.ButtonItem13 = new ButtonItem();
			this.ButtonItem1 = new ButtonItem();
			this.QatCustomizeItem1 = new QatCustomizeItem();
			this.savebtn = new ButtonX();
			this.ButtonX1 = new ButtonX();
			this.ButtonX2 = new ButtonX();
			this.SideBar1 = new SideBar();
			this.lbkunden = new System.Windows.Forms.ListBox();
			this.ExpandableSplitter3 = new ExpandableSplitter();
			this.ExpandablePanel1 = new ExpandablePanel();
			this.tbfilter = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.ExpandableSplitter1 = new ExpandableSplitter();
			this.GalleryContainer2 = new GalleryContainer();
			this.LabelItem1 = new LabelItem();
			this.GalleryContainer3 = new GalleryContainer();
			this.LabelItem2 = new LabelItem();
			this.GalleryContainer4 = new GalleryContainer();
			this.LabelItem3 = new LabelItem();
			this.ItemPanel1 = new ItemPanel();
			this.ControlContainerItem1 = new ControlContainerItem();
			this.ControlContainerItem2 = new ControlContainerItem();
			this.ControlContainerItem3 = new ControlContainerItem();
			this.ExpandableSplitter2 = new ExpandableSplitter();
			this.RibbonControl2 = new RibbonControl();
			this.RibbonPanel3 = new RibbonPanel();
			this.ButtonX3 = new ButtonX();
			this.LabelX22 = new LabelX();
			this.LabelX9 = new LabelX();
			this.field_26 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX3 = new LabelX();
			this.field_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_27 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX10 = new LabelX();
			this.LabelX8 = new LabelX();
			this.LabelX7 = new LabelX();
			this.field_29 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_22 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX6 = new LabelX();
			this.field_21 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX5 = new LabelX();
			this.field_20 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX4 = new LabelX();
			this.field_19 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX2 = new LabelX();
			this.LabelX1 = new LabelX();
			this.field_18 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_17 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_28 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.RibbonPanel5 = new RibbonPanel();
			this.LabelX23 = new LabelX();
			this.LabelX24 = new LabelX();
			this.field_15 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_16 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX25 = new LabelX();
			this.LabelX26 = new LabelX();
			this.field_13 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_14 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.RibbonPanel4 = new RibbonPanel();
			this.LabelX20 = new LabelX();
			this.LabelX21 = new LabelX();
			this.field_11 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_12 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX19 = new LabelX();
			this.LabelX18 = new LabelX();
			this.LabelX11 = new LabelX();
			this.LabelX12 = new LabelX();
			this.field_9 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_8 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX13 = new LabelX();
			this.field_7 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX14 = new LabelX();
			this.field_6 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX15 = new LabelX();
			this.field_5 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX16 = new LabelX();
			this.LabelX17 = new LabelX();
			this.field_4 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_3 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.field_10 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.RibbonTabItem3 = new RibbonTabItem();
			this.RibbonTabItem4 = new RibbonTabItem();
			this.RibbonTabItem5 = new RibbonTabItem();
			this.Office2007StartButton2 = new Office2007StartButton();
			this.ItemContainer5 = new ItemContainer();
			this.ItemContainer6 = new ItemContainer();
			this.ItemContainer7 = new ItemContainer();
			this.ButtonItem15 = new ButtonItem();
			this.ButtonItem16 = new ButtonItem();
			this.ButtonItem17 = new ButtonItem();
			this.ButtonItem18 = new ButtonItem();
			this.ButtonItem19 = new ButtonItem();
			this.ButtonItem20 = new ButtonItem();
			this.ButtonItem14 = new ButtonItem();
			this.ButtonItem21 = new ButtonItem();
			this.RibbonControl1.SuspendLayout();
			this.SideBar1.SuspendLayout();
			this.ExpandablePanel1.SuspendLayout();
			this.ItemPanel1.SuspendLayout();
			this.RibbonControl2.SuspendLayout();
			this.RibbonPanel3.SuspendLayout();
			this.RibbonPanel5.SuspendLayout();
			this.RibbonPanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// RibbonControl1
			// 
			this.RibbonControl1.CaptionVisible = true;
			this.RibbonControl1.Controls.Add(this.RibbonPanel1);
			this.RibbonControl1.Controls.Add(this.RibbonPanel2);
			this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.RibbonControl1.DockPadding.Bottom = 2;
			this.RibbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																														  this.RibbonTabItem1,
																														  this.RibbonTabItem2});
			this.RibbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
			this.RibbonControl1.Location = new System.Drawing.Point(4, 1);
			this.RibbonControl1.Name = "RibbonControl1";
			this.RibbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																	  this.Office2007StartButton1,
																																	  this.ButtonItem1,
																																	  this.QatCustomizeItem1});
			this.RibbonControl1.Size = new System.Drawing.Size(808, 63);
			this.RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = 2;
			// 
			// RibbonPanel1
			// 
			this.RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel1.DockPadding.Bottom = 3;
			this.RibbonPanel1.DockPadding.Left = 3;
			this.RibbonPanel1.DockPadding.Right = 3;
			this.RibbonPanel1.Location = new System.Drawing.Point(0, 55);
			this.RibbonPanel1.Name = "RibbonPanel1";
			this.RibbonPanel1.Size = new System.Drawing.Size(808, 6);
			this.RibbonPanel1.TabIndex = 1;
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
			this.RibbonPanel2.Size = new System.Drawing.Size(808, 30);
			this.RibbonPanel2.TabIndex = 2;
			this.RibbonPanel2.Visible = false;
			// 
			// RibbonTabItem1
			// 
			this.RibbonTabItem1.Checked = true;
			this.RibbonTabItem1.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.RibbonTabItem1.ImagePaddingHorizontal = 8;
			this.RibbonTabItem1.Name = "RibbonTabItem1";
			this.RibbonTabItem1.Panel = this.RibbonPanel1;
			// 
			// RibbonTabItem2
			// 
			this.RibbonTabItem2.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.RibbonTabItem2.ImagePaddingHorizontal = 8;
			this.RibbonTabItem2.Name = "RibbonTabItem2";
			this.RibbonTabItem2.Panel = this.RibbonPanel2;
			// 
			// Office2007StartButton1
			// 
			this.Office2007StartButton1.AutoExpandOnClick = true;
			this.Office2007StartButton1.CanCustomize = false;
			this.Office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.Office2007StartButton1.Image = ((Image)(resources.GetObject("Office2007StartButton1.Image")));
			this.Office2007StartButton1.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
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
			this.ButtonItem2.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem2.ImagePaddingHorizontal = 8;
			this.ButtonItem2.Name = "ButtonItem2";
			this.ButtonItem2.SubItemsExpandWidth = 24;
			this.ButtonItem2.Text = "&New";
			// 
			// ButtonItem3
			// 
			this.ButtonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem3.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem3.ImagePaddingHorizontal = 8;
			this.ButtonItem3.Name = "ButtonItem3";
			this.ButtonItem3.SubItemsExpandWidth = 24;
			this.ButtonItem3.Text = "&Open...";
			// 
			// ButtonItem4
			// 
			this.ButtonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem4.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem4.ImagePaddingHorizontal = 8;
			this.ButtonItem4.Name = "ButtonItem4";
			this.ButtonItem4.SubItemsExpandWidth = 24;
			this.ButtonItem4.Text = "&Save...";
			// 
			// ButtonItem5
			// 
			this.ButtonItem5.BeginGroup = true;
			this.ButtonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem5.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem5.ImagePaddingHorizontal = 8;
			this.ButtonItem5.Name = "ButtonItem5";
			this.ButtonItem5.SubItemsExpandWidth = 24;
			this.ButtonItem5.Text = "S&hare...";
			// 
			// ButtonItem6
			// 
			this.ButtonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem6.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem6.ImagePaddingHorizontal = 8;
			this.ButtonItem6.Name = "ButtonItem6";
			this.ButtonItem6.SubItemsExpandWidth = 24;
			this.ButtonItem6.Text = "&Print...";
			// 
			// ButtonItem7
			// 
			this.ButtonItem7.BeginGroup = true;
			this.ButtonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem7.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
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
			this.ButtonItem8.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem8.ImagePaddingHorizontal = 8;
			this.ButtonItem8.Name = "ButtonItem8";
			this.ButtonItem8.Text = "&1. Short News 5-7.rtf";
			// 
			// ButtonItem9
			// 
			this.ButtonItem9.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem9.ImagePaddingHorizontal = 8;
			this.ButtonItem9.Name = "ButtonItem9";
			this.ButtonItem9.Text = "&2. Prospect Email.rtf";
			// 
			// ButtonItem10
			// 
			this.ButtonItem10.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem10.ImagePaddingHorizontal = 8;
			this.ButtonItem10.Name = "ButtonItem10";
			this.ButtonItem10.Text = "&3. Customer Email.rtf";
			// 
			// ButtonItem11
			// 
			this.ButtonItem11.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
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
			this.ButtonItem12.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem12.ImagePaddingHorizontal = 8;
			this.ButtonItem12.Name = "ButtonItem12";
			this.ButtonItem12.SubItemsExpandWidth = 24;
			this.ButtonItem12.Text = "Opt&ions";
			// 
			// ButtonItem13
			// 
			this.ButtonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonItem13.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem13.ImagePaddingHorizontal = 8;
			this.ButtonItem13.Name = "ButtonItem13";
			this.ButtonItem13.SubItemsExpandWidth = 24;
			this.ButtonItem13.Text = "E&xit";
			// 
			// ButtonItem1
			// 
			this.ButtonItem1.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem1.ImagePaddingHorizontal = 8;
			this.ButtonItem1.Name = "ButtonItem1";
			// 
			// QatCustomizeItem1
			// 
			this.QatCustomizeItem1.Name = "QatCustomizeItem1";
			// 
			// savebtn
			// 
			this.savebtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.savebtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.savebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.savebtn.Enabled = false;
			this.savebtn.Image = ((Image)(resources.GetObject("savebtn.Image")));
			this.savebtn.Location = new System.Drawing.Point(214, 3);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(108, 23);
			this.savebtn.TabIndex = 3;
			this.savebtn.Text = "Speichern";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// ButtonX1
			// 
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonX1.Image = ((Image)(resources.GetObject("ButtonX1.Image")));
			this.ButtonX1.Location = new System.Drawing.Point(4, 3);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(108, 23);
			this.ButtonX1.TabIndex = 4;
			this.ButtonX1.Text = "Abbruch";
			this.ButtonX1.Tooltip = "Dialog schließen";
			this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
			// 
			// ButtonX2
			// 
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX2.Image = ((Image)(resources.GetObject("ButtonX2.Image")));
			this.ButtonX2.Location = new System.Drawing.Point(117, 3);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(92, 23);
			this.ButtonX2.TabIndex = 5;
			this.ButtonX2.Text = "Rückgängig";
			this.ButtonX2.Tooltip = "Bisherige Änderungen rückgängig machen";
			this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
			// 
			// SideBar1
			// 
			this.SideBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.SideBar1.Controls.Add(this.lbkunden);
			this.SideBar1.Controls.Add(this.ExpandableSplitter3);
			this.SideBar1.Controls.Add(this.ExpandablePanel1);
			this.SideBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.SideBar1.ExpandedPanel = null;
			this.SideBar1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.SideBar1.Location = new System.Drawing.Point(4, 64);
			this.SideBar1.Name = "SideBar1";
			this.SideBar1.Size = new System.Drawing.Size(124, 524);
			this.SideBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.SideBar1.TabIndex = 6;
			this.SideBar1.Text = "SideBar1";
			// 
			// lbkunden
			// 
			this.lbkunden.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbkunden.Location = new System.Drawing.Point(0, 68);
			this.lbkunden.Name = "lbkunden";
			this.lbkunden.Size = new System.Drawing.Size(124, 446);
			this.lbkunden.TabIndex = 2;
			this.lbkunden.SelectedValueChanged += new System.EventHandler(this.lbkunden_SelectedValueChanged);
			// 
			// ExpandableSplitter3
			// 
			this.ExpandableSplitter3.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter3.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter3.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ExpandableSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ExpandableSplitter3.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter3.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter3.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter3.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter3.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter3.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter3.GripLightColor = System.Drawing.Color.FromArgb(216, 236, 248);
			this.ExpandableSplitter3.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter3.HotBackColor = System.Drawing.Color.FromArgb(248, 140, 72);
			this.ExpandableSplitter3.HotBackColor2 = System.Drawing.Color.FromArgb(248, 204, 136);
			this.ExpandableSplitter3.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.ExpandableSplitter3.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
			this.ExpandableSplitter3.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter3.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter3.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter3.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter3.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter3.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter3.HotGripLightColor = System.Drawing.Color.FromArgb(216, 236, 248);
			this.ExpandableSplitter3.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter3.Location = new System.Drawing.Point(0, 60);
			this.ExpandableSplitter3.Name = "ExpandableSplitter3";
			this.ExpandableSplitter3.Size = new System.Drawing.Size(124, 8);
			this.ExpandableSplitter3.TabIndex = 1;
			this.ExpandableSplitter3.TabStop = false;
			// 
			// ExpandablePanel1
			// 
			this.ExpandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.ExpandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ExpandablePanel1.Controls.Add(this.tbfilter);
			this.ExpandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ExpandablePanel1.Location = new System.Drawing.Point(0, 0);
			this.ExpandablePanel1.Name = "ExpandablePanel1";
			this.ExpandablePanel1.Size = new System.Drawing.Size(124, 60);
			this.ExpandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.ExpandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ExpandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.ExpandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.ExpandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.ExpandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandablePanel1.Style.GradientAngle = 90;
			this.ExpandablePanel1.TabIndex = 0;
			this.ExpandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
			this.ExpandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ExpandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.ExpandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			this.ExpandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.ExpandablePanel1.TitleStyle.GradientAngle = 90;
			this.ExpandablePanel1.TitleText = "Filter";
			// 
			// tbfilter
			// 
			this.tbfilter.AutoSize = false;
			this.tbfilter.Border.Class = "TextBoxBorder";
			this.tbfilter.Location = new System.Drawing.Point(4, 32);
			this.tbfilter.Name = "tbfilter";
			this.tbfilter.Size = new System.Drawing.Size(100, 21);
			this.tbfilter.TabIndex = 1;
			this.tbfilter.TextChanged += new System.EventHandler(this.tbfilter_TextChanged);
			// 
			// ExpandableSplitter1
			// 
			this.ExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(216, 236, 248);
			this.ExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(248, 140, 72);
			this.ExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(248, 204, 136);
			this.ExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.ExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
			this.ExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(216, 236, 248);
			this.ExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.Location = new System.Drawing.Point(128, 64);
			this.ExpandableSplitter1.Name = "ExpandableSplitter1";
			this.ExpandableSplitter1.Size = new System.Drawing.Size(8, 524);
			this.ExpandableSplitter1.TabIndex = 7;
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
			// LabelItem1
			// 
			this.LabelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.LabelItem1.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.LabelItem1.CanCustomize = false;
			this.LabelItem1.Name = "LabelItem1";
			// 
			// GalleryContainer3
			// 
			this.GalleryContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
			this.GalleryContainer3.EnableGalleryPopup = false;
			this.GalleryContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.GalleryContainer3.MinimumSize = new System.Drawing.Size(180, 240);
			this.GalleryContainer3.MultiLine = false;
			this.GalleryContainer3.Name = "GalleryContainer3";
			this.GalleryContainer3.PopupUsesStandardScrollbars = false;
			// 
			// LabelItem2
			// 
			this.LabelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.LabelItem2.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.LabelItem2.CanCustomize = false;
			this.LabelItem2.Name = "LabelItem2";
			// 
			// GalleryContainer4
			// 
			this.GalleryContainer4.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
			this.GalleryContainer4.EnableGalleryPopup = false;
			this.GalleryContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.GalleryContainer4.MinimumSize = new System.Drawing.Size(180, 240);
			this.GalleryContainer4.MultiLine = false;
			this.GalleryContainer4.Name = "GalleryContainer4";
			this.GalleryContainer4.PopupUsesStandardScrollbars = false;
			// 
			// LabelItem3
			// 
			this.LabelItem3.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.LabelItem3.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.LabelItem3.CanCustomize = false;
			this.LabelItem3.Name = "LabelItem3";
			// 
			// ItemPanel1
			// 
			this.ItemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.White;
			this.ItemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ItemPanel1.BackgroundStyle.BorderBottomWidth = 1;
			this.ItemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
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
			this.ItemPanel1.Controls.Add(this.ButtonX1);
			this.ItemPanel1.Controls.Add(this.ButtonX2);
			this.ItemPanel1.Controls.Add(this.savebtn);
			this.ItemPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ItemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																															 this.ControlContainerItem1,
																															 this.ControlContainerItem2,
																															 this.ControlContainerItem3});
			this.ItemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			this.ItemPanel1.Location = new System.Drawing.Point(136, 548);
			this.ItemPanel1.Name = "ItemPanel1";
			this.ItemPanel1.Size = new System.Drawing.Size(676, 40);
			this.ItemPanel1.TabIndex = 9;
			this.ItemPanel1.Text = "ItemPanel1";
			// 
			// ControlContainerItem1
			// 
			this.ControlContainerItem1.AllowItemResize = false;
			this.ControlContainerItem1.Control = this.ButtonX1;
			this.ControlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ControlContainerItem1.Name = "ControlContainerItem1";
			// 
			// ControlContainerItem2
			// 
			this.ControlContainerItem2.AllowItemResize = false;
			this.ControlContainerItem2.Control = this.ButtonX2;
			this.ControlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ControlContainerItem2.Name = "ControlContainerItem2";
			// 
			// ControlContainerItem3
			// 
			this.ControlContainerItem3.AllowItemResize = false;
			this.ControlContainerItem3.Control = this.savebtn;
			this.ControlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.ControlContainerItem3.Name = "ControlContainerItem3";
			// 
			// ExpandableSplitter2
			// 
			this.ExpandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ExpandableSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ExpandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(216, 236, 248);
			this.ExpandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(248, 140, 72);
			this.ExpandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(248, 204, 136);
			this.ExpandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.ExpandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
			this.ExpandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.ExpandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
			this.ExpandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(216, 236, 248);
			this.ExpandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter2.Location = new System.Drawing.Point(136, 540);
			this.ExpandableSplitter2.Name = "ExpandableSplitter2";
			this.ExpandableSplitter2.Size = new System.Drawing.Size(676, 8);
			this.ExpandableSplitter2.TabIndex = 10;
			this.ExpandableSplitter2.TabStop = false;
			// 
			// RibbonControl2
			// 
			this.RibbonControl2.CanCustomize = false;
			this.RibbonControl2.Controls.Add(this.RibbonPanel3);
			this.RibbonControl2.Controls.Add(this.RibbonPanel5);
			this.RibbonControl2.Controls.Add(this.RibbonPanel4);
			this.RibbonControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonControl2.DockPadding.Bottom = 2;
			this.RibbonControl2.EnableQatPlacement = false;
			this.RibbonControl2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																														  this.RibbonTabItem3,
																														  this.RibbonTabItem4,
																														  this.RibbonTabItem5});
			this.RibbonControl2.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
			this.RibbonControl2.Location = new System.Drawing.Point(136, 64);
			this.RibbonControl2.MdiSystemItemVisible = false;
			this.RibbonControl2.Name = "RibbonControl2";
			this.RibbonControl2.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																	  this.Office2007StartButton2,
																																	  this.ButtonItem14});
			this.RibbonControl2.Size = new System.Drawing.Size(676, 476);
			this.RibbonControl2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonControl2.TabGroupHeight = 14;
			this.RibbonControl2.TabIndex = 11;
			this.RibbonControl2.Text = "RibbonControl2";
			this.RibbonControl2.UseCustomizeDialog = false;
			// 
			// RibbonPanel3
			// 
			this.RibbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel3.Controls.Add(this.ButtonX3);
			this.RibbonPanel3.Controls.Add(this.LabelX22);
			this.RibbonPanel3.Controls.Add(this.LabelX9);
			this.RibbonPanel3.Controls.Add(this.field_26);
			this.RibbonPanel3.Controls.Add(this.LabelX3);
			this.RibbonPanel3.Controls.Add(this.field_1);
			this.RibbonPanel3.Controls.Add(this.field_27);
			this.RibbonPanel3.Controls.Add(this.LabelX10);
			this.RibbonPanel3.Controls.Add(this.LabelX8);
			this.RibbonPanel3.Controls.Add(this.LabelX7);
			this.RibbonPanel3.Controls.Add(this.field_29);
			this.RibbonPanel3.Controls.Add(this.field_22);
			this.RibbonPanel3.Controls.Add(this.LabelX6);
			this.RibbonPanel3.Controls.Add(this.field_21);
			this.RibbonPanel3.Controls.Add(this.LabelX5);
			this.RibbonPanel3.Controls.Add(this.field_20);
			this.RibbonPanel3.Controls.Add(this.LabelX4);
			this.RibbonPanel3.Controls.Add(this.field_19);
			this.RibbonPanel3.Controls.Add(this.LabelX2);
			this.RibbonPanel3.Controls.Add(this.LabelX1);
			this.RibbonPanel3.Controls.Add(this.field_18);
			this.RibbonPanel3.Controls.Add(this.field_17);
			this.RibbonPanel3.Controls.Add(this.field_28);
			this.RibbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel3.DockPadding.Bottom = 3;
			this.RibbonPanel3.DockPadding.Left = 3;
			this.RibbonPanel3.DockPadding.Right = 3;
			this.RibbonPanel3.Location = new System.Drawing.Point(0, 25);
			this.RibbonPanel3.Name = "RibbonPanel3";
			this.RibbonPanel3.Size = new System.Drawing.Size(676, 449);
			this.RibbonPanel3.TabIndex = 1;
			this.RibbonPanel3.Click += new System.EventHandler(this.RibbonPanel3_Click);
			// 
			// ButtonX3
			// 
			this.ButtonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX3.Location = new System.Drawing.Point(176, 12);
			this.ButtonX3.Name = "ButtonX3";
			this.ButtonX3.Size = new System.Drawing.Size(112, 23);
			this.ButtonX3.TabIndex = 22;
			this.ButtonX3.Text = "Passwort ändern";
			this.ButtonX3.Click += new System.EventHandler(this.ButtonX3_Click);
			// 
			// LabelX22
			// 
			this.LabelX22.BackColor = System.Drawing.Color.Transparent;
			this.LabelX22.Location = new System.Drawing.Point(12, 200);
			this.LabelX22.Name = "LabelX22";
			this.LabelX22.Size = new System.Drawing.Size(260, 32);
			this.LabelX22.TabIndex = 21;
			this.LabelX22.Text = "Nur für Versandbenachrichtigungen (Emailadresse für Kundenkontakt auf Seite Rechn" +
				"ungsadresse)";
			this.LabelX22.WordWrap = true;
			// 
			// LabelX9
			// 
			this.LabelX9.BackColor = System.Drawing.Color.Transparent;
			this.LabelX9.Location = new System.Drawing.Point(12, 32);
			this.LabelX9.Name = "LabelX9";
			this.LabelX9.Size = new System.Drawing.Size(75, 16);
			this.LabelX9.TabIndex = 18;
			this.LabelX9.Text = "Matchcode";
			// 
			// field_26
			// 
			this.field_26.AutoSize = false;
			this.field_26.Border.Class = "TextBoxBorder";
			this.field_26.Location = new System.Drawing.Point(104, 28);
			this.field_26.Name = "field_26";
			this.field_26.Size = new System.Drawing.Size(60, 20);
			this.field_26.TabIndex = 17;
			this.field_26.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX3
			// 
			this.LabelX3.BackColor = System.Drawing.Color.Transparent;
			this.LabelX3.Location = new System.Drawing.Point(12, 12);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(75, 16);
			this.LabelX3.TabIndex = 5;
			this.LabelX3.Text = "Kontonummer";
			// 
			// field_1
			// 
			this.field_1.AutoSize = false;
			this.field_1.Border.Class = "TextBoxBorder";
			this.field_1.Enabled = false;
			this.field_1.Location = new System.Drawing.Point(104, 8);
			this.field_1.Name = "field_1";
			this.field_1.Size = new System.Drawing.Size(60, 20);
			this.field_1.TabIndex = 4;
			this.field_1.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_27
			// 
			this.field_27.AutoSize = false;
			this.field_27.Border.Class = "TextBoxBorder";
			this.field_27.Location = new System.Drawing.Point(104, 48);
			this.field_27.Name = "field_27";
			this.field_27.Size = new System.Drawing.Size(60, 20);
			this.field_27.TabIndex = 19;
			this.field_27.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX10
			// 
			this.LabelX10.BackColor = System.Drawing.Color.Transparent;
			this.LabelX10.Location = new System.Drawing.Point(12, 52);
			this.LabelX10.Name = "LabelX10";
			this.LabelX10.Size = new System.Drawing.Size(75, 16);
			this.LabelX10.TabIndex = 20;
			this.LabelX10.Text = "MatchKdnr";
			// 
			// LabelX8
			// 
			this.LabelX8.BackColor = System.Drawing.Color.Transparent;
			this.LabelX8.Location = new System.Drawing.Point(12, 256);
			this.LabelX8.Name = "LabelX8";
			this.LabelX8.Size = new System.Drawing.Size(75, 16);
			this.LabelX8.TabIndex = 16;
			this.LabelX8.Text = "Email CC";
			// 
			// LabelX7
			// 
			this.LabelX7.BackColor = System.Drawing.Color.Transparent;
			this.LabelX7.Location = new System.Drawing.Point(12, 236);
			this.LabelX7.Name = "LabelX7";
			this.LabelX7.Size = new System.Drawing.Size(75, 16);
			this.LabelX7.TabIndex = 14;
			this.LabelX7.Text = "Email";
			// 
			// field_29
			// 
			this.field_29.AutoSize = false;
			this.field_29.Border.Class = "TextBoxBorder";
			this.field_29.Location = new System.Drawing.Point(104, 232);
			this.field_29.Name = "field_29";
			this.field_29.Size = new System.Drawing.Size(336, 20);
			this.field_29.TabIndex = 13;
			this.field_29.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_22
			// 
			this.field_22.AutoSize = false;
			this.field_22.Border.Class = "TextBoxBorder";
			this.field_22.Location = new System.Drawing.Point(156, 164);
			this.field_22.Name = "field_22";
			this.field_22.Size = new System.Drawing.Size(284, 20);
			this.field_22.TabIndex = 12;
			this.field_22.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX6
			// 
			this.LabelX6.BackColor = System.Drawing.Color.Transparent;
			this.LabelX6.Location = new System.Drawing.Point(12, 168);
			this.LabelX6.Name = "LabelX6";
			this.LabelX6.Size = new System.Drawing.Size(75, 16);
			this.LabelX6.TabIndex = 11;
			this.LabelX6.Text = "Plz / Ort";
			// 
			// field_21
			// 
			this.field_21.AutoSize = false;
			this.field_21.Border.Class = "TextBoxBorder";
			this.field_21.Location = new System.Drawing.Point(104, 164);
			this.field_21.Name = "field_21";
			this.field_21.Size = new System.Drawing.Size(52, 20);
			this.field_21.TabIndex = 10;
			this.field_21.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX5
			// 
			this.LabelX5.BackColor = System.Drawing.Color.Transparent;
			this.LabelX5.Location = new System.Drawing.Point(12, 148);
			this.LabelX5.Name = "LabelX5";
			this.LabelX5.Size = new System.Drawing.Size(75, 16);
			this.LabelX5.TabIndex = 9;
			this.LabelX5.Text = "Strasse";
			// 
			// field_20
			// 
			this.field_20.AutoSize = false;
			this.field_20.Border.Class = "TextBoxBorder";
			this.field_20.Location = new System.Drawing.Point(104, 144);
			this.field_20.Name = "field_20";
			this.field_20.Size = new System.Drawing.Size(336, 20);
			this.field_20.TabIndex = 8;
			this.field_20.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX4
			// 
			this.LabelX4.BackColor = System.Drawing.Color.Transparent;
			this.LabelX4.Location = new System.Drawing.Point(12, 120);
			this.LabelX4.Name = "LabelX4";
			this.LabelX4.Size = new System.Drawing.Size(75, 16);
			this.LabelX4.TabIndex = 7;
			this.LabelX4.Text = "Name3";
			// 
			// field_19
			// 
			this.field_19.AutoSize = false;
			this.field_19.Border.Class = "TextBoxBorder";
			this.field_19.Location = new System.Drawing.Point(104, 116);
			this.field_19.Name = "field_19";
			this.field_19.Size = new System.Drawing.Size(336, 20);
			this.field_19.TabIndex = 6;
			this.field_19.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX2
			// 
			this.LabelX2.BackColor = System.Drawing.Color.Transparent;
			this.LabelX2.Location = new System.Drawing.Point(12, 100);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(75, 16);
			this.LabelX2.TabIndex = 3;
			this.LabelX2.Text = "Name2";
			// 
			// LabelX1
			// 
			this.LabelX1.BackColor = System.Drawing.Color.Transparent;
			this.LabelX1.Location = new System.Drawing.Point(12, 80);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(75, 16);
			this.LabelX1.TabIndex = 2;
			this.LabelX1.Text = "Name1";
			// 
			// field_18
			// 
			this.field_18.AutoSize = false;
			this.field_18.Border.Class = "TextBoxBorder";
			this.field_18.Location = new System.Drawing.Point(104, 96);
			this.field_18.Name = "field_18";
			this.field_18.Size = new System.Drawing.Size(336, 20);
			this.field_18.TabIndex = 1;
			this.field_18.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_17
			// 
			this.field_17.AutoSize = false;
			this.field_17.Border.Class = "TextBoxBorder";
			this.field_17.Location = new System.Drawing.Point(104, 76);
			this.field_17.Name = "field_17";
			this.field_17.Size = new System.Drawing.Size(336, 20);
			this.field_17.TabIndex = 0;
			this.field_17.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_28
			// 
			this.field_28.AutoSize = false;
			this.field_28.Border.Class = "TextBoxBorder";
			this.field_28.Location = new System.Drawing.Point(104, 252);
			this.field_28.Name = "field_28";
			this.field_28.Size = new System.Drawing.Size(336, 20);
			this.field_28.TabIndex = 15;
			this.field_28.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// RibbonPanel5
			// 
			this.RibbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel5.Controls.Add(this.LabelX23);
			this.RibbonPanel5.Controls.Add(this.LabelX24);
			this.RibbonPanel5.Controls.Add(this.field_15);
			this.RibbonPanel5.Controls.Add(this.field_16);
			this.RibbonPanel5.Controls.Add(this.LabelX25);
			this.RibbonPanel5.Controls.Add(this.LabelX26);
			this.RibbonPanel5.Controls.Add(this.field_13);
			this.RibbonPanel5.Controls.Add(this.field_14);
			this.RibbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel5.DockPadding.Bottom = 3;
			this.RibbonPanel5.DockPadding.Left = 3;
			this.RibbonPanel5.DockPadding.Right = 3;
			this.RibbonPanel5.Location = new System.Drawing.Point(0, 25);
			this.RibbonPanel5.Name = "RibbonPanel5";
			this.RibbonPanel5.Size = new System.Drawing.Size(676, 449);
			this.RibbonPanel5.TabIndex = 3;
			this.RibbonPanel5.Visible = false;
			// 
			// LabelX23
			// 
			this.LabelX23.BackColor = System.Drawing.Color.Transparent;
			this.LabelX23.Location = new System.Drawing.Point(16, 84);
			this.LabelX23.Name = "LabelX23";
			this.LabelX23.Size = new System.Drawing.Size(75, 16);
			this.LabelX23.TabIndex = 45;
			this.LabelX23.Text = "Kontoinhaber";
			// 
			// LabelX24
			// 
			this.LabelX24.BackColor = System.Drawing.Color.Transparent;
			this.LabelX24.Location = new System.Drawing.Point(16, 64);
			this.LabelX24.Name = "LabelX24";
			this.LabelX24.Size = new System.Drawing.Size(75, 16);
			this.LabelX24.TabIndex = 43;
			this.LabelX24.Text = "Kontonummer";
			// 
			// field_15
			// 
			this.field_15.AutoSize = false;
			this.field_15.Border.Class = "TextBoxBorder";
			this.field_15.Location = new System.Drawing.Point(108, 60);
			this.field_15.Name = "field_15";
			this.field_15.Size = new System.Drawing.Size(336, 20);
			this.field_15.TabIndex = 42;
			this.field_15.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_16
			// 
			this.field_16.AutoSize = false;
			this.field_16.Border.Class = "TextBoxBorder";
			this.field_16.Location = new System.Drawing.Point(108, 80);
			this.field_16.Name = "field_16";
			this.field_16.Size = new System.Drawing.Size(336, 20);
			this.field_16.TabIndex = 44;
			this.field_16.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX25
			// 
			this.LabelX25.BackColor = System.Drawing.Color.Transparent;
			this.LabelX25.Location = new System.Drawing.Point(16, 44);
			this.LabelX25.Name = "LabelX25";
			this.LabelX25.Size = new System.Drawing.Size(75, 16);
			this.LabelX25.TabIndex = 41;
			this.LabelX25.Text = "Bankleitzahl";
			// 
			// LabelX26
			// 
			this.LabelX26.BackColor = System.Drawing.Color.Transparent;
			this.LabelX26.Location = new System.Drawing.Point(16, 24);
			this.LabelX26.Name = "LabelX26";
			this.LabelX26.Size = new System.Drawing.Size(75, 16);
			this.LabelX26.TabIndex = 39;
			this.LabelX26.Text = "Bankname";
			// 
			// field_13
			// 
			this.field_13.AutoSize = false;
			this.field_13.Border.Class = "TextBoxBorder";
			this.field_13.Location = new System.Drawing.Point(108, 20);
			this.field_13.Name = "field_13";
			this.field_13.Size = new System.Drawing.Size(336, 20);
			this.field_13.TabIndex = 38;
			this.field_13.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_14
			// 
			this.field_14.AutoSize = false;
			this.field_14.Border.Class = "TextBoxBorder";
			this.field_14.Location = new System.Drawing.Point(108, 40);
			this.field_14.Name = "field_14";
			this.field_14.Size = new System.Drawing.Size(336, 20);
			this.field_14.TabIndex = 40;
			this.field_14.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// RibbonPanel4
			// 
			this.RibbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel4.Controls.Add(this.LabelX20);
			this.RibbonPanel4.Controls.Add(this.LabelX21);
			this.RibbonPanel4.Controls.Add(this.field_11);
			this.RibbonPanel4.Controls.Add(this.field_12);
			this.RibbonPanel4.Controls.Add(this.LabelX19);
			this.RibbonPanel4.Controls.Add(this.LabelX18);
			this.RibbonPanel4.Controls.Add(this.LabelX11);
			this.RibbonPanel4.Controls.Add(this.LabelX12);
			this.RibbonPanel4.Controls.Add(this.field_9);
			this.RibbonPanel4.Controls.Add(this.field_8);
			this.RibbonPanel4.Controls.Add(this.LabelX13);
			this.RibbonPanel4.Controls.Add(this.field_7);
			this.RibbonPanel4.Controls.Add(this.LabelX14);
			this.RibbonPanel4.Controls.Add(this.field_6);
			this.RibbonPanel4.Controls.Add(this.LabelX15);
			this.RibbonPanel4.Controls.Add(this.field_5);
			this.RibbonPanel4.Controls.Add(this.LabelX16);
			this.RibbonPanel4.Controls.Add(this.LabelX17);
			this.RibbonPanel4.Controls.Add(this.field_4);
			this.RibbonPanel4.Controls.Add(this.field_3);
			this.RibbonPanel4.Controls.Add(this.field_10);
			this.RibbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel4.DockPadding.Bottom = 3;
			this.RibbonPanel4.DockPadding.Left = 3;
			this.RibbonPanel4.DockPadding.Right = 3;
			this.RibbonPanel4.Location = new System.Drawing.Point(0, 25);
			this.RibbonPanel4.Name = "RibbonPanel4";
			this.RibbonPanel4.Size = new System.Drawing.Size(676, 449);
			this.RibbonPanel4.TabIndex = 2;
			this.RibbonPanel4.Visible = false;
			// 
			// LabelX20
			// 
			this.LabelX20.BackColor = System.Drawing.Color.Transparent;
			this.LabelX20.Location = new System.Drawing.Point(20, 284);
			this.LabelX20.Name = "LabelX20";
			this.LabelX20.Size = new System.Drawing.Size(75, 16);
			this.LabelX20.TabIndex = 37;
			this.LabelX20.Text = "Email";
			// 
			// LabelX21
			// 
			this.LabelX21.BackColor = System.Drawing.Color.Transparent;
			this.LabelX21.Location = new System.Drawing.Point(20, 264);
			this.LabelX21.Name = "LabelX21";
			this.LabelX21.Size = new System.Drawing.Size(75, 16);
			this.LabelX21.TabIndex = 35;
			this.LabelX21.Text = "Fax";
			// 
			// field_11
			// 
			this.field_11.AutoSize = false;
			this.field_11.Border.Class = "TextBoxBorder";
			this.field_11.Location = new System.Drawing.Point(112, 260);
			this.field_11.Name = "field_11";
			this.field_11.Size = new System.Drawing.Size(336, 20);
			this.field_11.TabIndex = 34;
			this.field_11.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_12
			// 
			this.field_12.AutoSize = false;
			this.field_12.Border.Class = "TextBoxBorder";
			this.field_12.Location = new System.Drawing.Point(112, 280);
			this.field_12.Name = "field_12";
			this.field_12.Size = new System.Drawing.Size(336, 20);
			this.field_12.TabIndex = 36;
			this.field_12.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX19
			// 
			this.LabelX19.BackColor = System.Drawing.Color.Transparent;
			this.LabelX19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelX19.Location = new System.Drawing.Point(20, 60);
			this.LabelX19.Name = "LabelX19";
			this.LabelX19.Size = new System.Drawing.Size(488, 20);
			this.LabelX19.TabIndex = 33;
			this.LabelX19.Text = "Änderungen wirken sich NICHT auf den Absender auf dem Versandetikett aus";
			// 
			// LabelX18
			// 
			this.LabelX18.BackColor = System.Drawing.Color.Transparent;
			this.LabelX18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelX18.ForeColor = System.Drawing.Color.Red;
			this.LabelX18.Location = new System.Drawing.Point(20, 28);
			this.LabelX18.Name = "LabelX18";
			this.LabelX18.Size = new System.Drawing.Size(336, 28);
			this.LabelX18.TabIndex = 32;
			this.LabelX18.Text = "ACHTUNG: RECHNUNGS-Adresse";
			this.LabelX18.WordWrap = true;
			// 
			// LabelX11
			// 
			this.LabelX11.BackColor = System.Drawing.Color.Transparent;
			this.LabelX11.Location = new System.Drawing.Point(20, 244);
			this.LabelX11.Name = "LabelX11";
			this.LabelX11.Size = new System.Drawing.Size(75, 16);
			this.LabelX11.TabIndex = 31;
			this.LabelX11.Text = "Mobilnummer";
			// 
			// LabelX12
			// 
			this.LabelX12.BackColor = System.Drawing.Color.Transparent;
			this.LabelX12.Location = new System.Drawing.Point(20, 224);
			this.LabelX12.Name = "LabelX12";
			this.LabelX12.Size = new System.Drawing.Size(75, 16);
			this.LabelX12.TabIndex = 29;
			this.LabelX12.Text = "Telefon";
			// 
			// field_9
			// 
			this.field_9.AutoSize = false;
			this.field_9.Border.Class = "TextBoxBorder";
			this.field_9.Location = new System.Drawing.Point(112, 220);
			this.field_9.Name = "field_9";
			this.field_9.Size = new System.Drawing.Size(336, 20);
			this.field_9.TabIndex = 28;
			this.field_9.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_8
			// 
			this.field_8.AutoSize = false;
			this.field_8.Border.Class = "TextBoxBorder";
			this.field_8.Location = new System.Drawing.Point(164, 188);
			this.field_8.Name = "field_8";
			this.field_8.Size = new System.Drawing.Size(284, 20);
			this.field_8.TabIndex = 27;
			this.field_8.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX13
			// 
			this.LabelX13.BackColor = System.Drawing.Color.Transparent;
			this.LabelX13.Location = new System.Drawing.Point(20, 192);
			this.LabelX13.Name = "LabelX13";
			this.LabelX13.Size = new System.Drawing.Size(75, 16);
			this.LabelX13.TabIndex = 26;
			this.LabelX13.Text = "Plz / Ort";
			// 
			// field_7
			// 
			this.field_7.AutoSize = false;
			this.field_7.Border.Class = "TextBoxBorder";
			this.field_7.Location = new System.Drawing.Point(112, 188);
			this.field_7.Name = "field_7";
			this.field_7.Size = new System.Drawing.Size(52, 20);
			this.field_7.TabIndex = 25;
			this.field_7.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX14
			// 
			this.LabelX14.BackColor = System.Drawing.Color.Transparent;
			this.LabelX14.Location = new System.Drawing.Point(20, 172);
			this.LabelX14.Name = "LabelX14";
			this.LabelX14.Size = new System.Drawing.Size(75, 16);
			this.LabelX14.TabIndex = 24;
			this.LabelX14.Text = "Strasse";
			// 
			// field_6
			// 
			this.field_6.AutoSize = false;
			this.field_6.Border.Class = "TextBoxBorder";
			this.field_6.Location = new System.Drawing.Point(112, 168);
			this.field_6.Name = "field_6";
			this.field_6.Size = new System.Drawing.Size(336, 20);
			this.field_6.TabIndex = 23;
			this.field_6.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX15
			// 
			this.LabelX15.BackColor = System.Drawing.Color.Transparent;
			this.LabelX15.Location = new System.Drawing.Point(20, 144);
			this.LabelX15.Name = "LabelX15";
			this.LabelX15.Size = new System.Drawing.Size(75, 16);
			this.LabelX15.TabIndex = 22;
			this.LabelX15.Text = "Name3";
			// 
			// field_5
			// 
			this.field_5.AutoSize = false;
			this.field_5.Border.Class = "TextBoxBorder";
			this.field_5.Location = new System.Drawing.Point(112, 140);
			this.field_5.Name = "field_5";
			this.field_5.Size = new System.Drawing.Size(336, 20);
			this.field_5.TabIndex = 21;
			this.field_5.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// LabelX16
			// 
			this.LabelX16.BackColor = System.Drawing.Color.Transparent;
			this.LabelX16.Location = new System.Drawing.Point(20, 124);
			this.LabelX16.Name = "LabelX16";
			this.LabelX16.Size = new System.Drawing.Size(75, 16);
			this.LabelX16.TabIndex = 20;
			this.LabelX16.Text = "Name2";
			// 
			// LabelX17
			// 
			this.LabelX17.BackColor = System.Drawing.Color.Transparent;
			this.LabelX17.Location = new System.Drawing.Point(20, 104);
			this.LabelX17.Name = "LabelX17";
			this.LabelX17.Size = new System.Drawing.Size(75, 16);
			this.LabelX17.TabIndex = 19;
			this.LabelX17.Text = "Name1";
			// 
			// field_4
			// 
			this.field_4.AutoSize = false;
			this.field_4.Border.Class = "TextBoxBorder";
			this.field_4.Location = new System.Drawing.Point(112, 120);
			this.field_4.Name = "field_4";
			this.field_4.Size = new System.Drawing.Size(336, 20);
			this.field_4.TabIndex = 18;
			this.field_4.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_3
			// 
			this.field_3.AutoSize = false;
			this.field_3.Border.Class = "TextBoxBorder";
			this.field_3.Location = new System.Drawing.Point(112, 100);
			this.field_3.Name = "field_3";
			this.field_3.Size = new System.Drawing.Size(336, 20);
			this.field_3.TabIndex = 17;
			this.field_3.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// field_10
			// 
			this.field_10.AutoSize = false;
			this.field_10.Border.Class = "TextBoxBorder";
			this.field_10.Location = new System.Drawing.Point(112, 240);
			this.field_10.Name = "field_10";
			this.field_10.Size = new System.Drawing.Size(336, 20);
			this.field_10.TabIndex = 30;
			this.field_10.TextChanged += new System.EventHandler(this.common_TextChanged);
			// 
			// RibbonTabItem3
			// 
			this.RibbonTabItem3.Checked = true;
			this.RibbonTabItem3.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.RibbonTabItem3.ImagePaddingHorizontal = 8;
			this.RibbonTabItem3.Name = "RibbonTabItem3";
			this.RibbonTabItem3.Panel = this.RibbonPanel3;
			this.RibbonTabItem3.Text = "Absender";
			// 
			// RibbonTabItem4
			// 
			this.RibbonTabItem4.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.RibbonTabItem4.ImagePaddingHorizontal = 8;
			this.RibbonTabItem4.Name = "RibbonTabItem4";
			this.RibbonTabItem4.Panel = this.RibbonPanel4;
			this.RibbonTabItem4.Text = "Rechnungsadresse";
			// 
			// RibbonTabItem5
			// 
			this.RibbonTabItem5.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.RibbonTabItem5.ImagePaddingHorizontal = 8;
			this.RibbonTabItem5.Name = "RibbonTabItem5";
			this.RibbonTabItem5.Panel = this.RibbonPanel5;
			this.RibbonTabItem5.Text = "Bankverbindung";
			// 
			// Office2007StartButton2
			// 
			this.Office2007StartButton2.AutoExpandOnClick = true;
			this.Office2007StartButton2.CanCustomize = false;
			this.Office2007StartButton2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.Office2007StartButton2.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.Office2007StartButton2.ImagePaddingHorizontal = 2;
			this.Office2007StartButton2.ImagePaddingVertical = 2;
			this.Office2007StartButton2.Name = "Office2007StartButton2";
			this.Office2007StartButton2.ShowSubItems = false;
			this.Office2007StartButton2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																																 this.ItemContainer5});
			this.Office2007StartButton2.Text = "&File";
			// 
			// ItemContainer5
			// 
			this.ItemContainer5.BackgroundStyle.Class = "RibbonFileMenuContainer";
			this.ItemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemContainer5.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer5.Name = "ItemContainer5";
			this.ItemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																															 this.ItemContainer6});
			// 
			// ItemContainer6
			// 
			this.ItemContainer6.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
			this.ItemContainer6.ItemSpacing = 0;
			this.ItemContainer6.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer6.Name = "ItemContainer6";
			this.ItemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																															 this.ItemContainer7});
			// 
			// ItemContainer7
			// 
			this.ItemContainer7.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
			this.ItemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemContainer7.MinimumSize = new System.Drawing.Size(120, 0);
			this.ItemContainer7.Name = "ItemContainer7";
			this.ItemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																															 this.ButtonItem15,
																															 this.ButtonItem16,
																															 this.ButtonItem17,
																															 this.ButtonItem18,
																															 this.ButtonItem19,
																															 this.ButtonItem20});
			// 
			// ButtonItem15
			// 
			this.ButtonItem15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem15.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem15.ImagePaddingHorizontal = 8;
			this.ButtonItem15.Name = "ButtonItem15";
			this.ButtonItem15.SubItemsExpandWidth = 24;
			this.ButtonItem15.Text = "&New";
			// 
			// ButtonItem16
			// 
			this.ButtonItem16.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem16.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem16.ImagePaddingHorizontal = 8;
			this.ButtonItem16.Name = "ButtonItem16";
			this.ButtonItem16.SubItemsExpandWidth = 24;
			this.ButtonItem16.Text = "&Open...";
			// 
			// ButtonItem17
			// 
			this.ButtonItem17.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem17.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem17.ImagePaddingHorizontal = 8;
			this.ButtonItem17.Name = "ButtonItem17";
			this.ButtonItem17.SubItemsExpandWidth = 24;
			this.ButtonItem17.Text = "&Save...";
			// 
			// ButtonItem18
			// 
			this.ButtonItem18.BeginGroup = true;
			this.ButtonItem18.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem18.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem18.ImagePaddingHorizontal = 8;
			this.ButtonItem18.Name = "ButtonItem18";
			this.ButtonItem18.SubItemsExpandWidth = 24;
			this.ButtonItem18.Text = "S&hare...";
			// 
			// ButtonItem19
			// 
			this.ButtonItem19.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem19.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem19.ImagePaddingHorizontal = 8;
			this.ButtonItem19.Name = "ButtonItem19";
			this.ButtonItem19.SubItemsExpandWidth = 24;
			this.ButtonItem19.Text = "&Print...";
			// 
			// ButtonItem20
			// 
			this.ButtonItem20.BeginGroup = true;
			this.ButtonItem20.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem20.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem20.ImagePaddingHorizontal = 8;
			this.ButtonItem20.Name = "ButtonItem20";
			this.ButtonItem20.SubItemsExpandWidth = 24;
			this.ButtonItem20.Text = "&Close";
			// 
			// ButtonItem14
			// 
			this.ButtonItem14.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem14.ImagePaddingHorizontal = 8;
			this.ButtonItem14.Name = "ButtonItem14";
			this.ButtonItem14.Text = "ButtonItem14";
			// 
			// ButtonItem21
			// 
			this.ButtonItem21.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
			this.ButtonItem21.ImagePaddingHorizontal = 8;
			this.ButtonItem21.Name = "ButtonItem21";
			this.ButtonItem21.Text = "ButtonItem21";
			// 
			// Tffaccount
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(816, 590);
			this.Controls.Add(this.RibbonControl2);
			this.Controls.Add(this.ExpandableSplitter2);
			this.Controls.Add(this.ItemPanel1);
			this.Controls.Add(this.ExpandableSplitter1);
			this.Controls.Add(this.SideBar1);
			this.Controls.Add(this.RibbonControl1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Tffaccount";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Kontostammdaten";
			this.RibbonControl1.ResumeLayout(false);
			this.SideBar1.ResumeLayout(false);
			this.ExpandablePanel1.ResumeLayout(false);
			this.ItemPanel1.ResumeLayout(false);
			this.RibbonControl2.ResumeLayout(false);
			this.RibbonPanel3.ResumeLayout(false);
			this.RibbonPanel5.ResumeLayout(false);
			this.RibbonPanel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region Event-handling methods

		private void savebtn_Click(object sender, EventArgs e)
		{
			//''save
			this.saveadr();    
		}

		/// <summary>
		/// Undo restores the loaded record and redraws every field box. The refresh fires
		/// common_TextChanged for each box, which re-enables savebtn, so it must be disabled
		/// afterwards.
		/// </summary>
		private void ButtonX2_Click(object sender, EventArgs e)
		{
			//'undo
			this.adrstr = this.adrstrsich;
			this.refresh_adr();
			this.savebtn.Enabled = false;
		}

		private void RibbonPanel3_Click(object sender, EventArgs e)
		{
      
		}

		private void lbkunden_SelectedValueChanged(object sender, EventArgs e)
		{
			string buf;
			// A cleared list or a rebuilt list reports index -1 and loads nothing.
			if (this.lbkunden.SelectedIndex < 0)
			{
				return;
			}
			buf = this.lbkunden.Items[this.lbkunden.SelectedIndex].ToString();
			// Skips the blank first entry that refreshkundenliste inserts.
			if (Borland.Delphi.Units.System.ciw(buf, "") != 0)
			{
				// For an entry "4711|MusterGmbH|0|", field 1 yields "4711".
				this.accountno = netfunc.Units.netfunc.glnetfunc.str_getfield(buf, (char)'|', 1);
				this.get_adrstr(this.accountno);
			}
		}

		private void tbfilter_TextChanged(object sender, EventArgs e)
		{
			this.refreshkundenliste();
		}

		private void ButtonX1_Click(object sender, EventArgs e)
		{
      
			//'cancel
			this.Close();
		}

		/// <summary>
		/// Passes the account number box, which is disabled and only set by refresh_adr.
		/// </summary>
		private void ButtonX3_Click(object sender, EventArgs e)
		{
			//passwort aendern
			netfunc.Units.netfunc.glnetfunc.Change_password(this.field_1.Text);
		}

		#endregion

		#region Methods


		/// <summary>
		/// Releases the resources used by the Form.
		/// </summary>
		/// <param name="Disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (this.Components != null)
				{
					this.Components.Dispose();
				}
			}
			// The base call disposes the controls added to Controls in InitializeComponent.
			base.Dispose(Disposing);
		}


		/// <summary>
		/// Shared TextChanged handler for every field_N box. It copies the box text into field N of
		/// adrstr and enables savebtn.
		/// </summary>
		internal void common_TextChanged(object sender, EventArgs e)
		{
			int seq;
			string fname;
			// The whole handler runs only when ciw of the form's Tag text against "99" is nonzero.
			if (Borland.Delphi.Units.System.ciw(base.Tag.ToString(), (string)"99") != 0)
			{
				if (((sender as System.Object) is DevComponents.DotNetBar.Controls.TextBoxX))
				{
					fname = ((DevComponents.DotNetBar.Controls.TextBoxX)sender).Name.ToUpper();
					// Controls not named with "FIELD_" are ignored and leave savebtn unchanged.
					if (Borland.Delphi.Units.System.Pos((string)"FIELD_", fname) > 0)
					{
						fname = fname.Replace("FIELD_", "");
						// "FIELD_17" becomes "17", so seq is 17 and field 17 of adrstr is
						// replaced.
						seq = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(fname);
						if (seq > 0)
						{
							netfunc.Units.netfunc.glnetfunc.str_setfield(ref this.adrstr, (char)'|', seq, ((DevComponents.DotNetBar.Controls.TextBoxX)sender).Text);
						}
						// Enabled even when seq is not positive and nothing was written.
						this.savebtn.Enabled = true;
					}
				}
			}
		}


		public Tffaccount()
		{
			//
			// Required for Windows Form Support
			//
			InitializeComponent();
		}


        /// <summary>
        /// Writes field N of adrstr into each field_N box on every RibbonPanel directly inside
        /// RibbonControl2. The panels are those of the three tabs, whether visible or not. Each
        /// assignment raises common_TextChanged, so savebtn is enabled on return and callers reset
        /// it.
        /// </summary>
        public void refresh_adr()
		{
			int zen, cnt;
			RibbonPanel rib;
			int seq;
			string tmpr;
			for (cnt = 0; cnt <= this.RibbonControl2.Controls.Count - 1; cnt++)
			{
				if (((this.RibbonControl2.Controls[cnt] as System.Object) is DevComponents.DotNetBar.RibbonPanel))
				{
					rib = (DevComponents.DotNetBar.RibbonPanel)((System.Object)this.RibbonControl2.Controls[cnt]);
					for (zen = 0; zen <= rib.Controls.Count - 1; zen++)
					{
						// A failure on one control is swallowed, so the remaining boxes are still
						// filled.
						try
						{
							if (((rib.Controls[zen] as System.Object) is DevComponents.DotNetBar.Controls.TextBoxX))
							{
								tmpr = ((DevComponents.DotNetBar.Controls.TextBoxX)rib.Controls[zen]).Name.ToUpper();
								if (Borland.Delphi.Units.System.Pos((string)"FIELD_", tmpr) > 0)
								{
									tmpr = tmpr.Replace("FIELD_", "");
									seq = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(tmpr);
									if (seq > 0)
									{
										string buf;
										buf = netfunc.Units.netfunc.glnetfunc.str_getfield(this.adrstr, (char)'|', seq);
										((DevComponents.DotNetBar.Controls.TextBoxX)rib.Controls[zen]).Text = buf;
									}
								}
							}
						}
						catch (System.Exception)
						{
						}
					}
                
				}
			}
		}


		/// <summary>
		/// Loads one account into the form. When unsaved edits exist and the Frage prompt with text
		/// 2000 returns true, those edits are saved before they are overwritten. Otherwise they are
		/// discarded.
		/// </summary>
		public void get_adrstr(string kontonr)
		{
			if (this.savebtn.Enabled && netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2000)))
			{
				this.saveadr();
			}

			// waiton and waitoff bracket the web service call and the refresh.
			netfunc.Units.netfunc.glnetfunc.waiton(this);
			this.accountno = kontonr;
			this.adrstr = netfunc.Units.netfunc.glnetfunc.WebService.getwebuser(netfunc.Units.netfunc.glnetfunc.SessionId, this.accountno);
			// The reply is decoded with decodemr; saveadr applies the matching encodemr before
			// sending.
			this.adrstr = netfunc.Units.netfunc.glnetfunc.decodemr(this.adrstr);
			// The undo copy is taken right after loading, before any edit.
			this.adrstrsich = this.adrstr;
			this.refresh_adr();
			// Clears the flag that the refresh just raised through common_TextChanged.
			this.savebtn.Enabled = false;
			netfunc.Units.netfunc.glnetfunc.waitoff(this);
		}


		/// <summary>
		/// Sends the whole encoded record with the session id. A reply equal to "OK" in any case
		/// clears the unsaved flag and shows text 11. Any other reply is shown as the message, and
		/// savebtn stays enabled so the user can retry.
		/// </summary>
		public void saveadr()
		{
			string tmp1, buf;
			tmp1 = netfunc.Units.netfunc.glnetfunc.encodemr(this.adrstr);
			tmp1 = netfunc.Units.netfunc.glnetfunc.WebService.setwebuser(netfunc.Units.netfunc.glnetfunc.SessionId, tmp1);
			if (Borland.Delphi.Units.System.ciw(tmp1.ToUpper(), (string)"OK") == 0)
			{
				this.savebtn.Enabled = false;
				MessageBox.Show(externals.Units.externals.gettext((int)11));
			}
			else 
			{
				buf = tmp1;
	            
				MessageBox.Show(buf);
			}
		}

		/// <summary>
		/// Rebuilds the account list from depotaccounts, filtered by tbfilter. With an empty
		/// depotaccounts the list stays empty, not even the blank item.
		/// </summary>
		public void refreshkundenliste()
		{
			int zen;
			string buf;
			this.lbkunden.Items.Clear();

			if (netfunc.Units.netfunc.glnetfunc.depotaccounts.Count > 0)
			{
				// Blank first entry, so a single match sits at index 1 and can be selected.
				this.lbkunden.Items.Add("");
				for (zen = 0; zen <= netfunc.Units.netfunc.glnetfunc.depotaccounts.Count - 1; zen++)
				{

                   
					// With filter text, an account must contain it case-insensitively both in its
					// raw depot string and in the built entry. For example, "ergm" matches the
					// entry text "MusterGmbH" but not the raw "Muster|GmbH", so that account is
					// left out.
					if (Borland.Delphi.Units.System.ciw(this.tbfilter.Text, "") != 0)
					{
						if (Borland.Delphi.Units.System.Pos(this.tbfilter.Text.ToUpper(), netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings((int)zen).ToUpper()) > 0)
						{
							// Fields 2 and 3 are joined with no separator, and the depot index zen
							// is appended as the third field.
							buf = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings((int)zen), (char)'|', 1) + "|" + netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings((int)zen), (char)'|', 2) + netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings((int)zen), (char)'|', 3) + "|" + ((System.Int32) zen).ToString() + "|";
							if (Borland.Delphi.Units.System.Pos(this.tbfilter.Text.ToUpper(), buf.ToUpper()) > 0)
							{
								this.lbkunden.Items.Add(buf);
							}
						}
					}
					else 
					{
						buf = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings((int)zen), (char)'|', 1) + "|" + netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings((int)zen), (char)'|', 2) + netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings((int)zen), (char)'|', 3) + "|" + ((System.Int32) zen).ToString() + "|";
						this.lbkunden.Items.Add(buf);
					}
				}

			}
			// Two items means the blank entry plus exactly one account, which is loaded at once.
			if (this.lbkunden.Items.Count == 2)
			{
				// Setting SelectedIndex also raises SelectedValueChanged, whose handler reads the
				// same account number and calls get_adrstr.
				this.lbkunden.SelectedIndex = 1;
				this.accountno = netfunc.Units.netfunc.glnetfunc.str_getfield(this.lbkunden.Text, (char)'|', 1);
				this.get_adrstr(this.accountno);
			}
		}


		static Tffaccount()
		{
			// Makes the ffaccount01 unit's class constructor run before the form type is first
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ffaccount01.Units.ffaccount01).TypeHandle);
		}

		#endregion

		#region unit version control


		/// <summary>
		/// Class reference for Tffaccount: it records the form's type handle and creates forms
		/// through CreateInstance.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class AccountFormFactory : Borland.Delphi.ClassRef
		{
			#region Fields

            /// <summary>
            /// Single shared factory, created by the static constructor.
            /// </summary>
            public static Tffaccount.AccountFormFactory Instance;

			#endregion

			#region construction and destruction

			public AccountFormFactory()
			{
				// Tells the ClassRef base which type this factory stands for.
				base.FInstanceTypeHandle = typeof(Tffaccount).TypeHandle;
			}


			static AccountFormFactory()
			{
				Instance = new Tffaccount.AccountFormFactory();
				// Running Tffaccount's class constructor here also triggers the unit
				// initialization in its static constructor.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Tffaccount).TypeHandle);
			}


			#endregion

			#region Methods


			/// <summary>
			/// Returns a new form built by the parameterless constructor, with no account loaded
			/// yet.
			/// </summary>
			public virtual System.Object CreateInstance()
			{
				System.Object Result;
				Tffaccount net;
				net = new Tffaccount();
				Result = net;
				return Result;
			}

			#endregion
		}

		#endregion
	}
}
