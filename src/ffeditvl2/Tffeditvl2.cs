/*
 * Declares a DevComponents ribbon form's controls and the state that other code can read or set on
 * it. The controls are a status bar, a classic context menu, a list box inside panels, ribbon
 * tabs, bars and galleries, search text boxes, check items and a tab control. After them come
 * internal and public fields such as a label object, an address-list reference, check settings,
 * colour and position integers, and one static flag. The alias makes Buffer mean System.Array
 * throughout this unit.
 */
using Buffer = System.Array;
using Borland.Vcl;
namespace ffeditvl2
{

[global::Borland.Delphi.TUnitName("ffeditvl2")]
public partial class Tffeditvl2 : DevComponents.DotNetBar.Office2007RibbonForm {
    /// <summary>
    /// Holds designer components, and stays null until something assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.StatusBar StatusBar1;
    /// <summary>
    /// The context menu and its MenuItem fields use classic Windows Forms menu types, while most
    /// other commands below are DotNetBar items.
    /// </summary>
    private System.Windows.Forms.ContextMenu ContextMenu1;
    private System.Windows.Forms.MenuItem MenuItem1;
    private System.Windows.Forms.MenuItem MenuItem2;
    private System.Windows.Forms.MenuItem MenuItem3;
    private System.Windows.Forms.MenuItem MenuItem4;
    private System.Windows.Forms.ImageList ImageList1;
    private System.Windows.Forms.Panel panellistbox;
    private System.Windows.Forms.Panel Panel4;
    private System.Windows.Forms.ListBox ListBox1;
    private System.Windows.Forms.MenuItem MenuItem5;
    private System.Windows.Forms.MenuItem MenuItem6;
    private System.Windows.Forms.MenuItem MenuItem7;
    private System.Windows.Forms.MenuItem MenuItem16;
    /// <summary>
    /// From here on most fields are DevComponents.DotNetBar types, so this form depends on that
    /// library being referenced.
    /// </summary>
    private DevComponents.DotNetBar.Bar Bar1;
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
    private DevComponents.DotNetBar.ButtonItem ButtonItem4;
    private DevComponents.DotNetBar.ButtonItem ButtonItem6;
    private DevComponents.DotNetBar.ButtonItem ButtonItem7;
    private DevComponents.DotNetBar.GalleryContainer GalleryContainer1;
    private DevComponents.DotNetBar.LabelItem labelItem8;
    private DevComponents.DotNetBar.ButtonItem ButtonItem8;
    private DevComponents.DotNetBar.ButtonItem ButtonItem9;
    private DevComponents.DotNetBar.ButtonItem ButtonItem10;
    private DevComponents.DotNetBar.ItemContainer ItemContainer4;
    private DevComponents.DotNetBar.ButtonItem ButtonItem12;
    private DevComponents.DotNetBar.ButtonItem ButtonItem13;
    private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter1;
    private System.Windows.Forms.Panel abs_panel;
    private System.Windows.Forms.Label Label1;
    private System.Windows.Forms.Label lb_abs_3;
    private System.Windows.Forms.Label lb_abs_2;
    private System.Windows.Forms.Label lb_abs_1;
    private DevComponents.DotNetBar.RibbonBar RibbonBar1;
    private DevComponents.DotNetBar.RibbonBar RibbonBar2;
    private DevComponents.DotNetBar.RibbonBar RibbonBar3;
    private DevComponents.DotNetBar.ButtonItem ButtonItem14;
    private DevComponents.DotNetBar.GalleryContainer carriergallery;
    private DevComponents.DotNetBar.Bar Bar2;
    private DevComponents.DotNetBar.ButtonX ButtonX2;
    private DevComponents.DotNetBar.ButtonItem ButtonItem15;
    /// <summary>
    /// These seven ComboItem fields come from DevComponents.Editors, not the DotNetBar namespace
    /// used by the neighbouring items.
    /// </summary>
    private DevComponents.Editors.ComboItem ComboItem1;
    private DevComponents.Editors.ComboItem ComboItem2;
    private DevComponents.Editors.ComboItem ComboItem3;
    private DevComponents.Editors.ComboItem ComboItem4;
    private DevComponents.Editors.ComboItem ComboItem5;
    private DevComponents.Editors.ComboItem ComboItem6;
    private DevComponents.Editors.ComboItem ComboItem7;
    private DevComponents.DotNetBar.ButtonItem ButtonItem16;
    private DevComponents.DotNetBar.ButtonItem ButtonItem17;
    private DevComponents.DotNetBar.ButtonItem BtnAdrChk;
    private System.Windows.Forms.ImageList ImageList1616;
    private DevComponents.DotNetBar.ButtonItem btntourchk;
    private DevComponents.DotNetBar.ButtonItem BtnMap;
    private DevComponents.DotNetBar.ButtonItem BtnProdukt;
    private DevComponents.DotNetBar.ButtonItem ButtonItem18;
    private DevComponents.DotNetBar.ItemContainer ItemContainer5;
    private DevComponents.DotNetBar.LabelItem LabelItem1;
    /// <summary>
    /// Each search TextBoxItem is declared right after a LabelItem.
    /// </summary>
    private DevComponents.DotNetBar.TextBoxItem SearchCustNoBox;
    private DevComponents.DotNetBar.LabelItem LabelItem2;
    private DevComponents.DotNetBar.TextBoxItem tbsearchplz;
    private DevComponents.DotNetBar.LabelItem LabelItem3;
    private DevComponents.DotNetBar.TextBoxItem tbsearchname;
    private DevComponents.DotNetBar.ButtonItem SearchButton;
    private DevComponents.DotNetBar.TabControl LabelTabs;
    private DevComponents.DotNetBar.ButtonItem ButtonItem3;
    private DevComponents.DotNetBar.ItemContainer ItemContainer6;
    private DevComponents.DotNetBar.ButtonItem ButtonItem5;
    private DevComponents.DotNetBar.ButtonItem ButtonItem19;
    private DevComponents.DotNetBar.ButtonX ButtonX1;
    private DevComponents.DotNetBar.GalleryContainer GalleryContainer2;
    private DevComponents.DotNetBar.ButtonItem ButtonItem11;
    private DevComponents.DotNetBar.ButtonItem ButtonItem20;
    private DevComponents.DotNetBar.ButtonItem ButtonItem21;
    /// <summary>
    /// Menuitem19 is a DotNetBar CheckBoxItem despite its name, so it has no Windows Forms MenuItem
    /// members.
    /// </summary>
    private DevComponents.DotNetBar.CheckBoxItem Menuitem19;
    private DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter2;
    private DevComponents.DotNetBar.ButtonItem btn_inhalt;
    private DevComponents.DotNetBar.CheckBoxItem cb_abholauftrag;
    private DevComponents.DotNetBar.ButtonItem btn_fetchorder;
    private DevComponents.DotNetBar.CheckBoxItem cb_feldverschieben;
    /// <summary>
    /// Internal fields are visible throughout this assembly but not to other assemblies.
    /// </summary>
    internal tadrchecker.adresschecker adrchecker;
    /// <summary>
    /// As a bool field it starts false until code sets it.
    /// </summary>
    internal bool ffeditchanged;
/// <summary>
/// Public fields from here on have no property wrapper, so any caller can assign any value,
/// including null references, with no check.
/// </summary>
public FFEtikett.TFF_Etikett templabel;
public bool mit_inhalte;
/// <summary>
/// The lowercase tag is a separate int field; C# is case-sensitive, so it neither hides nor changes
/// the object-typed Control.Tag.
/// </summary>
public int tag;
public string ininame;
public int adrcheck;
public int tourcheck;
/// <summary>
/// backcolor and forecolor are plain ints, distinct from Control's Color-typed BackColor and
/// ForeColor, so assigning them does not by itself recolour the form.
/// </summary>
public int backcolor;
public int forecolor;
public int glleft;
public int gltop;
/// <summary>
/// TStrings comes from the Borland.Vcl namespace imported at the top.
/// </summary>
public Borland.Vcl.TStrings paket_artbeweg;
public bool tookfromadrlist;
public bool is_reprocess;
public adrlist.Tadrlist adressliste;
/// <summary>
/// mainform is typed as object, so callers must cast it before using any member beyond those of
/// object.
/// </summary>
public object mainform;
/// <summary>
/// This public field exposes a ribbon text box control itself, so other classes can read or change
/// its state directly.
/// </summary>
public DevComponents.DotNetBar.TextBoxItem anzahl_packstuecke;
/// <summary>
/// Being static, this flag is shared by every instance of the form and starts false.
/// </summary>
public static bool mitquicksearch;
}
} //end of namespace ffeditvl2
