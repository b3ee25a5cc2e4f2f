/*
 * Runs a dialog that loads a parcel label by its scanned code, lets the user move it to another
 * depot, tour, date or weight, and sends the old and new label strings to a web service.
 * get_identcode fills two label objects from the same fetched string: rrlabel takes every edit and
 * oldlabel stays as the baseline for change checks and for the server call. dp_refresh loads the
 * depot list once, then calls ts_refresh, which loads the tours of the chosen depot into CB_TOUREN
 * and TourList. Each change of tour, date or radio button runs check_btn_ok_visible, which copies
 * the inputs into rrlabel and shows the OK button only for a valid new routing. Both list loads
 * share one callback flag and result string and wait for them by polling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.Units;
namespace reroute01
{
	/// <summary>
	/// The form is hidden instead of closed, so one instance is reused and reset through ClearForm
	/// between parcels.
	/// </summary>
	[Borland.Delphi.TUnitName("reroute01")]
	public class Treroutedlg : DevComponents.DotNetBar.Office2007RibbonForm
	{
		#region Component Designer generated code
		/// <summary>
		/// Required by the Forms Designer.
		/// </summary>
		private System.ComponentModel.Container Components = null;

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Treroutedlg));
			this.SuperTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
			this.btn_edit = new DevComponents.DotNetBar.ButtonX();
			this.tb_identcode = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.btn_ok = new DevComponents.DotNetBar.ButtonX();
			this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
			this.btn_ok2 = new DevComponents.DotNetBar.ButtonX();
			this.Bar1 = new DevComponents.DotNetBar.Bar();
			this.lb_status = new DevComponents.DotNetBar.LabelItem();
			this.RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
			this.RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
			this.RibbonBar3 = new DevComponents.DotNetBar.RibbonBar();
			this.lb_ref = new DevComponents.DotNetBar.LabelItem();
			this.lb_routingcode2 = new DevComponents.DotNetBar.LabelItem();
			this.lb_routingdepot = new DevComponents.DotNetBar.LabelItem();
			this.lb_routingcode1 = new DevComponents.DotNetBar.LabelItem();
			this.ribbonbar2 = new DevComponents.DotNetBar.RibbonBar();
			this.lbname1 = new DevComponents.DotNetBar.LabelItem();
			this.lbname2 = new DevComponents.DotNetBar.LabelItem();
			this.lbstreet = new DevComponents.DotNetBar.LabelItem();
			this.lbziptown = new DevComponents.DotNetBar.LabelItem();
			this.lbphone = new DevComponents.DotNetBar.LabelItem();
			this.RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
			this.csr_name1 = new DevComponents.DotNetBar.LabelItem();
			this.csr_name2 = new DevComponents.DotNetBar.LabelItem();
			this.csr_street = new DevComponents.DotNetBar.LabelItem();
			this.csr_ziptown = new DevComponents.DotNetBar.LabelItem();
			this.csr_phone = new DevComponents.DotNetBar.LabelItem();
			this.RibbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
			this.Office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
			this.btn_reprint = new DevComponents.DotNetBar.ButtonItem();
			this.btn_reprint_label = new DevComponents.DotNetBar.ButtonItem();
			this.btn_reprint_abl = new DevComponents.DotNetBar.ButtonItem();
			this.GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.btn_search = new DevComponents.DotNetBar.ButtonX();
			this.gp_routing = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.GroupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.LabelX6 = new DevComponents.DotNetBar.LabelX();
			this.LabelX5 = new DevComponents.DotNetBar.LabelX();
			this.tb_weight_new = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lb_weight_old = new DevComponents.DotNetBar.LabelX();
			this.LabelX4 = new DevComponents.DotNetBar.LabelX();
			this.LabelX3 = new DevComponents.DotNetBar.LabelX();
			this.ExpandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.GroupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.LabelX7 = new DevComponents.DotNetBar.LabelX();
			this.lb_richtungsdepot = new DevComponents.DotNetBar.LabelX();
			this.gb_datum = new System.Windows.Forms.GroupBox();
			this.routingdate = new System.Windows.Forms.DateTimePicker();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.CB_TOUREN = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cb_depots = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			((System.ComponentModel.ISupportInitialize)(this.Bar1)).BeginInit();
			this.RibbonControl1.SuspendLayout();
			this.RibbonPanel1.SuspendLayout();
			this.GroupPanel1.SuspendLayout();
			this.gp_routing.SuspendLayout();
			this.GroupPanel3.SuspendLayout();
			this.GroupPanel2.SuspendLayout();
			this.gb_datum.SuspendLayout();
			this.SuspendLayout();
			this.SuperTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_edit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_edit.Location = new System.Drawing.Point(12, 36);
			this.btn_edit.Name = "btn_edit";
			this.btn_edit.Size = new System.Drawing.Size(268, 23);
			this.SuperTooltip1.SetSuperTooltip(this.btn_edit, new DevComponents.DotNetBar.SuperTooltipInfo("Labeldaten ändern", "", "Öffnet den normalen Eingabedialog. Hier können Sie dann Daten der Paketbuchung ä" +
		"ndern.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
			this.btn_edit.TabIndex = 11;
			this.btn_edit.Text = "Label editieren";
			this.btn_edit.Visible = false;
			this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
			this.tb_identcode.AutoSize = false;
			this.tb_identcode.Border.Class = "TextBoxBorder";
			this.tb_identcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_identcode.Location = new System.Drawing.Point(12, 8);
			this.tb_identcode.Name = "tb_identcode";
			this.tb_identcode.Size = new System.Drawing.Size(268, 29);
			this.SuperTooltip1.SetSuperTooltip(this.tb_identcode, new DevComponents.DotNetBar.SuperTooltipInfo("Scanfeld", "", "Hier Paketnummer/Identcode einscannen oder eingeben.\r\nDann [ENTER] drücken oder" +
		" auf [Label holen] klicken.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
			this.tb_identcode.TabIndex = 9;
			this.tb_identcode.TextChanged += new System.EventHandler(this.tb_identcode_TextChanged);
			this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_ok.BackColor = System.Drawing.Color.Transparent;
			this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_ok.Location = new System.Drawing.Point(172, 496);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(244, 40);
			this.SuperTooltip1.SetSuperTooltip(this.btn_ok, new DevComponents.DotNetBar.SuperTooltipInfo("Änderungen übertragen", "", "Überträgt die vorgenommenen Änderungen an den Server und druckt das Etikett noch" +
		"mals aus.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
			this.btn_ok.TabIndex = 15;
			this.btn_ok.Text = "&OK - Abschicken";
			this.btn_ok.Visible = false;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.BackColor = System.Drawing.Color.Transparent;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonX2.Location = new System.Drawing.Point(8, 516);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(104, 40);
			this.SuperTooltip1.SetSuperTooltip(this.ButtonX2, new DevComponents.DotNetBar.SuperTooltipInfo("Änderungen übertragen", "", "Überträgt die vorgenommenen Änderungen an den Server und druckt das Etikett noch" +
		"mals aus.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
			this.ButtonX2.TabIndex = 17;
			this.ButtonX2.Text = "F5 &Neu";
			this.ButtonX2.Click += new System.EventHandler(this.ClearForm);
			this.btn_ok2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_ok2.BackColor = System.Drawing.Color.Transparent;
			this.btn_ok2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_ok2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_ok2.Location = new System.Drawing.Point(172, 540);
			this.btn_ok2.Name = "btn_ok2";
			this.btn_ok2.Size = new System.Drawing.Size(244, 20);
			this.SuperTooltip1.SetSuperTooltip(this.btn_ok2, new DevComponents.DotNetBar.SuperTooltipInfo("Änderungen übertragen", "", "Überträgt die vorgenommenen Änderungen an den Server und druckt das Etikett noch" +
		"mals aus.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
			this.btn_ok2.TabIndex = 18;
			this.btn_ok2.Text = "OK alternativ";
			this.btn_ok2.Visible = false;
			this.btn_ok2.Click += new System.EventHandler(this.btn_ok2_Click);
			this.Bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lb_status});
			this.Bar1.Location = new System.Drawing.Point(4, 569);
			this.Bar1.Name = "Bar1";
			this.Bar1.Size = new System.Drawing.Size(550, 16);
			this.Bar1.Stretch = true;
			this.Bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.Bar1.TabIndex = 6;
			this.Bar1.TabStop = false;
			this.Bar1.Text = "Bar1";
			this.lb_status.Name = "lb_status";
			this.RibbonControl1.CanCustomize = false;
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
            this.btn_reprint});
			this.RibbonControl1.Size = new System.Drawing.Size(550, 175);
			this.RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = 7;
			this.RibbonControl1.Text = "RibbonControl1";
			this.RibbonControl1.TitleText = "Re-Route";
			this.RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonPanel1.Controls.Add(this.RibbonBar3);
			this.RibbonPanel1.Controls.Add(this.ribbonbar2);
			this.RibbonPanel1.Controls.Add(this.RibbonBar1);
			this.RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RibbonPanel1.DockPadding.Bottom = 3;
			this.RibbonPanel1.DockPadding.Left = 3;
			this.RibbonPanel1.DockPadding.Right = 3;
			this.RibbonPanel1.Location = new System.Drawing.Point(0, 55);
			this.RibbonPanel1.Name = "RibbonPanel1";
			this.RibbonPanel1.Size = new System.Drawing.Size(550, 118);
			this.RibbonPanel1.TabIndex = 1;
			this.RibbonPanel1.Visible = false;
			this.RibbonBar3.AutoOverflowEnabled = true;
			this.RibbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
			this.RibbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lb_ref,
            this.lb_routingcode2,
            this.lb_routingdepot,
            this.lb_routingcode1});
			this.RibbonBar3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.RibbonBar3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.RibbonBar3.Location = new System.Drawing.Point(377, 0);
			this.RibbonBar3.Name = "RibbonBar3";
			this.RibbonBar3.Size = new System.Drawing.Size(171, 115);
			this.RibbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar3.TabIndex = 2;
			this.RibbonBar3.Text = "Routing";
			this.RibbonBar3.DoubleClick += new System.EventHandler(this.RibbonBar3_DoubleClick);
			this.lb_ref.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_ref.Name = "lb_ref";
			this.lb_ref.Text = "Ref";
			this.lb_routingcode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_routingcode2.Name = "lb_routingcode2";
			this.lb_routingcode2.Text = "Routingcode2";
			this.lb_routingdepot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_routingdepot.Name = "lb_routingdepot";
			this.lb_routingdepot.Text = "Zieldepot";
			this.lb_routingcode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_routingcode1.Name = "lb_routingcode1";
			this.lb_routingcode1.Text = "routingcode1";
			this.ribbonbar2.AutoOverflowEnabled = true;
			this.ribbonbar2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonbar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lbname1,
            this.lbname2,
            this.lbstreet,
            this.lbziptown,
            this.lbphone});
			this.ribbonbar2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ribbonbar2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ribbonbar2.Location = new System.Drawing.Point(200, 0);
			this.ribbonbar2.Name = "ribbonbar2";
			this.ribbonbar2.ResizeItemsToFit = false;
			this.ribbonbar2.Size = new System.Drawing.Size(177, 115);
			this.ribbonbar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonbar2.TabIndex = 1;
			this.ribbonbar2.Text = "Empfänger";
			this.ribbonbar2.DoubleClick += new System.EventHandler(this.kd_ribbonbar_DoubleClick);
			this.lbname1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbname1.Name = "lbname1";
			this.lbname1.Text = "LabelItem3";
			this.lbname2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbname2.Name = "lbname2";
			this.lbname2.Text = "LabelItem4";
			this.lbstreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbstreet.Name = "lbstreet";
			this.lbstreet.Text = "LabelItem5";
			this.lbziptown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbziptown.Name = "lbziptown";
			this.lbziptown.Text = "LabelItem3";
			this.lbphone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbphone.Name = "lbphone";
			this.lbphone.Text = "LabelItem4";
			this.RibbonBar1.AutoOverflowEnabled = true;
			this.RibbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.RibbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.csr_name1,
            this.csr_name2,
            this.csr_street,
            this.csr_ziptown,
            this.csr_phone});
			this.RibbonBar1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.RibbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.RibbonBar1.Location = new System.Drawing.Point(3, 0);
			this.RibbonBar1.Name = "RibbonBar1";
			this.RibbonBar1.Size = new System.Drawing.Size(197, 115);
			this.RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonBar1.TabIndex = 0;
			this.RibbonBar1.Text = "Absender";
			this.RibbonBar1.DoubleClick += new System.EventHandler(this.RibbonBar1_DoubleClick);
			this.csr_name1.Name = "csr_name1";
			this.csr_name1.Text = "name1";
			this.csr_name2.Name = "csr_name2";
			this.csr_name2.Text = "name2";
			this.csr_street.Name = "csr_street";
			this.csr_street.Text = "street";
			this.csr_ziptown.Name = "csr_ziptown";
			this.csr_ziptown.Text = "zip-town";
			this.csr_phone.Name = "csr_phone";
			this.csr_phone.Text = "phone";
			this.RibbonTabItem1.CanCustomize = false;
			this.RibbonTabItem1.Checked = true;
			this.RibbonTabItem1.FixedSize = new System.Drawing.Size(214, 0);
			this.RibbonTabItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.RibbonTabItem1.ImagePaddingHorizontal = 8;
			this.RibbonTabItem1.Name = "RibbonTabItem1";
			this.RibbonTabItem1.Panel = this.RibbonPanel1;
			this.RibbonTabItem1.Text = "Label";
			this.RibbonTabItem1.Visible = false;
			this.Office2007StartButton1.AutoExpandOnClick = true;
			this.Office2007StartButton1.CanCustomize = false;
			this.Office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.Office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("Office2007StartButton1.Image")));
			this.Office2007StartButton1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.Office2007StartButton1.ImagePaddingHorizontal = 2;
			this.Office2007StartButton1.ImagePaddingVertical = 2;
			this.Office2007StartButton1.Name = "Office2007StartButton1";
			this.Office2007StartButton1.ShowSubItems = false;
			this.Office2007StartButton1.Text = "&File";
			this.btn_reprint.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btn_reprint.ImagePaddingHorizontal = 8;
			this.btn_reprint.Name = "btn_reprint";
			this.btn_reprint.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_reprint_label,
            this.btn_reprint_abl});
			this.btn_reprint.Text = "Nachdruck";
			this.btn_reprint.Visible = false;
			this.btn_reprint_label.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btn_reprint_label.ImagePaddingHorizontal = 8;
			this.btn_reprint_label.Name = "btn_reprint_label";
			this.btn_reprint_label.Text = "Label nachdrucken";
			this.btn_reprint_label.Click += new System.EventHandler(this.btn_reprint_label_Click);
			this.btn_reprint_abl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btn_reprint_abl.ImagePaddingHorizontal = 8;
			this.btn_reprint_abl.Name = "btn_reprint_abl";
			this.btn_reprint_abl.Text = "Abliefernachweis nachdrucken";
			this.GroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel1.Controls.Add(this.btn_edit);
			this.GroupPanel1.Controls.Add(this.tb_identcode);
			this.GroupPanel1.Controls.Add(this.btn_search);
			this.GroupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupPanel1.Location = new System.Drawing.Point(4, 176);
			this.GroupPanel1.Name = "GroupPanel1";
			this.GroupPanel1.Size = new System.Drawing.Size(550, 88);
			this.GroupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel1.Style.BackColorGradientAngle = 90;
			this.GroupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderBottomWidth = 1;
			this.GroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderLeftWidth = 1;
			this.GroupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderRightWidth = 1;
			this.GroupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderTopWidth = 1;
			this.GroupPanel1.Style.CornerDiameter = 4;
			this.GroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.GroupPanel1.TabIndex = 14;
			this.GroupPanel1.Text = "Label";
			this.btn_search.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_search.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_search.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_search.Location = new System.Drawing.Point(276, 8);
			this.btn_search.Name = "btn_search";
			this.btn_search.Size = new System.Drawing.Size(76, 28);
			this.btn_search.TabIndex = 10;
			this.btn_search.Text = "Label holen";
			this.btn_search.Click += new System.EventHandler(this.get_identcode);
			this.gp_routing.CanvasColor = System.Drawing.SystemColors.Control;
			this.gp_routing.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gp_routing.Controls.Add(this.GroupPanel3);
			this.gp_routing.Controls.Add(this.ExpandableSplitter1);
			this.gp_routing.Controls.Add(this.GroupPanel2);
			this.gp_routing.Dock = System.Windows.Forms.DockStyle.Top;
			this.gp_routing.Location = new System.Drawing.Point(4, 264);
			this.gp_routing.Name = "gp_routing";
			this.gp_routing.Size = new System.Drawing.Size(550, 224);
			this.gp_routing.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.gp_routing.Style.BackColorGradientAngle = 90;
			this.gp_routing.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.gp_routing.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gp_routing.Style.BorderBottomWidth = 1;
			this.gp_routing.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.gp_routing.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gp_routing.Style.BorderLeftWidth = 1;
			this.gp_routing.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gp_routing.Style.BorderRightWidth = 1;
			this.gp_routing.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gp_routing.Style.BorderTopWidth = 1;
			this.gp_routing.Style.CornerDiameter = 4;
			this.gp_routing.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.gp_routing.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.gp_routing.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gp_routing.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.gp_routing.TabIndex = 16;
			this.gp_routing.Text = "Änderungen";
			this.gp_routing.Visible = false;
			this.GroupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel3.Controls.Add(this.LabelX6);
			this.GroupPanel3.Controls.Add(this.LabelX5);
			this.GroupPanel3.Controls.Add(this.tb_weight_new);
			this.GroupPanel3.Controls.Add(this.lb_weight_old);
			this.GroupPanel3.Controls.Add(this.LabelX4);
			this.GroupPanel3.Controls.Add(this.LabelX3);
			this.GroupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupPanel3.Location = new System.Drawing.Point(288, 0);
			this.GroupPanel3.Name = "GroupPanel3";
			this.GroupPanel3.Size = new System.Drawing.Size(256, 203);
			this.GroupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel3.Style.BackColorGradientAngle = 90;
			this.GroupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel3.Style.BorderBottomWidth = 1;
			this.GroupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel3.Style.BorderLeftWidth = 1;
			this.GroupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel3.Style.BorderRightWidth = 1;
			this.GroupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel3.Style.BorderTopWidth = 1;
			this.GroupPanel3.Style.CornerDiameter = 4;
			this.GroupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.GroupPanel3.TabIndex = 2;
			this.GroupPanel3.Text = "Gewicht";
			this.LabelX6.BackColor = System.Drawing.Color.Transparent;
			this.LabelX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelX6.ForeColor = System.Drawing.Color.Black;
			this.LabelX6.Location = new System.Drawing.Point(160, 44);
			this.LabelX6.Name = "LabelX6";
			this.LabelX6.Size = new System.Drawing.Size(24, 23);
			this.LabelX6.TabIndex = 5;
			this.LabelX6.Text = "Kg";
			this.LabelX5.BackColor = System.Drawing.Color.Transparent;
			this.LabelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelX5.ForeColor = System.Drawing.Color.Black;
			this.LabelX5.Location = new System.Drawing.Point(160, 8);
			this.LabelX5.Name = "LabelX5";
			this.LabelX5.Size = new System.Drawing.Size(24, 23);
			this.LabelX5.TabIndex = 4;
			this.LabelX5.Text = "Kg";
			this.tb_weight_new.AutoSize = false;
			this.tb_weight_new.Border.Class = "TextBoxBorder";
			this.tb_weight_new.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_weight_new.Location = new System.Drawing.Point(84, 40);
			this.tb_weight_new.Name = "tb_weight_new";
			this.tb_weight_new.Size = new System.Drawing.Size(76, 26);
			this.tb_weight_new.TabIndex = 3;
			this.lb_weight_old.Location = new System.Drawing.Point(84, 8);
			this.lb_weight_old.Name = "lb_weight_old";
			this.lb_weight_old.Size = new System.Drawing.Size(75, 23);
			this.lb_weight_old.TabIndex = 2;
			this.lb_weight_old.TextAlignment = System.Drawing.StringAlignment.Far;
			this.LabelX4.BackColor = System.Drawing.Color.Transparent;
			this.LabelX4.Location = new System.Drawing.Point(8, 44);
			this.LabelX4.Name = "LabelX4";
			this.LabelX4.Size = new System.Drawing.Size(75, 23);
			this.LabelX4.TabIndex = 1;
			this.LabelX4.Text = "neu";
			this.LabelX3.BackColor = System.Drawing.Color.Transparent;
			this.LabelX3.Location = new System.Drawing.Point(8, 8);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(75, 23);
			this.LabelX3.TabIndex = 0;
			this.LabelX3.Text = "alt";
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
			this.ExpandableSplitter1.Location = new System.Drawing.Point(284, 0);
			this.ExpandableSplitter1.Name = "ExpandableSplitter1";
			this.ExpandableSplitter1.Size = new System.Drawing.Size(4, 203);
			this.ExpandableSplitter1.TabIndex = 1;
			this.ExpandableSplitter1.TabStop = false;
			this.GroupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel2.Controls.Add(this.LabelX7);
			this.GroupPanel2.Controls.Add(this.lb_richtungsdepot);
			this.GroupPanel2.Controls.Add(this.gb_datum);
			this.GroupPanel2.Controls.Add(this.LabelX2);
			this.GroupPanel2.Controls.Add(this.LabelX1);
			this.GroupPanel2.Controls.Add(this.CB_TOUREN);
			this.GroupPanel2.Controls.Add(this.cb_depots);
			this.GroupPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.GroupPanel2.Location = new System.Drawing.Point(0, 0);
			this.GroupPanel2.Name = "GroupPanel2";
			this.GroupPanel2.Size = new System.Drawing.Size(284, 203);
			this.GroupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel2.Style.BackColorGradientAngle = 90;
			this.GroupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel2.Style.BorderBottomWidth = 1;
			this.GroupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel2.Style.BorderLeftWidth = 1;
			this.GroupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel2.Style.BorderRightWidth = 1;
			this.GroupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel2.Style.BorderTopWidth = 1;
			this.GroupPanel2.Style.CornerDiameter = 4;
			this.GroupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.GroupPanel2.TabIndex = 0;
			this.GroupPanel2.Text = "Tour";
			this.LabelX7.BackColor = System.Drawing.Color.Transparent;
			this.LabelX7.Location = new System.Drawing.Point(4, 64);
			this.LabelX7.Name = "LabelX7";
			this.LabelX7.Size = new System.Drawing.Size(80, 23);
			this.LabelX7.TabIndex = 30;
			this.LabelX7.Text = "Richtungsdepot";
			this.lb_richtungsdepot.BackColor = System.Drawing.Color.Transparent;
			this.lb_richtungsdepot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_richtungsdepot.Location = new System.Drawing.Point(100, 64);
			this.lb_richtungsdepot.Name = "lb_richtungsdepot";
			this.lb_richtungsdepot.Size = new System.Drawing.Size(176, 23);
			this.lb_richtungsdepot.TabIndex = 29;
			this.gb_datum.BackColor = System.Drawing.Color.Transparent;
			this.gb_datum.Controls.Add(this.routingdate);
			this.gb_datum.Controls.Add(this.RadioButton2);
			this.gb_datum.Controls.Add(this.RadioButton1);
			this.gb_datum.Location = new System.Drawing.Point(0, 92);
			this.gb_datum.Name = "gb_datum";
			this.gb_datum.Size = new System.Drawing.Size(260, 88);
			this.gb_datum.TabIndex = 28;
			this.gb_datum.TabStop = false;
			this.gb_datum.Text = "Auf die Tour von ... setzen";
			this.gb_datum.Visible = false;
			this.routingdate.Location = new System.Drawing.Point(52, 64);
			this.routingdate.Name = "routingdate";
			this.routingdate.TabIndex = 2;
			this.routingdate.ValueChanged += new System.EventHandler(this.routingdate_ValueChanged);
			this.RadioButton2.Location = new System.Drawing.Point(4, 36);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(256, 24);
			this.RadioButton2.TabIndex = 1;
			this.RadioButton2.Text = "nächster Werktag";
			this.RadioButton2.Click += new System.EventHandler(this.RadioButton1_Click);
			this.RadioButton1.Checked = true;
			this.RadioButton1.Location = new System.Drawing.Point(4, 16);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(256, 24);
			this.RadioButton1.TabIndex = 0;
			this.RadioButton1.TabStop = true;
			this.RadioButton1.Text = "heute";
			this.RadioButton1.Click += new System.EventHandler(this.RadioButton1_Click);
			this.LabelX2.BackColor = System.Drawing.Color.Transparent;
			this.LabelX2.Location = new System.Drawing.Point(4, 4);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(80, 23);
			this.LabelX2.TabIndex = 27;
			this.LabelX2.Text = "Zieldepot";
			this.LabelX1.BackColor = System.Drawing.Color.Transparent;
			this.LabelX1.Location = new System.Drawing.Point(4, 32);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(80, 23);
			this.LabelX1.TabIndex = 26;
			this.LabelX1.Text = "Neue Tour";
			this.CB_TOUREN.DisplayMember = "Text";
			this.CB_TOUREN.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.CB_TOUREN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CB_TOUREN.ItemHeight = 23;
			this.CB_TOUREN.Location = new System.Drawing.Point(96, 32);
			this.CB_TOUREN.Name = "CB_TOUREN";
			this.CB_TOUREN.Size = new System.Drawing.Size(180, 29);
			this.CB_TOUREN.TabIndex = 25;
			this.CB_TOUREN.TextChanged += new System.EventHandler(this.CB_TOUREN_TextChanged);
			this.CB_TOUREN.SelectedIndexChanged += new System.EventHandler(this.CB_TOUREN_TextChanged);
			this.cb_depots.DisplayMember = "Text";
			this.cb_depots.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_depots.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_depots.ItemHeight = 20;
			this.cb_depots.Location = new System.Drawing.Point(96, 4);
			this.cb_depots.Name = "cb_depots";
			this.cb_depots.Size = new System.Drawing.Size(180, 26);
			this.cb_depots.Sorted = true;
			this.cb_depots.TabIndex = 24;
			this.cb_depots.SelectedIndexChanged += new System.EventHandler(this.cb_depots_SelectedIndexChanged);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(558, 587);
			this.Controls.Add(this.btn_ok2);
			this.Controls.Add(this.ButtonX2);
			this.Controls.Add(this.gp_routing);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.GroupPanel1);
			this.Controls.Add(this.RibbonControl1);
			this.Controls.Add(this.Bar1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "Treroutedlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ReRoute";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Treroutedlg_Closing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Treroutedlg_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.Bar1)).EndInit();
			this.RibbonControl1.ResumeLayout(false);
			this.RibbonPanel1.ResumeLayout(false);
			this.GroupPanel1.ResumeLayout(false);
			this.gp_routing.ResumeLayout(false);
			this.GroupPanel3.ResumeLayout(false);
			this.GroupPanel2.ResumeLayout(false);
			this.gb_datum.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx1;
		private DevComponents.DotNetBar.ButtonX ButtonX1;
		private DevComponents.DotNetBar.ButtonX ButtonX2;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_depots;
		private DevComponents.DotNetBar.SuperTooltip SuperTooltip1;
		private DevComponents.DotNetBar.ButtonX btn_search;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1;
		private DevComponents.DotNetBar.Controls.ComboBoxEx CB_TOUREN;
		private DevComponents.DotNetBar.Controls.TextBoxX tb_identcode;
		private DevComponents.DotNetBar.Bar Bar1;
		private DevComponents.DotNetBar.LabelItem lb_status;
		private DevComponents.DotNetBar.RibbonControl RibbonControl1;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem1;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel1;
		private DevComponents.DotNetBar.RibbonBar RibbonBar1;
		private DevComponents.DotNetBar.Office2007StartButton Office2007StartButton1;
		private DevComponents.DotNetBar.RibbonBar RibbonBar3;
		private DevComponents.DotNetBar.RibbonBar ribbonbar2;
		private DevComponents.DotNetBar.LabelItem lbname1;
		private DevComponents.DotNetBar.LabelItem lbname2;
		private DevComponents.DotNetBar.LabelItem lbstreet;
		private DevComponents.DotNetBar.LabelItem lbziptown;
		private DevComponents.DotNetBar.LabelItem lbphone;
		private DevComponents.DotNetBar.LabelItem csr_name1;
		private DevComponents.DotNetBar.LabelItem csr_name2;
		private DevComponents.DotNetBar.LabelItem csr_street;
		private DevComponents.DotNetBar.LabelItem csr_ziptown;
		private DevComponents.DotNetBar.LabelItem csr_phone;
		private DevComponents.DotNetBar.LabelItem lb_routingcode1;
		private DevComponents.DotNetBar.LabelItem lb_routingdepot;
		private DevComponents.DotNetBar.LabelItem lb_ref;
		private DevComponents.DotNetBar.LabelItem lb_routingcode2;
		private DevComponents.DotNetBar.ButtonX btn_edit;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.LabelX LabelX2;
		private System.Windows.Forms.GroupBox gb_datum;
		private System.Windows.Forms.RadioButton RadioButton1;
		private System.Windows.Forms.RadioButton RadioButton2;
		private DevComponents.DotNetBar.ButtonItem btn_reprint;
		private DevComponents.DotNetBar.Controls.GroupPanel gp_routing;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel2;
		private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter1;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel3;
		private DevComponents.DotNetBar.LabelX LabelX3;
		private DevComponents.DotNetBar.LabelX lb_weight_old;
		private DevComponents.DotNetBar.LabelX LabelX4;
		private DevComponents.DotNetBar.Controls.TextBoxX tb_weight_new;
		private DevComponents.DotNetBar.LabelX LabelX6;
		private DevComponents.DotNetBar.LabelX LabelX5;
		private DevComponents.DotNetBar.ButtonX btn_ok;
		private System.Windows.Forms.DateTimePicker routingdate;
		private DevComponents.DotNetBar.ButtonItem btn_reprint_label;
		private DevComponents.DotNetBar.ButtonItem ButtonItem2;
		private DevComponents.DotNetBar.ButtonItem btn_reprint_abl;
		private DevComponents.DotNetBar.LabelX lb_richtungsdepot;
		private DevComponents.DotNetBar.LabelX LabelX7;
		private DevComponents.DotNetBar.ButtonX btn_ok2;

		/// <summary>
		/// Set to false before each asynchronous dataset request and to true by commoncallback;
		/// dp_refresh and ts_refresh poll it to wait for the reply.
		/// </summary>
		internal bool commoncallbackready;

		/// <summary>
		/// Reply of the last dataset request, or "" when the callback caught an exception.
		/// </summary>
		internal string commoncallbackstring;

		/// <summary>
		/// Must be assigned by the creator before any lookup, since every server call goes through
		/// it.
		/// </summary>
		public dalvonex.LabelConfigService Service;
		/// <summary>
		/// Cast to Mainform.Tmainform by protokoll, reprint and btn_ok2_Click, so it must hold that
		/// form type before any of them runs.
		/// </summary>
		public System.Windows.Forms.Form owner;
		/// <summary>
		/// Working copy of the label; all edits from the form and the edit dialog are written here.
		/// </summary>
		public FFEtikett.TFF_Etikett rrlabel;
		/// <summary>
		/// Label as fetched from the server; compared against rrlabel and sent as the old string in
		/// the change request.
		/// </summary>
		public FFEtikett.TFF_Etikett oldlabel;
		/// <summary>
		/// Depot rows cached after the first load; dp_refresh queries again only while this table
		/// has no rows.
		/// </summary>
		public System.Data.DataTable dptable;
		public System.Data.DataSet DepotDataSet;
		public System.Data.DataView DepotDataView;
		public System.Data.DataRow dprow;
		public System.Windows.Forms.DataGridTableStyle DepotTableStyle;
		public System.Data.DataTable tstable;
		public System.Data.DataSet TourDataSet;
		public System.Data.DataView TourDataView;
		public System.Data.DataRow tsrow;
		public System.Windows.Forms.DataGridTableStyle TourTableStyle;
		/// <summary>
		/// Holds one "TOURID-DEPOT" entry per tour row, e.g. "A12-034", so check_btn_ok_visible can
		/// match the typed tour and read the depot after the dash.
		/// </summary>
		public Borland.Vcl.TStrings TourList;

		public Treroutedlg()
		{
			InitializeComponent();
			tstable = new System.Data.DataTable("tstable");
			dptable = new System.Data.DataTable("dptable");
			DepotDataSet = new System.Data.DataSet();
			TourDataSet = new System.Data.DataSet();
			TourList = new Borland.Vcl.TStringList();
			rrlabel = new FFEtikett.TFF_Etikett(this);
			oldlabel = new FFEtikett.TFF_Etikett(this);
			// Tag must be a string from the start, because Enter, Escape and get_identcode call
			// Tag.ToString() and compare it with "99".
			this.btn_edit.Tag = "";
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Ordinal equality that treats null like "", so an unset label field equals an empty text
		/// box.
		/// </summary>
		private static bool same_str(string a, string b)
		{
			return string.CompareOrdinal(a ?? "", b ?? "") == 0;
		}

		/// <summary>
		/// Returns the first count characters, or the whole string when it is shorter: ("ABCDE", 3)
		/// gives "ABC", ("AB", 3) gives "AB". Null gives ""; count must not be negative.
		/// </summary>
		private static string left_str(string s, int count)
		{
			if (s == null)
			{
				return "";
			}
			return s.Substring(0, System.Math.Min(count, s.Length));
		}

		/// <summary>
		/// Left-pads one- or two-character depot numbers to three characters: "7" becomes "007",
		/// "12" becomes "012". Other lengths, including "", come back unchanged, and null comes
		/// back as null.
		/// </summary>
		private static string pad_depot(string nr)
		{
			int len = nr == null ? 0 : nr.Length;
			if (len == 2)
			{
				return "0" + nr;
			}
			if (len == 1)
			{
				return "00" + nr;
			}
			return nr;
		}

		/// <summary>
		/// True only for a non-empty string of ASCII digits: "034" passes, "3 4" and "" do not.
		/// ts_refresh relies on this before putting the value into its query text.
		/// </summary>
		private static bool is_number(string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return false;
			}
			foreach (char c in s)
			{
				if (c < '0' || c > '9')
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards the text to the owner's log; owner must be a Tmainform, otherwise the cast or
		/// the call throws.
		/// </summary>
		private void protokoll(string text)
		{
			((Mainform.Tmainform)owner).plot_protokoll(text);
		}

		/// <summary>
		/// Copies date, tour, target depot id and direction depot from the controls into rrlabel,
		/// so every call changes the working label as a side effect.
		/// </summary>
		private void take_routing()
		{
			rrlabel.ff_spmt_date = netfunc.Units.netfunc.glnetfunc.datetimetostr(this.routingdate.Value, 0, 0d);
			rrlabel.ff_pos_routingcode1 = this.CB_TOUREN.Text;
			rrlabel.ff_pos_routing_depot = netfunc.Units.netfunc.glnetfunc.extract_id(this.cb_depots.Text);
			rrlabel.ff_pos_routing_ref = this.lb_richtungsdepot.Text;
			// Only the old label's reference is padded here; the new reference is taken as the
			// label shows it.
			oldlabel.ff_pos_routing_ref = pad_depot(oldlabel.ff_pos_routing_ref);
		}

		/// <summary>
		/// True when date, tour, target depot and reference all match the fetched label, meaning
		/// there is nothing to reroute.
		/// </summary>
		private bool routing_unchanged()
		{
			return same_str(oldlabel.ff_spmt_date, rrlabel.ff_spmt_date)
				&& same_str(oldlabel.ff_pos_routingcode1, rrlabel.ff_pos_routingcode1)
				&& same_str(oldlabel.ff_pos_routing_depot, rrlabel.ff_pos_routing_depot)
				&& same_str(oldlabel.ff_pos_routing_ref, rrlabel.ff_pos_routing_ref);
		}

		/// <summary>
		/// Changes rrlabel's weight only for a positive value that differs from the old weight
		/// shown: old "12,5" and new "0" or "12,5" leave the weight as it is.
		/// </summary>
		private void take_weight()
		{
			double newweight = global::Cs5func.Units.Cs5func.stringtofloat(this.tb_weight_new.Text);
			if (newweight > 0f && newweight != global::Cs5func.Units.Cs5func.stringtofloat(this.lb_weight_old.Text))
			{
				rrlabel.ff_pos_weight = (float)newweight;
			}
		}

		private void ButtonX2_Click(object sender, System.EventArgs e)
		{
			get_identcode(sender, e);
		}

		/// <summary>
		/// Clears the direction depot first, since it belongs to a tour of the previously selected
		/// depot, then loads the tours of the newly selected depot.
		/// </summary>
		private void cb_depots_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.lb_richtungsdepot.Text = "";
			ts_refresh(netfunc.Units.netfunc.glnetfunc.extract_id(this.cb_depots.Text), sender, e);
		}

		private void TextBoxX1_Leave(object sender, System.EventArgs e)
		{
			get_identcode(sender, e);
		}

		private void RibbonBar1_DoubleClick(object sender, System.EventArgs e)
		{
			ffeditvl2.Units.ffeditvl2.editlabel(owner, ref rrlabel, false, false);
		}

		private void kd_ribbonbar_DoubleClick(object sender, System.EventArgs e)
		{
			ffeditvl2.Units.ffeditvl2.editlabel(owner, ref rrlabel, false, false);
		}

		/// <summary>
		/// KeyPreview routes keys here first: 13 is Enter, 27 Escape and 116 F5. Enter and Escape
		/// are ignored while Tag is "99", which marks an open edit dialog.
		/// </summary>
		private void Treroutedlg_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyValue)
			{
				case 13:
					if (!same_str(this.btn_edit.Tag.ToString(), "99"))
					{
						e.Handled = true;
						get_identcode(sender, e);
					}
					break;
				case 27:
					if (!same_str(this.btn_edit.Tag.ToString(), "99"))
					{
						e.Handled = true;
						this.Close();
					}
					break;
				case 116:
					e.Handled = true;
					ClearForm(sender, e);
					break;
			}
		}

		/// <summary>
		/// Any edit of the scanned code hides the loaded data and resets rrlabel, so routing fields
		/// can't be sent for a label that no longer matches the code.
		/// </summary>
		private void tb_identcode_TextChanged(object sender, System.EventArgs e)
		{
			this.RibbonTabItem1.Visible = false;
			this.RibbonPanel1.Hide();
			this.gb_datum.Hide();
			this.gp_routing.Hide();
			this.btn_edit.Hide();
			rrlabel.setdefaults();
			this.btn_edit.Tag = "";
		}

		private void cb_depots_SelectedIndexChanged1(object sender, System.EventArgs e)
		{
			ts_refresh(netfunc.Units.netfunc.glnetfunc.extract_id(this.cb_depots.Text), sender, e);
		}

		/// <summary>
		/// The edit dialog works on a copy built from rrlabel's string, so a cancelled edit leaves
		/// rrlabel untouched; datenuebernahme decides which edited fields are taken over.
		/// </summary>
		private void btn_edit_Click(object sender, System.EventArgs e)
		{
			FFEtikett.TFF_Etikett lbl = new FFEtikett.TFF_Etikett(this);
			lbl.Insertstr(rrlabel.get_string());
			// Marks the edit dialog as open so Enter, Escape and get_identcode do nothing until it
			// closes.
			this.btn_edit.Tag = "99";
			if (ffeditvl2.Units.ffeditvl2.editlabel(owner, ref lbl, false, true))
			{
				datenuebernahme(lbl, sender, e);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(41));
			}
			this.btn_edit.Tag = "";
			lbl.Free();
		}

		/// <summary>
		/// Setting Text to upper case fires this handler again, so the first pass returns and the
		/// second pass runs the OK check. The caret is moved to the end so typing continues after
		/// the last character.
		/// </summary>
		private void CB_TOUREN_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (!same_str(this.CB_TOUREN.Text, "") && !same_str(this.CB_TOUREN.Text, this.CB_TOUREN.Text.ToUpper()))
				{
					this.CB_TOUREN.Text = this.CB_TOUREN.Text.ToUpper();
					this.CB_TOUREN.Select(this.CB_TOUREN.Text.Length, 0);
					return;
				}
			}
			catch (System.Exception)
			{
			}
			try
			{
				check_btn_ok_visible(sender, e);
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Sends the reroute: builds the new routing, stops if nothing changed, logs the label
		/// currently on the server, applies the weight, and passes old and new label strings, both
		/// encoded, to change_labelmr.
		/// </summary>
		private void btn_ok_Click(object sender, System.EventArgs e)
		{
			// The old string is taken before take_routing runs, since take_routing pads oldlabel's
			// reference.
			string oldstr = oldlabel.get_string();
			try
			{
				protokoll("reroute step 1 ");
				take_routing();
				protokoll("reroute step 2 ");
				if (routing_unchanged())
				{
					protokoll("reroute exit 1 ");
					System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(140));
					return;
				}
				protokoll("reroute step 1.1 getting labelstr ");
				protokoll("reroute step 1.2 identcode : " + oldlabel.ff_pos_identcode);
				string teststr = Service.getlabelstrmr(netfunc.Units.netfunc.glnetfunc.SessionId, 0, oldlabel.ff_pos_identcode);
				protokoll("reroute step 1.3 teststr 1 : " + teststr);
				teststr = netfunc.Units.netfunc.glnetfunc.decodemr(teststr);
				protokoll("reroute step 1.4 teststr 2 : " + teststr);
				netfunc.Units.netfunc.glnetfunc.waiton(this);
				take_weight();
				string newstr = rrlabel.get_string();
				protokoll("reroute step 3 ");
				protokoll("reroute hsold : " + oldstr);
				protokoll("reroute hsold coded : " + netfunc.Units.netfunc.glnetfunc.encodemr(oldstr));
				protokoll("reroute hsnew : " + newstr);
				protokoll("reroute hsnew coded : " + netfunc.Units.netfunc.glnetfunc.encodemr(newstr));
				string result = Service.change_labelmr(netfunc.Units.netfunc.glnetfunc.SessionId, netfunc.Units.netfunc.glnetfunc.encodemr(oldstr), netfunc.Units.netfunc.glnetfunc.encodemr(newstr));
				protokoll("reroute step 4 ");
				result = netfunc.Units.netfunc.glnetfunc.decodemr(result);
				protokoll("reroute step 5 hsresult:" + result);
				netfunc.Units.netfunc.glnetfunc.waitoff(this);
				protokoll("reroute step 6 ");
				// Asks whether to reprint the label with its new data.
				bool doreprint = netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2010));
				protokoll("reroute step 7 ");
				if (doreprint)
				{
					protokoll("reroute reprint 1 ");
					reprint(sender, e);
					protokoll("reroute reprint 2 ");
				}
				protokoll("reroute step 8 ");
				if (netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2060)))
				{
					protokoll("reroute reprint abl 1 ");
					// The position number for the delivery proof is field 3 of the decoded server
					// reply, split at '|'.
					string posnr = netfunc.Units.netfunc.glnetfunc.str_getfield(result, '|', 3);
					netfunc.Units.netfunc.glnetfunc.waiton(this);
					protokoll("reroute reprint abl 2 ");
					netfunc.Units.netfunc.glnetfunc.get_abliefernachweis(netfunc.Units.netfunc.glnetfunc.inttostr(rrlabel.ff_ca_id), "", 999, (int)netfunc.Units.netfunc.glnetfunc.stringtoint(posnr), 1, "", "", "", false);
					protokoll("reroute reprint abl 3 ");
					netfunc.Units.netfunc.glnetfunc.waitoff(this);
				}
				protokoll("reroute reprint ende ");
			}
			catch (System.Exception ex)
			{
				protokoll("reroute exc : " + ex.Message);
				// Turns the wait state off on failure too, so the form doesn't stay in it after an
				// exception.
				netfunc.Units.netfunc.glnetfunc.waitoff(this);
				MessageBox.Show("exc:" + ex.Message);
				return;
			}
			// The form is reset after success. The early return for an unchanged routing and an
			// exception skip this, so that entry stays in place.
			ClearForm(sender, e);
		}

		/// <summary>
		/// Both radio buttons share this handler. "heute" sets the picker to now; "nächster
		/// Werktag" takes the next working day after the picker's current value. Changing Value
		/// also fires routingdate_ValueChanged.
		/// </summary>
		private void RadioButton1_Click(object sender, System.EventArgs e)
		{
			if (this.RadioButton1.Checked)
			{
				this.routingdate.Value = System.DateTime.Now;
			}
			if (this.RadioButton2.Checked)
			{
				this.routingdate.Value = netfunc.Units.netfunc.glnetfunc.nextworkday(this.routingdate.Value, false);
			}
			try
			{
				check_btn_ok_visible(sender, e);
			}
			catch (System.Exception)
			{
			}
		}

		private void btn_reprint_label_Click(object sender, System.EventArgs e)
		{
			reprint(sender, e);
		}

		/// <summary>
		/// The OK button appears only when the typed tour exists in TourList and the new routing
		/// differs from the old one, has no empty field and is not dated before today.
		/// </summary>
		private void check_btn_ok_visible(object sender, System.EventArgs e)
		{
			string tour = this.CB_TOUREN.Text;
			if (!same_str(tour, ""))
			{
				tour = tour.ToUpper();
			}
			bool found = false;
			bool showok = false;
			try
			{
				if (!same_str(tour, ""))
				{
					for (int i = 0; i < TourList.Count; i++)
					{
						// Matches by prefix with a dash, so "A1" matches "A1-034" but not
						// "A12-034". The first match wins and sets the direction depot.
						if (TourList.get_Strings(i).ToUpper().StartsWith(tour + "-", System.StringComparison.Ordinal))
						{
							found = true;
							this.lb_richtungsdepot.Text = netfunc.Units.netfunc.glnetfunc.str_getfield(TourList.get_Strings(i), '-', 2);
							break;
						}
					}
				}
			}
			catch (System.Exception)
			{
			}
			if (found)
			{
				this.CB_TOUREN.ForeColor = System.Drawing.Color.Green;
				this.CB_TOUREN.Refresh();
				// Writes the controls into rrlabel before the checks below read its fields.
				take_routing();
				showok = true;
				if (routing_unchanged()
					|| same_str(rrlabel.ff_spmt_date, "")
					|| same_str(rrlabel.ff_pos_routingcode1, "")
					|| same_str(rrlabel.ff_pos_routing_depot, "")
					|| same_str(rrlabel.ff_pos_routing_ref, "")
					|| netfunc.Units.netfunc.glnetfunc.strtodatetime(rrlabel.ff_spmt_date) < System.DateTime.Today)
				{
					showok = false;
				}
			}
			if (showok)
			{
				this.btn_ok.Show();
				this.btn_ok.Pulse();
				this.btn_ok.Focus();
			}
			else
			{
				this.btn_ok.Hide();
				this.btn_ok2.Hide();
				this.btn_ok.StopPulse();
			}
		}

		private void RibbonBar3_DoubleClick(object sender, System.EventArgs e)
		{
			this.CB_TOUREN.Text = rrlabel.ff_pos_routingcode1;
		}

		/// <summary>
		/// Cancels the close and only hides the form, keeping its labels and cached depot table for
		/// the next use.
		/// </summary>
		private void Treroutedlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				protokoll("reroute01_closing ");
				this.Hide();
				e.Cancel = true;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("exc onclosing reroute01 :" + ex.Message);
			}
		}

		private void routingdate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				check_btn_ok_visible(sender, e);
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Calls the test2 service methods instead of changing the label. '&amp;' and '~' are
		/// replaced in both strings, which are sent unencoded and cut to growing prefix lengths.
		/// After one call at 230 characters, it tries 490, 491 and so on, stopping after 580 or at
		/// the first exception, and logs each length and reply.
		/// </summary>
		private void btn_ok2_Click(object sender, System.EventArgs e)
		{
			string oldstr = oldlabel.get_string();
			try
			{
				protokoll("reroute 2 step 1 ");
				take_routing();
				protokoll("reroute 2 step 2 ");
				if (routing_unchanged())
				{
					protokoll("reroute 2 exit 1 ");
					System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(140));
					return;
				}
				netfunc.Units.netfunc.glnetfunc.waiton(this);
				take_weight();
				string newstr = rrlabel.get_string();
				protokoll("reroute 2 step 2.1 ");
				string result = ((Mainform.Tmainform)owner).WebService.test2("SESSION_ID_PLACEHOLDER", "", "");
				protokoll("reroute 2 step 2.2 result :" + result);
				protokoll("reroute 2 step 3 ");
				result = Service.test2(netfunc.Units.netfunc.glnetfunc.SessionId, "", "");
				protokoll("reroute 2 step 3.01 result :" + result);
				oldstr = oldstr.Replace('&', 'u');
				newstr = newstr.Replace('&', 'u');
				oldstr = oldstr.Replace('~', 'x');
				newstr = newstr.Replace('~', 'x');
				int len = 230;
				// Logged total is session id length plus both prefix lengths; e.g. a 32-character
				// id and len 230 give 492.
				int total = (netfunc.Units.netfunc.glnetfunc.SessionId ?? "").Length + len + len;
				protokoll("reroute 2 step 3.1 hsold (" + len.ToString() + "/" + total.ToString() + "):" + left_str(oldstr, len));
				try
				{
					result = Service.test2(netfunc.Units.netfunc.glnetfunc.SessionId, left_str(oldstr, len), left_str(newstr, len));
					protokoll("reroute 2 step 3.2 result (" + len.ToString() + "):" + result);
				}
				catch (System.Exception)
				{
					protokoll("reroute 2 step 3 exception");
				}
				bool failed = false;
				len = 490;
				do
				{
					total = (netfunc.Units.netfunc.glnetfunc.SessionId ?? "").Length + len + len;
					protokoll("reroute 2 loop hsold (" + len.ToString() + "/" + total.ToString() + "):" + left_str(oldstr, len));
					try
					{
						result = Service.test2(netfunc.Units.netfunc.glnetfunc.SessionId, left_str(oldstr, len), left_str(newstr, len));
						protokoll("reroute 2 loop result (" + len.ToString() + "):" + result);
					}
					catch (System.Exception)
					{
						failed = true;
						protokoll("reroute 2 loop exception");
					}
					len = len + 1;
				} while (!failed && len <= 580);
				// Returns after the probing loop, so the ClearForm call below runs only when the
				// outer try catches an exception.
				return;
			}
			catch (System.Exception ex)
			{
				protokoll("reroute exc : " + ex.Message);
			}
			ClearForm(sender, e);
		}

		/// <summary>
		/// Runs when the asynchronous dataset request completes. It stores the reply and sets the
		/// ready flag even on failure, so the polling loops in dp_refresh and ts_refresh end.
		/// </summary>
		internal void commoncallback(System.IAsyncResult ar)
		{
			try
			{
				commoncallbackstring = Service.Endget_datasetmr(ar);
			}
			catch (System.Exception ex)
			{
				commoncallbackstring = "";
				MessageBox.Show("exc:" + ex.Message);
			}
			commoncallbackready = true;
		}

		/// <summary>
		/// Prints through the owner's reprint queue: the table is cleared, filled with this parcel
		/// number only, printed, and cleared again. Nothing happens unless the parcel number parses
		/// to a value above zero.
		/// </summary>
		internal void reprint(object sender, System.EventArgs e)
		{
			Mainform.Tmainform mainform = (Mainform.Tmainform)owner;
			mainform.reprinttable.Clear();
			if (netfunc.Units.netfunc.glnetfunc.stringtoint(rrlabel.ff_paket_nr) > 0L)
			{
				try
				{
					mainform.reprinttable.Clear();
				}
				catch (System.Exception)
				{
				}
				mainform.reprinttable.Add(rrlabel.ff_paket_nr);
				try
				{
					mainform.printreprints(sender, e);
				}
				catch (System.Exception)
				{
				}
				try
				{
					mainform.reprinttable.Clear();
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>
		/// Copies rrlabel into the sender, recipient and routing labels and the tour box, then
		/// shows the label panels. Setting the tour text also runs the OK check through
		/// CB_TOUREN_TextChanged.
		/// </summary>
		internal void refresh_label(object sender, System.EventArgs e)
		{
			this.RibbonTabItem1.Visible = false;
			this.RibbonPanel1.Hide();
			this.csr_name1.Text = rrlabel.FF_csr_Name1;
			this.csr_name2.Text = rrlabel.FF_csr_Name2;
			this.csr_street.Text = rrlabel.FF_csr_STREET;
			this.csr_ziptown.Text = rrlabel.FF_csr_ZIP + "-" + rrlabel.FF_csr_TOWN;
			this.csr_phone.Text = rrlabel.FF_csr_PHONE;
			this.lbname1.Text = rrlabel.ff_cse_name1;
			this.lbname2.Text = rrlabel.ff_cse_name2;
			this.lbstreet.Text = rrlabel.ff_cse_street;
			this.lbziptown.Text = rrlabel.ff_cse_zip + "-" + rrlabel.ff_cse_town;
			this.lbphone.Text = rrlabel.FF_cse_phone;
			this.lb_routingcode1.Text = rrlabel.ff_pos_routingcode1;
			this.lb_routingcode2.Text = rrlabel.ff_pos_routingcode2;
			// Shown padded, e.g. depot "7" appears as "007".
			this.lb_routingdepot.Text = pad_depot(rrlabel.ff_pos_routing_depot);
			this.lb_ref.Text = rrlabel.ff_pos_routing_ref;
			this.CB_TOUREN.Text = rrlabel.ff_pos_routingcode1;
			string shownweight = this.lb_weight_old.Text;
			this.lb_weight_old.Text = netfunc.Units.netfunc.glnetfunc.floattostring(rrlabel.ff_pos_weight);
			// The new weight is filled in only when the field is empty or still shows the weight
			// shown before, so an entry the user has already typed stays.
			if (same_str(this.tb_weight_new.Text, "") || same_str(this.tb_weight_new.Text, shownweight))
			{
				this.tb_weight_new.Text = netfunc.Units.netfunc.glnetfunc.floattostring(rrlabel.ff_pos_weight);
			}
			this.RibbonTabItem1.Visible = true;
			this.RibbonTabItem1.Refresh();
			this.RibbonPanel1.Show();
			this.btn_edit.Show();
			this.gp_routing.Show();
			this.gb_datum.Show();
		}

		/// <summary>
		/// Takes over fields from an edited label only if ZIP and town are non-empty and unchanged.
		/// Routing changes add 1 and a positive new weight adds 2, so changing both gives 3 and
		/// takes over both groups. Any other address change is rejected with a message.
		/// </summary>
		internal void datenuebernahme(FFEtikett.TFF_Etikett llabel, object sender, System.EventArgs e)
		{
			int changes = 0;
			if (!same_str(llabel.ff_cse_zip, "") && same_str(llabel.ff_cse_zip, rrlabel.ff_cse_zip)
				&& !same_str(llabel.ff_cse_town, "") && same_str(llabel.ff_cse_town, rrlabel.ff_cse_town))
			{
				// A field that is empty in the edited label does not count as a routing change.
				if ((!same_str(llabel.ff_pos_routingcode1, "") && !same_str(llabel.ff_pos_routingcode1, rrlabel.ff_pos_routingcode1))
					|| (!same_str(llabel.ff_pos_routing_depot, "") && !same_str(llabel.ff_pos_routing_depot, rrlabel.ff_pos_routing_depot))
					|| (!same_str(llabel.ff_pos_routing_ref, "") && !same_str(llabel.ff_pos_routing_ref, rrlabel.ff_pos_routing_ref)))
				{
					changes++;
				}
				if (llabel.ff_pos_weight > 0f && llabel.ff_pos_weight != rrlabel.ff_pos_weight)
				{
					changes += 2;
				}
				if (changes > 0)
				{
					switch (changes)
					{
						case 1:
							rrlabel.ff_pos_routingcode1 = llabel.ff_pos_routingcode1;
							rrlabel.ff_pos_routingcode2 = llabel.ff_pos_routingcode2;
							rrlabel.ff_pos_routing_depot = llabel.ff_pos_routing_depot;
							rrlabel.ff_pos_routing_ref = llabel.ff_pos_routing_ref;
							System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(136));
							break;
						case 2:
							rrlabel.ff_pos_weight = llabel.ff_pos_weight;
							System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(137));
							break;
						case 3:
							rrlabel.ff_pos_routingcode1 = llabel.ff_pos_routingcode1;
							rrlabel.ff_pos_routingcode2 = llabel.ff_pos_routingcode2;
							rrlabel.ff_pos_routing_depot = llabel.ff_pos_routing_depot;
							rrlabel.ff_pos_routing_ref = llabel.ff_pos_routing_ref;
							rrlabel.ff_pos_weight = llabel.ff_pos_weight;
							System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(138));
							break;
					}
					refresh_label(sender, e);
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(135));
			}
		}

		/// <summary>
		/// Resets both labels and every displayed field, empties the tour list, and puts the focus
		/// back on the scan field for the next parcel.
		/// </summary>
		internal void ClearForm(object sender, System.EventArgs e)
		{
			this.RibbonTabItem1.Visible = false;
			this.RibbonPanel1.Hide();
			this.btn_edit.Hide();
			this.btn_edit.Tag = "";
			this.btn_ok.StopPulse();
			this.btn_ok.Hide();
			this.gp_routing.Hide();
			oldlabel.setdefaults();
			rrlabel.setdefaults();
			this.csr_name1.Text = "";
			this.csr_name2.Text = "";
			this.csr_street.Text = "";
			this.csr_ziptown.Text = "";
			this.csr_phone.Text = "";
			this.lbname1.Text = "";
			this.lbname2.Text = "";
			this.lbstreet.Text = "";
			this.lbziptown.Text = "";
			this.lbphone.Text = "";
			this.lb_routingcode1.Text = "";
			this.lb_routingcode2.Text = "";
			this.lb_routingdepot.Text = "";
			this.lb_richtungsdepot.Text = "";
			this.lb_ref.Text = "";
			this.cb_depots.Text = "";
			this.CB_TOUREN.Items.Clear();
			this.CB_TOUREN.Text = "";
			this.lb_weight_old.Text = "";
			this.tb_weight_new.Text = "";
			this.tb_identcode.Text = "";
			this.tb_identcode.Focus();
		}

		/// <summary>
		/// Fetches the label only when the scanned code differs from the loaded one, or when the
		/// search button is used to force a reload. It does nothing while the edit dialog is open.
		/// </summary>
		public void get_identcode(object sender, System.EventArgs e)
		{
			if (!same_str(rrlabel.ff_pos_identcode, this.tb_identcode.Text) || object.Equals(sender, this.btn_search))
			{
				if (!same_str(this.btn_edit.Tag.ToString(), "99"))
				{
					this.RibbonTabItem1.Visible = false;
					this.RibbonPanel1.Hide();
					this.btn_edit.Hide();
					this.gp_routing.Hide();
					netfunc.Units.netfunc.glnetfunc.waiton(this);
					this.lb_status.Text = externals.Units.externals.gettext(23);
					this.lb_status.Refresh();
					string labelstr = Service.getlabelstrmr(netfunc.Units.netfunc.glnetfunc.SessionId, 0, this.tb_identcode.Text);
					labelstr = netfunc.Units.netfunc.glnetfunc.decodemr(labelstr);
					netfunc.Units.netfunc.glnetfunc.waitoff(this);
					this.lb_status.Text = "";
					this.lb_status.Refresh();
					if (!same_str(labelstr, ""))
					{
						// Both labels are filled from the same string; oldlabel then stays
						// unchanged as the baseline until the next fetch or ClearForm.
						rrlabel.Insertstr(labelstr);
						oldlabel.Insertstr(labelstr);
						dp_refresh(rrlabel.ff_pos_routing_depot, sender, e);
						refresh_label(sender, e);
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(54));
					}
					// Runs even when no label was found, so the date choice and tour box are shown
					// in both cases.
					this.gb_datum.Show();
					this.CB_TOUREN.Text = rrlabel.ff_pos_routingcode1;
					this.CB_TOUREN.Select(this.CB_TOUREN.Text.Length, 0);
					this.CB_TOUREN.Focus();
					CB_TOUREN_TextChanged(sender, e);
					try
					{
						check_btn_ok_visible(sender, e);
					}
					catch (System.Exception)
					{
					}
				}
			}
		}

		/// <summary>
		/// Queries depots only while the cached table is empty, then fills the depot box with
		/// "NR-NAME" entries and selects the one for the label's depot. It also pads the label's
		/// depot number in rrlabel itself.
		/// </summary>
		public void dp_refresh(string lndl, object sender, System.EventArgs e)
		{
			if (dptable.Rows.Count <= 0)
			{
				string sql = "SELECT * from FFDEPOTS where dp_ff_id = 20";
				string tablename = "DEPOTS";
				netfunc.Units.netfunc.glnetfunc.waiton(this);
				this.lb_status.Text = externals.Units.externals.gettext(133);
				this.lb_status.Refresh();
				Service.Timeout = 5400000;
				commoncallbackready = false;
				// Starts the request asynchronously and waits in 0.2-second pauses until
				// commoncallback sets the ready flag; there is no other way out of the loop.
				Service.Beginget_datasetmr(netfunc.Units.netfunc.glnetfunc.encodersa(netfunc.Units.netfunc.glnetfunc.SessionId, false), netfunc.Units.netfunc.glnetfunc.encodemr(sql), tablename, new System.AsyncCallback(commoncallback), Service);
				do
				{
					netfunc.Units.netfunc.glnetfunc.realpause(0.2);
				} while (!commoncallbackready);
				DepotDataSet = netfunc.Units.netfunc.glnetfunc.datasetfromstr(commoncallbackstring, true);
				dptable = DepotDataSet.Tables[tablename];
				DepotDataView = DepotDataSet.DefaultViewManager.CreateDataView(dptable);
			}
			this.cb_depots.Items.Clear();
			string depotnr = pad_depot(rrlabel.ff_pos_routing_depot);
			rrlabel.ff_pos_routing_depot = depotnr;
			for (int i = 0; i < dptable.Rows.Count; i++)
			{
				string entry = dptable.Rows[i]["DP_DEPOT_NR"].ToString() + "-" + dptable.Rows[i]["DP_NAME1"].ToString();
				this.cb_depots.Items.Add(entry);
				// The padded number plus a dash may match anywhere in an entry; when several
				// entries match, the last one stays selected.
				if (entry.IndexOf(depotnr + "-", System.StringComparison.Ordinal) >= 0)
				{
					this.cb_depots.Text = entry;
				}
			}
			this.lb_status.Text = "";
			this.lb_status.Refresh();
			netfunc.Units.netfunc.glnetfunc.waitoff(this);
			// With no depot given, the session's own depot is selected instead.
			if (same_str(lndl, ""))
			{
				this.cb_depots.Text = Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.depot.Data);
			}
			ts_refresh(netfunc.Units.netfunc.glnetfunc.extract_id(this.cb_depots.Text), sender, e);
		}

		/// <summary>
		/// Clears the tour box, then for a numeric depot id loads its tours ordered by TOURID. Each
		/// tour goes into the box and into TourList as "TOURID-DEPOT". An empty or non-numeric id
		/// leaves both empty: TourList is only cleared once a query runs.
		/// </summary>
		public void ts_refresh(string lndl, object sender, System.EventArgs e)
		{
			this.CB_TOUREN.Items.Clear();
			this.CB_TOUREN.Text = "";
			if (!same_str(lndl, ""))
			{
				string ndl = (netfunc.Units.netfunc.glnetfunc.extract_id(lndl) ?? "").Trim();
				// Only digits may reach the query string built below.
				if (!is_number(ndl))
				{
					return;
				}
				string sql = "SELECT TOURID,NDL,DEPOT,V1,V2,V3,V4,V5 FROM DATATS WHERE NDL = " + ndl + " ORDER BY TOURID";
				string tablename = "TOURENSTAMM";
				netfunc.Units.netfunc.glnetfunc.waiton(this);
				this.lb_status.Text = externals.Units.externals.gettext(134);
				this.lb_status.Refresh();
				Service.Timeout = 5400000;
				commoncallbackready = false;
				Service.Beginget_datasetmr(netfunc.Units.netfunc.glnetfunc.encodersa(netfunc.Units.netfunc.glnetfunc.SessionId, false), netfunc.Units.netfunc.glnetfunc.encodemr(sql), tablename, new System.AsyncCallback(commoncallback), Service);
				do
				{
					netfunc.Units.netfunc.glnetfunc.realpause(0.2);
				} while (!commoncallbackready);
				TourDataSet = netfunc.Units.netfunc.glnetfunc.datasetfromstr(commoncallbackstring, true);
				tstable = TourDataSet.Tables[tablename];
				TourDataView = TourDataSet.DefaultViewManager.CreateDataView(tstable);
				TourList.Clear();
				for (int i = 0; i < tstable.Rows.Count; i++)
				{
					this.CB_TOUREN.Items.Add(tstable.Rows[i]["TOURID"].ToString());
					TourList.Add(tstable.Rows[i]["TOURID"].ToString() + "-" + tstable.Rows[i]["DEPOT"].ToString());
				}
				this.lb_status.Text = "";
				this.lb_status.Refresh();
				this.CB_TOUREN.Text = "";
				// Runs the OK check against the new tour list; with an empty tour text it hides
				// the OK buttons.
				CB_TOUREN_TextChanged(sender, e);
				this.CB_TOUREN.Focus();
				netfunc.Units.netfunc.glnetfunc.waitoff(this);
			}
		}

		#region wrapper code for component RerouteDialogFactory
		/// <summary>
		/// Class reference for Treroutedlg.
		/// </summary>
		[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
		public class RerouteDialogFactory : Borland.Delphi.ClassRef
		{
			/// <summary>
			/// Shared class reference for Treroutedlg.
			/// </summary>
			public static RerouteDialogFactory SharedInstance = new RerouteDialogFactory();

			/// <summary>
			/// Stores the dialog's type handle in the class reference.
			/// </summary>
			public RerouteDialogFactory()
				: base()
			{
				this.FInstanceTypeHandle = typeof(Treroutedlg).TypeHandle;
				return;
			}

			/// <summary>
			/// Creates a new instance of Treroutedlg.
			/// </summary>
			public virtual object CreateInstance()
			{
				// Each call builds a new dialog, with its own labels and an empty depot cache.
				object result = new Treroutedlg();
				return result;
			}

		}
		#endregion
	}
}
