#pragma warning disable 1591

namespace cs5frmdtimer
{
	using System;
	using System.ComponentModel;
	using System.Drawing;

	using static netfunc.Units.netfunc;
	using cs5frmd.Units;

	public partial class Tcs5frmdtimer : DevComponents.DotNetBar.Office2007RibbonForm
	{
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.PanelEx PanelEx1;
		private DevComponents.DotNetBar.ButtonX ButtonX1;
		private DevComponents.DotNetBar.PanelEx PanelEx2;
		private DevComponents.DotNetBar.SuperTooltip SuperTooltip1;
		private DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage1;
		private DevComponents.DotNetBar.PanelEx PanelEx3;
		private DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage2;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1;
		private DevComponents.DotNetBar.Controls.TextBoxX tbtimer;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.LabelX LabelX2;
		private DevComponents.DotNetBar.ButtonX ButtonX2;
		private DevComponents.DotNetBar.RibbonControl RibbonControl1;
		private DevComponents.DotNetBar.QatCustomizeItem QatCustomizeItem1;
		private DevComponents.DotNetBar.Office2007StartButton Office2007StartButton1;
		private DevComponents.DotNetBar.Controls.GroupPanel GPDATABASES;
		private System.Windows.Forms.Timer Timer1;
		private DevComponents.DotNetBar.LabelX lbinfo;
		private DevComponents.DotNetBar.ItemPanel ipdatabases;
		public DevComponents.DotNetBar.Controls.CheckBoxX cbminimize;

		#region Designer generierter Code

		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class FormActivator : Borland.Delphi.ClassRef
		{
			public static FormActivator Instance;

			public FormActivator()
			{
				this.FInstanceTypeHandle = typeof(Tcs5frmdtimer).TypeHandle;
			}

			static FormActivator()
			{
				Instance = new FormActivator();
			}

			public virtual object CreateForm
			(object sender)
			{
				object result;
				result = new cs5frmdtimer.Tcs5frmdtimer(sender);
				return result;
			}
		}

		// Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich

		// Das Windows Form-Designer unterstützt nicht das Ändern dieser Prozedur.
		// Der Code kann mit dem Windows Form-Designer bearbeitet werden.
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager globalResMgr = new System.Resources.ResourceManager(typeof(Tcs5frmdtimer));
			this.SuperTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
			this.ipdatabases = new DevComponents.DotNetBar.ItemPanel();
			this.RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
			this.Office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
			this.QatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
			this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.GPDATABASES = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.ReflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
			this.PanelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.cbminimize = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.tbtimer = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.ReflectionImage2 = new DevComponents.DotNetBar.Controls.ReflectionImage();
			this.PanelEx3 = new DevComponents.DotNetBar.PanelEx();
			this.lbinfo = new DevComponents.DotNetBar.LabelX();
			this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
			this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.PanelEx1.SuspendLayout();
			this.GPDATABASES.SuspendLayout();
			this.PanelEx2.SuspendLayout();
			this.GroupPanel1.SuspendLayout();
			this.PanelEx3.SuspendLayout();
			this.SuspendLayout();
			// 
			// SuperTooltip1
			// 
			this.SuperTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			// 
			// ipdatabases
			// 
			this.ipdatabases.AutoScroll = true;
			// 
			// 
			// 
			this.ipdatabases.BackgroundStyle.BackColor = System.Drawing.Color.White;
			this.ipdatabases.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ipdatabases.BackgroundStyle.BorderBottomWidth = 1;
			this.ipdatabases.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((Byte)(127)), ((Byte)(157)), ((Byte)(185)));
			this.ipdatabases.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ipdatabases.BackgroundStyle.BorderLeftWidth = 1;
			this.ipdatabases.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ipdatabases.BackgroundStyle.BorderRightWidth = 1;
			this.ipdatabases.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.ipdatabases.BackgroundStyle.BorderTopWidth = 1;
			this.ipdatabases.BackgroundStyle.PaddingBottom = 1;
			this.ipdatabases.BackgroundStyle.PaddingLeft = 1;
			this.ipdatabases.BackgroundStyle.PaddingRight = 1;
			this.ipdatabases.BackgroundStyle.PaddingTop = 1;
			this.ipdatabases.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ipdatabases.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ipdatabases.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ipdatabases.Location = new System.Drawing.Point(0, 0);
			this.ipdatabases.Name = "ipdatabases";
			this.ipdatabases.Size = new System.Drawing.Size(270, 143);
			this.SuperTooltip1.SetSuperTooltip(this.ipdatabases, new DevComponents.DotNetBar.SuperTooltipInfo("Datenquellen für den Timer auswählen :", "", "Bitte in das Feld doppelklicken, um Datenquellen für den Timer auszuwählen. Hier" +
					"zu muss vorher über Dalvonex-Bearbeiten-Datenquellen auch mindestens eine Datenq" +
					"uelle angelegt worden sein.", ((System.Drawing.Image)(globalResMgr.GetObject("resource"))), null, DevComponents.DotNetBar.eTooltipColor.Office2007));
			this.ipdatabases.TabIndex = 0;
			this.ipdatabases.Text = "ItemPanel1";
			this.ipdatabases.Click += new System.EventHandler(this.ipdatabases_Click);
			this.ipdatabases.DoubleClick += new System.EventHandler(this.ipdatabases_DoubleClick);
			// 
			// RibbonControl1
			// 
			this.RibbonControl1.CaptionVisible = true;
			this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.RibbonControl1.DockPadding.Bottom = 2;
			this.RibbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
			this.RibbonControl1.Location = new System.Drawing.Point(4, 1);
			this.RibbonControl1.Name = "RibbonControl1";
			// 
			// 
			// 
			this.RibbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.Office2007StartButton1, this.QatCustomizeItem1 } ) ;
			this.RibbonControl1.Size = new System.Drawing.Size(400, 51);
			this.RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = 7;
			this.RibbonControl1.Text = "RibbonControl1";
			// 
			// 
			// 
			this.Office2007StartButton1.AutoExpandOnClick = true;
			this.Office2007StartButton1.CanCustomize = false;
			this.Office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.Office2007StartButton1.Image = ((System.Drawing.Image)(globalResMgr.GetObject("Office2007StartButton1.Image")));
			this.Office2007StartButton1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.Office2007StartButton1.ImagePaddingHorizontal = 2;
			this.Office2007StartButton1.ImagePaddingVertical = 2;
			this.Office2007StartButton1.Name = "Office2007StartButton1";
			this.Office2007StartButton1.ShowSubItems = false;
			this.Office2007StartButton1.Text = "&File";
			// 
			// 
			// 
			this.QatCustomizeItem1.Name = "QatCustomizeItem1";
			// 
			// PanelEx1
			// 
			this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelEx1.Controls.Add(this.GPDATABASES);
			this.PanelEx1.Controls.Add(this.ReflectionImage1);
			this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelEx1.Location = new System.Drawing.Point(4, 52);
			this.PanelEx1.Name = "PanelEx1";
			this.PanelEx1.Size = new System.Drawing.Size(400, 164);
			this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelEx1.Style.GradientAngle = 90;
			this.PanelEx1.TabIndex = 9;
			// 
			// GPDATABASES
			// 
			this.GPDATABASES.CanvasColor = System.Drawing.SystemColors.Control;
			this.GPDATABASES.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GPDATABASES.Controls.Add(this.ipdatabases);
			this.GPDATABASES.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GPDATABASES.Location = new System.Drawing.Point(124, 0);
			this.GPDATABASES.Name = "GPDATABASES";
			this.GPDATABASES.Size = new System.Drawing.Size(276, 164);
			// 
			// 
			// 
			this.GPDATABASES.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GPDATABASES.Style.BackColorGradientAngle = 90;
			this.GPDATABASES.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GPDATABASES.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GPDATABASES.Style.BorderBottomWidth = 1;
			this.GPDATABASES.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GPDATABASES.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GPDATABASES.Style.BorderLeftWidth = 1;
			this.GPDATABASES.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GPDATABASES.Style.BorderRightWidth = 1;
			this.GPDATABASES.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GPDATABASES.Style.BorderTopWidth = 1;
			this.GPDATABASES.Style.CornerDiameter = 4;
			this.GPDATABASES.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GPDATABASES.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GPDATABASES.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GPDATABASES.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.GPDATABASES.TabIndex = 9;
			this.GPDATABASES.Text = "Databases";
			// 
			// ReflectionImage1
			// 
			// 
			// 
			// 
			this.ReflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.ReflectionImage1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ReflectionImage1.Image = ((System.Drawing.Image)(globalResMgr.GetObject("ReflectionImage1.Image")));
			this.ReflectionImage1.Location = new System.Drawing.Point(0, 0);
			this.ReflectionImage1.Name = "ReflectionImage1";
			this.ReflectionImage1.Size = new System.Drawing.Size(124, 164);
			this.ReflectionImage1.TabIndex = 8;
			this.ReflectionImage1.Click += new System.EventHandler(this.ReflectionImage1_Click);
			// 
			// PanelEx2
			// 
			this.PanelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelEx2.Controls.Add(this.GroupPanel1);
			this.PanelEx2.Controls.Add(this.ReflectionImage2);
			this.PanelEx2.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelEx2.Location = new System.Drawing.Point(4, 216);
			this.PanelEx2.Name = "PanelEx2";
			this.PanelEx2.Size = new System.Drawing.Size(400, 168);
			this.PanelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelEx2.Style.GradientAngle = 90;
			this.PanelEx2.TabIndex = 10;
			// 
			// GroupPanel1
			// 
			this.GroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel1.Controls.Add(this.cbminimize);
			this.GroupPanel1.Controls.Add(this.LabelX2);
			this.GroupPanel1.Controls.Add(this.LabelX1);
			this.GroupPanel1.Controls.Add(this.tbtimer);
			this.GroupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupPanel1.Location = new System.Drawing.Point(124, 0);
			this.GroupPanel1.Name = "GroupPanel1";
			this.GroupPanel1.Size = new System.Drawing.Size(276, 168);
			// 
			// 
			// 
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
			this.GroupPanel1.TabIndex = 4;
			this.GroupPanel1.Text = "Timerzyklus";
			// 
			// cbminimize
			// 
			this.cbminimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.cbminimize.Location = new System.Drawing.Point(28, 108);
			this.cbminimize.Name = "cbminimize";
			this.cbminimize.Size = new System.Drawing.Size(204, 24);
			this.cbminimize.TabIndex = 5;
			this.cbminimize.Text = "Dalvonex im Timerbetrieb minimieren";
			this.cbminimize.Click += new System.EventHandler(this.cbminimize_Click);
			// 
			// LabelX2
			// 
			this.LabelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelX2.Location = new System.Drawing.Point(28, 76);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(160, 23);
			this.LabelX2.TabIndex = 4;
			this.LabelX2.Text = "Sekunden ausführen";
			// 
			// LabelX1
			// 
			this.LabelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelX1.Location = new System.Drawing.Point(8, 12);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(75, 23);
			this.LabelX1.TabIndex = 3;
			this.LabelX1.Text = "alle";
			// 
			// tbtimer
			// 
			this.tbtimer.AutoSize = false;
			// 
			// 
			// 
			this.tbtimer.Border.Class = "TextBoxBorder";
			this.tbtimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.tbtimer.Location = new System.Drawing.Point(16, 40);
			this.tbtimer.Name = "tbtimer";
			this.tbtimer.Size = new System.Drawing.Size(76, 29);
			this.tbtimer.TabIndex = 2;
			this.tbtimer.Text = "2.5";
			this.tbtimer.TextChanged += new System.EventHandler(this.tbtimer_TextChanged);
			// 
			// ReflectionImage2
			// 
			// 
			// 
			// 
			this.ReflectionImage2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.ReflectionImage2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ReflectionImage2.Image = ((System.Drawing.Image)(globalResMgr.GetObject("ReflectionImage2.Image")));
			this.ReflectionImage2.Location = new System.Drawing.Point(0, 0);
			this.ReflectionImage2.Name = "ReflectionImage2";
			this.ReflectionImage2.Size = new System.Drawing.Size(124, 168);
			this.ReflectionImage2.TabIndex = 3;
			// 
			// PanelEx3
			// 
			this.PanelEx3.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelEx3.Controls.Add(this.lbinfo);
			this.PanelEx3.Controls.Add(this.ButtonX2);
			this.PanelEx3.Controls.Add(this.ButtonX1);
			this.PanelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelEx3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PanelEx3.Location = new System.Drawing.Point(4, 384);
			this.PanelEx3.Name = "PanelEx3";
			this.PanelEx3.Size = new System.Drawing.Size(400, 120);
			this.PanelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelEx3.Style.GradientAngle = 90;
			this.PanelEx3.TabIndex = 11;
			// 
			// lbinfo
			// 
			this.lbinfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.lbinfo.Location = new System.Drawing.Point(0, 104);
			this.lbinfo.Name = "lbinfo";
			this.lbinfo.Size = new System.Drawing.Size(400, 16);
			this.lbinfo.TabIndex = 2;
			// 
			// ButtonX2
			// 
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX2.Location = new System.Drawing.Point(128, 8);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(256, 23);
			this.ButtonX2.TabIndex = 1;
			this.ButtonX2.Text = "EINEN Testzyklus ausführen";
			this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
			// 
			// ButtonX1
			// 
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.ButtonX1.Location = new System.Drawing.Point(8, 36);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(376, 52);
			this.ButtonX1.TabIndex = 0;
			this.ButtonX1.Text = "Timer starten";
			this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
			// 
			// Timer1
			// 
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// Tcs5frmdtimer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(408, 506);
			this.Controls.Add(this.PanelEx3);
			this.Controls.Add(this.PanelEx2);
			this.Controls.Add(this.PanelEx1);
			this.Controls.Add(this.RibbonControl1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.Icon = ((System.Drawing.Icon)(globalResMgr.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(408, 506);
			this.Name = "Tcs5frmdtimer";
			this.Opacity = 0.95;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "VL_Timer";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Tcs5frmdtimer_Closing);
			this.PanelEx1.ResumeLayout(false);
			this.GPDATABASES.ResumeLayout(false);
			this.PanelEx2.ResumeLayout(false);
			this.GroupPanel1.ResumeLayout(false);
			this.PanelEx3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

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

		private void ButtonX1_Click(object sender, System.EventArgs e)
		{
			start_timer(sender, e);
		}

		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			Zyklus(sender, e);
		}

		private void ReflectionImage1_Click(object sender, System.EventArgs e)
		{
			refresh_databases(sender, e);
		}

		private void ipdatabases_Click(object sender, System.EventArgs e)
		{
			
		}

		private void ipdatabases_DoubleClick(object sender, System.EventArgs e)
		{
			select_datasources(sender, e);
		}

		private void ButtonX2_Click(object sender, System.EventArgs e)
		{
			Zyklus(sender,e);
		}

		private void cbminimize_Click(object sender, System.EventArgs e)
		{
			if (cbminimize.Checked)
			{
				global::Cs5func.Units.Cs5func.set_inistring(glnetfunc.ProgramIniPath, "timer", "minimize", "NEIN");
			}
			else
			{
				global::Cs5func.Units.Cs5func.set_inistring(glnetfunc.ProgramIniPath, "timer", "minimize", "JA");
			}
		}


		private void tbtimer_TextChanged(object sender, System.EventArgs e)
		{
			global::Cs5func.Units.Cs5func.set_inistring(glnetfunc.ProgramIniPath, "timer", "interval",tbtimer.Text);

		}

		private void Tcs5frmdtimer_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (dblist != null) dblist.Free();
			}
			catch (System.Exception)
			{
			}
			try
			{
				Timer1.Enabled = false;
				ButtonX1.Text = "START Timer";
				ButtonX1.Checked = false;
			}
			catch (System.Exception)
			{
			}
			try
			{
				if (Cs5FormHost.Cs5FormInstance != null)
				{
					Cs5FormHost.Cs5FormInstance.Close();
					Cs5FormHost.Cs5FormInstance = null;
				}
			}
			catch (System.Exception)
			{
			}
		}

		public Tcs5frmdtimer(object sender)
		{
			string tmpString;
			InitializeComponent();
			owner = sender;
			zyklusrunning = false;
			try
			{
				tmpString = glnetfunc.get_inistring(glnetfunc.ProgramIniPath, "timer", "interval");
				if (global::Cs5func.Units.Cs5func.stringtofloat(tmpString) > 0f)
				{
					tbtimer.Text = tmpString;
				}
				else
				{
					tbtimer.Text = "2.5";
				}
			}
			catch (System.Exception)
			{
			}
			try
			{
				tmpString = glnetfunc.get_inistring(glnetfunc.ProgramIniPath, "timer", "minimize");
				if (string.Compare(tmpString.ToUpper(), "JA") == 0)
				{
					cbminimize.Checked = true;
				}
			}
			catch (System.Exception)
			{
			}
			dblist = new Borland.Vcl.TStringList();
			tmpString = "timersources.txt";
			if (System.IO.File.Exists(tmpString))
			{
				dblist.LoadFromFile(tmpString);
			}
			refresh_databases(sender, null);
		}
	}
}
#pragma warning restore 1591
