/*
 * A Windows Forms dialog that loads one table of records from the LabelConfigService web service
 * and lets the user browse, edit, add and delete them. DialogFunction picks the table and the
 * matching service calls. mainfunc records the function and argument and then calls refreshdata.
 * refreshdata sets tabname, idfield, KeyField1, KeyField2 and BindingManager, which every other
 * handler reads, so it must run before any button, tree or menu action. It lists one tree node per
 * row and builds one label and textbox per visible column, bound through the form's
 * BindingContext. Selecting a node moves BindingManager.Position, and save, delete, take-over and
 * both menu actions then work on the row at that position.
 */
namespace basedlg1
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using dalvonex;
	using externals;
	using Borland.Delphi;
	using netfunc;
	using FFEtikett;
	using editdlg1;
	
	[Borland.Delphi.TUnitName("basedlg1")]public class basedlg : Form, IDisposable
	{
		#region Borland Form Designer generated code
		private System.ComponentModel.Container Components;
		private Panel Panel1;
		private StatusBar StatusBar1;
		private Panel Panel2;
		private Panel Panel3;
		private Splitter Splitter1;
		private TabControl TabControl1;
		private TabPage TabPage1;
		private Panel fieldpanel;
		private Button closebtn;
		private Button loadbtn;
		private TreeView TreeView1;
		private MainMenu depotsmenu;
		private MenuItem MenuItem1;
		private MenuItem MenuItem2;
		private MenuItem MenuItem3;
		/// <summary>
		/// Currency manager for DataSet and tabname, reassigned by refreshdata each time DataSet is
		/// replaced; its Position is the row index every row-reading handler uses.
		/// </summary>
		public BindingManagerBase BindingManager;
		public Button delbtn;
		public Button addbtn;
		public Button savebtn;
		/// <summary>
		/// tabname, idfield, KeyField1 and KeyField2 are set per DialogFunction in refreshdata.
		/// KeyField1 and KeyField2 joined by "-" give the tree node and delete caption text.
		/// idfield gives the tab caption and, except for function 2, the key sent on delete.
		/// </summary>
		public string tabname;
		public string  idfield;
		public string  KeyField1;
		public string  KeyField2;
		/// <summary>
		/// Argument first passed to mainfunc, reused by every later reload from save, add and
		/// delete.
		/// </summary>
		public string  dlgarg;
		/// <summary>
		/// Only 0, 1, 2, 3 and 8 are handled by the switches; any other value leaves tabname and
		/// the bindings as they were.
		/// </summary>
		public int     DialogFunction;
		public Tnetfunc netfunc;
		/// <summary>
		/// Replaced wholesale by each server fetch, which is why refreshdata re-reads
		/// BindingContext after every fetch.
		/// </summary>
		public DataSet DataSet = new DataSet();
		public Button uebernehmenbtn;
		public AnsiString SqlText;
		/// <summary>
		/// Row handed over by MenuItem2_Click from the parent dialog; add_nummernkreis copies its
		/// MANDANT and CUSTNO into column defaults when it is not null.
		/// </summary>
		public DataRow sourcerow;
		public LabelConfigService WebService;
		public TFF_Etikett llabel = new TFF_Etikett(null);
		
		/// <summary>
		/// Set by Dispose() so a second call does nothing.
		/// </summary>
		protected internal bool Disposed_;
		
		//System.Windows.Forms.Form Dispose method
		//Free instances and call Dispose of base class.
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
				Components.Dispose();
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Because the class lists IDisposable again, calls through IDisposable reach this method.
		/// Calls through a Form reference reach the base Dispose instead and skip these frees.
		/// Exceptions from the frees are discarded so base.Dispose still runs and the flag is still
		/// set.
		/// </summary>
		public new virtual void Dispose()
		{
			if (!Disposed_) {
				try {
					llabel.Free();
					Borland.Delphi.TObjectHelper.Free(DataSet);
					Borland.Delphi.TObjectHelper.Free(WebService);
				}
				catch (Exception) {
				}
				finally {
				}
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public basedlg() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Single service instance shared by every server call in this form; it is freed in
			// Dispose().
			WebService = new LabelConfigService();
			
			//Add any initialization after the InitializeComponent() call
			
		}
		
		
		/// <summary>
		/// Designer layout. Every action button except close starts disabled, and load and
		/// take-over start hidden. All six buttons share the gold hover handlers. closebtn's Click
		/// is wired to savebtn_Click, so closing goes through the save path. addbtn's Paint
		/// relabels the buttons.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(basedlg));
			this.Panel1 = new Panel();
			this.StatusBar1 = new StatusBar();
			this.Panel2 = new Panel();
			this.uebernehmenbtn = new Button();
			this.savebtn = new Button();
			this.delbtn = new Button();
			this.addbtn = new Button();
			this.closebtn = new Button();
			this.loadbtn = new Button();
			this.Panel3 = new Panel();
			this.TreeView1 = new TreeView();
			this.Splitter1 = new Splitter();
			this.TabControl1 = new TabControl();
			this.TabPage1 = new TabPage();
			this.fieldpanel = new Panel();
			this.depotsmenu = new MainMenu();
			this.MenuItem1 = new MenuItem();
			this.MenuItem2 = new MenuItem();
			this.MenuItem3 = new MenuItem();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.BackgroundImage = (Image)resources.GetObject("Panel1.BackgroundImage");
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(680, 36);
			this.Panel1.TabIndex = 0;
			// 
			// StatusBar1
			// 
			this.StatusBar1.Location = new System.Drawing.Point(0, 464);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Size = new System.Drawing.Size(680, 22);
			this.StatusBar1.TabIndex = 2;
			// 
			// Panel2
			// 
			this.Panel2.BackgroundImage = (Image)resources.GetObject("Panel2.BackgroundImage");
			this.Panel2.Controls.Add(this.uebernehmenbtn);
			this.Panel2.Controls.Add(this.savebtn);
			this.Panel2.Controls.Add(this.delbtn);
			this.Panel2.Controls.Add(this.addbtn);
			this.Panel2.Controls.Add(this.closebtn);
			this.Panel2.Controls.Add(this.loadbtn);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 428);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(680, 36);
			this.Panel2.TabIndex = 4;
			// 
			// uebernehmenbtn
			// 
			this.uebernehmenbtn.BackColor = Color.Transparent;
			this.uebernehmenbtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uebernehmenbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.uebernehmenbtn.Enabled = false;
			this.uebernehmenbtn.Location = new System.Drawing.Point(488, 8);
			this.uebernehmenbtn.Name = "uebernehmenbtn";
			this.uebernehmenbtn.Size = new System.Drawing.Size(80, 23);
			this.uebernehmenbtn.TabIndex = 17;
			this.uebernehmenbtn.Text = "&übernehmen";
			this.uebernehmenbtn.Visible = false;
			this.uebernehmenbtn.Click += new System.EventHandler(this.uebernehmenbtn_Click);
			this.uebernehmenbtn.MouseEnter += new System.EventHandler(this.loadbtn_MouseEnter);
			this.uebernehmenbtn.MouseLeave += new System.EventHandler(this.loadbtn_MouseLeave);
			// 
			// savebtn
			// 
			this.savebtn.BackColor = Color.Transparent;
			this.savebtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.savebtn.Enabled = false;
			this.savebtn.Location = new System.Drawing.Point(248, 8);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(80, 23);
			this.savebtn.TabIndex = 16;
			this.savebtn.Text = "&Speichern";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			this.savebtn.MouseEnter += new System.EventHandler(this.loadbtn_MouseEnter);
			this.savebtn.MouseLeave += new System.EventHandler(this.loadbtn_MouseLeave);
			// 
			// delbtn
			// 
			this.delbtn.BackColor = Color.Transparent;
			this.delbtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.delbtn.Enabled = false;
			this.delbtn.Location = new System.Drawing.Point(168, 8);
			this.delbtn.Name = "delbtn";
			this.delbtn.TabIndex = 14;
			this.delbtn.Text = "&Löschen";
			this.delbtn.Click += new System.EventHandler(this.delbtn_Click);
			this.delbtn.MouseEnter += new System.EventHandler(this.loadbtn_MouseEnter);
			this.delbtn.MouseLeave += new System.EventHandler(this.loadbtn_MouseLeave);
			// 
			// addbtn
			// 
			this.addbtn.BackColor = Color.Transparent;
			this.addbtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.addbtn.Enabled = false;
			this.addbtn.Location = new System.Drawing.Point(88, 8);
			this.addbtn.Name = "addbtn";
			this.addbtn.TabIndex = 13;
			this.addbtn.Text = "&Hinzufügen";
			this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
			this.addbtn.Paint += new System.Windows.Forms.PaintEventHandler(this.addbtn_Paint);
			this.addbtn.MouseEnter += new System.EventHandler(this.loadbtn_MouseEnter);
			this.addbtn.MouseLeave += new System.EventHandler(this.loadbtn_MouseLeave);
			// 
			// closebtn
			// 
			this.closebtn.BackColor = Color.Transparent;
			this.closebtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.closebtn.Location = new System.Drawing.Point(592, 8);
			this.closebtn.Name = "closebtn";
			this.closebtn.TabIndex = 15;
			this.closebtn.Text = "&Schließen";
			this.closebtn.Click += new System.EventHandler(this.savebtn_Click);
			this.closebtn.MouseEnter += new System.EventHandler(this.loadbtn_MouseEnter);
			this.closebtn.MouseLeave += new System.EventHandler(this.loadbtn_MouseLeave);
			// 
			// loadbtn
			// 
			this.loadbtn.BackColor = Color.Transparent;
			this.loadbtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.loadbtn.Enabled = false;
			this.loadbtn.Location = new System.Drawing.Point(8, 8);
			this.loadbtn.Name = "loadbtn";
			this.loadbtn.TabIndex = 12;
			this.loadbtn.Text = "&Laden";
			this.loadbtn.Visible = false;
			this.loadbtn.MouseEnter += new System.EventHandler(this.loadbtn_MouseEnter);
			this.loadbtn.MouseLeave += new System.EventHandler(this.loadbtn_MouseLeave);
			// 
			// Panel3
			// 
			this.Panel3.Controls.Add(this.TreeView1);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.Panel3.Location = new System.Drawing.Point(0, 36);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(152, 392);
			this.Panel3.TabIndex = 5;
			// 
			// TreeView1
			// 
			this.TreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TreeView1.ImageIndex = - 1;
			this.TreeView1.Location = new System.Drawing.Point(0, 0);
			this.TreeView1.Name = "TreeView1";
			this.TreeView1.SelectedImageIndex = - 1;
			this.TreeView1.Size = new System.Drawing.Size(152, 392);
			this.TreeView1.TabIndex = 0;
			this.TreeView1.DoubleClick += new System.EventHandler(this.TreeView1_DoubleClick);
			this.TreeView1.AfterSelect += new TreeViewEventHandler(this.TreeView1_AfterSelect);
			// 
			// Splitter1
			// 
			this.Splitter1.Location = new System.Drawing.Point(152, 36);
			this.Splitter1.Name = "Splitter1";
			this.Splitter1.Size = new System.Drawing.Size(3, 392);
			this.Splitter1.TabIndex = 6;
			this.Splitter1.TabStop = false;
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new System.Drawing.Point(155, 36);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(525, 392);
			this.TabControl1.TabIndex = 7;
			// 
			// TabPage1
			// 
			this.TabPage1.AutoScroll = true;
			this.TabPage1.Controls.Add(this.fieldpanel);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Size = new System.Drawing.Size(517, 366);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Seite 1";
			// 
			// fieldpanel
			// 
			this.fieldpanel.AutoScroll = true;
			this.fieldpanel.AutoScrollMargin = new System.Drawing.Size(20, 30);
			this.fieldpanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.fieldpanel.Location = new System.Drawing.Point(0, 0);
			this.fieldpanel.Name = "fieldpanel";
			this.fieldpanel.Size = new System.Drawing.Size(517, 360);
			this.fieldpanel.TabIndex = 0;
			this.fieldpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel4_Paint);
			// 
			// depotsmenu
			// 
			this.depotsmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem1});
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 0;
			this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem2
				, this.MenuItem3});
			this.MenuItem1.Text = "Bearbeiten";
			// 
			// MenuItem2
			// 
			this.MenuItem2.Index = 0;
			this.MenuItem2.Text = "Nummernkreise";
			this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
			// 
			// MenuItem3
			// 
			this.MenuItem3.Index = 1;
			this.MenuItem3.Text = "Routing";
			this.MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
			// 
			// basedlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(680, 486);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.Splitter1);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.StatusBar1);
			this.Controls.Add(this.Panel1);
			this.Menu = this.depotsmenu;
			this.Name = "basedlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WinForm1";
			this.Load += new System.EventHandler(this.basedlg_Load);
			this.Panel2.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		private void Panel4_Paint(object sender, PaintEventArgs e)
		{
		}
		
		/// <summary>
		/// refreshdata adds tree nodes in row order, so node index equals row index. Setting
		/// Position moves every bound textbox to that row; for example, selecting the third node
		/// under function 0 shows row 2 and puts its DP_ID in the tab caption.
		/// </summary>
		private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			BindingManager.Position = TreeView1.SelectedNode.Index;
			try {
				TabControl1.TabPages[0].Text = DataSet.Tables[tabname].Rows[BindingManager.Position][idfield].ToString();
			}
			catch (Exception) {
			}
			finally {
			}
		}
		
		/// <summary>
		/// Shared by the save and close buttons; the sender tells them apart at the end.
		/// </summary>
		private void savebtn_Click(object sender, EventArgs e)
		{
			try {
				// Commits any pending textbox edit into the DataRow so that GetChanges below sees
				// it.
				BindingManager.EndCurrentEdit();
			}
			catch (Exception) {
			}
			finally {
			}
			// refreshdata hides savebtn when called with datasetholen false; then this only closes
			// the form.
			if (savebtn.Visible) {
				try {
					// GetChanges returns null when nothing changed, and then nothing is sent.
					DataSet d = DataSet.GetChanges();
					if (Object.Equals((object) d, (object) null) == false && netfunc.Frage(externals.Units.externals.gettext(2000))) {
						Cursor = System.Windows.Forms.Cursors.WaitCursor;
						StatusBar1.Text = "step 1/2 : saving to server..";
						// The change set is serialized with dataset2str and sent with SessionId to
						// the setter for the current function, and the reply is parsed back into
						// d. For 0 and 1 a failure jumps to the outer catch. For 2, 3 and 8 the
						// error is shown and d keeps the local changes, which are still merged
						// below.
						switch (DialogFunction) {
							case 0: 
								d = netfunc.datasetfromstr(WebService.setdepotsmr(netfunc.SessionId, netfunc.dataset2str(d, true)), true);
								break;
							case 1: 
								d = netfunc.datasetfromstr(WebService.setcustomersmr(netfunc.SessionId, netfunc.dataset2str(d, true)), true);
								break;
							case 2: 
								try {
									d = netfunc.datasetfromstr(WebService.setffaddressesmr(netfunc.SessionId, netfunc.dataset2str(d, true)), true);
									StatusBar1.Text = "";
								}
								catch (Exception E) {
									Exception e_ = E;
									MessageBox.Show(string.Concat("ws.setaddresses : ", e_.Message));
								}
								finally {
								}
								break;
							case 3: 
							case 8: 
								try {
									d = netfunc.datasetfromstr(WebService.setnummernkreisemr(netfunc.SessionId, netfunc.dataset2str(d, true)), true);
								}
								catch (Exception E) {
									Exception e_ = E;
									MessageBox.Show(string.Concat("ws.setnummernkreise : ", e_.Message));
								}
								finally {
								}
								break;
						}
						try {
							// A merge error is shown but does not stop the refresh that follows.
							DataSet.Merge(d);
						}
						catch (Exception E) {
							Exception e_ = E;
							MessageBox.Show(string.Concat("1) ds.merge : ", e_.Message));
						}
						finally {
						}
						Refresh();
						Cursor = System.Windows.Forms.Cursors.Arrow;
					}
				}
				catch (Exception E) {
					Exception e_ = E;
					MessageBox.Show(string.Concat("2) :", e_.Message.ToString()));
				}
				finally {
				}
				// The close button ends here with base.Dispose, which skips this class's
				// Dispose(), so llabel, DataSet and WebService are not freed on this path. The
				// save button instead reloads with dlgarg and func 0, then shows gettext(11).
				if (Object.Equals(sender, closebtn))
					base.Dispose();
				else {
					StatusBar1.Text = "step 2/2 refreshing from server..";
					refreshdata(sender, e, dlgarg, 0, true);
					StatusBar1.Text = "";
					MessageBox.Show(externals.Units.externals.gettext(11));
				}
			}
			else {
				this.Close();
			}
		}
		
		/// <summary>
		/// For 0 and 2 a key is prompted. For 3, add_nummernkreis adds a local row and key stays
		/// null. Functions 1 and 8 prompt nothing.
		/// </summary>
		private void addbtn_Click(object sender, EventArgs e)
		{
			string key = null;
			switch (DialogFunction) {
				case 0: 
					key = netfunc.strinput(externals.Units.externals.gettext(1), externals.Units.externals.gettext(2), "", false);
					break;
				case 2: 
					key = netfunc.strinput(externals.Units.externals.gettext(3), externals.Units.externals.gettext(4), "", false);
					break;
				case 3: 
					add_nummernkreis(sender, e);
					break;
			}
			Refresh();
			// Only a non-empty key reaches the server, through a get call with third argument 1.
			// That reply replaces DataSet, but refreshdata then fetches again with dlgarg and func
			// 0 and replaces it once more.
			if (Borland.Delphi.Units.System._CompareStr(key, "") != 0) {
				Cursor = System.Windows.Forms.Cursors.WaitCursor;
				StatusBar1.Text = externals.Units.externals.gettext(12);
				string res = null;
				switch (DialogFunction) {
					case 0: 
						res = WebService.getdepotsmr(netfunc.SessionId, key, 1);
						DataSet = netfunc.datasetfromstr(res, true);
						break;
					case 1: 
						res = WebService.getcustomersmr(netfunc.SessionId, key, 1);
						DataSet = netfunc.datasetfromstr(res, true);
						break;
					case 2: 
						res = WebService.getffaddressesmr(netfunc.SessionId, key, 1);
						DataSet = netfunc.datasetfromstr(res, true);
						break;
				}
				refreshdata(sender, e, dlgarg, 0, true);
				StatusBar1.Text = "";
				Cursor = System.Windows.Forms.Cursors.Arrow;
			}
		}
		
		/// <summary>
		/// Function 2 deletes by KeyField1 and the others by idfield. For example, a depot row with
		/// DP_ID 17, DP_DEPOT_NR 100 and DP_NAME1 "X" sends key "17" with the caption "100-X".
		/// </summary>
		private void delbtn_Click(object sender, EventArgs e)
		{
			string res = null;
			string key;
			string cap;
			if (DialogFunction == 2) {
				key = DataSet.Tables[tabname].Rows[BindingManager.Position][KeyField1].ToString();
				cap = string.Concat(DataSet.Tables[tabname].Rows[BindingManager.Position][KeyField1].ToString(), "-", DataSet.Tables[tabname].Rows[BindingManager.Position][KeyField2].ToString());
			}
			else {
				key = DataSet.Tables[tabname].Rows[BindingManager.Position][idfield].ToString();
				cap = string.Concat(DataSet.Tables[tabname].Rows[BindingManager.Position][KeyField1].ToString(), "-", DataSet.Tables[tabname].Rows[BindingManager.Position][KeyField2].ToString());
			}
			// Two steps must both pass: Yes in the message box, then typed text equal to
			// gettext(9). After Yes, refreshdata reloads even if the typed text did not match.
			if (MessageBox.Show((cap + "\r" + externals.Units.externals.gettext(5)), externals.Units.externals.gettext(6), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes) {
				if (Borland.Delphi.Units.System._CompareStr(netfunc.strinput(externals.Units.externals.gettext(7), externals.Units.externals.gettext(8), "", false), externals.Units.externals.gettext(9)) == 0) {
					// The third argument 2 is passed to the get call for the current function, and
					// its reply replaces DataSet before the reload.
					switch (DialogFunction) {
						case 0: 
							res = WebService.getdepotsmr(netfunc.SessionId, key, 2);
							DataSet = netfunc.datasetfromstr(res, true);
							break;
						case 1: 
							res = WebService.getcustomersmr(netfunc.SessionId, key, 2);
							DataSet = netfunc.datasetfromstr(res, true);
							break;
						case 2: 
							res = WebService.getffaddressesmr(netfunc.SessionId, key, 2);
							DataSet = netfunc.datasetfromstr(res, true);
							break;
						case 3: 
						case 8: 
							res = WebService.getnummernkreisemr(netfunc.SessionId, key, 2);
							DataSet = netfunc.datasetfromstr(res, true);
							break;
					}
				}
				refreshdata(sender, e, dlgarg, 0, true);
			}
		}
		
		/// <summary>
		/// Shared by all six buttons through the sender cast; MouseLeave restores the transparent
		/// background.
		/// </summary>
		private void loadbtn_MouseEnter(object sender, EventArgs e)
		{
			((Button) sender).BackColor = Color.Gold;
		}
		
		private void loadbtn_MouseLeave(object sender, EventArgs e)
		{
			((Button) sender).BackColor = Color.Transparent;
		}
		
		/// <summary>
		/// Runs on every repaint of addbtn and overwrites the designer captions with gettext 1000
		/// to 1004; loadbtn keeps its designer text.
		/// </summary>
		private void addbtn_Paint(object sender, PaintEventArgs e)
		{
			addbtn.Text = externals.Units.externals.gettext(1000);
			delbtn.Text = externals.Units.externals.gettext(1001);
			savebtn.Text = externals.Units.externals.gettext(1002);
			uebernehmenbtn.Text = externals.Units.externals.gettext(1003);
			closebtn.Text = externals.Units.externals.gettext(1004);
		}
		
		private void basedlg_Load(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Collects the values for a new row as column DefaultValues, which NewRow then copies. The
		/// defaults stay on the columns, so later rows added to this table start from them too. The
		/// NK_ columns mean the FFNUMMERNKREISE table, functions 3 and 8, must be loaded.
		/// </summary>
		public void add_nummernkreis(object sender, EventArgs e)
		{
			DataRow dr;
			string key = netfunc.strinput("Frachtführer ", "Frachtführer ? ", "34", false);
			DataSet.Tables[tabname].Columns["NK_FF_ID"].DefaultValue = key;
			// The entered value must be numeric and fit a short, or Convert.ToInt16 throws.
			short ff_id = Convert.ToInt16(DataSet.Tables[tabname].Columns["NK_FF_ID"].DefaultValue.ToString());
			// For 34 both kind columns default to 2 and Fix1, the start and the end are prompted.
			// For other values both kinds copy the entered value, Fix1 is empty and the range is
			// "1" to "9999999".
			if (ff_id == 34) {
				DataSet.Tables[tabname].Columns["NK_ID_PZ_KIND"].DefaultValue = 2;
				DataSet.Tables[tabname].Columns["NK_ID_BC_KIND"].DefaultValue = 2;
				DataSet.Tables[tabname].Columns["NK_ID_FIX1"].DefaultValue = netfunc.strinput("DPD-Depotnummer ?", "Depotnummer", "123", false);
				DataSet.Tables[tabname].Columns["NK_ID_VON"].DefaultValue = netfunc.strinput("Nummernkreis von", "Nummernkreis von ?", "", false);
				DataSet.Tables[tabname].Columns["NK_ID_BIS"].DefaultValue = netfunc.strinput("Nummernkreis bis", "Nummernkreis bis ?", "", false);
			}
			else {
				DataSet.Tables[tabname].Columns["NK_ID_PZ_KIND"].DefaultValue = DataSet.Tables[tabname].Columns["NK_FF_ID"].DefaultValue;
				DataSet.Tables[tabname].Columns["NK_ID_BC_KIND"].DefaultValue = DataSet.Tables[tabname].Columns["NK_FF_ID"].DefaultValue;
				DataSet.Tables[tabname].Columns["NK_ID_FIX1"].DefaultValue = "";
				DataSet.Tables[tabname].Columns["NK_ID_VON"].DefaultValue = "1";
				DataSet.Tables[tabname].Columns["NK_ID_BIS"].DefaultValue = "9999999";
			}
			DataSet.Tables[tabname].Columns["NK_LAND"].DefaultValue = "00049";
			// The counter starts at the range start; for example, a start of "1" gives a counter
			// of "1".
			DataSet.Tables[tabname].Columns["NK_ID_COUNTER"].DefaultValue = DataSet.Tables[tabname].Columns["NK_ID_VON"].DefaultValue;
			key = netfunc.strinput("Nummernkreis-Depot", "zu welchem Depot gehört der Nummernkreis ?", "", false);
			DataSet.Tables[tabname].Columns["NK_DEPOT_NR"].DefaultValue = key;
			key = netfunc.strinput("Produktcode ", "Produktcode ? ", "a~", false);
			DataSet.Tables[tabname].Columns["NK_PRODUKT"].DefaultValue = key;
			key = netfunc.strinput("EKP/Depotkundennummer ", "EKP/KDNR ? ", "", false);
			DataSet.Tables[tabname].Columns["NK_EKP_NR"].DefaultValue = key;
			key = netfunc.strinput("ILN ", "ILN ? ", "", false);
			// An empty ILN entry falls back to the EKP number.
			if (Borland.Delphi.Units.System._CompareStr(key, "") != 0)
				DataSet.Tables[tabname].Columns["NK_ILN"].DefaultValue = key;
			else
				DataSet.Tables[tabname].Columns["NK_ILN"].DefaultValue = DataSet.Tables[tabname].Columns["NK_EKP_NR"].DefaultValue;
			// For 20 or 33, Fix1 copies the ILN default. Otherwise Fix1 is prompted again,
			// prefilled with the raw ILN entry (possibly empty), which overwrites any Fix1 set
			// above, including the one prompted under 34.
			ff_id = Convert.ToInt16(DataSet.Tables[tabname].Columns["NK_FF_ID"].DefaultValue.ToString());
			if (ff_id == 20 || ff_id == 33)
				DataSet.Tables[tabname].Columns["NK_ID_FIX1"].DefaultValue = DataSet.Tables[tabname].Columns["NK_ILN"].DefaultValue;
			else {
				key = netfunc.strinput("Fix1", "Identcode-Fester Teil (Fix1?)", key, false);
				DataSet.Tables[tabname].Columns["NK_ID_FIX1"].DefaultValue = key;
			}
			DataSet.Tables[tabname].Columns["NK_ID_ELL_NR"].DefaultValue = 1;
			DataSet.Tables[tabname].Columns["NK_ID_DFU_NR"].DefaultValue = 1;
			DataSet.Tables[tabname].Columns["NK_ID_SPMT_NR"].DefaultValue = 1;
			// With no sourcerow, NK_MANDANT and NK_PPKDNR keep whatever defaults they already had.
			if (Object.Equals(sourcerow, (object) null) == false)
				DataSet.Tables[tabname].Columns["NK_MANDANT"].DefaultValue = sourcerow["MANDANT"].ToString();
			if (Object.Equals(sourcerow, (object) null) == false)
				DataSet.Tables[tabname].Columns["NK_PPKDNR"].DefaultValue = sourcerow["CUSTNO"].ToString();
			// Only after confirmation: the next value of SEQ_RG is fetched and must parse as
			// Int64. The new row is added locally only and reaches the server when Speichern sends
			// changes.
			if (netfunc.Frage("Nummernkreis erstellen ?")) {
				key = WebService.get_next_seqvalue(netfunc.encodersa(netfunc.SessionId, false), netfunc.encodemr("SEQ_RG"));
				DataSet.Tables[tabname].Columns["NK_ID"].DefaultValue = Convert.ToInt64(key);
				dr = DataSet.Tables[tabname].NewRow();
				DataSet.Tables[tabname].Rows.Add(dr);
			}
		}
		
		/// <summary>
		/// Acts only while the take-over button is visible: it selects the clicked row, copies it
		/// into llabel and closes with OK.
		/// </summary>
		private void TreeView1_DoubleClick(object sender, EventArgs e)
		{
			if (uebernehmenbtn.Visible) {
				BindingManager.Position = TreeView1.SelectedNode.Index;
				uebernehmenbtn_Click(sender, e);
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
		}
		
		/// <summary>
		/// Entry point for callers: func2 picks the table and func is passed as the third argument
		/// of the get call.
		/// </summary>
		public void mainfunc(object sender, EventArgs e, string arg, int func, int func2)
		{
			StatusBar1.Text = "Connecting to Web-Service";
			DialogFunction = func2;
			dlgarg = arg;
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			refreshdata(sender, e, arg, func, true);
			Cursor = System.Windows.Forms.Cursors.Arrow;
		}
		
		/// <summary>
		/// With datasetholen false the current DataSet is kept and only the metadata, bindings,
		/// tree and fields are rebuilt.
		/// </summary>
		public void refreshdata(object sender, EventArgs e, string arg, int func, bool datasetholen)
		{
			try {
				Cursor = System.Windows.Forms.Cursors.WaitCursor;
				string result1 = null;
				int I = 0;
				switch (DialogFunction) {
					case 0: 
						result1 = null;
						if (datasetholen) {
							result1 = WebService.getdepotsmr(netfunc.SessionId, arg, func);
							DataSet = netfunc.datasetfromstr(result1, true);
						}
						tabname = "FFDEPOTS";
						idfield = "DP_ID";
						KeyField1 = "DP_DEPOT_NR";
						KeyField2 = "DP_NAME1";
						Text = "Depots";
						delbtn.Enabled = true;
						addbtn.Enabled = true;
						BindingManager = BindingContext[DataSet, tabname];
						break;
					// Unlike the other cases, addbtn is not enabled here, so it keeps its previous
					// state.
					case 1: //customers
						if (datasetholen) {
							result1 = WebService.getcustomersmr(netfunc.SessionId, arg, func);
							DataSet = netfunc.datasetfromstr(result1, true);
						}
						tabname = "CUSTOMERS";
						idfield = "CUSTNO";
						KeyField1 = "MATCHKDNR";
						KeyField2 = "USERNAME1";
						Text = "Kunden";
						delbtn.Enabled = false;
						BindingManager = BindingContext[DataSet, tabname];
						break;
					// The metadata and binding are set only when a fetch ran and the reply is
					// non-empty; otherwise tabname stays as it was.
					case 2: //addresses
						try {
							result1 = null;
							if (datasetholen) {
								result1 = WebService.getffaddressesmr(netfunc.SessionId, arg, func);
								bool normaleauswahl = false;
								try {
									// An empty reply triggers a second request with "100000" and
									// 1. If parsing throws, the error is shown and the same reply
									// is parsed again below.
									if (Borland.Delphi.Units.System._CompareStr(result1, "") != 0)
										DataSet = netfunc.datasetfromstr(result1, true);
									else
										normaleauswahl = true;
								}
								catch (Exception E) {
									Exception e_ = E;
									MessageBox.Show(e_.Message);
								}
								finally {
								}
								//********** wenn kein ergebnisse, dann alle zeigen
								if (normaleauswahl) {
									result1 = WebService.getffaddressesmr(netfunc.SessionId, "100000", 1);
								}
								if (Borland.Delphi.Units.System._CompareStr(result1, "") != 0) {
									DataSet = netfunc.datasetfromstr(result1, true);
									tabname = "FFADDRESSES";
									idfield = "BELONGSTOCUSTNO";
									KeyField1 = "ADRCUSTNO";
									KeyField2 = "ADRNAME1";
									Text = "Kunden";
									delbtn.Enabled = true;
									addbtn.Enabled = true;
									BindingManager = BindingContext[DataSet, tabname];
								}
								addbtn.Enabled = true;
							}
						}
						catch (Exception E) {
							Exception e_ = E;
							MessageBox.Show(string.Concat("refreshdata-exception :", e_.Message));
						}
						finally {
						}
						break;
					case 3: //nummernkreis
					case 8:
						try {
							result1 = null;
							if (datasetholen) {
								result1 = WebService.getnummernkreisemr(netfunc.SessionId, arg, func);
								DataSet = netfunc.datasetfromstr(result1, true);
							}
							tabname = "FFNUMMERNKREISE";
							idfield = "NK_ID";
							KeyField1 = "NK_MANDANT";
							KeyField2 = "NK_PPKDNR";
							Text = "Nummernkreise";
							delbtn.Enabled = true;
							addbtn.Enabled = true;
							BindingManager = BindingContext[DataSet, tabname];
						}
						catch (Exception E) {
							Exception e_ = E;
							MessageBox.Show(string.Concat("refreshdata-exception :", e_.Message));
						}
						finally {
						}
						break;
				}
				//DISABLE TOP OPERATION WHEN NO DATASET
				if (datasetholen == false) {
					// Without a fresh fetch, saving and take-over are hidden.
					savebtn.Visible = false;
					uebernehmenbtn.Visible = false;
				}
				//TREE
				try {
					// One node per row in row order, which TreeView1_AfterSelect relies on; an
					// exception, such as tabname missing from DataSet, leaves the tree partial and
					// is ignored.
					TreeView1.Nodes.Clear();
					TreeNode nd = null;
					for (I = 0; I <= DataSet.Tables[tabname].Rows.Count - 1; I++) {
						nd = TreeView1.Nodes.Add(string.Concat(DataSet.Tables[tabname].Rows[I][KeyField1].ToString(), "-", DataSet.Tables[tabname].Rows[I][KeyField2].ToString()));
					}
				}
				catch (Exception) {
				}
				finally {
				}
				//FELDER
				//************************BUILDING EDITZONE***********************
				try {
					int tb1 = 8;
					int labwidth = 8;
					string fname;
					string tname;
					TextBox txt = null;
					Label lab = null;
					fieldpanel.Controls.Clear();
					for (I = 0; I <= DataSet.Tables[tabname].Columns.Count - 1; I++) {
						fname = DataSet.Tables[tabname].Columns[I].ToString();
						tname = ("tb" + fname);
						// Pos returns 0 when the text is absent, so a sum of 0 means no excluded
						// part matched; names containing "NK_ID_" or "NK_FF_ID" are shown anyway.
						// Examples: DP_NAME1 is shown, DP_ID is hidden, NK_ID_VON is shown and
						// NK_ID and NK_MANDANT are hidden.
						if ((((((Borland.Delphi.Units.System.Pos("_ID", fname) + Borland.Delphi.Units.System.Pos("CUSTNO", fname)) + Borland.Delphi.Units.System.Pos("CUSTNOBELONGSTO", fname)) + Borland.Delphi.Units.System.Pos("MAKLERNO", fname)) + Borland.Delphi.Units.System.Pos("MANDANT", fname)) + Borland.Delphi.Units.System.Pos("FRACHTFUEHRER", fname)) == 0 || Borland.Delphi.Units.System.Pos("NK_ID_", fname) > 0 || Borland.Delphi.Units.System.Pos("NK_FF_ID", fname) > 0) {
							lab = new Label();
							lab.Parent = fieldpanel;
							lab.Name = fname;
							// Rows start at 8 and step 24 pixels per shown column, so the third
							// shown column sits at 56. The label is at left 8 and the textbox at
							// left 148.
							lab.Top = tb1;
							lab.Left = labwidth;
							lab.Text = fname;
							lab.Width = 120;
							try {
								txt = new TextBox();
								txt.Name = tname;
								txt.Parent = fieldpanel;
								txt.Top = tb1;
								txt.Left = (labwidth + 140);
								txt.Width = 250;
								// Only String and Decimal columns are bound; other types get an
								// empty, unbound textbox.
								if (Borland.Delphi.Units.System._CompareStr(DataSet.Tables[tabname].Columns[I].DataType.ToString().ToUpper(), "SYSTEM.STRING") == 0)
									txt.DataBindings.Add("Text", DataSet, string.Concat(tabname, ".", fname));
								if (Borland.Delphi.Units.System._CompareStr(DataSet.Tables[tabname].Columns[I].DataType.ToString().ToUpper(), "SYSTEM.DECIMAL") == 0)
									txt.DataBindings.Add("Text", DataSet, string.Concat(tabname, ".", fname));
							}
							catch (Exception E) {
								Exception e_ = E;
								MessageBox.Show(string.Concat(fname, " Exception:", "\r", e_.Message));
							}
							finally {
							}
							tb1 += 24;
						}
					}
				}
				catch (Exception E) {
					Exception e_ = E;
					MessageBox.Show(e_.Message);
				}
				finally {
				}
				// If tabname is not a table in DataSet, this throws into the outer catch, which
				// shows the login message.
				if (DataSet.Tables[tabname].Rows.Count > 0) {
					delbtn.Enabled = true;
					savebtn.Enabled = true;
				}
				else {
					delbtn.Enabled = false;
					savebtn.Enabled = false;
				}
			}
			catch (Exception E) {
				Exception e_ = E;
				// The cursor is reset again and the status bar cleared after the catch.
				Cursor = System.Windows.Forms.Cursors.Arrow;
				MessageBox.Show("Ihre Anfrage wurde abgelehnt-sind Sie korrekt eingeloggt ?\r" + e_.Message);
			}
			finally {
			}
			Cursor = System.Windows.Forms.Cursors.Arrow;
			StatusBar1.Text = "";
		}
		
		/// <summary>
		/// Opens a second, non-modal dialog of number ranges for the current row's MANDANT and
		/// CUSTNO, so the current table must have both columns, as CUSTONERS under function 1 does.
		/// </summary>
		private void MenuItem2_Click(object sender, EventArgs e)
		{
			basedlg f1 = new basedlg();
			f1.netfunc = netfunc;
			f1.sourcerow = DataSet.Tables[tabname].Rows[BindingManager.Position];
			string sql = "Select NK_ID,NK_MANDANT,NK_PPKDNR,NK_FF_ID,NK_LAND,NK_PRODUKT,NK_DEPOT_NR,";
			sql += " NK_EKP_NR,NK_ILN,";
			sql += " NK_ID_FIX1,NK_ID_VON,NK_ID_BIS,NK_ID_COUNTER,NK_ID_FIX2,";
			sql += " NK_ID_ELL_NR,NK_ID_DFU_NR,NK_ID_SPMT_NR,NK_VAT_NR,";
			sql += " NK_ID_PZ_KIND,NK_ID_BC_KIND";
			sql += " FROM FFNUMMERNKREISE";
			f1.SqlText.Data = Borland.Delphi.Units.System.ToAnsiString(sql);
			string result1 = DataSet.Tables[tabname].Rows[BindingManager.Position]["MANDANT"].ToString();
			string result2 = DataSet.Tables[tabname].Rows[BindingManager.Position]["CUSTNO"].ToString();
			sql = "";
			// Single quotes are doubled to keep each value inside its quoted literal; for example,
			// MANDANT A'B becomes 'A''B'.
			sql = sql + " WHERE NK_MANDANT = "+"'"+result1.Replace("'", "''")+"'";
			sql = sql + " AND (NK_PPKDNR = "+"'"+result2.Replace("'", "''")+"'";
			sql = sql + " OR NK_PPKDNR IS NULL";
			sql = sql + " OR NK_PPKDNR = "+"'"+"0"+"'";
			sql = sql + " )";
			// Only the WHERE clause is the argument, with 3 choosing FFNUMMERNKREISE and 0 the
			// third get argument; SqlText holds the SELECT part.
			f1.mainfunc(sender, e, sql, 0, 3);
			f1.Show();
		}
		
		/// <summary>
		/// ff is always 2, so the copy depends only on llabel not being null. ADRCUSTNO, ADRNAME1
		/// and ADRSTREET must exist; the other columns are copied only when present, and absent
		/// ones leave llabel's earlier values. The button's DialogResult OK closes a modal dialog
		/// after the click.
		/// </summary>
		public void uebernehmenbtn_Click(object sender, EventArgs e)
		{
			int ff = 2;
			if (ff == 2 && llabel != null) {
				llabel.ff_pos_cust_no = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRCUSTNO"].ToString();
				llabel.ff_cse_name1 = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRNAME1"].ToString();
				if (DataSet.Tables[tabname].Columns.Contains("ADRNAME2"))
					llabel.ff_cse_name2 = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRNAME2"].ToString();
				if (DataSet.Tables[tabname].Columns.Contains("ADRNAME3"))
					llabel.ff_cse_name3 = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRNAME3"].ToString();
				llabel.ff_cse_street = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRSTREET"].ToString();
				if (DataSet.Tables[tabname].Columns.Contains("ADRCC"))
					llabel.ff_cse_cc = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRCC"].ToString();
				if (DataSet.Tables[tabname].Columns.Contains("ADRZIPCODE"))
					llabel.ff_cse_zip = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRZIPCODE"].ToString();
				if (DataSet.Tables[tabname].Columns.Contains("ADRTOWN"))
					llabel.ff_cse_town = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRTOWN"].ToString();
				if (DataSet.Tables[tabname].Columns.Contains("ADRMAIL"))
					llabel.FF_cse_Email = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADRMAIL"].ToString();
				if (DataSet.Tables[tabname].Columns.Contains("ADREMARK"))
					llabel.ff_pos_remark = DataSet.Tables[tabname].Rows[BindingManager.Position]["ADREMARK"].ToString();
			}
		}
		
		/// <summary>
		/// Opens an editor on a routing file named from the current row's DEPOT column; for
		/// example, DEPOT 100 gives "$PROGRAMDIR$MANDANT\ROUTING100.TXT". The path goes to the
		/// service encoded by encodemr and the reply is decoded by decodemr, while x.fname keeps
		/// the unencoded path.
		/// </summary>
		private void MenuItem3_Click(object sender, EventArgs e)
		{
			TEditdlg x = new TEditdlg();
			string result3 = null;
			string depot = DataSet.Tables[tabname].Rows[BindingManager.Position]["DEPOT"].ToString();
			result3 = string.Concat("$PROGRAMDIR$MANDANT\\ROUTING", depot, ".TXT");
			x.fname = result3;
			x.netfunc = netfunc;
			result3 = netfunc.encodemr(result3);
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			string s1 = WebService.get_file(netfunc.SessionId, result3);
			Cursor = System.Windows.Forms.Cursors.Arrow;
			s1 = netfunc.decodemr(s1);
			string xstr = s1;
			x.TextBox1.Text = xstr;
			x.TextBox1.SelectionLength = 0;
			x.Show();
		}
		
		/// <summary>
		/// Class-reference object for basedlg: the static constructor builds the single Instance
		/// and runs basedlg's type initializer, and CreateInstance returns a new dialog through the
		/// parameterless constructor.
		/// </summary>
		[System.CLSCompliantAttribute(false)][System.Runtime.InteropServices.ComVisibleAttribute(false)]public class FormActivator : Borland.Delphi.ClassRef
		{
			public static FormActivator Instance;
			
			public FormActivator()
			{
				FInstanceTypeHandle = typeof(basedlg).TypeHandle;
			}
			
			static FormActivator()
			{
				Instance = new FormActivator();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(basedlg).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				object willreturn = new basedlg();
				return willreturn;
			}
		}
	}
}
