/*
 * Shows a dialog that builds a SELECT statement for one table of a database named by a connection
 * string. The constructor opens the source through ODBC or OLE DB and fills the table combo box.
 * Choosing a table fetches it to list its columns, and double-clicking moves columns between the
 * available and chosen lists. Each of these changes rebuilds the statement in the sql text box.
 * The connection fields, isOdbc and odbctyp are set once by opensource and read later by
 * cbtables_TextChanged and the closing handler, and the nested factory creates the form with or
 * without a connection string.
 */
namespace myqbe
{
    using Borland.Delphi;
    using Borland.Vcl;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [Borland.Delphi.TUnitName("myqbe")]
    public class QueryBuilderForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates QueryBuilderForm instances through a shared Instance and returns them typed as
        /// object, so callers must cast the result.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class QueryBuilderFactory : Borland.Delphi.ClassRef
        {
            public static QueryBuilderForm.QueryBuilderFactory Instance;
            public QueryBuilderFactory()
            {
                FInstanceTypeHandle = typeof (QueryBuilderForm).TypeHandle;
            }
            /// <summary>
            /// Builds the single Instance, then forces the form's own static constructor to run so
            /// its unit setup is done before any form is created.
            /// </summary>
            static QueryBuilderFactory()
            {
                QueryBuilderForm.QueryBuilderFactory.Instance = new QueryBuilderForm.QueryBuilderFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (QueryBuilderForm).TypeHandle);
            }
            public virtual object CreateDefault()
            {
                object Result = new QueryBuilderForm();
                return Result;
            }
            /// <summary>
            /// Opens the database while building the form, so an unreachable source makes this call
            /// throw instead of returning a form.
            /// </summary>
            public virtual object CreateWithConnection(string nname, string connstr)
            {
                object Result = new QueryBuilderForm(nname, connstr);
                return Result;
            }
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.Panel Panel3;
		private System.Windows.Forms.Splitter Splitter1;
		private System.Windows.Forms.Panel Panel4;
		private System.Windows.Forms.Panel Panel5;
		private System.Windows.Forms.ComboBox cbtables;
		private System.Windows.Forms.ListBox ListBox1;
		private System.Windows.Forms.ListBox ListBox2;
		private System.Windows.Forms.Panel Panel6;
		private System.Windows.Forms.Panel Panel7;
		private System.Windows.Forms.Panel Panel8;
		private System.Windows.Forms.Panel Panel9;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Panel Panel10;
		private System.Windows.Forms.CheckBox cballe;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Button Button3;
		private System.Windows.Forms.Label Label4;
        /// <summary>
        /// Holds the full result of the last table chosen; cbtables_TextChanged replaces it on each
        /// successful fetch and reads only its column names.
        /// </summary>
        public System.Data.DataSet dataSet;
        public System.Data.DataTable dataTable;
        public string dbconnstr;
        public string sqlCommandText;
        public string dbname;
        /// <summary>
        /// Compared in opensource against the type names checked there, and overwritten with "ODBC"
        /// when the ODBC path is chosen.
        /// </summary>
        public string dbtyp;
        public System.Data.OleDb.OleDbConnection dboleconnection;
        public System.Data.Odbc.OdbcConnection dbodbcconnection;
        public object dbconnection;
        public System.Data.Odbc.OdbcDataAdapter dbodbcadapter;
        /// <summary>
        /// Holds either an OdbcDataAdapter or an OleDbDataAdapter depending on isOdbc, so it is
        /// typed as object and cast to DataAdapter before use.
        /// </summary>
        public object dbadapter;
        public bool isOdbc;
        /// <summary>
        /// Zero until opensource matches a marker in the connection string or driver name; 1 to 5
        /// select how the table list is built.
        /// </summary>
        public int odbctyp;
        /// <summary>
        /// Public, so code holding the form can read the finished statement after the OK or Cancel
        /// button closes it.
        /// </summary>
        public System.Windows.Forms.TextBox sql;
        public netfunc.Tnetfunc netfunc;

        /// <summary>
        /// Opens no connection and lists no tables, so the combo box starts empty.
        /// </summary>
        public QueryBuilderForm() :
            base()
        {
			InitializeComponent();
		}

        public QueryBuilderForm(string nname, string connstr) :
            base()
        {
			// Controls must exist before opensource runs, because it fills cbtables.
			this.InitializeComponent();
            this.dbconnstr = connstr;
            this.opensource(this, (System.EventArgs) null);
			this.Label4.Text = "Datenbank : " + nname;
        }

        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label4 = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.cballe = new System.Windows.Forms.CheckBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cbtables = new System.Windows.Forms.ComboBox();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel9 = new System.Windows.Forms.Panel();
            this.ListBox2 = new System.Windows.Forms.ListBox();
            this.Panel10 = new System.Windows.Forms.Panel();
            this.Label3 = new System.Windows.Forms.Label();
            this.Panel8 = new System.Windows.Forms.Panel();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.Panel7 = new System.Windows.Forms.Panel();
            this.Label2 = new System.Windows.Forms.Label();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.sql = new System.Windows.Forms.TextBox();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel9.SuspendLayout();
            this.Panel10.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.Panel7.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(512, 24);
            this.Panel1.TabIndex = 0;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(16, 8);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(352, 23);
            this.Label4.TabIndex = 0;
            this.Label4.Text = "Datenbank :";
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.cballe);
            this.Panel2.Controls.Add(this.Label1);
            this.Panel2.Controls.Add(this.cbtables);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 24);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(512, 32);
            this.Panel2.TabIndex = 1;
            // 
            // cballe
            // 
            this.cballe.Checked = true;
            this.cballe.CheckState = CheckState.Checked;
            this.cballe.Location = new System.Drawing.Point(368, 8);
            this.cballe.Name = "cballe";
            this.cballe.Size = new System.Drawing.Size(128, 24);
            this.cballe.TabIndex = 2;
            this.cballe.Text = "Alle Felder abrufen";
            this.cballe.CheckedChanged += new System.EventHandler(this.cballe_CheckedChanged);
            this.cballe.Click += new System.EventHandler(this.cballe_Click);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(48, 23);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Tabelle ";
            // 
            // cbtables
            // 
            this.cbtables.Location = new System.Drawing.Point(104, 8);
            this.cbtables.Name = "cbtables";
            this.cbtables.Size = new System.Drawing.Size(256, 21);
            this.cbtables.TabIndex = 0;
            this.cbtables.TextChanged += new System.EventHandler(this.cbtables_TextChanged);
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Panel9);
            this.Panel3.Controls.Add(this.Panel8);
            this.Panel3.Controls.Add(this.Panel6);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel3.Location = new System.Drawing.Point(0, 56);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(512, 168);
            this.Panel3.TabIndex = 2;
            this.Panel3.Visible = false;
            // 
            // Panel9
            // 
            this.Panel9.Controls.Add(this.ListBox2);
            this.Panel9.Controls.Add(this.Panel10);
            this.Panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel9.Location = new System.Drawing.Point(272, 0);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(240, 168);
            this.Panel9.TabIndex = 2;
            // 
            // ListBox2
            // 
            this.ListBox2.BackColor = System.Drawing.Color.LightBlue;
            this.ListBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBox2.Location = new System.Drawing.Point(0, 32);
            this.ListBox2.Name = "ListBox2";
            this.ListBox2.Size = new System.Drawing.Size(240, 134);
            this.ListBox2.TabIndex = 1;
            this.ListBox2.DoubleClick += new System.EventHandler(this.ListBox2_DoubleClick);
            // 
            // Panel10
            // 
            this.Panel10.Controls.Add(this.Label3);
            this.Panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel10.Location = new System.Drawing.Point(0, 0);
            this.Panel10.Name = "Panel10";
            this.Panel10.Size = new System.Drawing.Size(240, 32);
            this.Panel10.TabIndex = 0;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(8, 8);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(208, 23);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "abzurufende Felder";
            // 
            // Panel8
            // 
            this.Panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel8.Location = new System.Drawing.Point(216, 0);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(56, 168);
            this.Panel8.TabIndex = 1;
            // 
            // Panel6
            // 
            this.Panel6.Controls.Add(this.ListBox1);
            this.Panel6.Controls.Add(this.Panel7);
            this.Panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel6.Location = new System.Drawing.Point(0, 0);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(216, 168);
            this.Panel6.TabIndex = 0;
            // 
            // ListBox1
            // 
            this.ListBox1.BackColor = System.Drawing.Color.LightBlue;
            this.ListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBox1.Location = new System.Drawing.Point(0, 32);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(216, 134);
            this.ListBox1.TabIndex = 1;
            this.ListBox1.DoubleClick += new System.EventHandler(this.ListBox1_DoubleClick);
            // 
            // Panel7
            // 
            this.Panel7.Controls.Add(this.Label2);
            this.Panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel7.Location = new System.Drawing.Point(0, 0);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new System.Drawing.Size(216, 32);
            this.Panel7.TabIndex = 0;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(8, 8);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(144, 23);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "vorhandene Felder";
            // 
            // Splitter1
            // 
            this.Splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.Splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Splitter1.Location = new System.Drawing.Point(0, 224);
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(512, 3);
            this.Splitter1.TabIndex = 3;
            this.Splitter1.TabStop = false;
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.sql);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel4.Location = new System.Drawing.Point(0, 227);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(512, 187);
            this.Panel4.TabIndex = 4;
            // 
            // sql
            // 
            this.sql.BackColor = System.Drawing.Color.LightBlue;
            this.sql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sql.Location = new System.Drawing.Point(0, 0);
            this.sql.Multiline = true;
            this.sql.Name = "sql";
            this.sql.Size = new System.Drawing.Size(512, 187);
            this.sql.TabIndex = 0;
            this.sql.Text = "";
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.Button3);
            this.Panel5.Controls.Add(this.Button2);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel5.Location = new System.Drawing.Point(0, 382);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(512, 32);
            this.Panel5.TabIndex = 5;
            // 
            // Button3
            // 
            this.Button3.DialogResult = DialogResult.Cancel;
            this.Button3.Location = new System.Drawing.Point(8, 8);
            this.Button3.Name = "Button3";
            this.Button3.TabIndex = 2;
            this.Button3.Text = "&Abbruch";
            this.Button3.MouseLeave += new System.EventHandler(this.Button3_MouseLeave);
            this.Button3.MouseEnter += new System.EventHandler(this.Button3_MouseEnter);
            // 
            // Button2
            // 
            this.Button2.DialogResult = DialogResult.OK;
            this.Button2.Location = new System.Drawing.Point(416, 8);
            this.Button2.Name = "Button2";
            this.Button2.TabIndex = 1;
            this.Button2.Text = "&OK";
            this.Button2.MouseLeave += new System.EventHandler(this.Button3_MouseLeave);
            this.Button2.MouseEnter += new System.EventHandler(this.Button3_MouseEnter);
            // 
            // TMyQbe
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(512, 414);
            this.Controls.Add(this.Panel5);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Splitter1);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "TMyQbe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Abfrage erstellen";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TMyQbe_Closing);
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel9.ResumeLayout(false);
            this.Panel10.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            this.Panel7.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Runs the class constructor of the myqbe unit type before the form type is first used.
        /// </summary>
        static QueryBuilderForm()
        {
            RuntimeHelpers.RunClassConstructor(typeof (myqbe.Units.myqbe).TypeHandle);
        }

        /// <summary>
        /// Chooses ODBC or OLE DB from the connection string, opens the connection and fills
        /// cbtables with table names. The OLE DB connection is closed again at the end, while the
        /// ODBC connection stays open for later queries.
        /// </summary>
        private void opensource(System.Object sender, System.EventArgs e)
        {
            int i;
            System.Data.DataTable dt;
            int n;
            int b;
            object[] restrictions = new object[4];
            this.isOdbc = false;
            // Any string without "OLE" goes to ODBC unless dbtyp already names one of the three
            // listed types.
            if (Borland.Delphi.Units.System.Pos("OLE", this.dbconnstr.ToUpper()) == 0 && Borland.Delphi.Units.System.ciw(this.dbtyp, "EBAY") != 0 && Borland.Delphi.Units.System.ciw(this.dbtyp, "TEXT") != 0 && Borland.Delphi.Units.System.ciw(this.dbtyp, "OLE") != 0)
            {
                this.dbtyp = "ODBC";
                this.isOdbc = true;
            }
            // These markers force ODBC even when the earlier test left the OLE DB path chosen.
            if (Borland.Delphi.Units.System.Pos("MSDASQL", this.dbconnstr.ToUpper()) > 0 || Borland.Delphi.Units.System.Pos("ORAODBC", this.dbconnstr.ToUpper()) > 0)
            {
                this.dbtyp = "ODBC";
                this.isOdbc = true;
            }
            if (this.isOdbc)
            {
                // The offset 21 is the length of the marker text, so f + 21 is the first position
                // after its opening quote, and the count is one less than the characters left from
                // there.
                int f = Borland.Delphi.Units.System.Pos("Extended Properties=\"", this.dbconnstr);
                if (f > 0)
                {
                    this.dbconnstr = Borland.Delphi.Units.System.cjd(this.dbconnstr, f + 21, ((this.dbconnstr != null) ? ((this.dbconnstr != null) ? this.dbconnstr.Length : 0) : 0) - f - 21);
                }
                // Each later match overwrites an earlier one, so a string holding both "MYSQL" and
                // "FIL=TEXT" ends with type 3.
                if (Borland.Delphi.Units.System.Pos("MYSQL", this.dbconnstr.ToUpper()) > 0)
                {
                    this.odbctyp = 1;
                }
                if (Borland.Delphi.Units.System.Pos("FIL=DBASE", this.dbconnstr.ToUpper()) > 0)
                {
                    this.odbctyp = 2;
                }
                if (Borland.Delphi.Units.System.Pos("FIL=TEXT", this.dbconnstr.ToUpper()) > 0)
                {
                    this.odbctyp = 3;
                }
                if (Borland.Delphi.Units.System.Pos("FIL=PARADOX", this.dbconnstr.ToUpper()) > 0)
                {
                    this.odbctyp = 4;
                }
                if (Borland.Delphi.Units.System.Pos("MSDAORA", this.dbconnstr.ToUpper()) > 0)
                {
                    this.odbctyp = 5;
                }
                // The check for "ORA" runs after the one for "MSDAORA" and only applies when no
                // earlier check matched, so a MySQL or file source whose string holds "ORA"
                // keeps the type found before.
                if (this.odbctyp == 0 && Borland.Delphi.Units.System.Pos("ORA", this.dbconnstr.ToUpper()) > 0)
                {
                    this.odbctyp = 5;
                }
                this.dbodbcconnection = new OdbcConnection(this.dbconnstr);
                this.dbodbcconnection.Open();
                // The driver name is only known after Open, and a match here overrides whatever
                // type the connection string gave.
                string s = this.dbodbcconnection.Driver;
                if (Borland.Delphi.Units.System.Pos("SQORA", s) > 0)
                {
                    this.odbctyp = 5;
                }
                switch (this.odbctyp)
                {
                    case 1:
                        this.cbtables.Items.Clear();
                        this.dbodbcadapter = new OdbcDataAdapter("show tables", this.dbodbcconnection);
                        DataSet DS = new DataSet();
                        this.dbodbcadapter.Fill(DS);
                        dt = DS.Tables[0];
                        // Every column of every row is added, so a one-column result gives one
                        // combo entry per row.
                        for (i = 0; i <= dt.Rows.Count - 1; i++)
                        {
                            s = "";
                            for (n = 0; n <= dt.Columns.Count - 1; n++)
                            {
                                this.cbtables.Items.Add(dt.Rows[i][n].ToString());
                            }
                        }
                        break;
                    case 2:
                        s = this.dbconnstr.ToUpper();
                        // Reads the folder after "DEFAULTDIR=" (11 characters) up to the next
                        // semicolon, e.g. "DEFAULTDIR=C:\DATA;DRIVERID=1" gives "C:\DATA"; the
                        // text is upper-cased first, so the search is case-insensitive.
                        f = Borland.Delphi.Units.System.Pos("DEFAULTDIR=", s);
                        if (f > 0)
                        {
                            s = Borland.Delphi.Units.System.cjd(s, f + 11, ((s != null) ? ((s != null) ? s.Length : 0) : 0) - 11);
                            f = Borland.Delphi.Units.System.Pos(";", s);
                            if (f > 0)
                            {
                                s = Borland.Delphi.Units.System.cjd(s, 1, f - 1);
                            }
                        }
                        TStrings strngs2 = new TStringList();
                        this.netfunc.get_files(ref strngs2, s, "*.dbf");
                        for (i = 0; i <= strngs2.Count - 1; i++)
                        {
                            // Names are upper-cased before the extension is stripped, so
                            // "kunden.dbf" becomes "KUNDEN".
                            s = strngs2.get_Strings(i).ToUpper();
                            FileInfo fil = new FileInfo(s);
                            s = fil.Name;
                            s = s.Replace(".DBF", "");
                            this.cbtables.Items.Add(s);
                            TObjectHelper.Free((object) fil);
                        }
                        strngs2.Free();
                        break;
                    case 3:
                        s = this.dbconnstr.ToUpper();
                        f = Borland.Delphi.Units.System.Pos("DEFAULTDIR=", s);
                        if (f > 0)
                        {
                            s = Borland.Delphi.Units.System.cjd(s, f + 11, ((s != null) ? ((s != null) ? s.Length : 0) : 0) - 11);
                            f = Borland.Delphi.Units.System.Pos(";", s);
                            if (f > 0)
                            {
                                s = Borland.Delphi.Units.System.cjd(s, 1, f - 1);
                            }
                        }
                        TStrings strngs3 = new TStringList();
                        this.netfunc.get_files(ref strngs3, s, "*.TXT");
                        for (i = 0; i <= strngs3.Count - 1; i++)
                        {
                            s = strngs3.get_Strings(i).ToUpper();
                            FileInfo fil = new FileInfo(s);
                            s = fil.Name;
                            // Text file names keep their ".TXT" extension, unlike the dBase and
                            // Paradox cases.
                            this.cbtables.Items.Add(s);
                            TObjectHelper.Free((object) fil);
                        }
                        strngs3.Free();
                        break;
                    case 4:
                        s = this.dbconnstr.ToUpper();
                        f = Borland.Delphi.Units.System.Pos("DEFAULTDIR=", s);
                        if (f > 0)
                        {
                            s = Borland.Delphi.Units.System.cjd(s, f + 11, ((s != null) ? ((s != null) ? s.Length : 0) : 0) - 11);
                            f = Borland.Delphi.Units.System.Pos(";", s);
                            if (f > 0)
                            {
                                s = Borland.Delphi.Units.System.cjd(s, 1, f - 1);
                            }
                        }
                        TStrings strngs4 = new TStringList();
                        this.netfunc.get_files(ref strngs4, s, "*.DB");
                        for (i = 0; i <= strngs4.Count - 1; i++)
                        {
                            s = strngs4.get_Strings(i).ToUpper();
                            FileInfo fil = new FileInfo(s);
                            s = fil.Name;
                            s = s.Replace(".DB", "");
                            this.cbtables.Items.Add(s);
                            TObjectHelper.Free((object) fil);
                        }
                        strngs4.Free();
                        break;
                    case 5:
                        this.cbtables.Items.Clear();
                        this.dbodbcadapter = new OdbcDataAdapter("select  table_name from user_tables", this.dbodbcconnection);
                        DataSet DSo5 = new DataSet();
                        this.dbodbcadapter.Fill(DSo5);
                        dt = DSo5.Tables[0];
                        for (i = 0; i <= dt.Rows.Count - 1; i++)
                        {
                            s = "";
                            for (n = 0; n <= dt.Columns.Count - 1; n++)
                            {
                                this.cbtables.Items.Add(dt.Rows[i][n].ToString());
                            }
                        }
                        break;
                    default:
                        // With no recognised type no table is listed, but a name typed into the
                        // combo box still triggers the column fetch.
                        return;
                }
            }
            else
            {
                this.dboleconnection = new OleDbConnection(this.dbconnstr);
                this.dboleconnection.Open();
                this.cbtables.Items.Clear();
                // The four-entry restrictions array is all null, so no catalog, schema, table or
                // type filter applies and every table row the provider returns is listed.
                dt = this.dboleconnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restrictions);
                for (b = 0; b <= dt.Rows.Count - 1; b++)
                {
                    this.cbtables.Items.Add(dt.Rows[b]["TABLE_NAME"]);
                }
                // Later fills reuse this closed connection; a DataAdapter opens a closed
                // connection for Fill and closes it again.
                this.dboleconnection.Close();
            }
        }

        /// <summary>
        /// Rebuilds the statement from the current state. For table KUNDEN with ID and NAME chosen
        /// and cballe unchecked, the result is "select  ID,\r\n NAME\r\n FROM KUNDEN". With cballe
        /// checked it is "select * FROM KUNDEN". An empty chosen list gives "select  FROM KUNDEN".
        /// </summary>
        private void refreshsql(System.Object sender, System.EventArgs e)
        {
            int i;
            string s;
            if (Borland.Delphi.Units.System.ciw(this.cbtables.Text, "") != 0)
            {
                s = "select ";
                if (this.cballe.Checked)
                {
                    s = s + "* ";
                }
                else
                {
                    // Columns appear in ListBox2 order, which is the order they were
                    // double-clicked.
                    for (i = 0; i <= this.ListBox2.Items.Count - 1; i++)
                    {
                        s = s + " " + this.ListBox2.Items[i].ToString();
                        if (i < this.ListBox2.Items.Count - 1)
                        {
                            s = s + ",";
                        }
                        s = s + "\r\n";
                    }
                }
                s = s + " FROM " + this.cbtables.Text;
            }
            else
            {
                // When the test on the combo text fails, the statement box is cleared.
                s = "";
            }
            this.sql.Text = s;
        }

        private void cbtables_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Runs on every text change, including each keystroke typed into the combo box. The
            // full table is fetched into dataSet just to read its column names, and an unknown
            // name makes Fill throw, which leaves the field lists as they were.
            this.sqlCommandText = "select * from " + this.cbtables.Text;
            // Uses the connection opened in opensource, so isOdbc must match the connection that
            // was actually created there.
            if (this.isOdbc)
            {
                this.dbadapter = new OdbcDataAdapter(this.sqlCommandText, this.dbodbcconnection);
            }
            else
            {
                this.dbadapter = new OleDbDataAdapter(this.sqlCommandText, this.dboleconnection);
            }
            this.dataSet = new DataSet();
            try
            {
                ((System.Data.Common.DataAdapter) this.dbadapter).Fill(this.dataSet);
            }
            catch (System.Exception)
            {
                return;
            }
            this.dataTable = this.dataSet.Tables[0];
            // Both lists are reset, so columns chosen for the previous table are dropped whenever
            // a new table loads.
            this.ListBox1.Items.Clear();
            this.ListBox2.Items.Clear();
            for (int i = 0; i <= this.dataTable.Columns.Count - 1; i++)
            {
                this.ListBox1.Items.Add(this.dataTable.Columns[i].ColumnName);
            }
            this.refreshsql(sender, e);
        }

        private void cballe_Click(System.Object sender, System.EventArgs e)
        {
            // Checked already holds the new state when Click fires, so the field lists are hidden
            // in "all fields" mode. This matches the designer start of Checked true with Panel3
            // hidden.
            this.Panel3.Visible = !(this.cballe.Checked);
            this.refreshsql(sender, e);
        }

        /// <summary>
        /// Moves the selected column to the chosen list and appends it at the end.
        /// </summary>
        private void ListBox1_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (this.ListBox1.SelectedIndex < 0)
            {
                return;
            }
            // The item is copied before RemoveAt, because removing first would shift the index and
            // lose the item.
            this.ListBox2.Items.Add(this.ListBox1.Items[this.ListBox1.SelectedIndex]);
            this.ListBox1.Items.RemoveAt(this.ListBox1.SelectedIndex);
            this.refreshsql(sender, e);
        }

        private void ListBox2_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (this.ListBox2.SelectedIndex < 0)
            {
                return;
            }
            // A column moved back is appended at the end of ListBox1, not at its former position.
            this.ListBox1.Items.Add(this.ListBox2.Items[this.ListBox2.SelectedIndex]);
            this.ListBox2.Items.RemoveAt(this.ListBox2.SelectedIndex);
            this.refreshsql(sender, e);
        }

        private void cballe_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shared by both buttons, so the button is taken from sender and not from a field.
        /// </summary>
        private void Button3_MouseEnter(System.Object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Button) sender).BackColor = System.Drawing.Color.Gold;
        }

        private void Button3_MouseLeave(System.Object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Button) sender).BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Only one of the two connections is created in opensource, so each Close has its own try.
        /// A failure on one, such as the connection that was never created, does not stop the other
        /// from being tried.
        /// </summary>
        private void TMyQbe_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.dbodbcconnection.Close();
            }
            catch (System.Exception exception)
            {
                // Caught objects that are not Exception types arrive wrapped, and this unwraps
                // them before the value is stored.
                object exceptionObject = exception is RuntimeWrappedException ? ((RuntimeWrappedException) exception).WrappedException : exception;
                Borland.Delphi.Units.System.chf = exceptionObject;
                Borland.Delphi.Units.System.chf = null;
            }
            try
            {
                this.dboleconnection.Close();
            }
            catch (System.Exception exception)
            {
                object exceptionObject = exception is RuntimeWrappedException ? ((RuntimeWrappedException) exception).WrappedException : exception;
                Borland.Delphi.Units.System.chf = exceptionObject;
                Borland.Delphi.Units.System.chf = null;
            }
        }

        /// <summary>
        /// Components is released only when it is non-null; the base Dispose then releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && this.Components != null)
            {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }
    }
}
