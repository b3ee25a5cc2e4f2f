/*
 * A ribbon-styled MDI container form that lets the user edit the label object it owns. The
 * constructor builds the whole control tree and then creates worklabel. The quick-access
 * ButtonItem2 passes that label to editlabel, which opens an editor form on it. The nested
 * factory's static constructor runs the form's static constructor, which in turn runs the one for
 * Units.bralalor.
 */
namespace bralalor
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	
	[Borland.Delphi.TUnitName("bralalor")]
	public class Tbralalor : DevComponents.DotNetBar.Office2007RibbonForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Binds the eight dock sites to the document and toolbar edges, and dispatches the listed
		/// shortcut keys to bar items.
		/// </summary>
		private DevComponents.DotNetBar.DotNetBarManager DotNetBarManager1;

		private DevComponents.DotNetBar.DockSite DockSite1;

		private DevComponents.DotNetBar.DockSite DockSite2;

		private DevComponents.DotNetBar.DockSite DockSite3;

		private DevComponents.DotNetBar.DockSite DockSite4;

		private DevComponents.DotNetBar.DockSite DockSite5;

		private DevComponents.DotNetBar.DockSite DockSite6;

		private DevComponents.DotNetBar.DockSite DockSite7;

		private DevComponents.DotNetBar.DockSite DockSite8;

		/// <summary>
		/// Becomes RibbonControl1.Images. ImageList3232 gets only a size and no image stream, so it
		/// stays empty.
		/// </summary>
		private System.Windows.Forms.ImageList ImageList2424;

		private System.Windows.Forms.ImageList ImageList4848;

		private System.Windows.Forms.ImageList ImageList3232;

		private DevComponents.DotNetBar.RibbonControl RibbonControl1;

		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem1;

		private DevComponents.DotNetBar.RibbonPanel RibbonPanel1;

		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem2;

		private DevComponents.DotNetBar.RibbonPanel RibbonPanel2;

		private DevComponents.DotNetBar.QatCustomizeItem QatCustomizeItem1;

		private DevComponents.DotNetBar.RibbonBar RibbonBar1;

		private DevComponents.DotNetBar.Office2007StartButton Office2007StartButton1;

		private DevComponents.DotNetBar.ButtonItem ButtonItem2;

		private DevComponents.DotNetBar.ItemContainer ItemContainer1;

		private DevComponents.DotNetBar.ItemContainer ItemContainer2;

		private DevComponents.DotNetBar.ItemContainer ItemContainer3;

		private DevComponents.DotNetBar.ButtonItem ButtonItem3;

		private DevComponents.DotNetBar.ButtonItem ButtonItem4;

		private DevComponents.DotNetBar.ButtonItem ButtonItem5;

		private DevComponents.DotNetBar.ButtonItem ButtonItem6;

		private DevComponents.DotNetBar.ButtonItem ButtonItem7;

		private DevComponents.DotNetBar.ButtonItem ButtonItem8;

		private DevComponents.DotNetBar.GalleryContainer GalleryContainer1;

		private DevComponents.DotNetBar.LabelItem labelItem8;

		private DevComponents.DotNetBar.ButtonItem ButtonItem9;

		private DevComponents.DotNetBar.ButtonItem ButtonItem10;

		private DevComponents.DotNetBar.ButtonItem ButtonItem11;

		private DevComponents.DotNetBar.ButtonItem ButtonItem12;

		private DevComponents.DotNetBar.ItemContainer ItemContainer4;

		private DevComponents.DotNetBar.ButtonItem ButtonItem13;

		private DevComponents.DotNetBar.ButtonItem ButtonItem14;

		private DevComponents.DotNetBar.Bar Bar4;

		private DevComponents.DotNetBar.GalleryContainer GalleryContainer2;

		private DevComponents.DotNetBar.LabelItem LabelItem1;

		private DevComponents.DotNetBar.DockContainerItem DockContainerItem1;

		private DevComponents.DotNetBar.Bar Bar1;

		/// <summary>
		/// Created by the constructor with this form as argument, and handed to editlabel on every
		/// quick-access button click.
		/// </summary>
		public FFEtikett.TFF_Etikett worklabel;
		
		/// <summary>
		/// Creates every component, suspends layout on the form, ribbon and panel, and opens
		/// BeginInit on both bars before setting properties. Each suspend and BeginInit is closed
		/// at the end, after the controls are added. Most values come from the resource manager, so
		/// sizes, texts and visibility live in resources rather than code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tbralalor));
			this.ImageList2424 = new System.Windows.Forms.ImageList(this.components);
			this.ImageList4848 = new System.Windows.Forms.ImageList(this.components);
			this.DotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
			this.DockSite4 = new DevComponents.DotNetBar.DockSite();
			this.DockSite1 = new DevComponents.DotNetBar.DockSite();
			this.DockSite2 = new DevComponents.DotNetBar.DockSite();
			this.DockSite8 = new DevComponents.DotNetBar.DockSite();
			this.DockSite5 = new DevComponents.DotNetBar.DockSite();
			this.DockSite6 = new DevComponents.DotNetBar.DockSite();
			this.DockSite7 = new DevComponents.DotNetBar.DockSite();
			this.DockSite3 = new DevComponents.DotNetBar.DockSite();
			this.ImageList3232 = new System.Windows.Forms.ImageList(this.components);
			this.RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
			this.RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
			this.RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
			this.RibbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
			this.RibbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
			this.RibbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
			this.Office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
			this.ItemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			this.ItemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			this.ItemContainer3 = new DevComponents.DotNetBar.ItemContainer();
			this.ButtonItem3 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem4 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem5 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem6 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem7 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem8 = new DevComponents.DotNetBar.ButtonItem();
			this.GalleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
			this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
			this.ButtonItem9 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem10 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem11 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem12 = new DevComponents.DotNetBar.ButtonItem();
			this.ItemContainer4 = new DevComponents.DotNetBar.ItemContainer();
			this.ButtonItem13 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem14 = new DevComponents.DotNetBar.ButtonItem();
			this.ButtonItem2 = new DevComponents.DotNetBar.ButtonItem();
			this.QatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
			this.Bar4 = new DevComponents.DotNetBar.Bar();
			this.GalleryContainer2 = new DevComponents.DotNetBar.GalleryContainer();
			this.LabelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.DockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
			this.Bar1 = new DevComponents.DotNetBar.Bar();
			this.RibbonControl1.SuspendLayout();
			this.RibbonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Bar4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Bar1)).BeginInit();
			this.SuspendLayout();

			this.ImageList2424.ImageSize = ((System.Drawing.Size)(resources.GetObject("ImageList2424.ImageSize")));
			this.ImageList2424.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList2424.ImageStream"));
			this.ImageList2424.TransparentColor = System.Drawing.Color.Transparent;

			this.ImageList4848.ImageSize = ((System.Drawing.Size)(resources.GetObject("ImageList4848.ImageSize")));
			this.ImageList4848.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList4848.ImageStream"));
			this.ImageList4848.TransparentColor = System.Drawing.Color.Transparent;

			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
			this.DotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
			this.DotNetBarManager1.BottomDockSite = this.DockSite4;
			this.DotNetBarManager1.DefinitionName = "";
			this.DotNetBarManager1.EnableFullSizeDock = false;
			this.DotNetBarManager1.LeftDockSite = this.DockSite1;
			this.DotNetBarManager1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.DotNetBarManager1.ParentForm = this;
			this.DotNetBarManager1.RightDockSite = this.DockSite2;
			this.DotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.DotNetBarManager1.ToolbarBottomDockSite = this.DockSite8;
			this.DotNetBarManager1.ToolbarLeftDockSite = this.DockSite5;
			this.DotNetBarManager1.ToolbarRightDockSite = this.DockSite6;
			this.DotNetBarManager1.ToolbarTopDockSite = this.DockSite7;
			this.DotNetBarManager1.TopDockSite = this.DockSite3;

			this.DockSite4.AccessibleDescription = resources.GetString("DockSite4.AccessibleDescription");
			this.DockSite4.AccessibleName = resources.GetString("DockSite4.AccessibleName");
			this.DockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.DockSite4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DockSite4.Anchor")));
			this.DockSite4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DockSite4.BackgroundImage")));
			this.DockSite4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DockSite4.Dock")));
			this.DockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.DockSite4.Enabled = ((bool)(resources.GetObject("DockSite4.Enabled")));
			this.DockSite4.Font = ((System.Drawing.Font)(resources.GetObject("DockSite4.Font")));
			this.DockSite4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DockSite4.ImeMode")));
			this.DockSite4.Location = ((System.Drawing.Point)(resources.GetObject("DockSite4.Location")));
			this.DockSite4.Name = "DockSite4";
			this.DockSite4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DockSite4.RightToLeft")));
			this.DockSite4.Size = ((System.Drawing.Size)(resources.GetObject("DockSite4.Size")));
			this.DockSite4.TabIndex = ((int)(resources.GetObject("DockSite4.TabIndex")));
			this.DockSite4.TabStop = false;
			this.DockSite4.Text = resources.GetString("DockSite4.Text");
			this.DockSite4.Visible = ((bool)(resources.GetObject("DockSite4.Visible")));

			this.DockSite1.AccessibleDescription = resources.GetString("DockSite1.AccessibleDescription");
			this.DockSite1.AccessibleName = resources.GetString("DockSite1.AccessibleName");
			this.DockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.DockSite1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DockSite1.Anchor")));
			this.DockSite1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DockSite1.BackgroundImage")));
			this.DockSite1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DockSite1.Dock")));
			this.DockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.DockSite1.Enabled = ((bool)(resources.GetObject("DockSite1.Enabled")));
			this.DockSite1.Font = ((System.Drawing.Font)(resources.GetObject("DockSite1.Font")));
			this.DockSite1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DockSite1.ImeMode")));
			this.DockSite1.Location = ((System.Drawing.Point)(resources.GetObject("DockSite1.Location")));
			this.DockSite1.Name = "DockSite1";
			this.DockSite1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DockSite1.RightToLeft")));
			this.DockSite1.Size = ((System.Drawing.Size)(resources.GetObject("DockSite1.Size")));
			this.DockSite1.TabIndex = ((int)(resources.GetObject("DockSite1.TabIndex")));
			this.DockSite1.TabStop = false;
			this.DockSite1.Text = resources.GetString("DockSite1.Text");
			this.DockSite1.Visible = ((bool)(resources.GetObject("DockSite1.Visible")));

			this.DockSite2.AccessibleDescription = resources.GetString("DockSite2.AccessibleDescription");
			this.DockSite2.AccessibleName = resources.GetString("DockSite2.AccessibleName");
			this.DockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.DockSite2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DockSite2.Anchor")));
			this.DockSite2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DockSite2.BackgroundImage")));
			this.DockSite2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DockSite2.Dock")));
			this.DockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.DockSite2.Enabled = ((bool)(resources.GetObject("DockSite2.Enabled")));
			this.DockSite2.Font = ((System.Drawing.Font)(resources.GetObject("DockSite2.Font")));
			this.DockSite2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DockSite2.ImeMode")));
			this.DockSite2.Location = ((System.Drawing.Point)(resources.GetObject("DockSite2.Location")));
			this.DockSite2.Name = "DockSite2";
			this.DockSite2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DockSite2.RightToLeft")));
			this.DockSite2.Size = ((System.Drawing.Size)(resources.GetObject("DockSite2.Size")));
			this.DockSite2.TabIndex = ((int)(resources.GetObject("DockSite2.TabIndex")));
			this.DockSite2.TabStop = false;
			this.DockSite2.Text = resources.GetString("DockSite2.Text");
			this.DockSite2.Visible = ((bool)(resources.GetObject("DockSite2.Visible")));

			this.DockSite8.AccessibleDescription = resources.GetString("DockSite8.AccessibleDescription");
			this.DockSite8.AccessibleName = resources.GetString("DockSite8.AccessibleName");
			this.DockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.DockSite8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DockSite8.Anchor")));
			this.DockSite8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DockSite8.BackgroundImage")));
			this.DockSite8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DockSite8.Dock")));
			this.DockSite8.Enabled = ((bool)(resources.GetObject("DockSite8.Enabled")));
			this.DockSite8.Font = ((System.Drawing.Font)(resources.GetObject("DockSite8.Font")));
			this.DockSite8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DockSite8.ImeMode")));
			this.DockSite8.Location = ((System.Drawing.Point)(resources.GetObject("DockSite8.Location")));
			this.DockSite8.Name = "DockSite8";
			this.DockSite8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DockSite8.RightToLeft")));
			this.DockSite8.Size = ((System.Drawing.Size)(resources.GetObject("DockSite8.Size")));
			this.DockSite8.TabIndex = ((int)(resources.GetObject("DockSite8.TabIndex")));
			this.DockSite8.TabStop = false;
			this.DockSite8.Text = resources.GetString("DockSite8.Text");
			this.DockSite8.Visible = ((bool)(resources.GetObject("DockSite8.Visible")));

			this.DockSite5.AccessibleDescription = resources.GetString("DockSite5.AccessibleDescription");
			this.DockSite5.AccessibleName = resources.GetString("DockSite5.AccessibleName");
			this.DockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.DockSite5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DockSite5.Anchor")));
			this.DockSite5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DockSite5.BackgroundImage")));
			this.DockSite5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DockSite5.Dock")));
			this.DockSite5.Enabled = ((bool)(resources.GetObject("DockSite5.Enabled")));
			this.DockSite5.Font = ((System.Drawing.Font)(resources.GetObject("DockSite5.Font")));
			this.DockSite5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DockSite5.ImeMode")));
			this.DockSite5.Location = ((System.Drawing.Point)(resources.GetObject("DockSite5.Location")));
			this.DockSite5.Name = "DockSite5";
			this.DockSite5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DockSite5.RightToLeft")));
			this.DockSite5.Size = ((System.Drawing.Size)(resources.GetObject("DockSite5.Size")));
			this.DockSite5.TabIndex = ((int)(resources.GetObject("DockSite5.TabIndex")));
			this.DockSite5.TabStop = false;
			this.DockSite5.Text = resources.GetString("DockSite5.Text");
			this.DockSite5.Visible = ((bool)(resources.GetObject("DockSite5.Visible")));

			this.DockSite6.AccessibleDescription = resources.GetString("DockSite6.AccessibleDescription");
			this.DockSite6.AccessibleName = resources.GetString("DockSite6.AccessibleName");
			this.DockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.DockSite6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DockSite6.Anchor")));
			this.DockSite6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DockSite6.BackgroundImage")));
			this.DockSite6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DockSite6.Dock")));
			this.DockSite6.Enabled = ((bool)(resources.GetObject("DockSite6.Enabled")));
			this.DockSite6.Font = ((System.Drawing.Font)(resources.GetObject("DockSite6.Font")));
			this.DockSite6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DockSite6.ImeMode")));
			this.DockSite6.Location = ((System.Drawing.Point)(resources.GetObject("DockSite6.Location")));
			this.DockSite6.Name = "DockSite6";
			this.DockSite6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DockSite6.RightToLeft")));
			this.DockSite6.Size = ((System.Drawing.Size)(resources.GetObject("DockSite6.Size")));
			this.DockSite6.TabIndex = ((int)(resources.GetObject("DockSite6.TabIndex")));
			this.DockSite6.TabStop = false;
			this.DockSite6.Text = resources.GetString("DockSite6.Text");
			this.DockSite6.Visible = ((bool)(resources.GetObject("DockSite6.Visible")));

			this.DockSite7.AccessibleDescription = resources.GetString("DockSite7.AccessibleDescription");
			this.DockSite7.AccessibleName = resources.GetString("DockSite7.AccessibleName");
			this.DockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.DockSite7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DockSite7.Anchor")));
			this.DockSite7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DockSite7.BackgroundImage")));
			this.DockSite7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DockSite7.Dock")));
			this.DockSite7.Enabled = ((bool)(resources.GetObject("DockSite7.Enabled")));
			this.DockSite7.Font = ((System.Drawing.Font)(resources.GetObject("DockSite7.Font")));
			this.DockSite7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DockSite7.ImeMode")));
			this.DockSite7.Location = ((System.Drawing.Point)(resources.GetObject("DockSite7.Location")));
			this.DockSite7.Name = "DockSite7";
			this.DockSite7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DockSite7.RightToLeft")));
			this.DockSite7.Size = ((System.Drawing.Size)(resources.GetObject("DockSite7.Size")));
			this.DockSite7.TabIndex = ((int)(resources.GetObject("DockSite7.TabIndex")));
			this.DockSite7.TabStop = false;
			this.DockSite7.Text = resources.GetString("DockSite7.Text");
			this.DockSite7.Visible = ((bool)(resources.GetObject("DockSite7.Visible")));

			this.DockSite3.AccessibleDescription = resources.GetString("DockSite3.AccessibleDescription");
			this.DockSite3.AccessibleName = resources.GetString("DockSite3.AccessibleName");
			this.DockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.DockSite3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DockSite3.Anchor")));
			this.DockSite3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DockSite3.BackgroundImage")));
			this.DockSite3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DockSite3.Dock")));
			this.DockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.DockSite3.Enabled = ((bool)(resources.GetObject("DockSite3.Enabled")));
			this.DockSite3.Font = ((System.Drawing.Font)(resources.GetObject("DockSite3.Font")));
			this.DockSite3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DockSite3.ImeMode")));
			this.DockSite3.Location = ((System.Drawing.Point)(resources.GetObject("DockSite3.Location")));
			this.DockSite3.Name = "DockSite3";
			this.DockSite3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DockSite3.RightToLeft")));
			this.DockSite3.Size = ((System.Drawing.Size)(resources.GetObject("DockSite3.Size")));
			this.DockSite3.TabIndex = ((int)(resources.GetObject("DockSite3.TabIndex")));
			this.DockSite3.TabStop = false;
			this.DockSite3.Text = resources.GetString("DockSite3.Text");
			this.DockSite3.Visible = ((bool)(resources.GetObject("DockSite3.Visible")));

			this.ImageList3232.ImageSize = ((System.Drawing.Size)(resources.GetObject("ImageList3232.ImageSize")));
			this.ImageList3232.TransparentColor = System.Drawing.Color.Transparent;

			this.RibbonControl1.AccessibleDescription = resources.GetString("RibbonControl1.AccessibleDescription");
			this.RibbonControl1.AccessibleName = resources.GetString("RibbonControl1.AccessibleName");
			this.RibbonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RibbonControl1.Anchor")));
			this.RibbonControl1.AutoScroll = ((bool)(resources.GetObject("RibbonControl1.AutoScroll")));
			this.RibbonControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("RibbonControl1.AutoScrollMargin")));
			this.RibbonControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("RibbonControl1.AutoScrollMinSize")));
			this.RibbonControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RibbonControl1.BackgroundImage")));
			this.RibbonControl1.CaptionVisible = true;
			this.RibbonControl1.Controls.Add(this.RibbonPanel1);
			this.RibbonControl1.Controls.Add(this.RibbonPanel2);
			this.RibbonControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RibbonControl1.Dock")));
			this.RibbonControl1.DockPadding.Bottom = 2;
			this.RibbonControl1.Enabled = ((bool)(resources.GetObject("RibbonControl1.Enabled")));
			this.RibbonControl1.Font = ((System.Drawing.Font)(resources.GetObject("RibbonControl1.Font")));
			this.RibbonControl1.Images = this.ImageList2424;
			this.RibbonControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RibbonControl1.ImeMode")));
			this.RibbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.RibbonTabItem1,
																						  this.RibbonTabItem2});
			this.RibbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
			this.RibbonControl1.Location = ((System.Drawing.Point)(resources.GetObject("RibbonControl1.Location")));
			this.RibbonControl1.Name = "RibbonControl1";
			this.RibbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.Office2007StartButton1,
																								  this.ButtonItem2,
																								  this.QatCustomizeItem1});
			this.RibbonControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RibbonControl1.RightToLeft")));
			this.RibbonControl1.Size = ((System.Drawing.Size)(resources.GetObject("RibbonControl1.Size")));
			this.RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;

			this.RibbonControl1.SystemText.MaximizeRibbonText = resources.GetString("RibbonControl1.SystemText.MaximizeRibbonText");
			this.RibbonControl1.SystemText.MinimizeRibbonText = resources.GetString("RibbonControl1.SystemText.MinimizeRibbonText");
			this.RibbonControl1.SystemText.QatAddItemText = resources.GetString("RibbonControl1.SystemText.QatAddItemText");
			this.RibbonControl1.SystemText.QatCustomizeMenuLabel = resources.GetString("RibbonControl1.SystemText.QatCustomizeMenuLabel");
			this.RibbonControl1.SystemText.QatCustomizeText = resources.GetString("RibbonControl1.SystemText.QatCustomizeText");
			this.RibbonControl1.SystemText.QatDialogAddButton = resources.GetString("RibbonControl1.SystemText.QatDialogAddButton");
			this.RibbonControl1.SystemText.QatDialogCancelButton = resources.GetString("RibbonControl1.SystemText.QatDialogCancelButton");
			this.RibbonControl1.SystemText.QatDialogCaption = resources.GetString("RibbonControl1.SystemText.QatDialogCaption");
			this.RibbonControl1.SystemText.QatDialogCategoriesLabel = resources.GetString("RibbonControl1.SystemText.QatDialogCategoriesLabel");
			this.RibbonControl1.SystemText.QatDialogOkButton = resources.GetString("RibbonControl1.SystemText.QatDialogOkButton");
			this.RibbonControl1.SystemText.QatDialogPlacementCheckbox = resources.GetString("RibbonControl1.SystemText.QatDialogPlacementCheckbox");
			this.RibbonControl1.SystemText.QatDialogRemoveButton = resources.GetString("RibbonControl1.SystemText.QatDialogRemoveButton");
			this.RibbonControl1.SystemText.QatPlaceAboveRibbonText = resources.GetString("RibbonControl1.SystemText.QatPlaceAboveRibbonText");
			this.RibbonControl1.SystemText.QatPlaceBelowRibbonText = resources.GetString("RibbonControl1.SystemText.QatPlaceBelowRibbonText");
			this.RibbonControl1.SystemText.QatRemoveItemText = resources.GetString("RibbonControl1.SystemText.QatRemoveItemText");
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = ((int)(resources.GetObject("RibbonControl1.TabIndex")));
			this.RibbonControl1.Text = resources.GetString("RibbonControl1.Text");
			this.RibbonControl1.Visible = ((bool)(resources.GetObject("RibbonControl1.Visible")));

			this.RibbonPanel1.AccessibleDescription = resources.GetString("RibbonPanel1.AccessibleDescription");
			this.RibbonPanel1.AccessibleName = resources.GetString("RibbonPanel1.AccessibleName");
			this.RibbonPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RibbonPanel1.Anchor")));
			this.RibbonPanel1.AutoScroll = ((bool)(resources.GetObject("RibbonPanel1.AutoScroll")));
			this.RibbonPanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("RibbonPanel1.AutoScrollMargin")));
			this.RibbonPanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("RibbonPanel1.AutoScrollMinSize")));
			this.RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel1.Controls.Add(this.RibbonBar1);
			this.RibbonPanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RibbonPanel1.Dock")));
			this.RibbonPanel1.DockPadding.Bottom = 3;
			this.RibbonPanel1.DockPadding.Left = 3;
			this.RibbonPanel1.DockPadding.Right = 3;
			this.RibbonPanel1.Enabled = ((bool)(resources.GetObject("RibbonPanel1.Enabled")));
			this.RibbonPanel1.Font = ((System.Drawing.Font)(resources.GetObject("RibbonPanel1.Font")));
			this.RibbonPanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RibbonPanel1.ImeMode")));
			this.RibbonPanel1.Location = ((System.Drawing.Point)(resources.GetObject("RibbonPanel1.Location")));
			this.RibbonPanel1.Name = "RibbonPanel1";
			this.RibbonPanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RibbonPanel1.RightToLeft")));
			this.RibbonPanel1.Size = ((System.Drawing.Size)(resources.GetObject("RibbonPanel1.Size")));
			this.RibbonPanel1.TabIndex = ((int)(resources.GetObject("RibbonPanel1.TabIndex")));
			this.RibbonPanel1.Text = resources.GetString("RibbonPanel1.Text");
			this.RibbonPanel1.Visible = ((bool)(resources.GetObject("RibbonPanel1.Visible")));

			this.RibbonBar1.AccessibleDescription = resources.GetString("RibbonBar1.AccessibleDescription");
			this.RibbonBar1.AccessibleName = resources.GetString("RibbonBar1.AccessibleName");
			this.RibbonBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RibbonBar1.Anchor")));
			this.RibbonBar1.AutoOverflowEnabled = true;
			this.RibbonBar1.AutoScroll = ((bool)(resources.GetObject("RibbonBar1.AutoScroll")));
			this.RibbonBar1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("RibbonBar1.AutoScrollMargin")));
			this.RibbonBar1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("RibbonBar1.AutoScrollMinSize")));
			this.RibbonBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RibbonBar1.BackgroundImage")));
			this.RibbonBar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RibbonBar1.Dock")));
			this.RibbonBar1.Enabled = ((bool)(resources.GetObject("RibbonBar1.Enabled")));
			this.RibbonBar1.Font = ((System.Drawing.Font)(resources.GetObject("RibbonBar1.Font")));
			this.RibbonBar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RibbonBar1.ImeMode")));
			this.RibbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.RibbonBar1.Location = ((System.Drawing.Point)(resources.GetObject("RibbonBar1.Location")));
			this.RibbonBar1.Name = "RibbonBar1";
			this.RibbonBar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RibbonBar1.RightToLeft")));
			this.RibbonBar1.Size = ((System.Drawing.Size)(resources.GetObject("RibbonBar1.Size")));
			this.RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar1.TabIndex = ((int)(resources.GetObject("RibbonBar1.TabIndex")));
			this.RibbonBar1.Text = resources.GetString("RibbonBar1.Text");
			this.RibbonBar1.Visible = ((bool)(resources.GetObject("RibbonBar1.Visible")));

			this.RibbonPanel2.AccessibleDescription = resources.GetString("RibbonPanel2.AccessibleDescription");
			this.RibbonPanel2.AccessibleName = resources.GetString("RibbonPanel2.AccessibleName");
			this.RibbonPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RibbonPanel2.Anchor")));
			this.RibbonPanel2.AutoScroll = ((bool)(resources.GetObject("RibbonPanel2.AutoScroll")));
			this.RibbonPanel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("RibbonPanel2.AutoScrollMargin")));
			this.RibbonPanel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("RibbonPanel2.AutoScrollMinSize")));
			this.RibbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RibbonPanel2.Dock")));
			this.RibbonPanel2.DockPadding.Bottom = 3;
			this.RibbonPanel2.DockPadding.Left = 3;
			this.RibbonPanel2.DockPadding.Right = 3;
			this.RibbonPanel2.Enabled = ((bool)(resources.GetObject("RibbonPanel2.Enabled")));
			this.RibbonPanel2.Font = ((System.Drawing.Font)(resources.GetObject("RibbonPanel2.Font")));
			this.RibbonPanel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RibbonPanel2.ImeMode")));
			this.RibbonPanel2.Location = ((System.Drawing.Point)(resources.GetObject("RibbonPanel2.Location")));
			this.RibbonPanel2.Name = "RibbonPanel2";
			this.RibbonPanel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RibbonPanel2.RightToLeft")));
			this.RibbonPanel2.Size = ((System.Drawing.Size)(resources.GetObject("RibbonPanel2.Size")));
			this.RibbonPanel2.TabIndex = ((int)(resources.GetObject("RibbonPanel2.TabIndex")));
			this.RibbonPanel2.Text = resources.GetString("RibbonPanel2.Text");
			this.RibbonPanel2.Visible = ((bool)(resources.GetObject("RibbonPanel2.Visible")));

			this.RibbonTabItem1.Category = resources.GetString("RibbonTabItem1.Category");
			this.RibbonTabItem1.Checked = true;
			this.RibbonTabItem1.CommandParameter = resources.GetObject("RibbonTabItem1.CommandParameter");
			this.RibbonTabItem1.Description = resources.GetString("RibbonTabItem1.Description");
			this.RibbonTabItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.RibbonTabItem1.ImagePaddingHorizontal = 8;
			this.RibbonTabItem1.Name = "RibbonTabItem1";
			this.RibbonTabItem1.Panel = this.RibbonPanel1;
			this.RibbonTabItem1.RibbonWordWrap = ((bool)(resources.GetObject("RibbonTabItem1.RibbonWordWrap")));
			this.RibbonTabItem1.Tag = resources.GetString("RibbonTabItem1.Tag");
			this.RibbonTabItem1.Text = resources.GetString("RibbonTabItem1.Text");
			this.RibbonTabItem1.Tooltip = resources.GetString("RibbonTabItem1.Tooltip");

			this.RibbonTabItem2.Category = resources.GetString("RibbonTabItem2.Category");
			this.RibbonTabItem2.CommandParameter = resources.GetObject("RibbonTabItem2.CommandParameter");
			this.RibbonTabItem2.Description = resources.GetString("RibbonTabItem2.Description");
			this.RibbonTabItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.RibbonTabItem2.ImagePaddingHorizontal = 8;
			this.RibbonTabItem2.Name = "RibbonTabItem2";
			this.RibbonTabItem2.Panel = this.RibbonPanel2;
			this.RibbonTabItem2.RibbonWordWrap = ((bool)(resources.GetObject("RibbonTabItem2.RibbonWordWrap")));
			this.RibbonTabItem2.Tag = resources.GetString("RibbonTabItem2.Tag");
			this.RibbonTabItem2.Text = resources.GetString("RibbonTabItem2.Text");
			this.RibbonTabItem2.Tooltip = resources.GetString("RibbonTabItem2.Tooltip");

			this.Office2007StartButton1.AutoExpandOnClick = true;
			this.Office2007StartButton1.CanCustomize = false;
			this.Office2007StartButton1.Category = resources.GetString("Office2007StartButton1.Category");
			this.Office2007StartButton1.CommandParameter = resources.GetObject("Office2007StartButton1.CommandParameter");
			this.Office2007StartButton1.Description = resources.GetString("Office2007StartButton1.Description");
			this.Office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.Office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("Office2007StartButton1.Image")));
			this.Office2007StartButton1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.Office2007StartButton1.ImagePaddingHorizontal = 2;
			this.Office2007StartButton1.ImagePaddingVertical = 2;
			this.Office2007StartButton1.Name = "Office2007StartButton1";
			this.Office2007StartButton1.RibbonWordWrap = ((bool)(resources.GetObject("Office2007StartButton1.RibbonWordWrap")));
			this.Office2007StartButton1.ShowSubItems = false;
			this.Office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.ItemContainer1});
			this.Office2007StartButton1.Tag = resources.GetString("Office2007StartButton1.Tag");
			this.Office2007StartButton1.Text = resources.GetString("Office2007StartButton1.Text");
			this.Office2007StartButton1.Tooltip = resources.GetString("Office2007StartButton1.Tooltip");

			this.ItemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
			this.ItemContainer1.Category = resources.GetString("ItemContainer1.Category");
			this.ItemContainer1.CommandParameter = resources.GetObject("ItemContainer1.CommandParameter");
			this.ItemContainer1.Description = resources.GetString("ItemContainer1.Description");
			this.ItemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemContainer1.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer1.Name = "ItemContainer1";
			this.ItemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.ItemContainer2,
																							 this.ItemContainer4});
			this.ItemContainer1.Tag = resources.GetString("ItemContainer1.Tag");
			this.ItemContainer1.Text = resources.GetString("ItemContainer1.Text");
			this.ItemContainer1.Tooltip = resources.GetString("ItemContainer1.Tooltip");

			this.ItemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
			this.ItemContainer2.Category = resources.GetString("ItemContainer2.Category");
			this.ItemContainer2.CommandParameter = resources.GetObject("ItemContainer2.CommandParameter");
			this.ItemContainer2.Description = resources.GetString("ItemContainer2.Description");
			this.ItemContainer2.ItemSpacing = 0;
			this.ItemContainer2.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer2.Name = "ItemContainer2";
			this.ItemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.ItemContainer3,
																							 this.GalleryContainer1});
			this.ItemContainer2.Tag = resources.GetString("ItemContainer2.Tag");
			this.ItemContainer2.Text = resources.GetString("ItemContainer2.Text");
			this.ItemContainer2.Tooltip = resources.GetString("ItemContainer2.Tooltip");

			this.ItemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
			this.ItemContainer3.Category = resources.GetString("ItemContainer3.Category");
			this.ItemContainer3.CommandParameter = resources.GetObject("ItemContainer3.CommandParameter");
			this.ItemContainer3.Description = resources.GetString("ItemContainer3.Description");
			this.ItemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ItemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
			this.ItemContainer3.Name = "ItemContainer3";
			this.ItemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.ButtonItem3,
																							 this.ButtonItem4,
																							 this.ButtonItem5,
																							 this.ButtonItem6,
																							 this.ButtonItem7,
																							 this.ButtonItem8});
			this.ItemContainer3.Tag = resources.GetString("ItemContainer3.Tag");
			this.ItemContainer3.Text = resources.GetString("ItemContainer3.Text");
			this.ItemContainer3.Tooltip = resources.GetString("ItemContainer3.Tooltip");

			this.ButtonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem3.Category = resources.GetString("ButtonItem3.Category");
			this.ButtonItem3.CommandParameter = resources.GetObject("ButtonItem3.CommandParameter");
			this.ButtonItem3.Description = resources.GetString("ButtonItem3.Description");
			this.ButtonItem3.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem3.Image")));
			this.ButtonItem3.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem3.ImagePaddingHorizontal = 8;
			this.ButtonItem3.Name = "ButtonItem3";
			this.ButtonItem3.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem3.RibbonWordWrap")));
			this.ButtonItem3.SubItemsExpandWidth = 24;
			this.ButtonItem3.Tag = resources.GetString("ButtonItem3.Tag");
			this.ButtonItem3.Text = resources.GetString("ButtonItem3.Text");
			this.ButtonItem3.Tooltip = resources.GetString("ButtonItem3.Tooltip");

			this.ButtonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem4.Category = resources.GetString("ButtonItem4.Category");
			this.ButtonItem4.CommandParameter = resources.GetObject("ButtonItem4.CommandParameter");
			this.ButtonItem4.Description = resources.GetString("ButtonItem4.Description");
			this.ButtonItem4.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem4.Image")));
			this.ButtonItem4.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem4.ImagePaddingHorizontal = 8;
			this.ButtonItem4.Name = "ButtonItem4";
			this.ButtonItem4.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem4.RibbonWordWrap")));
			this.ButtonItem4.SubItemsExpandWidth = 24;
			this.ButtonItem4.Tag = resources.GetString("ButtonItem4.Tag");
			this.ButtonItem4.Text = resources.GetString("ButtonItem4.Text");
			this.ButtonItem4.Tooltip = resources.GetString("ButtonItem4.Tooltip");

			this.ButtonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem5.Category = resources.GetString("ButtonItem5.Category");
			this.ButtonItem5.CommandParameter = resources.GetObject("ButtonItem5.CommandParameter");
			this.ButtonItem5.Description = resources.GetString("ButtonItem5.Description");
			this.ButtonItem5.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem5.Image")));
			this.ButtonItem5.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem5.ImagePaddingHorizontal = 8;
			this.ButtonItem5.Name = "ButtonItem5";
			this.ButtonItem5.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem5.RibbonWordWrap")));
			this.ButtonItem5.SubItemsExpandWidth = 24;
			this.ButtonItem5.Tag = resources.GetString("ButtonItem5.Tag");
			this.ButtonItem5.Text = resources.GetString("ButtonItem5.Text");
			this.ButtonItem5.Tooltip = resources.GetString("ButtonItem5.Tooltip");

			this.ButtonItem6.BeginGroup = true;
			this.ButtonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem6.Category = resources.GetString("ButtonItem6.Category");
			this.ButtonItem6.CommandParameter = resources.GetObject("ButtonItem6.CommandParameter");
			this.ButtonItem6.Description = resources.GetString("ButtonItem6.Description");
			this.ButtonItem6.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem6.Image")));
			this.ButtonItem6.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem6.ImagePaddingHorizontal = 8;
			this.ButtonItem6.Name = "ButtonItem6";
			this.ButtonItem6.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem6.RibbonWordWrap")));
			this.ButtonItem6.SubItemsExpandWidth = 24;
			this.ButtonItem6.Tag = resources.GetString("ButtonItem6.Tag");
			this.ButtonItem6.Text = resources.GetString("ButtonItem6.Text");
			this.ButtonItem6.Tooltip = resources.GetString("ButtonItem6.Tooltip");

			this.ButtonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem7.Category = resources.GetString("ButtonItem7.Category");
			this.ButtonItem7.CommandParameter = resources.GetObject("ButtonItem7.CommandParameter");
			this.ButtonItem7.Description = resources.GetString("ButtonItem7.Description");
			this.ButtonItem7.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem7.Image")));
			this.ButtonItem7.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem7.ImagePaddingHorizontal = 8;
			this.ButtonItem7.Name = "ButtonItem7";
			this.ButtonItem7.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem7.RibbonWordWrap")));
			this.ButtonItem7.SubItemsExpandWidth = 24;
			this.ButtonItem7.Tag = resources.GetString("ButtonItem7.Tag");
			this.ButtonItem7.Text = resources.GetString("ButtonItem7.Text");
			this.ButtonItem7.Tooltip = resources.GetString("ButtonItem7.Tooltip");

			this.ButtonItem8.BeginGroup = true;
			this.ButtonItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem8.Category = resources.GetString("ButtonItem8.Category");
			this.ButtonItem8.CommandParameter = resources.GetObject("ButtonItem8.CommandParameter");
			this.ButtonItem8.Description = resources.GetString("ButtonItem8.Description");
			this.ButtonItem8.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem8.Image")));
			this.ButtonItem8.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem8.ImagePaddingHorizontal = 8;
			this.ButtonItem8.Name = "ButtonItem8";
			this.ButtonItem8.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem8.RibbonWordWrap")));
			this.ButtonItem8.SubItemsExpandWidth = 24;
			this.ButtonItem8.Tag = resources.GetString("ButtonItem8.Tag");
			this.ButtonItem8.Text = resources.GetString("ButtonItem8.Text");
			this.ButtonItem8.Tooltip = resources.GetString("ButtonItem8.Tooltip");

			this.GalleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
			this.GalleryContainer1.Category = resources.GetString("GalleryContainer1.Category");
			this.GalleryContainer1.CommandParameter = resources.GetObject("GalleryContainer1.CommandParameter");
			this.GalleryContainer1.Description = resources.GetString("GalleryContainer1.Description");
			this.GalleryContainer1.EnableGalleryPopup = false;
			this.GalleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.GalleryContainer1.MinimumSize = new System.Drawing.Size(180, 240);
			this.GalleryContainer1.MultiLine = false;
			this.GalleryContainer1.Name = "GalleryContainer1";
			this.GalleryContainer1.PopupUsesStandardScrollbars = false;
			this.GalleryContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.labelItem8,
																								this.ButtonItem9,
																								this.ButtonItem10,
																								this.ButtonItem11,
																								this.ButtonItem12});
			this.GalleryContainer1.Tag = resources.GetString("GalleryContainer1.Tag");
			this.GalleryContainer1.Text = resources.GetString("GalleryContainer1.Text");
			this.GalleryContainer1.Tooltip = resources.GetString("GalleryContainer1.Tooltip");

			this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.labelItem8.CanCustomize = false;
			this.labelItem8.Category = resources.GetString("labelItem8.Category");
			this.labelItem8.CommandParameter = resources.GetObject("labelItem8.CommandParameter");
			this.labelItem8.Description = resources.GetString("labelItem8.Description");
			this.labelItem8.Name = "labelItem8";
			this.labelItem8.PaddingBottom = 2;
			this.labelItem8.PaddingTop = 2;
			this.labelItem8.Stretch = true;
			this.labelItem8.Tag = resources.GetString("labelItem8.Tag");
			this.labelItem8.Text = resources.GetString("labelItem8.Text");
			this.labelItem8.Tooltip = resources.GetString("labelItem8.Tooltip");

			this.ButtonItem9.Category = resources.GetString("ButtonItem9.Category");
			this.ButtonItem9.CommandParameter = resources.GetObject("ButtonItem9.CommandParameter");
			this.ButtonItem9.Description = resources.GetString("ButtonItem9.Description");
			this.ButtonItem9.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem9.ImagePaddingHorizontal = 8;
			this.ButtonItem9.Name = "ButtonItem9";
			this.ButtonItem9.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem9.RibbonWordWrap")));
			this.ButtonItem9.Tag = resources.GetString("ButtonItem9.Tag");
			this.ButtonItem9.Text = resources.GetString("ButtonItem9.Text");
			this.ButtonItem9.Tooltip = resources.GetString("ButtonItem9.Tooltip");

			this.ButtonItem10.Category = resources.GetString("ButtonItem10.Category");
			this.ButtonItem10.CommandParameter = resources.GetObject("ButtonItem10.CommandParameter");
			this.ButtonItem10.Description = resources.GetString("ButtonItem10.Description");
			this.ButtonItem10.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem10.ImagePaddingHorizontal = 8;
			this.ButtonItem10.Name = "ButtonItem10";
			this.ButtonItem10.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem10.RibbonWordWrap")));
			this.ButtonItem10.Tag = resources.GetString("ButtonItem10.Tag");
			this.ButtonItem10.Text = resources.GetString("ButtonItem10.Text");
			this.ButtonItem10.Tooltip = resources.GetString("ButtonItem10.Tooltip");

			this.ButtonItem11.Category = resources.GetString("ButtonItem11.Category");
			this.ButtonItem11.CommandParameter = resources.GetObject("ButtonItem11.CommandParameter");
			this.ButtonItem11.Description = resources.GetString("ButtonItem11.Description");
			this.ButtonItem11.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem11.ImagePaddingHorizontal = 8;
			this.ButtonItem11.Name = "ButtonItem11";
			this.ButtonItem11.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem11.RibbonWordWrap")));
			this.ButtonItem11.Tag = resources.GetString("ButtonItem11.Tag");
			this.ButtonItem11.Text = resources.GetString("ButtonItem11.Text");
			this.ButtonItem11.Tooltip = resources.GetString("ButtonItem11.Tooltip");

			this.ButtonItem12.Category = resources.GetString("ButtonItem12.Category");
			this.ButtonItem12.CommandParameter = resources.GetObject("ButtonItem12.CommandParameter");
			this.ButtonItem12.Description = resources.GetString("ButtonItem12.Description");
			this.ButtonItem12.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem12.ImagePaddingHorizontal = 8;
			this.ButtonItem12.Name = "ButtonItem12";
			this.ButtonItem12.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem12.RibbonWordWrap")));
			this.ButtonItem12.Tag = resources.GetString("ButtonItem12.Tag");
			this.ButtonItem12.Text = resources.GetString("ButtonItem12.Text");
			this.ButtonItem12.Tooltip = resources.GetString("ButtonItem12.Tooltip");

			this.ItemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
			this.ItemContainer4.Category = resources.GetString("ItemContainer4.Category");
			this.ItemContainer4.CommandParameter = resources.GetObject("ItemContainer4.CommandParameter");
			this.ItemContainer4.Description = resources.GetString("ItemContainer4.Description");
			this.ItemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
			this.ItemContainer4.MinimumSize = new System.Drawing.Size(0, 0);
			this.ItemContainer4.Name = "ItemContainer4";
			this.ItemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {this.ButtonItem13,
																							 this.ButtonItem14});
			this.ItemContainer4.Tag = resources.GetString("ItemContainer4.Tag");
			this.ItemContainer4.Text = resources.GetString("ItemContainer4.Text");
			this.ItemContainer4.Tooltip = resources.GetString("ItemContainer4.Tooltip");

			this.ButtonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem13.Category = resources.GetString("ButtonItem13.Category");
			this.ButtonItem13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonItem13.CommandParameter = resources.GetObject("ButtonItem13.CommandParameter");
			this.ButtonItem13.Description = resources.GetString("ButtonItem13.Description");
			this.ButtonItem13.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem13.Image")));
			this.ButtonItem13.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem13.ImagePaddingHorizontal = 8;
			this.ButtonItem13.Name = "ButtonItem13";
			this.ButtonItem13.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem13.RibbonWordWrap")));
			this.ButtonItem13.SubItemsExpandWidth = 24;
			this.ButtonItem13.Tag = resources.GetString("ButtonItem13.Tag");
			this.ButtonItem13.Text = resources.GetString("ButtonItem13.Text");
			this.ButtonItem13.Tooltip = resources.GetString("ButtonItem13.Tooltip");

			this.ButtonItem14.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem14.Category = resources.GetString("ButtonItem14.Category");
			this.ButtonItem14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonItem14.CommandParameter = resources.GetObject("ButtonItem14.CommandParameter");
			this.ButtonItem14.Description = resources.GetString("ButtonItem14.Description");
			this.ButtonItem14.Image = ((System.Drawing.Image)(resources.GetObject("ButtonItem14.Image")));
			this.ButtonItem14.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem14.ImagePaddingHorizontal = 8;
			this.ButtonItem14.Name = "ButtonItem14";
			this.ButtonItem14.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem14.RibbonWordWrap")));
			this.ButtonItem14.SubItemsExpandWidth = 24;
			this.ButtonItem14.Tag = resources.GetString("ButtonItem14.Tag");
			this.ButtonItem14.Text = resources.GetString("ButtonItem14.Text");
			this.ButtonItem14.Tooltip = resources.GetString("ButtonItem14.Tooltip");

			this.ButtonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.ButtonItem2.Category = resources.GetString("ButtonItem2.Category");
			this.ButtonItem2.CommandParameter = resources.GetObject("ButtonItem2.CommandParameter");
			this.ButtonItem2.Description = resources.GetString("ButtonItem2.Description");
			this.ButtonItem2.ImageIndex = 3;
			this.ButtonItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.ButtonItem2.ImagePaddingHorizontal = 8;
			this.ButtonItem2.Name = "ButtonItem2";
			this.ButtonItem2.RibbonWordWrap = ((bool)(resources.GetObject("ButtonItem2.RibbonWordWrap")));
			this.ButtonItem2.Tag = resources.GetString("ButtonItem2.Tag");
			this.ButtonItem2.Text = resources.GetString("ButtonItem2.Text");
			this.ButtonItem2.Tooltip = resources.GetString("ButtonItem2.Tooltip");
			this.ButtonItem2.Click += new System.EventHandler(ButtonItem2_Click);

			this.QatCustomizeItem1.Category = resources.GetString("QatCustomizeItem1.Category");
			this.QatCustomizeItem1.CommandParameter = resources.GetObject("QatCustomizeItem1.CommandParameter");
			this.QatCustomizeItem1.Description = resources.GetString("QatCustomizeItem1.Description");
			this.QatCustomizeItem1.Name = "QatCustomizeItem1";
			this.QatCustomizeItem1.Tag = resources.GetString("QatCustomizeItem1.Tag");
			this.QatCustomizeItem1.Text = resources.GetString("QatCustomizeItem1.Text");
			this.QatCustomizeItem1.Tooltip = resources.GetString("QatCustomizeItem1.Tooltip");

			this.Bar4.AccessibleDescription = resources.GetString("Bar4.AccessibleDescription");
			this.Bar4.AccessibleName = resources.GetString("Bar4.AccessibleName");
			this.Bar4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Bar4.Anchor")));
			this.Bar4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Bar4.BackgroundImage")));
			this.Bar4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Bar4.Dock")));
			this.Bar4.Enabled = ((bool)(resources.GetObject("Bar4.Enabled")));
			this.Bar4.Font = ((System.Drawing.Font)(resources.GetObject("Bar4.Font")));
			this.Bar4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Bar4.ImeMode")));
			this.Bar4.Location = ((System.Drawing.Point)(resources.GetObject("Bar4.Location")));
			this.Bar4.Name = "Bar4";
			this.Bar4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Bar4.RightToLeft")));
			this.Bar4.Size = ((System.Drawing.Size)(resources.GetObject("Bar4.Size")));
			this.Bar4.Stretch = true;
			this.Bar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.Bar4.TabIndex = ((int)(resources.GetObject("Bar4.TabIndex")));
			this.Bar4.TabStop = false;
			this.Bar4.Text = resources.GetString("Bar4.Text");
			this.Bar4.Visible = ((bool)(resources.GetObject("Bar4.Visible")));

			this.GalleryContainer2.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
			this.GalleryContainer2.Category = resources.GetString("GalleryContainer2.Category");
			this.GalleryContainer2.CommandParameter = resources.GetObject("GalleryContainer2.CommandParameter");
			this.GalleryContainer2.Description = resources.GetString("GalleryContainer2.Description");
			this.GalleryContainer2.EnableGalleryPopup = false;
			this.GalleryContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.GalleryContainer2.MinimumSize = new System.Drawing.Size(180, 240);
			this.GalleryContainer2.MultiLine = false;
			this.GalleryContainer2.Name = "GalleryContainer2";
			this.GalleryContainer2.PopupUsesStandardScrollbars = false;
			this.GalleryContainer2.Tag = resources.GetObject("GalleryContainer2.Tag");
			this.GalleryContainer2.Text = resources.GetString("GalleryContainer2.Text");
			this.GalleryContainer2.Tooltip = resources.GetString("GalleryContainer2.Tooltip");

			this.LabelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.LabelItem1.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.LabelItem1.CanCustomize = false;
			this.LabelItem1.Category = resources.GetString("LabelItem1.Category");
			this.LabelItem1.CommandParameter = resources.GetObject("LabelItem1.CommandParameter");
			this.LabelItem1.Description = resources.GetString("LabelItem1.Description");
			this.LabelItem1.Name = "LabelItem1";
			this.LabelItem1.Tag = resources.GetObject("LabelItem1.Tag");
			this.LabelItem1.Text = resources.GetString("LabelItem1.Text");
			this.LabelItem1.Tooltip = resources.GetString("LabelItem1.Tooltip");

			this.DockContainerItem1.Category = resources.GetString("DockContainerItem1.Category");
			this.DockContainerItem1.CommandParameter = resources.GetObject("DockContainerItem1.CommandParameter");
			this.DockContainerItem1.Description = resources.GetString("DockContainerItem1.Description");
			this.DockContainerItem1.Name = "DockContainerItem1";
			this.DockContainerItem1.Tag = resources.GetString("DockContainerItem1.Tag");
			this.DockContainerItem1.Text = resources.GetString("DockContainerItem1.Text");
			this.DockContainerItem1.Tooltip = resources.GetString("DockContainerItem1.Tooltip");

			this.Bar1.AccessibleDescription = resources.GetString("Bar1.AccessibleDescription");
			this.Bar1.AccessibleName = resources.GetString("Bar1.AccessibleName");
			this.Bar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Bar1.Anchor")));
			this.Bar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Bar1.BackgroundImage")));
			this.Bar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Bar1.Dock")));
			this.Bar1.Enabled = ((bool)(resources.GetObject("Bar1.Enabled")));
			this.Bar1.Font = ((System.Drawing.Font)(resources.GetObject("Bar1.Font")));
			this.Bar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Bar1.ImeMode")));
			this.Bar1.Location = ((System.Drawing.Point)(resources.GetObject("Bar1.Location")));
			this.Bar1.Name = "Bar1";
			this.Bar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Bar1.RightToLeft")));
			this.Bar1.Size = ((System.Drawing.Size)(resources.GetObject("Bar1.Size")));
			this.Bar1.Stretch = true;
			this.Bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Bar1.TabIndex = ((int)(resources.GetObject("Bar1.TabIndex")));
			this.Bar1.TabStop = false;
			this.Bar1.Text = resources.GetString("Bar1.Text");
			this.Bar1.Visible = ((bool)(resources.GetObject("Bar1.Visible")));

			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.Bar1);
			this.Controls.Add(this.Bar4);
			this.Controls.Add(this.RibbonControl1);
			this.Controls.Add(this.DockSite2);
			this.Controls.Add(this.DockSite1);
			this.Controls.Add(this.DockSite3);
			this.Controls.Add(this.DockSite4);
			this.Controls.Add(this.DockSite5);
			this.Controls.Add(this.DockSite6);
			this.Controls.Add(this.DockSite7);
			this.Controls.Add(this.DockSite8);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.IsMdiContainer = true;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "Tbralalor";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.RibbonControl1.ResumeLayout(false);
			this.RibbonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Bar4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Bar1)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Wired to ButtonItem2.Click in InitializeComponent.
		/// </summary>
		private void ButtonItem2_Click(object sender, System.EventArgs e)
		{
			editlabel(ref worklabel);
		}
		
		/// <summary>
		/// components holds only the image lists and the bar manager, since those are the only ones
		/// built with it. The other controls are children of the form and are disposed through
		/// base.Dispose.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		#endregion
		/// <summary>
		/// Class reference whose type handle is Tbralalor, so generic creation code can build this
		/// form.
		/// </summary>
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class LabelDialogFactory : Borland.Delphi.ClassRef
		{
			public static LabelDialogFactory Instance;
			public LabelDialogFactory()
			{
				base.FInstanceTypeHandle = typeof(Tbralalor).TypeHandle;
			}
			/// <summary>
			/// Returns a new, separate form on every call.
			/// </summary>
			public virtual object CreateInstance()
			{
				object _Result_ = new Tbralalor();
				return _Result_;
			}
			
			/// <summary>
			/// Creates the shared Instance and forces the form's static constructor, which in turn
			/// runs the static constructor of Units.bralalor.
			/// </summary>
			static LabelDialogFactory()
			{
				Instance = new LabelDialogFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Tbralalor).TypeHandle);
			}
		}
		/// <summary>
		/// Forces the static initialisation of Units.bralalor before any Tbralalor member is used.
		/// </summary>
		static Tbralalor()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(Units.bralalor).TypeHandle);
		}
		
		public Tbralalor()
		{
			// Must run first so the controls exist before worklabel is built with this form as
			// argument.
			this.InitializeComponent();
			this.worklabel = new FFEtikett.TFF_Etikett(this);
		}
		
		/// <summary>
		/// llabel is only read and never reassigned, so the ref leaves the caller's variable as it
		/// was.
		/// </summary>
		public void editlabel(ref FFEtikett.TFF_Etikett llabel)
		{
			ffeditvl2.Tffeditvl2 temp = new ffeditvl2.Tffeditvl2(this);
			// The editor becomes an MDI child of this IsMdiContainer form only when ciw returns 0
			// for the upper-cased CONFIG/MDI ini value and "JA". Otherwise it opens as a separate
			// window.
			if (Borland.Delphi.Units.System.ciw(netfunc.Units.netfunc.glnetfunc.get_inistring(netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "MDI").ToUpper(), "JA") == 0)
			{
				temp.MdiParent = this;
			}
			//  mdi
			temp.tag = 1;
			temp.templabel = llabel;
			temp.Text = "Label editieren";
			string ininame = null;
			temp.ininame = ininame;
			// The editor is shown before loadffedit and Refresh run. Its tag stays 1 for that
			// whole sequence and is reset to 0 afterwards.
			temp.Show();
			temp.loadffedit();
			temp.Refresh();
			temp.tag = 0;
		}
	}
}
