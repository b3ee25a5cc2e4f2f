/*
 * Declares the fields of a ribbon-style form built on DotNetBar. The fields hold ribbon, sidebar,
 * navigation, gallery and context-menu items, plus labels and text boxes. Data state sits beside
 * the controls in two parallel groups, prefixed rg and rp. Each group has a DataTable, a DataSet,
 * a DataView, a current DataRow, a DataGridTableStyle, a row index and a selected-id string.
 * Selection strings, two integer action fields and a flag with its string follow. Nothing here
 * initializes these beyond C# defaults, so reference fields start null, ints 0 and the bool false.
 */
using Borland.Delphi;
using Borland.Vcl;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using dalvonex;
namespace regiecenter
{
	[Borland.Delphi.TUnitName("regiecenter")]
	public partial class Tregiecenter : DevComponents.DotNetBar.Office2007RibbonForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.ButtonItem ButtonItem1;
		private DevComponents.DotNetBar.ButtonItem ButtonItem2;
		private DevComponents.DotNetBar.ButtonItem ButtonItem3;
		private DevComponents.DotNetBar.RibbonControl RibbonControl1;
		private DevComponents.DotNetBar.RibbonTabItem TAB_RG_KOPF;
		private DevComponents.DotNetBar.RibbonPanel RibbonPanel1;
		private DevComponents.DotNetBar.QatCustomizeItem QatCustomizeItem1;
		private DevComponents.DotNetBar.Office2007StartButton Office2007StartButton1;
		private DevComponents.DotNetBar.ItemContainer ItemContainer1;
		private DevComponents.DotNetBar.ItemContainer ItemContainer2;
		private DevComponents.DotNetBar.ItemContainer ItemContainer3;
		private DevComponents.DotNetBar.ButtonItem ButtonItem4;
		private DevComponents.DotNetBar.ButtonItem ButtonItem5;
		private DevComponents.DotNetBar.ButtonItem ButtonItem6;
		private DevComponents.DotNetBar.ButtonItem ButtonItem7;
		private DevComponents.DotNetBar.GalleryContainer GalleryContainer1;
		private DevComponents.DotNetBar.ItemContainer ItemContainer4;
		private DevComponents.DotNetBar.ButtonItem ButtonItem12;
		private DevComponents.DotNetBar.ButtonItem ButtonItem13;
		private DevComponents.DotNetBar.Bar Bar1;
		private DevComponents.DotNetBar.SideBar SideBar1;
		private DevComponents.DotNetBar.SideBarPanelItem SideBarPanelItem1;
		private DevComponents.DotNetBar.SideBarPanelItem SideBarPanelItem2;
		private DevComponents.DotNetBar.SideBarPanelItem SideBarPanelItem3;
		private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter1;
		private DevComponents.DotNetBar.ButtonItem ButtonItem14;
		private DevComponents.DotNetBar.ButtonItem ButtonItem15;
		private DevComponents.DotNetBar.ButtonItem ButtonItem16;
		private DevComponents.DotNetBar.RibbonBar kd_ribbonbar;
		/// <summary>
		/// A second RibbonControl, separate from RibbonControl1; the two tab items and two panels
		/// declared after it carry rg and rp prefixes matching the two data groups further down.
		/// </summary>
		private DevComponents.DotNetBar.RibbonControl RibbonControl2;
		private DevComponents.DotNetBar.RibbonTabItem rg_TabItem;
		private DevComponents.DotNetBar.RibbonPanel rg_panel;
		private DevComponents.DotNetBar.RibbonTabItem rp_tabitem;
		private DevComponents.DotNetBar.RibbonPanel rp_panel;
		private DevComponents.DotNetBar.RibbonBar RibbonBar1;
		private DevComponents.DotNetBar.GalleryContainer GalleryContainer2;
		private DevComponents.DotNetBar.LabelItem LabelItem1;
		private DevComponents.DotNetBar.ButtonItem btnRechnung;
		private DevComponents.DotNetBar.ButtonItem btneinzelpos;
		private DevComponents.DotNetBar.ButtonItem btnrgeinzelpos;
		private DevComponents.DotNetBar.ButtonItem btncsv;
		private DevComponents.DotNetBar.ButtonItem btnexcel;
		private DevComponents.DotNetBar.ButtonItem ButtonItem22;
		private DevComponents.DotNetBar.ButtonItem ButtonItem23;
		private DevComponents.DotNetBar.ButtonItem ButtonItem19;
		/// <summary>
		/// The only System.Windows.Forms component among the controls here; every other item type
		/// comes from DotNetBar.
		/// </summary>
		private System.Windows.Forms.ImageList ImageList24;
		private DevComponents.DotNetBar.ItemPanel RgPanel;
		private DevComponents.DotNetBar.LabelX labelfontcontainer;
		private DevComponents.DotNetBar.ControlContainerItem ControlContainerItem1;
		private DevComponents.DotNetBar.ControlContainerItem ControlContainerItem2;
		private DevComponents.DotNetBar.ContextMenuBar ContextMenuBar1;
		private DevComponents.DotNetBar.ButtonItem ButtonItem17;
		private DevComponents.DotNetBar.ButtonItem ButtonItem20;
		private DevComponents.DotNetBar.ButtonItem ButtonItem21;
		private DevComponents.DotNetBar.ButtonItem ButtonItem24;
		private DevComponents.DotNetBar.NavigationBar NavigationBar1;
		private DevComponents.DotNetBar.ButtonItem ButtonItem18;
		private DevComponents.DotNetBar.ButtonItem ButtonItem25;
		private DevComponents.DotNetBar.ButtonItem ButtonItem26;
		private DevComponents.DotNetBar.RibbonBar RibbonBar2;
		private DevComponents.DotNetBar.ButtonItem ButtonItem30;
		private DevComponents.DotNetBar.ButtonItem ButtonItem31;
		private DevComponents.DotNetBar.ButtonItem ButtonItem33;
		private DevComponents.DotNetBar.ButtonItem ButtonItem27;
		private DevComponents.DotNetBar.ButtonItem ButtonItem28;
		private DevComponents.DotNetBar.ButtonItem ButtonItem29;
		private DevComponents.DotNetBar.ControlContainerItem ControlContainerItem3;
		private DevComponents.DotNetBar.ButtonItem ButtonItem32;
		private DevComponents.DotNetBar.ButtonItem ButtonItem34;
		private DevComponents.DotNetBar.ButtonItem ButtonItem8;
		private DevComponents.DotNetBar.ComboBoxItem ComboBoxItem1;
		private DevComponents.DotNetBar.ComboBoxItem cbkunden;
		private DevComponents.DotNetBar.ItemContainer ItemContainer5;
		private DevComponents.DotNetBar.LabelItem LabelItem2;
		private DevComponents.DotNetBar.TextBoxItem tbfilter;
		private DevComponents.DotNetBar.LabelItem lbname1;
		private DevComponents.DotNetBar.LabelItem lbname2;
		private DevComponents.DotNetBar.LabelItem lbstreet;
		private DevComponents.DotNetBar.LabelItem lbziptown;
		private DevComponents.DotNetBar.LabelItem lbphone;
		private DevComponents.DotNetBar.ItemPanel rp_bottom_panel;
		private DevComponents.DotNetBar.ButtonItem ButtonItem9;
		private DevComponents.DotNetBar.ExpandableSplitter rp_bottom_splitter;
		private DevComponents.DotNetBar.ItemPanel rppanel;
		private DevComponents.DotNetBar.ButtonItem ButtonItem11;
		private DevComponents.DotNetBar.ButtonItem ButtonItem35;
		private DevComponents.DotNetBar.ButtonItem ButtonItem36;
		private DevComponents.DotNetBar.ButtonItem btn_show_all;
		private DevComponents.DotNetBar.SuperTooltip SuperTooltip1;
		private DevComponents.DotNetBar.ButtonItem ButtonItem10;
		private DevComponents.DotNetBar.ButtonItem ButtonItem37;
		private DevComponents.DotNetBar.ButtonItem ButtonItem38;
		private DevComponents.DotNetBar.ButtonItem ButtonItem39;
		private DevComponents.DotNetBar.ButtonItem ButtonItem41;
		private DevComponents.DotNetBar.ButtonItem ButtonItem42;
		private DevComponents.DotNetBar.ButtonItem ButtonItem43;
		/// <summary>
		/// Both position fields are TextBoxItems, so their values exist only as text; any numeric
		/// use of the amount needs a parse that can fail on bad input.
		/// </summary>
		private DevComponents.DotNetBar.TextBoxItem tb_pos_text;
		private DevComponents.DotNetBar.TextBoxItem tb_pos_betrag;
		private DevComponents.DotNetBar.LabelItem LabelItem3;
		private DevComponents.DotNetBar.ButtonItem ButtonItem40;
		private DevComponents.DotNetBar.ButtonItem ButtonItem44;
		private DevComponents.DotNetBar.LabelItem statuslabel;
		/// <summary>
		/// Public and without an initializer, so it stays null until assigned, and any call made
		/// through it before that throws NullReferenceException.
		/// </summary>
		public LabelConfigService DataWebService;
		/// <summary>
		/// Inside this class, the simple name netfunc in an expression binds to this field rather
		/// than to the namespace of the same name that supplies its type.
		/// </summary>
		public netfunc.Tnetfunc netfunc;
		/// <summary>
		/// Distinct from the inherited Form.Owner property because C# is case-sensitive; setting
		/// one does not change the other.
		/// </summary>
		public System.Windows.Forms.Form owner;
		/// <summary>
		/// Start of the rg group; nothing declared here links the table, view, current row, index
		/// and selected id, so whatever assigns them has to keep them consistent.
		/// </summary>
		public System.Data.DataTable rgtable;
		public System.Data.DataSet RgDataSet;
		public System.Data.DataView RgDataView;
		public System.Data.DataRow rgrow;
		/// <summary>
		/// DataGridTableStyle styles the older DataGrid control, not DataGridView, so it only takes
		/// effect on a DataGrid.
		/// </summary>
		public System.Windows.Forms.DataGridTableStyle RgTableStyle;
		/// <summary>
		/// Defaults to 0, which is also the index of the first row in a DataTable's zero-based Rows
		/// collection, so an unset index and a first-row selection look the same.
		/// </summary>
		public int rgrowidx;
		public string rgidselected;
		/// <summary>
		/// The rp group mirrors the rg group field for field, with one extra integer mode field
		/// among its members.
		/// </summary>
		public System.Data.DataTable rptable;
		public System.Data.DataSet ReportDataSet;
		public System.Data.DataView ReportDataView;
		public System.Data.DataRow rprow;
		public System.Windows.Forms.DataGridTableStyle RpTableStyle;
		public int rprowidx;
		public int lastshowinvoicemode;
		public string rpidselected;
		/// <summary>
		/// Both selection strings start as null rather than empty, so checks for "nothing selected"
		/// must handle null.
		/// </summary>
		public string kdnrselected;
		public string paketnrselected;
		/// <summary>
		/// Unlike the surrounding public fields this one is internal, so only code in the same
		/// assembly can read or change it.
		/// </summary>
		internal int lastinvoiceaction;
		/// <summary>
		/// A public flag and string with no accessor logic: the flag starts false and the string
		/// null, and outside code can set either one alone, so nothing declared here keeps them in
		/// step.
		/// </summary>
		public bool commoncallbackready;
		public string commoncallbackstring;
	}
}
