/*
 * Declares the fields of Tmainform, a Windows Forms main window, inside a designer region. The
 * fields fall into two kinds: designer-created controls and components (menus, tab pages, panels,
 * buttons, labels, check boxes, timers, image lists and a status bar), and plain state fields. The
 * state fields hold strings, flags, counters, XML documents, VCL string lists, web-request and
 * proxy objects, and an asynchronous web-service result. The class is partial, so every other part
 * of Tmainform reads and writes these same fields on the one form instance. This part contains no
 * methods, so it fixes no order of calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Borland.Vcl;
using Borland.Delphi;
using dalvonex;
namespace Mainform
{
[Borland.Delphi.TUnitName("Mainform")]
public partial class Tmainform : System.Windows.Forms.Form
{
/// <summary>
/// Erforderliche Designervariable.
/// </summary>
#region Component Designer generated code
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.StatusBar StatusBar1;
	/// <summary>
	/// Public, unlike most controls here, so code outside the class can reach this label directly.
	/// Changing its type or access breaks any such use.
	/// </summary>
	public System.Windows.Forms.Label Hint;
	private System.Windows.Forms.Panel Panel1;
	/// <summary>
	/// A form shows at most one MainMenu at a time, through its Menu property. MainMenu1,
	/// Mastermenu and Godmenu are three separate menu trees, and the one on screen is whichever is
	/// assigned to Menu.
	/// </summary>
	private System.Windows.Forms.MainMenu MainMenu1;
	private System.Windows.Forms.MenuItem MenuItem1;
	private System.Windows.Forms.MenuItem MenuItem5;
	private System.Windows.Forms.MenuItem MenuItem6;
	/// <summary>
	/// A custom control type from the quadview01 namespace, exposed publicly like Hint.
	/// </summary>
	public quadview01.Tquadview QuadView;
	private System.Windows.Forms.TabControl TabControl1;
	private System.Windows.Forms.Panel ToolBar1;
	private System.Windows.Forms.Button LogBtn;
	private System.Windows.Forms.Button ListBtn;
	private System.Windows.Forms.Button Button5;
	private System.Windows.Forms.MenuItem MenuItem7;
	private System.Windows.Forms.MenuItem MenuItem8;
	private System.Windows.Forms.Panel Panel2;
	private System.Windows.Forms.Splitter Splitter1;
	private System.Windows.Forms.Panel Panel3;
	private System.Windows.Forms.ListBox ListBox1;
	private System.Windows.Forms.Button Button1;
	private System.Windows.Forms.TabPage TabPage1;
	private System.Windows.Forms.PictureBox PictureBox1;
	private System.Windows.Forms.TabPage TabPage2;
	private System.Windows.Forms.Label Label2;
	private System.Windows.Forms.Label Label3;
	private System.Windows.Forms.MenuItem MenuItem2;
	private System.Windows.Forms.MenuItem MenueArchiv0;
	private System.Windows.Forms.MenuItem MenueArchiv1;
	private System.Windows.Forms.MenuItem MenueArchiv2;
	private System.Windows.Forms.MenuItem MenueArchiv3;
	/// <summary>
	/// A context menu with three items declared just below. It only appears for a control whose
	/// ContextMenu property refers to it.
	/// </summary>
	private System.Windows.Forms.ContextMenu paklistmenu;
	private System.Windows.Forms.MenuItem paklistchange;
	private System.Windows.Forms.MenuItem paklistdel;
	private System.Windows.Forms.MenuItem paklistadd;
	/// <summary>
	/// Public image list. Images are looked up by index or key, so reordering its images changes
	/// what any user of an index sees.
	/// </summary>
	public System.Windows.Forms.ImageList ImageList1;
	private System.Windows.Forms.Button Button2;
	private System.Windows.Forms.MenuItem MenuItem4;
	private System.Windows.Forms.MenuItem MenuItem10;
	/// <summary>
	/// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can touch controls
	/// without Invoke. It also cannot fire while that thread is busy. The same holds for waittimer,
	/// Timer2, sessionchecktimer and wait4accesstimer.
	/// </summary>
	private System.Windows.Forms.Timer Timer1;
	private System.Windows.Forms.MenuItem MenuItem11;
	private System.Windows.Forms.Button Button3;
	private System.Windows.Forms.TextBox printfilename;
	private System.Windows.Forms.Label Label6;
	private System.Windows.Forms.Timer waittimer;
	private System.Windows.Forms.Panel dbpanel;
	/// <summary>
	/// StatusBarPanel objects appear only after they are added to a StatusBar's Panels collection
	/// and ShowPanels is true. Otherwise the status bar shows its single Text.
	/// </summary>
	private System.Windows.Forms.StatusBarPanel SBUser;
	private System.Windows.Forms.StatusBarPanel SBDatabase;
	private System.Windows.Forms.StatusBarPanel SBInfo;
	private System.Windows.Forms.StatusBarPanel SBDraw;
	private System.Windows.Forms.Label Label7;
	private System.Windows.Forms.TextBox dbscanfield;
	private System.Windows.Forms.MenuItem MenuItem12;
	private System.Windows.Forms.Label Label8;
	private System.Windows.Forms.MenuItem MenuItem13;
	private System.Windows.Forms.MenuItem MenuItem3;
	private System.Windows.Forms.MenuItem MenuItem9;
	private System.Windows.Forms.MenuItem MenuItem14;
	private System.Windows.Forms.MenuItem MenuItem15;
	private System.Windows.Forms.MenuItem MenuItem16;
	private System.Windows.Forms.MenuItem MenuItem17;
	private System.Windows.Forms.Label Label9;
	private System.Windows.Forms.TextBox csvdelimiter;
	private System.Windows.Forms.Label Label10;
	/// <summary>
	/// Public web-service client object. Being a field, one instance is shared by every method of
	/// the form.
	/// </summary>
	public LabelConfigService WebService;
	/// <summary>
	/// An HttpWebRequest object serves a single request, so a new one must be created for each call
	/// rather than reused.
	/// </summary>
	internal System.Net.HttpWebRequest WebRequest;
	private System.Windows.Forms.Panel Panel6;
	private System.Windows.Forms.PictureBox PictureBox2;
	private System.Windows.Forms.MenuItem MenuItem18;
	/// <summary>
	/// A VCL string list, an ordered list of strings with optional attached objects. Like any
	/// reference field it is null until assigned, so code using it must create it first.
	/// </summary>
	internal Borland.Vcl.TStrings labeltable;
	private System.Windows.Forms.MenuItem MenuItem19;
	private System.Windows.Forms.MenuItem MenuItem20;
	/// <summary>
	/// An int that defaults to 0 until assigned. In a list like labeltable, 0 is the first entry,
	/// so 0 is a valid position rather than a "not set" marker.
	/// </summary>
	internal int labelpos;
	private System.Windows.Forms.Button Button7;
	internal int shoptimerintervall;
	/// <summary>
	/// A Delphi AnsiString, which holds 8-bit characters, unlike the .NET string fields elsewhere
	/// in this class.
	/// </summary>
	internal Borland.Delphi.AnsiString lastjobname;
	private System.Windows.Forms.MenuItem MenuItem21;
	private System.Windows.Forms.MenuItem MenuItem22;
	private System.Windows.Forms.MenuItem MenuItem23;
	private System.Windows.Forms.MenuItem MenuItem24;
	private System.Windows.Forms.ComboBox cbautoprint;
	private System.Windows.Forms.Label Label11;
	private System.Windows.Forms.Label Label12;
	private System.Windows.Forms.MenuItem MenuItem25;
	private System.Windows.Forms.MenuItem MenuItem26;
	private System.Windows.Forms.MenuItem mnu_labellayout;
	private System.Windows.Forms.MenuItem MenuItem27;
	private System.Windows.Forms.MenuItem MenuItem28;
	private System.Windows.Forms.MenuItem MenuItem29;
	private System.Windows.Forms.MenuItem MenuItem30;
	private System.Windows.Forms.MenuItem MenuItem31;
	private System.Windows.Forms.MenuItem MenuItem32;
	private System.Windows.Forms.MenuItem MenuItem33;
	private System.Windows.Forms.MenuItem MenuItem34;
	private System.Windows.Forms.MenuItem MenuItem35;
	/// <summary>
	/// A bool that defaults to false, so a new form starts with this flag cleared.
	/// </summary>
	internal bool somethingtosave;
	/// <summary>
	/// A VCL XML document interface. xmlconfigmachine and xmlconfigaccount below are separate
	/// documents of the same type, so changes to one do not appear in the others.
	/// </summary>
	internal Borland.Vcl.IXMLDocument xmlsession;
	private System.Windows.Forms.MenuItem MenuItem36;
	private System.Windows.Forms.MenuItem MenuItem37;
	/// <summary>
	/// Both DateTime fields start as default(DateTime), equal to DateTime.MinValue, until assigned.
	/// A difference taken before both are set therefore spans nearly the whole DateTime range.
	/// </summary>
	internal System.DateTime starttime;
	internal System.DateTime endtime;
	internal string mailto;
	/// <summary>
	/// Counters are int and start at 0. They wrap to negative after Int32.MaxValue if incremented
	/// past it without a checked context.
	/// </summary>
	internal int webservice_accessible_total_counter;
	internal int pingcounter;
	/// <summary>
	/// Starts as Point.Empty, (0,0), which cannot be told apart from a real point at the origin.
	/// </summary>
	internal System.Drawing.Point oldpoint;
	internal int worklabeltabelpos;
	private System.Windows.Forms.MenuItem MenuItem38;
	private System.Windows.Forms.Timer Timer2;
	private System.Windows.Forms.MenuItem MenuItem39;
	private System.Windows.Forms.MenuItem MenuItem40;
	private System.Windows.Forms.MainMenu Mastermenu;
	private System.Windows.Forms.MenuItem MenuItem41;
	private System.Windows.Forms.MenuItem MenuItem42;
	private System.Windows.Forms.MenuItem MenuItem43;
	private System.Windows.Forms.MenuItem MenuItem44;
	private System.Windows.Forms.MenuItem MenuItem45;
	private System.Windows.Forms.MenuItem MenuItem46;
	private System.Windows.Forms.MenuItem MenuItem47;
	/// <summary>
	/// Web-service interface from the evvano namespace. wsresult and wsresultready below sit beside
	/// it as shared state.
	/// </summary>
	public evvano.IWebService_Routingservice wsdata;
	/// <summary>
	/// In the .NET asynchronous pattern, the IAsyncResult returned by a Begin call is the handle
	/// passed to the matching End call. IsCompleted and AsyncWaitHandle on it report completion.
	/// </summary>
	public System.IAsyncResult wsresult;
	/// <summary>
	/// An int rather than a bool, so it can hold more than two states. It starts at 0.
	/// </summary>
	public int wsresultready;
	private System.Windows.Forms.MenuItem MenuItem48;
	private System.Windows.Forms.MenuItem MenuItem49;
	private System.Windows.Forms.MenuItem MenuItem50;
	private System.Windows.Forms.MenuItem MenuItem51;
	private System.Windows.Forms.MenuItem MenuItem52;
	private System.Windows.Forms.MenuItem MenuItem53;
	private System.Windows.Forms.MenuItem MenuItem54;
	private System.Windows.Forms.MenuItem MenuItem55;
	private System.Windows.Forms.MenuItem MenuItem56;
	private System.Windows.Forms.MenuItem MenuItem58;
	private System.Windows.Forms.MenuItem MenuItem60;
	private System.Windows.Forms.MenuItem MenuItem61;
	private System.Windows.Forms.MenuItem MenuItem62;
	private System.Windows.Forms.MenuItem MenuItem63;
	private System.Windows.Forms.MenuItem MenuItem64;
	private System.Windows.Forms.MenuItem MenuItem70;
	private System.Windows.Forms.MenuItem MenuItem71;
	private System.Windows.Forms.MenuItem MenuItem72;
	private System.Windows.Forms.MenuItem MenuItem73;
	private System.Windows.Forms.MenuItem MenuItem74;
	private System.Windows.Forms.MenuItem MenuItem65;
	private System.Windows.Forms.TabControl TabControl2;
	private System.Windows.Forms.TabPage config_printer;
	private System.Windows.Forms.TabPage config_common1;
	private System.Windows.Forms.Panel Panel5;
	private System.Windows.Forms.TabPage config_Database;
	private System.Windows.Forms.CheckBox cb_dbaccess_editor;
	private System.Windows.Forms.MenuItem MenuItem66;
	private System.Windows.Forms.MenuItem MenuItem67;
	private System.Windows.Forms.MenuItem MenuItem68;
	private System.Windows.Forms.MenuItem MenuItem69;
	private System.Windows.Forms.MenuItem MenuItem75;
	private System.Windows.Forms.MenuItem MenuItem76;
	private System.Windows.Forms.MenuItem MenuItem77;
	private System.Windows.Forms.MenuItem MenuItem78;
	private System.Windows.Forms.MenuItem MenuItem79;
	private System.Windows.Forms.MenuItem MenuItem80;
	private System.Windows.Forms.MenuItem MenuItem81;
	private System.Windows.Forms.MenuItem MenuItem82;
	private System.Windows.Forms.Panel ScalePanel;
	private System.Windows.Forms.Panel Panel4;
	private System.Windows.Forms.MenuItem MenuItem84;
	private System.Windows.Forms.MenuItem MenuItem85;
	private System.Windows.Forms.MenuItem MenuItem86;
	private System.Windows.Forms.MenuItem MenuItem87;
	private System.Windows.Forms.MenuItem MenuItem83;
	private System.Windows.Forms.Timer sessionchecktimer;
	private System.Windows.Forms.MenuItem MenuItem88;
	private System.Windows.Forms.MenuItem MenuItem89;
	private System.Windows.Forms.MenuItem MenuItem90;
	private System.Windows.Forms.MenuItem MenuItem93;
	private System.Windows.Forms.Button btnregiecenter;
	private System.Windows.Forms.ToolTip ToolTip1;
	private System.Windows.Forms.MenuItem MenuItem91;
	private System.Windows.Forms.MenuItem MenuItem92;
	private System.Windows.Forms.TabPage TabPage3;
	private System.Windows.Forms.TextBox protokoll;
	public int waitreason;
	private System.Windows.Forms.MenuItem MenuItem94;
	/// <summary>
	/// Public, so other classes can read or replace these XML documents directly.
	/// </summary>
	public Borland.Vcl.IXMLDocument xmlconfigmachine;
	public Borland.Vcl.IXMLDocument xmlconfigaccount;
	private System.Windows.Forms.CheckBox cb_dontask_print_ok;
	private System.Windows.Forms.MenuItem MenuItem96;
	private System.Windows.Forms.MenuItem MenuItem97;
	private System.Windows.Forms.MenuItem MenuItem98;
	private System.Windows.Forms.MenuItem MenuItem99;
	/// <summary>
	/// printername and printerport are public controls. Their current Text can be read from outside
	/// the form as well as set there.
	/// </summary>
	public System.Windows.Forms.ComboBox printername;
	public System.Windows.Forms.TextBox printerport;
	private System.Windows.Forms.PictureBox FirstImagePictureBox;
	private System.Windows.Forms.PictureBox ScaleDigit2;
	private System.Windows.Forms.ImageList ilwaage;
	private System.Windows.Forms.PictureBox ScaleDigit3;
	private System.Windows.Forms.PictureBox pbpoint;
	private System.Windows.Forms.PictureBox FourthImagePictureBox;
	private System.Windows.Forms.PictureBox FifthImagePictureBox;
	private System.Windows.Forms.PictureBox ScaleDigit6;
	public System.Windows.Forms.CheckBox cb_non_boldfont;
	private System.Windows.Forms.PictureBox PictureBox3;
	public System.Windows.Forms.CheckBox cb_check_duplicates;
	/// <summary>
	/// This field has the same name as the namespace of its type. Inside the class, the simple name
	/// netfunc in an expression refers to this field, not to the namespace.
	/// </summary>
	public netfunc.Tnetfunc netfunc;
	private System.Windows.Forms.ComboBox pdf_Printer01;
	public System.Windows.Forms.ComboBox pdf_printer02;
	/// <summary>
	/// A PrintDialog shows the system printer selection and returns its choice through its
	/// PrinterSettings. It must be shown with ShowDialog to take effect.
	/// </summary>
	private System.Windows.Forms.PrintDialog PrintDialog1;
	public findparcels.Tfindparcels ParcelFinder;
	private System.Windows.Forms.Label Label1;
	public string UserName;
	public string mandant;
	public string dbname;
	public bool plotten;
	private System.Windows.Forms.MenuItem MenuItem100;
	private System.Windows.Forms.MenuItem MenuItem101;
	private System.Windows.Forms.MenuItem MenuItem102;
	private System.Windows.Forms.MenuItem MenuItem103;
	private System.Windows.Forms.MenuItem MenuItem104;
	private System.Windows.Forms.CheckBox cb_pdf_print;
	public string prepaidlink;
	public string acc_kind;
	/// <summary>
	/// The proxy settings are held as separate strings, and the port is text, not a number. Turning
	/// it into a port needs a parse that can fail on empty or non-numeric input.
	/// </summary>
	public bool wasautoproxy;
	public string proxyserver;
	public string proxyuser;
	/// <summary>
	/// Password strings are kept as plain managed strings in public fields, readable by any code
	/// that has the form instance. The same holds for autopassword and startparampassword.
	/// </summary>
	public string proxypassword;
	public string proxydomain;
	public string proxyport;
	public string autouser;
	public string autopassword;
	private System.Windows.Forms.Button Button8;
	private System.Windows.Forms.Label Label4;
	private System.Windows.Forms.MenuItem MenuItem105;
	private System.Windows.Forms.MenuItem MenuItem106;
	private System.Windows.Forms.MenuItem MenuItem107;
	private System.Windows.Forms.MenuItem MenuItem108;
	private System.Windows.Forms.MenuItem MenuItem109;
	private System.Windows.Forms.MenuItem MenuItem110;
	private System.Windows.Forms.MenuItem MenuItem111;
	private System.Windows.Forms.MenuItem MenuItem112;
	private System.Windows.Forms.MenuItem MenuItem113;
	private System.Windows.Forms.MenuItem MenuItem114;
	/// <summary>
	/// Third MainMenu instance, beside MainMenu1 and Mastermenu.
	/// </summary>
	private System.Windows.Forms.MainMenu Godmenu;
	private System.Windows.Forms.MenuItem MenuItem115;
	private System.Windows.Forms.MenuItem MenuItem116;
	private System.Windows.Forms.MenuItem MenuItem117;
	private System.Windows.Forms.MenuItem MenuItem118;
	private System.Windows.Forms.MenuItem MenuItem119;
	private System.Windows.Forms.MenuItem MenuItem120;
	private System.Windows.Forms.MenuItem MenuItem121;
	private System.Windows.Forms.MenuItem MenuItem122;
	private System.Windows.Forms.MenuItem MenuItem123;
	private System.Windows.Forms.MenuItem MenuItem124;
	private System.Windows.Forms.MenuItem MenuItem125;
	private System.Windows.Forms.Timer wait4accesstimer;
	private System.Windows.Forms.MenuItem MenuItem126;
	private System.Windows.Forms.Panel Panel7;
	private System.Windows.Forms.Label Label13;
	/// <summary>
	/// A DateTimePicker's Value is a DateTime, initially the current date and time when the control
	/// is created, unless the designer sets it.
	/// </summary>
	private System.Windows.Forms.DateTimePicker Einlieferungsdatum;
	private System.Windows.Forms.MenuItem MenuItem127;
	public bool maybe_dayclose_after;
	public string maybe_dayclose_ff_str;
	/// <summary>
	/// A WebProxy carries a proxy address and optional Credentials. puser is a NetworkCredential of
	/// user name, password and domain, matching the shape of the proxy string fields above.
	/// </summary>
	public WebProxy WProxy;
	public System.Net.NetworkCredential puser;
	private System.Windows.Forms.MenuItem MenuItem128;
	/// <summary>
	/// Static, so one value is shared by every Tmainform instance and survives closing and
	/// reopening a form within the same process.
	/// </summary>
	internal static bool umstellungswarnungshowed;
	private System.Windows.Forms.MenuItem MenuItem129;
	private System.Windows.Forms.MenuItem MenuItem130;
	private System.Windows.Forms.MenuItem MenuItem131;
	private System.Windows.Forms.MenuItem MenuItem132;
	public string startparamuser;
	public string startparampassword;
	public string startparamdb;
	public bool calledback;
	public bool svccalledback;
	public string callbackstring;
	public string pgmmode;
	public string SessionId;
	/// <summary>
	/// A ushort ranges 0 to 65535, which matches the size of a Windows message number.
	/// </summary>
	public ushort wprivatemsg14;
	private System.Windows.Forms.StatusBarPanel SBsecured;
	private System.Windows.Forms.MenuItem MenuItem133;
	private System.Windows.Forms.Button DatabaseButton;
	private System.Windows.Forms.MenuItem MenuItem136;
	private System.Windows.Forms.MenuItem MenuItem137;
	/// <summary>
	/// Two more VCL string lists. Like labeltable, each is null until created.
	/// </summary>
	public Borland.Vcl.TStrings reprinttable;
	public Borland.Vcl.TStrings backlabelstrings;
	/// <summary>
	/// A single label object held on the form, shared by every method that reads worklabel.
	/// </summary>
	public FFEtikett.TFF_Etikett worklabel;
	private System.Windows.Forms.CheckBox cb_divide_nn;
	/// <summary>
	/// A public bool that starts false.
	/// </summary>
	public bool self_auto_clear;
	private System.Windows.Forms.MenuItem MenuItem139;
	private System.Windows.Forms.MenuItem MenuItem140;
	private System.Windows.Forms.MenuItem MenuItem141;
	private System.Windows.Forms.GroupBox GroupBox1;
	private System.Windows.Forms.Label Label14;
	private System.Windows.Forms.CheckBox cb_dbaccess_ask_anzahl_always;
	private System.Windows.Forms.CheckBox cb_dbaccess_ask_anzahl_nnonly;
	private System.Windows.Forms.Label Label15;
	private System.Windows.Forms.CheckBox cb_dbaccess_dontask_data1;
	private System.Windows.Forms.MenuItem MenuItem142;
	private System.Windows.Forms.MenuItem MenuItem143;
	private System.Windows.Forms.MenuItem MenuItem144;
	private System.Windows.Forms.Label Label16;
	private System.Windows.Forms.Label Label17;
	private System.Windows.Forms.TextBox tb_dbmax;
	private System.Windows.Forms.MenuItem MenuItem145;
	private System.Windows.Forms.CheckBox cb_adr_learn;
	private System.Windows.Forms.MenuItem MenuItem146;
	private System.Windows.Forms.MenuItem MenuItem138;
	private System.Windows.Forms.MenuItem MenuItem147;
	private System.Windows.Forms.MenuItem MenuItem148;
	private System.Windows.Forms.MenuItem MenuItem149;
	private System.Windows.Forms.Button StatBtn;
	private System.Windows.Forms.MenuItem MenuItem57;
	private System.Windows.Forms.MenuItem MenuItem59;
	private System.Windows.Forms.MenuItem MenuItem150;
	private System.Windows.Forms.Button btn_fetchorders;
	private System.Windows.Forms.MenuItem MenuItem151;
	private System.Windows.Forms.CheckBox cb_dau_mode;
	private System.Windows.Forms.MenuItem MenuItem152;
	private System.Windows.Forms.MenuItem MenuItem153;
	private System.Windows.Forms.MenuItem MenuItem154;
	private System.Windows.Forms.Label Label5;
	private System.Windows.Forms.Label Label18;
	private System.Windows.Forms.TextBox tb_split;
	private System.Windows.Forms.MenuItem MenuItem155;
	private System.Windows.Forms.MenuItem MenuItem156;
	private System.Windows.Forms.MenuItem MenuItem157;
	private System.Windows.Forms.TabPage config_carrier;
	private System.Windows.Forms.CheckBox cb_dpd_ask_kleinpaket;
	private System.Windows.Forms.ComboBox ComboBox8;
	private System.Windows.Forms.CheckBox cb_europack_ask_kleinpaket;
	private System.Windows.Forms.TextBox ed_europack_kleinpaket_zwangsgewicht;
	private System.Windows.Forms.Label Label20;
	private System.Windows.Forms.MenuItem MenuItem158;
	private System.Windows.Forms.MenuItem MenuItem159;
	private System.Windows.Forms.MenuItem MenuItem160;
	private System.Windows.Forms.MenuItem MenuItem161;
	private System.Windows.Forms.MenuItem MenuItem162;
	private System.Windows.Forms.MenuItem MenuItem163;
	private System.Windows.Forms.MenuItem MenuItem164;
	private System.Windows.Forms.MenuItem MenuItem134;
	private System.Windows.Forms.MenuItem MenuItem95;
	/// <summary>
	/// A panel with a label inside it. Showing or hiding the panel shows or hides the label with
	/// it.
	/// </summary>
	private System.Windows.Forms.Panel pn_offline;
	private System.Windows.Forms.Label lb_offline;
/// <summary>
/// Controls from the DevComponents DotNetBar library, used beside the standard Windows Forms
/// controls. A BalloonTip shows its balloon only for controls it has been given text for.
/// </summary>
private DevComponents.DotNetBar.BalloonTip BalloonTip1;
private DevComponents.DotNetBar.LabelX LabelX1;
	/// <summary>
	/// Public DotNetBar progress bar, so code outside the form can set its value while work runs.
	/// </summary>
	public DevComponents.DotNetBar.Controls.ProgressBarX waitbar1;
#endregion
}
}
