/*
 * Builds and runs a dialog for choosing a product code for the label in templabel, from the
 * pipe-delimited records in glnetfunc.carrierlist and glnetfunc.carrierproducts. LoadProducts
 * reads the carrier's colours, name and icon. It splits the product records into group headers and
 * options, and fills ppanel with one GroupPanel per visible group, holding a CheckBox or
 * RadioButton per option. The ausblenden rules, keyed on modus and the label, decide which groups
 * and options are shown. Each click runs select_codestr, which rebuilds the code shown in label1
 * from the checked options. reset_productcode clears the choice and falls back to a default code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Vcl;
using FFEtikett;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace ffSelProdukt
{
	/// <summary>
	/// Ribbon-styled form whose product area is empty until LoadProducts is called after templabel,
	/// modus, pr_group and pr_pos have been assigned.
	/// </summary>
	[Borland.Delphi.TUnitName("ffSelProdukt")]
	public class TSelform : DevComponents.DotNetBar.Office2007RibbonForm
	{
		#region Designer generated code
		
		private DevComponents.DotNetBar.RibbonControl RibbonControl1;
		private DevComponents.DotNetBar.RibbonTabItem RibbonTabItem1;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel1;
		private DevComponents.DotNetBar.QatCustomizeItem QatCustomizeItem1;
		private DevComponents.DotNetBar.RibbonBar RibbonBar1;
		private DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage1;
		public System.Windows.Forms.Panel paneltop;
		public System.Windows.Forms.Panel panelbtm;
		private DevComponents.DotNetBar.Bar statusbar;
		public System.Windows.Forms.Button OkButton;
		public System.Windows.Forms.Button resetbtn;
		public System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.Controls.ReflectionLabel ReflectionLabel2;
		public System.Windows.Forms.PictureBox LogoPicture;
		private System.Windows.Forms.Panel ppanel;
		public FFEtikett.TFF_Etikett templabel;
		/// <summary>
		/// Selects the filter branch in ausblenden: 1 and 4 restrict the visible groups, and any
		/// other value applies the label-based rules.
		/// </summary>
		public int modus;
		/// <summary>
		/// Kept at 1 while LoadProducts builds controls, so select_codestr ignores the Click events
		/// fired meanwhile, and reset to 0 when building ends.
		/// </summary>
		public int tag;
		/// <summary>
		/// Product records whose third field is "_", meaning one header per group.
		/// </summary>
		public Borland.Vcl.TStringList pr_group;
		/// <summary>
		/// Product records whose third field names an option within a group.
		/// </summary>
		public Borland.Vcl.TStringList pr_pos;
		public int ContentHeight;
		public int LayoutOffset;
		/// <summary>
		/// Scratch holder for the record being processed; after LoadProducts it holds the last
		/// carrierlist entry matching the label's carrier.
		/// </summary>
		public string CurrentRecord;
		public string GroupSelection;

		/// <summary>
		/// 
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TSelform));
			this.RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
			RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
			RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
			ReflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			ReflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
			RibbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
			QatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
			statusbar = new DevComponents.DotNetBar.Bar();
			ppanel = new System.Windows.Forms.Panel();
			this.RibbonControl1.SuspendLayout();
			RibbonPanel1.SuspendLayout();
			RibbonBar1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusbar)).BeginInit();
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
            this.QatCustomizeItem1});
			this.RibbonControl1.Size = new System.Drawing.Size(336, 135);
			this.RibbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = 0;
			this.RibbonControl1.Text = "Produkt wählen";
			// 
			// RibbonPanel1
			// 
			RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			RibbonPanel1.Controls.Add(RibbonBar1);
			RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			RibbonPanel1.DockPadding.Bottom = 3;
			RibbonPanel1.DockPadding.Left = 3;
			RibbonPanel1.DockPadding.Right = 3;
			RibbonPanel1.Location = new System.Drawing.Point(0, 55);
			RibbonPanel1.Name = "RibbonPanel1";
			RibbonPanel1.Size = new System.Drawing.Size(336, 78);
			RibbonPanel1.StretchLastRibbonBar = true;
			RibbonPanel1.TabIndex = 1;
			// 
			// RibbonBar1
			// 
			RibbonBar1.AutoOverflowEnabled = true;
			RibbonBar1.Controls.Add(ReflectionLabel2);
			RibbonBar1.Controls.Add(ReflectionImage1);
			RibbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
			RibbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			RibbonBar1.Location = new System.Drawing.Point(3, 0);
			RibbonBar1.Name = "RibbonBar1";
			RibbonBar1.ResizeItemsToFit = false;
			RibbonBar1.Size = new System.Drawing.Size(249, 75);
			RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			RibbonBar1.TabIndex = 0;
			RibbonBar1.TitleVisible = false;
			// 
			// ReflectionLabel2
			// 
			ReflectionLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
			ReflectionLabel2.Location = new System.Drawing.Point(92, 0);
			ReflectionLabel2.Name = "ReflectionLabel2";
			ReflectionLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			ReflectionLabel2.Size = new System.Drawing.Size(157, 75);
			ReflectionLabel2.TabIndex = 7;
			ReflectionLabel2.Text = "<p align=\"left\"><b><font size=\"+6\">$CARRIER</font></b></p>";
			// 
			// ReflectionImage1
			// 
			this.ReflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			ReflectionImage1.Dock = System.Windows.Forms.DockStyle.Left;
			ReflectionImage1.Location = new System.Drawing.Point(0, 0);
			ReflectionImage1.Name = "ReflectionImage1";
			ReflectionImage1.Size = new System.Drawing.Size(92, 75);
			ReflectionImage1.TabIndex = 4;
			// 
			// RibbonTabItem1
			// 
			this.RibbonTabItem1.Checked = true;
			this.RibbonTabItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.RibbonTabItem1.ImagePaddingHorizontal = 8;
			this.RibbonTabItem1.Name = "RibbonTabItem1";
			this.RibbonTabItem1.Panel = RibbonPanel1;
			this.RibbonTabItem1.Text = "Produktwahl";
			// 
			// QatCustomizeItem1
			// 
			this.QatCustomizeItem1.Name = "QatCustomizeItem1";
			// 
			// statusbar
			// 
			this.statusbar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusbar.Location = new System.Drawing.Point(4, 419);
			this.statusbar.Name = "statusbar";
			this.statusbar.Size = new System.Drawing.Size(336, 25);
			this.statusbar.Stretch = true;
			this.statusbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.statusbar.TabIndex = 9;
			this.statusbar.TabStop = false;
			this.statusbar.Text = "Bar1";
			// 
			// ppanel
			// 
			this.ppanel.AutoScroll = true;
			this.ppanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ppanel.Location = new System.Drawing.Point(4, 136);
			this.ppanel.Name = "ppanel";
			this.ppanel.Size = new System.Drawing.Size(336, 283);
			this.ppanel.TabIndex = 11;
			// 
			// TSelform
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(344, 446);
			this.Controls.Add(this.ppanel);
			this.Controls.Add(this.statusbar);
			this.Controls.Add(this.RibbonControl1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TSelform";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.RibbonControl1.ResumeLayout(false);
			RibbonPanel1.ResumeLayout(false);
			RibbonBar1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusbar)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion

		/// <summary>
		/// Group panels in creation order, filled from slot 0 by LoadProducts and read back by
		/// later scans that look at the first 10 slots; it is typed object, so every use casts.
		/// </summary>
		public object[] GroupPanels = new object[20];

		public TSelform()
		{
			
			InitializeComponent();
		}

		/// <summary>
		/// Builds the whole selection UI for templabel.ff_ca_id and sizes the form, then shows the
		/// initial code; pr_pos and pr_group must already exist because they are cleared here.
		/// </summary>
		public void LoadProducts()
		{
			// Initialisieren:
			int cnt = 0;
			int i, j;
			string p;
			System.Windows.Forms.CheckBox cb;
			System.Windows.Forms.RadioButton rd;
			System.Drawing.Color col = System.Drawing.Color.Empty, bgcol = System.Drawing.Color.Empty;
			string cs, cs2;
			int maxh;

			
			// Carrier records carry id, name, background colour and text colour in fields 1 to 4;
			// colours are Win32 integers.
			for ( i = 1 ; i <= netfunc.Units.netfunc.glnetfunc.carrierlist.Count ; i++ )
				if ( netfunc.Units.netfunc.glnetfunc.stringtoint( netfunc.Units.netfunc.glnetfunc.str_getfield( netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i-1), '|', 1 )  ) == templabel.ff_ca_id ) {
					col = System.Drawing.ColorTranslator.FromWin32(  (int)( netfunc.Units.netfunc.glnetfunc.stringtoint( netfunc.Units.netfunc.glnetfunc.str_getfield( netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i-1), '|', 4 ) ) )  ) ;
					bgcol=System.Drawing.ColorTranslator.FromWin32( (int)( netfunc.Units.netfunc.glnetfunc.stringtoint( netfunc.Units.netfunc.glnetfunc.str_getfield(  netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i-1), '|', 3 ) )  )  ) ;
					// A black background is replaced by a fixed Win32 colour value.
					if (bgcol==System.Drawing.Color.Black)
						bgcol=System.Drawing.ColorTranslator.FromWin32(12632256);
					cs=netfunc.Units.netfunc.glnetfunc.str_getfield(   netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i-1)  , '|' , 2 )   ;
					this.ReflectionLabel2.Text="<p align=\"center\"><b><font size=\"+6\">" + cs +"</font></b></p>";
				} 
      
			pr_pos.Clear();
			pr_group.Clear();
			for ( i = 1 ; i <= netfunc.Units.netfunc.glnetfunc.carrierproducts.Count ; i++)
			{
				CurrentRecord=netfunc.Units.netfunc.glnetfunc.carrierproducts.get_Strings(i-1);
				// A third field equal to "_" marks a group header; every other record is an option
				// for some group.
				if (Borland.Delphi.Units.System.ciw( netfunc.Units.netfunc.glnetfunc.str_getfield ( CurrentRecord , '|', 3 ) ,  "_" ) == 0 )
					pr_group.Add(CurrentRecord);
				else
					pr_pos.Add(CurrentRecord);
			}
			cnt = 0;
			for ( i = 1 ; i <= 10 ; i++ )
				GroupPanels[i-1] = null;
            
			// Blocks select_codestr until the controls are complete.
			tag = 1;
          
			// Button
			OkButton=new System.Windows.Forms.Button();
			OkButton.Parent = this.statusbar ;
			OkButton.Text = "&OK";
			OkButton.Left=4;
			OkButton.Top=2;
			OkButton.Height=18;
			OkButton.Width=100;
			OkButton.BackColor = System.Drawing.Color.Transparent;
			// Right-aligns OK inside the status bar; with a form width of 360 it lands at 360 - 12
			// - 100 = 248.
			OkButton.Left = ( this.Width-12 )-OkButton.Size.Width ;
			OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.AcceptButton = OkButton;

			// reset-Button :
			resetbtn = new System.Windows.Forms.Button();
			resetbtn.Parent = this.statusbar;
			resetbtn.Text = "&Reset Product";
			resetbtn.Left=4;
			resetbtn.Top=2;
			resetbtn.Height=18;
			resetbtn.Width=100;
			resetbtn.BackColor = System.Drawing.Color.Transparent;
			// The reset button stays at the left edge, at x = 4.
			resetbtn.Click += new System.EventHandler(this.reset_productcode);
			
			label1 = new System.Windows.Forms.Label();
			label1.Parent = this.statusbar;
			label1.BackColor	 = System.Drawing.Color.Transparent;
			label1.Text			 = "";
			label1.Left			 = (int)Math.Round( Width/2d ); 
			label1.Top			 = 4;

			maxh = 0;
			// Walks the headers backwards; since the last control docked to Top ends up uppermost,
			// the panels appear top to bottom in list order.
			for ( i = pr_group.Count ; i >= 1 ; i-- )
			{
				p = pr_group.get_Strings(i-1);
				// A header needs the label's carrier id and must pass ausblenden with an empty
				// position, so only group-level rules apply.
				if ( netfunc.Units.netfunc.glnetfunc.stringtoint ( netfunc.Units.netfunc.glnetfunc.str_getfield( p, '|', 1  ) ) == templabel.ff_ca_id
					&& !ausblenden( netfunc.Units.netfunc.glnetfunc.str_getfield( p, '|', 2 ) , "", templabel ) ) {
					cnt+=1;
					GroupPanels[cnt-1] = new DevComponents.DotNetBar.Controls.GroupPanel();
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BackColorGradientAngle = 90;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BorderBottomWidth = 1;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BorderLeftWidth = 1;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BorderRightWidth = 1;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.BorderTopWidth = 1;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.CornerDiameter = 4;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
					((DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[cnt-1]).Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
					((System.Windows.Forms.Control)GroupPanels[cnt-1]).TabIndex = 0;
					((System.Windows.Forms.Control)GroupPanels[cnt-1]).Text = netfunc.Units.netfunc.glnetfunc.str_getfield(p,'|',2)+"-"+ netfunc.Units.netfunc.glnetfunc.str_getfield(p,'|', 5);
					((System.Windows.Forms.Control)GroupPanels[cnt-1]).Dock = System.Windows.Forms.DockStyle.Top;

					((System.Windows.Forms.Control)GroupPanels[cnt - 1]).BackColor = bgcol;
					((System.Windows.Forms.Control)GroupPanels[cnt - 1]).ForeColor = col;

					((DevComponents.DotNetBar.PanelControl)GroupPanels[cnt-1]).Style.BorderColor = col;
					((DevComponents.DotNetBar.PanelControl)GroupPanels[cnt-1]).Style.TextColor = System.Drawing.Color.Black;
					((DevComponents.DotNetBar.PanelControl)GroupPanels[cnt-1]).Style.BorderColor2 = col;

					this.ppanel.Controls.Add((Control)GroupPanels[cnt-1]);

					
					// Options are also walked backwards for the same Top-dock ordering inside the
					// group panel.
					for ( j = pr_pos.Count ; j >= 1 ; j-- )
					{
						cs=pr_pos.get_Strings(j-1);
						// An option joins this group when its group letter matches, it isn't a
						// header, its carrier matches, and ausblenden keeps it for this group and
						// position.
						if (Borland.Delphi.Units.System.ciw( netfunc.Units.netfunc.glnetfunc.str_getfield( cs, '|', 2 ) , netfunc.Units.netfunc.glnetfunc.str_getfield( p, '|', 2 )  ) == 0
							&& Borland.Delphi.Units.System.ciw( netfunc.Units.netfunc.glnetfunc.str_getfield( cs, '|', 3 ), "_"  ) != 0 
							&& netfunc.Units.netfunc.glnetfunc.stringtoint( netfunc.Units.netfunc.glnetfunc.str_getfield( cs , '|', 1 )  ) == templabel.ff_ca_id
							&& !ausblenden ( netfunc.Units.netfunc.glnetfunc.str_getfield( p, '|', 2 ) , netfunc.Units.netfunc.glnetfunc.str_getfield( cs , '|' , 3 ) ,templabel ) ) {
							// Group letter plus position letter; if the label already includes
							// this pair, the control starts checked.
							cs2 = netfunc.Units.netfunc.glnetfunc.str_getfield( cs, '|',2 )+netfunc.Units.netfunc.glnetfunc.str_getfield( cs,'|',3 );
							if (GroupPanels[cnt-1] is DevComponents.DotNetBar.Controls.GroupPanel ) 
							{
								// A fourth header field of "1" makes the group multi-choice with
								// check boxes; otherwise radio buttons, which WinForms keeps
								// mutually exclusive within one parent.
								if ( Borland.Delphi.Units.System.ciw( netfunc.Units.netfunc.glnetfunc.str_getfield( p , '|' , 4 ) , "1" ) == 0 ) {
									cb = new System.Windows.Forms.CheckBox();
									cb.Click += new System.EventHandler(this.select_codestr);
									cb.Text = netfunc.Units.netfunc.glnetfunc.str_getfield( cs , '|' , 3) + "-" + netfunc.Units.netfunc.glnetfunc.str_getfield( cs , '|' , 5);
									cb.Width = ((System.Windows.Forms.Control)GroupPanels[cnt-1]).Width-20;
									cb.BackColor=			bgcol;
									cb.ForeColor = col;

									cb.Dock= System.Windows.Forms.DockStyle.Top;
									((System.Windows.Forms.Control)GroupPanels[cnt-1]).Controls.Add(cb);
									((System.Windows.Forms.Control)GroupPanels[cnt-1]).Height=((System.Windows.Forms.Control)GroupPanels[cnt-1]).Controls.Count*24+28;
									cb.Left=10;
									if (templabel.ffincludes(cs2))
									{
										cb.Checked=true;
									}
								} else {
									rd=new System.Windows.Forms.RadioButton();
									rd.Text = netfunc.Units.netfunc.glnetfunc.str_getfield( cs, '|', 3 ) + "-" + netfunc.Units.netfunc.glnetfunc.str_getfield( cs, '|', 5 );
									rd.BackColor=			bgcol;
									rd.ForeColor = col;

									rd.Width = ((System.Windows.Forms.Control)GroupPanels[cnt-1]).Width-20;
									rd.Dock= System.Windows.Forms.DockStyle.Top;
									rd.Click += new System.EventHandler(this.select_codestr);

									((System.Windows.Forms.Control)GroupPanels[cnt-1]).Controls.Add(rd);
									((System.Windows.Forms.Control)GroupPanels[cnt-1]).Height=((System.Windows.Forms.Control)GroupPanels[cnt-1]).Controls.Count*24+28;
									rd.Left=10;
									if (templabel.ffincludes(cs2))
										rd.Checked=true;
								}
							}
						}
					}
					// Sums the group heights to size the form.
					if (GroupPanels[cnt-1] is DevComponents.DotNetBar.Controls.GroupPanel) { 
						maxh += ((System.Windows.Forms.Control)GroupPanels[cnt-1]).Height;
					}
				}
			}

			for ( i = 1 ; i <= 10 ; i++ )
				if (GroupPanels[i-1]!=null)
				{
					if (GroupPanels[i-1] is System.Windows.Forms.CheckedListBox)
						this.Height+=((System.Windows.Forms.Control)GroupPanels[i-1]).Height;
					if (GroupPanels[i-1] is DevComponents.DotNetBar.Controls.GroupPanel)
						this.Height+=((System.Windows.Forms.Control)GroupPanels[i-1]).Height;
				}
			this.Height+=90+((System.Windows.Forms.Control)this.RibbonControl1).Height;
			// Target height is the group heights plus 50 plus the ribbon; e.g. groups of 76 and
			// 100 with a 135 ribbon give 361.
			maxh += 50 + ((System.Windows.Forms.Control)this.RibbonControl1).Height;

			// The height is clamped between 200 and 85% of the primary screen height, e.g. 918 on
			// a 1080-pixel screen.
			if ( maxh < 200 )
				maxh = 200;
			Rectangle rect=System.Windows.Forms.Screen.PrimaryScreen.Bounds; 
			int maxscreenheight = (int)( Math.Round( rect.Height * 0.85 ) );
			if ( maxscreenheight-maxh < 0 )
				maxh = (int)( Math.Round( (double)( maxscreenheight ) ) );

			// Productcode aussuchen:
			if ( Borland.Delphi.Units.System.ciw( templabel.ff_productcode, "" )  == 0 )
			{
				// With no product code yet, each group whose caption starts with 'a' gets item 0
				// selected through radiogroup_set_itemindex.
				for ( i = 1 ; i <= 10 ; i++ )
				{
					if ( GroupPanels[i-1] is DevComponents.DotNetBar.Controls.GroupPanel && ( (System.Windows.Forms.Control)GroupPanels[i-1] ).Text[0] == 'a' )  
						netfunc.Units.netfunc.glnetfunc.radiogroup_set_itemindex ( (DevComponents.DotNetBar.Controls.GroupPanel)GroupPanels[i-1] , 0 ) ;
				}
			}
			// Falls die Source des Carriers geändert wurde:
			for ( i = 1 ; i <= netfunc.Units.netfunc.glnetfunc.carrierlist.Count ; i++ )
			{
				if ( netfunc.Units.netfunc.glnetfunc.stringtoint(  netfunc.Units.netfunc.glnetfunc.str_getfield( netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i-1) , '|' , 1 ) ) == templabel.ff_ca_id )
				{
					CurrentRecord = netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i-1);
					// Takes the icon at the same index as the matching carrier record, so
					// carriericons must run parallel to carrierlist.
					this.ReflectionImage1.Image = netfunc.Units.netfunc.glnetfunc.carriericons.Images[i-1];
				} 
			}

			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			// Building is complete, so clicks may now update the code, starting with the refresh
			// below.
			tag=0;
			this.Height = maxh;
			this.select_codestr( null , null );
		}

		/// <summary>
		/// Rebuilds the code text in label1; for each checked box or radio button it appends
		/// extract_id of the group caption followed by extract_id of the option text.
		/// </summary>
		public void select_codestr(object sender, System.EventArgs e)
		{
			object o1;
			int i,j;
			object o;
			string s, strpos;
			
			// Returns without change while LoadProducts is still adding controls.
			if (tag>0) return;
			
			strpos = "";
			if (ppanel.Controls.Count > 0) {

				// Scans panels and their children in reverse child order, so the pieces of the
				// code follow that order.
				for ( i = ppanel.Controls.Count-1 ; i >= 0 ; i-- )
				{
					
					o = ppanel.Controls[i];
					if ( o is DevComponents.DotNetBar.Controls.GroupPanel ) {
						for ( j = ( (System.Windows.Forms.Control)o  ).Controls.Count-1 ; j >= 0  ; j-- )
						{
							o1 = ( (System.Windows.Forms.Control)o  ).Controls[j] ;
							if (o1 is System.Windows.Forms.CheckBox  && ( (System.Windows.Forms.CheckBox)o1 ).Checked) {
								s = netfunc.Units.netfunc.glnetfunc.extract_id( ((System.Windows.Forms.Control)o).Text )+
									netfunc.Units.netfunc.glnetfunc.extract_id(((System.Windows.Forms.Control)o1).Text);
								strpos = strpos+s;
							}
							if ( o1 is System.Windows.Forms.RadioButton && ( (System.Windows.Forms.RadioButton)o1 ).Checked ) {
								s = netfunc.Units.netfunc.glnetfunc.extract_id( ((System.Windows.Forms.Control)o).Text ) + 
									netfunc.Units.netfunc.glnetfunc.extract_id( ((System.Windows.Forms.Control)o1).Text ) ;
								strpos = strpos+s;
							}
						}
					}
				}
			}
			label1.Text = strpos;
		}

		/// <summary>
		/// Returns true when a group (pos_char empty) or an option in a group should be hidden for
		/// the current modus and label.
		/// </summary>
		public bool ausblenden(string groupchar, string pos_char, FFEtikett.TFF_Etikett llabel)
		{
			bool ausblenden;

			switch (modus)
			{
				// Mode 1 shows only groups "a" and "b".
				case 1:
				{
					ausblenden=true;
					if ( Borland.Delphi.Units.System.ciw( groupchar, "a" ) == 0 || Borland.Delphi.Units.System.ciw(  groupchar, "b" ) == 0 )
						ausblenden=false;
					break;
				}
				// Mode 4 shows only groups "a" and "e".
				case 4:
				{
					ausblenden=true;
					if ( Borland.Delphi.Units.System.ciw( groupchar, "a" ) == 0 || Borland.Delphi.Units.System.ciw( groupchar, "e" ) == 0 )
						ausblenden=false;
					break;
				}
				default:
				{
					ausblenden=false;
					
					string str = llabel.ff_cse_cc;
					// Group "b" is hidden when the label's ff_cse_cc is empty, "D" or "DE".
					if ( Borland.Delphi.Units.System.ciw( str, "" ) == 0 || Borland.Delphi.Units.System.ciw( str, "D" ) == 0 || Borland.Delphi.Units.System.ciw( str, "DE" ) == 0 )				
						if ( Borland.Delphi.Units.System.ciw( groupchar, "b" ) == 0 )
							ausblenden=true;
					
					// For carrier id 36, options in group "i" are hidden unless their position is
					// "x"; the group header itself, passed with an empty position, stays visible.
					if ( llabel.ff_ca_id == 36 && Borland.Delphi.Units.System.ciw( groupchar, "i" ) == 0 && !( Borland.Delphi.Units.System.ciw( pos_char, "x" ) == 0 || Borland.Delphi.Units.System.ciw( pos_char, "" ) == 0 ) )
						ausblenden=true;
					
					// Group "h" is hidden in this branch whatever the label holds.
					if (Borland.Delphi.Units.System.ciw( groupchar, "h" ) == 0)
						ausblenden=true;

					break;
				}
			}
			return ausblenden;
		}

		/// <summary>
		/// Unchecks every option, then selects a default radio button and stores the resulting code
		/// in templabel.ff_productcode.
		/// </summary>
		public void reset_productcode(object sender, System.EventArgs e)
		{
			object o1;
			int i,j;
			object o;
			string sretr="";
			templabel.ff_productcode="";
		
			if (ppanel.Controls.Count > 0) 
			{
				for ( i = ppanel.Controls.Count-1 ; i >= 0 ; i-- )
				{
					o = ppanel.Controls[i];
					if ( o is DevComponents.DotNetBar.Controls.GroupPanel ) {
						
						for ( j = ( (System.Windows.Forms.Control)o  ).Controls.Count-1 ; j >= 0  ; j-- )
						{
							o1 = ( (System.Windows.Forms.Control)o  ).Controls[j] ;
							if (o1 is System.Windows.Forms.CheckBox)
								(  (System.Windows.Forms.CheckBox)o1 ).Checked=false;
							if ( o1 is System.Windows.Forms.RadioButton  ) {
								 ( (System.Windows.Forms.RadioButton)o1 ).Checked=false;
								// Only the first radio button reached in an 'a' group is
								// rechecked; sretr then stops being empty, which blocks any later
								// match.
								if ( ( (System.Windows.Forms.Control)o ).Text[0] == 'a' && Borland.Delphi.Units.System.ciw( sretr, "" ) == 0 ) {
									// The code is "a" followed by the first character of that
									// option's text.
									sretr = "a"+Borland.Delphi.Units.System.cjm( ( (System.Windows.Forms.Control)o1 ).Text[0] );
									( (System.Windows.Forms.RadioButton)o1 ).Checked = true;
								}
							}
						}
					}
				}
			}
			// With no 'a' group radio button found, the code falls back to "aa".
			if ( Borland.Delphi.Units.System.ciw( sretr, "" ) == 0 )
				sretr="aa";
			templabel.ff_productcode = sretr;
			// Refreshes label1 to match the new checked state.
			this.select_codestr(null, null);
		}
	}
}
