/*
 * A modal dialog for editing the customs and undeliverability data of one shipping label, held in
 * the TFF_Etikett object templabel that the constructor creates. label2screen copies templabel's
 * fields into the controls, converts the stored SZR duty value back to EUR, picks carrier colours
 * and rebuilds the return-instruction code. fill_label, run by the OK button, copies the controls
 * back. Some fields are written immediately rather than on OK: the checkbox handlers of the
 * Vorausverfügung group rewrite ff_del_remark3 and ff_del_info_avis through
 * refresh_vorausverfuegung, and edits to tbszreur rewrite ff_pos_duty_szr. exchangeRate should be
 * set before label2screen runs or the EUR box is edited, because both use it.
 */
namespace Paketkarte {
    using Borland.Delphi;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    
    
    /// <summary>
    /// WinForms dialog whose layout comes from InitializeComponent. Its state lives in the controls
    /// and in templabel; the public fields let the caller supply the exchange rate and read or
    /// replace the label object.
    /// </summary>
    [Borland.Delphi.TUnitName("pktkrte")]
    public class ParcelCardDialog : Form {
        
        private System.ComponentModel.Container Components;
        
        private System.Windows.Forms.TabControl TC1;
        
        private System.Windows.Forms.Panel Panel1;
        
        private System.Windows.Forms.TabPage TP1;
        
        private System.Windows.Forms.GroupBox GroupBox3;
        
        private System.Windows.Forms.CheckBox CheckBox1;
        
        private System.Windows.Forms.CheckBox CheckBox2;
        
        private System.Windows.Forms.CheckBox CheckBox3;
        
        private System.Windows.Forms.Panel Panel2;
        
        private System.Windows.Forms.Label Label1;
        
        private System.Windows.Forms.GroupBox GroupBox4;
        
        private System.Windows.Forms.CheckBox CheckBox5;
        
        private System.Windows.Forms.CheckBox CheckBox6;
        
        private System.Windows.Forms.CheckBox CheckBox7;
        
        private System.Windows.Forms.CheckBox CheckBox8;
        
        private System.Windows.Forms.TextBox TextBox1;
        
        private System.Windows.Forms.Label Label2;
        
        private System.Windows.Forms.CheckBox CheckBox9;
        
        private System.Windows.Forms.CheckBox CheckBox10;
        
        private System.Windows.Forms.GroupBox GroupBox1;
        
        private System.Windows.Forms.TextBox TextBox2;
        
        private System.Windows.Forms.Label Label3;
        
        private System.Windows.Forms.Label Label4;
        
        private System.Windows.Forms.TextBox TextBox3;
        
        private System.Windows.Forms.Label Label5;
        
        private System.Windows.Forms.TextBox TextBox4;
        
        private System.Windows.Forms.Label Label6;
        
        private System.Windows.Forms.TextBox TextBox5;
        
        private System.Windows.Forms.Label Label7;
        
        private System.Windows.Forms.TextBox TextBox6;
        
        private System.Windows.Forms.Button Button1;
        
        private System.Windows.Forms.Button Button2;
        
        private System.Windows.Forms.TextBox TextBox7;
        
        private System.Windows.Forms.GroupBox GroupBox2;
        
        private System.Windows.Forms.Label Label8;
        
        /// <summary>
        /// EUR value typed by the user. Each change is multiplied by exchangeRate and stored in
        /// templabel.ff_pos_duty_szr. It sits in GroupBox2, which the designer creates with Visible
        /// set to false.
        /// </summary>
        private System.Windows.Forms.TextBox tbszreur;
        
        private System.Windows.Forms.Label Label9;
        
        /// <summary>
        /// Shows the converted SZR amount that tbszreur_TextChanged computes, starting at "=&gt; 0
        /// SZR".
        /// </summary>
        private System.Windows.Forms.Label lbszr;
        
        private System.Windows.Forms.Label Label10;
        
        private System.Windows.Forms.TextBox TextBox8;
        
        private System.Windows.Forms.CheckBox CheckBox4;
        
        private System.Windows.Forms.CheckBox CheckBox11;
        
        private System.Windows.Forms.Label Label11;
        
        /// <summary>
        /// MRN input, limited to 18 characters by MaxLength. tb_atlas_mrn_TextChanged recolours it
        /// on every edit, and fill_label copies its text to ff_atlas_mrn without checking it.
        /// </summary>
        private System.Windows.Forms.TextBox tb_atlas_mrn;
        
        public object owner;
        
        /// <summary>
        /// Label object this dialog edits. The constructor creates it with the dialog as argument,
        /// and both label2screen and fill_label work on it.
        /// </summary>
        public FFEtikett.TFF_Etikett templabel;
        
        /// <summary>
        /// Win32 colour value that setcolors reads from field 3 of the matching carrierlist line.
        /// It keeps its previous value when no line matches.
        /// </summary>
        public int backcolor;
        
        /// <summary>
        /// Win32 colour value from field 4 of the same carrierlist line, or 0 when parsing fails.
        /// </summary>
        public int forecolor;
        
        /// <summary>
        /// Factor from EUR to SZR. tbszreur_TextChanged multiplies by it, and label2screen divides
        /// by it only when it is not zero.
        /// </summary>
        public float exchangeRate;
        
        public System.Windows.Forms.Label exchangeRateLabel;
        
        /// <summary>
        /// Factory that produces ParcelCardDialog instances through the Borland.Delphi ClassRef
        /// mechanism.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliant(false)]
        public class ParcelCardDialogFactory : Borland.Delphi.ClassRef {
            
            public ParcelCardDialogFactory() {
                // Stores the type handle in the ClassRef base so the reference stands for
                // ParcelCardDialog.
                this.FInstanceTypeHandle = typeof(ParcelCardDialog).TypeHandle;
            }
            
            public static ParcelCardDialog.ParcelCardDialogFactory Instance;
            
            /// <summary>
            /// Creates the shared Instance, then forces ParcelCardDialog's static constructor to
            /// run, so that type is initialised before any instance is made through the factory.
            /// </summary>
            static ParcelCardDialogFactory() {
                ParcelCardDialog.ParcelCardDialogFactory.Instance = new ParcelCardDialog.ParcelCardDialogFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ParcelCardDialog).TypeHandle);
            }
            
            /// <summary>
            /// Each call builds a new dialog through the parameterless constructor, which sets up
            /// the controls and a fresh templabel.
            /// </summary>
            public virtual object CreateInstance() {
                object dialog = new ParcelCardDialog();
                return dialog;
            }
        }
        
        /// <summary>
        /// Builds the layout. CheckBox1–4 and CheckBox11 share CheckBox1_Click, and CheckBox5–10
        /// share CheckBox4_Click. Button1 returns DialogResult.OK and also runs fill_label. Button2
        /// returns Cancel and has no click handler, so cancelling does not undo fields already
        /// written live. TextBox7 is read-only and receives the bilingual text from
        /// vorausverfuegung_code2text. The multiline boxes TextBox2–6 and TextBox8 hold one item
        /// per line.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParcelCardDialog));
            this.TC1 = new System.Windows.Forms.TabControl();
            this.TP1 = new System.Windows.Forms.TabPage();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.exchangeRateLabel = new System.Windows.Forms.Label();
            this.lbszr = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.tbszreur = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.TextBox7 = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_atlas_mrn = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.TextBox8 = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.TextBox6 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.CheckBox10 = new System.Windows.Forms.CheckBox();
            this.CheckBox9 = new System.Windows.Forms.CheckBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.CheckBox8 = new System.Windows.Forms.CheckBox();
            this.CheckBox7 = new System.Windows.Forms.CheckBox();
            this.CheckBox6 = new System.Windows.Forms.CheckBox();
            this.CheckBox5 = new System.Windows.Forms.CheckBox();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Label1 = new System.Windows.Forms.Label();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.CheckBox11 = new System.Windows.Forms.CheckBox();
            this.CheckBox4 = new System.Windows.Forms.CheckBox();
            this.CheckBox3 = new System.Windows.Forms.CheckBox();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.TC1.SuspendLayout();
            this.TP1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TC1
            // 
            this.TC1.Controls.Add(this.TP1);
            this.TC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC1.Location = new System.Drawing.Point(0, 0);
            this.TC1.Name = "TC1";
            this.TC1.SelectedIndex = 0;
            this.TC1.Size = new System.Drawing.Size(724, 574);
            this.TC1.TabIndex = 0;
            // 
            // TP1
            // 
            this.TP1.BackColor = System.Drawing.Color.LightBlue;
            this.TP1.Controls.Add(this.GroupBox2);
            this.TP1.Controls.Add(this.TextBox7);
            this.TP1.Controls.Add(this.GroupBox1);
            this.TP1.Controls.Add(this.GroupBox4);
            this.TP1.Controls.Add(this.Panel2);
            this.TP1.Controls.Add(this.GroupBox3);
            this.TP1.Location = new System.Drawing.Point(4, 22);
            this.TP1.Name = "TP1";
            this.TP1.Size = new System.Drawing.Size(716, 548);
            this.TP1.TabIndex = 0;
            this.TP1.Text = "Paketkarte";
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GroupBox2.Controls.Add(this.exchangeRateLabel);
            this.GroupBox2.Controls.Add(this.lbszr);
            this.GroupBox2.Controls.Add(this.Label9);
            this.GroupBox2.Controls.Add(this.tbszreur);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox2.Location = new System.Drawing.Point(504, 68);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(200, 124);
            this.GroupBox2.TabIndex = 7;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Visible = false;
            // 
            // exchangeRateLabel
            // 
            this.exchangeRateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exchangeRateLabel.Location = new System.Drawing.Point(8, 100);
            this.exchangeRateLabel.Name = "lbkursszr";
            this.exchangeRateLabel.Size = new System.Drawing.Size(160, 20);
            this.exchangeRateLabel.TabIndex = 11;
            this.exchangeRateLabel.Text = "Kurs SZR :";
            // 
            // lbszr
            // 
            this.lbszr.Location = new System.Drawing.Point(8, 76);
            this.lbszr.Name = "lbszr";
            this.lbszr.Size = new System.Drawing.Size(160, 20);
            this.lbszr.TabIndex = 10;
            this.lbszr.Text = "=> 0 SZR";
            // 
            // Label9
            // 
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(68, 56);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(40, 16);
            this.Label9.TabIndex = 8;
            this.Label9.Text = "EUR";
            // 
            // tbszreur
            // 
            this.tbszreur.Location = new System.Drawing.Point(8, 52);
            this.tbszreur.Name = "tbszreur";
            this.tbszreur.Size = new System.Drawing.Size(52, 20);
            this.tbszreur.TabIndex = 7;
            this.tbszreur.Text = "0";
            this.tbszreur.TextChanged += new System.EventHandler(this.tbszreur_TextChanged);
            // 
            // Label8
            // 
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(4, 16);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(188, 32);
            this.Label8.TabIndex = 6;
            this.Label8.Text = "Wertangabe in EUR (Umrechnung in SZR erfolgt automatisch)";
            // 
            // TextBox7
            // 
            this.TextBox7.BackColor = System.Drawing.Color.LightBlue;
            this.TextBox7.Location = new System.Drawing.Point(12, 200);
            this.TextBox7.Multiline = true;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.ReadOnly = true;
            this.TextBox7.Size = new System.Drawing.Size(700, 48);
            this.TextBox7.TabIndex = 6;
            this.TextBox7.Text = "";
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GroupBox1.Controls.Add(this.tb_atlas_mrn);
            this.GroupBox1.Controls.Add(this.Label11);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Controls.Add(this.TextBox8);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.TextBox6);
            this.GroupBox1.Controls.Add(this.Label6);
            this.GroupBox1.Controls.Add(this.TextBox5);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.TextBox4);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.TextBox3);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.TextBox2);
            this.GroupBox1.Location = new System.Drawing.Point(12, 256);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(700, 244);
            this.GroupBox1.TabIndex = 5;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Zollinhaltserklärung";
            // 
            // tb_atlas_mrn
            // 
            this.tb_atlas_mrn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_atlas_mrn.Location = new System.Drawing.Point(220, 208);
            this.tb_atlas_mrn.MaxLength = 18;
            this.tb_atlas_mrn.Name = "tb_atlas_mrn";
            this.tb_atlas_mrn.Size = new System.Drawing.Size(168, 23);
            this.tb_atlas_mrn.TabIndex = 13;
            this.tb_atlas_mrn.Text = "";
            this.tb_atlas_mrn.WordWrap = false;
            this.tb_atlas_mrn.TextChanged += new System.EventHandler(this.tb_atlas_mrn_TextChanged);
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(12, 212);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(196, 16);
            this.Label11.TabIndex = 12;
            this.Label11.Text = "ATLAS-MRN für Ausfuhranmeldung :";
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(644, 20);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(48, 32);
            this.Label10.TabIndex = 11;
            this.Label10.Text = "Anzahl im Paket";
            // 
            // TextBox8
            // 
            this.TextBox8.Location = new System.Drawing.Point(644, 60);
            this.TextBox8.Multiline = true;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new System.Drawing.Size(48, 136);
            this.TextBox8.TabIndex = 9;
            this.TextBox8.Text = "";
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(564, 20);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(64, 32);
            this.Label7.TabIndex = 9;
            this.Label7.Text = "(Zoll)wert in EUR";
            // 
            // TextBox6
            // 
            this.TextBox6.Location = new System.Drawing.Point(556, 60);
            this.TextBox6.Multiline = true;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new System.Drawing.Size(84, 136);
            this.TextBox6.TabIndex = 8;
            this.TextBox6.Text = "";
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(476, 20);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(80, 32);
            this.Label6.TabIndex = 7;
            this.Label6.Text = "Nettogewicht Netweight";
            // 
            // TextBox5
            // 
            this.TextBox5.Location = new System.Drawing.Point(472, 60);
            this.TextBox5.Multiline = true;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new System.Drawing.Size(80, 136);
            this.TextBox5.TabIndex = 6;
            this.TextBox5.Text = "";
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(344, 20);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(96, 20);
            this.Label5.TabIndex = 5;
            this.Label5.Text = "Zolltarifnummer";
            // 
            // TextBox4
            // 
            this.TextBox4.Location = new System.Drawing.Point(340, 60);
            this.TextBox4.Multiline = true;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(128, 136);
            this.TextBox4.TabIndex = 4;
            this.TextBox4.Text = "";
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(220, 20);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(116, 40);
            this.Label4.TabIndex = 3;
            this.Label4.Text = "Ursprungsland (2-stelliger Ländercode) ";
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(216, 60);
            this.TextBox3.Multiline = true;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(120, 136);
            this.TextBox3.TabIndex = 2;
            this.TextBox3.Text = "";
            this.TextBox3.TextChanged += new System.EventHandler(this.TextBox3_TextChanged);
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(12, 20);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(68, 28);
            this.Label3.TabIndex = 1;
            this.Label3.Text = "Inhalt / Description";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(8, 60);
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(204, 136);
            this.TextBox2.TabIndex = 0;
            this.TextBox2.Text = "";
            // 
            // GroupBox4
            // 
            this.GroupBox4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GroupBox4.Controls.Add(this.CheckBox10);
            this.GroupBox4.Controls.Add(this.CheckBox9);
            this.GroupBox4.Controls.Add(this.Label2);
            this.GroupBox4.Controls.Add(this.TextBox1);
            this.GroupBox4.Controls.Add(this.CheckBox8);
            this.GroupBox4.Controls.Add(this.CheckBox7);
            this.GroupBox4.Controls.Add(this.CheckBox6);
            this.GroupBox4.Controls.Add(this.CheckBox5);
            this.GroupBox4.Location = new System.Drawing.Point(12, 68);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(364, 124);
            this.GroupBox4.TabIndex = 4;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Vorausverfügung bei Unzustellbarkeit";
            // 
            // CheckBox10
            // 
            this.CheckBox10.Location = new System.Drawing.Point(248, 64);
            this.CheckBox10.Name = "CheckBox10";
            this.CheckBox10.Size = new System.Drawing.Size(112, 20);
            this.CheckBox10.TabIndex = 8;
            this.CheckBox10.Text = "auf dem Luftweg";
            this.CheckBox10.Click += new System.EventHandler(this.CheckBox4_Click);
            // 
            // CheckBox9
            // 
            this.CheckBox9.Location = new System.Drawing.Point(64, 64);
            this.CheckBox9.Name = "CheckBox9";
            this.CheckBox9.Size = new System.Drawing.Size(176, 24);
            this.CheckBox9.TabIndex = 7;
            this.CheckBox9.Text = "auf dem preiswertesten Weg";
            this.CheckBox9.Click += new System.EventHandler(this.CheckBox4_Click);
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(276, 44);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(40, 23);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Tagen";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(236, 40);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(28, 20);
            this.TextBox1.TabIndex = 5;
            this.TextBox1.Text = "";
            // 
            // CheckBox8
            // 
            this.CheckBox8.Location = new System.Drawing.Point(172, 40);
            this.CheckBox8.Name = "CheckBox8";
            this.CheckBox8.Size = new System.Drawing.Size(56, 24);
            this.CheckBox8.TabIndex = 4;
            this.CheckBox8.Text = "nach";
            this.CheckBox8.Click += new System.EventHandler(this.CheckBox4_Click);
            // 
            // CheckBox7
            // 
            this.CheckBox7.Location = new System.Drawing.Point(64, 44);
            this.CheckBox7.Name = "CheckBox7";
            this.CheckBox7.Size = new System.Drawing.Size(92, 16);
            this.CheckBox7.TabIndex = 3;
            this.CheckBox7.Text = "sofort";
            this.CheckBox7.Click += new System.EventHandler(this.CheckBox4_Click);
            // 
            // CheckBox6
            // 
            this.CheckBox6.Location = new System.Drawing.Point(12, 20);
            this.CheckBox6.Name = "CheckBox6";
            this.CheckBox6.Size = new System.Drawing.Size(160, 24);
            this.CheckBox6.TabIndex = 2;
            this.CheckBox6.Text = "Rücksenden a.d. Absender";
            this.CheckBox6.Click += new System.EventHandler(this.CheckBox4_Click);
            // 
            // CheckBox5
            // 
            this.CheckBox5.Location = new System.Drawing.Point(12, 88);
            this.CheckBox5.Name = "CheckBox5";
            this.CheckBox5.Size = new System.Drawing.Size(196, 24);
            this.CheckBox5.TabIndex = 1;
            this.CheckBox5.Text = "Preisgabe";
            this.CheckBox5.Click += new System.EventHandler(this.CheckBox4_Click);
            // 
            // Panel2
            // 
            this.Panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel2.Controls.Add(this.Label1);
            this.Panel2.Location = new System.Drawing.Point(576, 8);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(128, 52);
            this.Panel2.TabIndex = 3;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(12, 12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 20);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "ECONOMY";
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GroupBox3.Controls.Add(this.CheckBox11);
            this.GroupBox3.Controls.Add(this.CheckBox4);
            this.GroupBox3.Controls.Add(this.CheckBox3);
            this.GroupBox3.Controls.Add(this.CheckBox2);
            this.GroupBox3.Controls.Add(this.CheckBox1);
            this.GroupBox3.Location = new System.Drawing.Point(12, 8);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(556, 56);
            this.GroupBox3.TabIndex = 2;
            this.GroupBox3.TabStop = false;
            // 
            // CheckBox11
            // 
            this.CheckBox11.Location = new System.Drawing.Point(380, 20);
            this.CheckBox11.Name = "CheckBox11";
            this.CheckBox11.Size = new System.Drawing.Size(76, 24);
            this.CheckBox11.TabIndex = 4;
            this.CheckBox11.Text = "Sonstiges";
            this.CheckBox11.Click += new System.EventHandler(this.CheckBox1_Click);
            // 
            // CheckBox4
            // 
            this.CheckBox4.Location = new System.Drawing.Point(284, 20);
            this.CheckBox4.Name = "CheckBox4";
            this.CheckBox4.Size = new System.Drawing.Size(92, 24);
            this.CheckBox4.TabIndex = 3;
            this.CheckBox4.Text = "Rücksendung";
            this.CheckBox4.Click += new System.EventHandler(this.CheckBox1_Click);
            // 
            // CheckBox3
            // 
            this.CheckBox3.Location = new System.Drawing.Point(200, 20);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Size = new System.Drawing.Size(76, 24);
            this.CheckBox3.TabIndex = 2;
            this.CheckBox3.Text = "Geschenk";
            this.CheckBox3.Click += new System.EventHandler(this.CheckBox1_Click);
            // 
            // CheckBox2
            // 
            this.CheckBox2.Location = new System.Drawing.Point(104, 20);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(92, 24);
            this.CheckBox2.TabIndex = 1;
            this.CheckBox2.Text = "Schriftstücke";
            this.CheckBox2.Click += new System.EventHandler(this.CheckBox1_Click);
            // 
            // CheckBox1
            // 
            this.CheckBox1.Location = new System.Drawing.Point(8, 20);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(92, 24);
            this.CheckBox1.TabIndex = 0;
            this.CheckBox1.Text = "Warenmuster";
            this.CheckBox1.Click += new System.EventHandler(this.CheckBox1_Click);
            // 
            // Panel1
            // 
            this.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel1.BackgroundImage")));
            this.Panel1.Controls.Add(this.Button2);
            this.Panel1.Controls.Add(this.Button1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 534);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(724, 40);
            this.Panel1.TabIndex = 1;
            // 
            // Button2
            // 
            this.Button2.BackColor = System.Drawing.Color.Transparent;
            this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button2.Location = new System.Drawing.Point(16, 8);
            this.Button2.Name = "Button2";
            this.Button2.TabIndex = 1;
            this.Button2.Text = "&Abbruch";
            this.Button2.MouseEnter += new System.EventHandler(this.Button1_MouseEnter);
            this.Button2.MouseLeave += new System.EventHandler(this.Button1_MouseLeave);
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.Color.Transparent;
            this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button1.Location = new System.Drawing.Point(644, 8);
            this.Button1.Name = "Button1";
            this.Button1.TabIndex = 0;
            this.Button1.Text = "&OK";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.Button1.MouseEnter += new System.EventHandler(this.Button1_MouseEnter);
            this.Button1.MouseLeave += new System.EventHandler(this.Button1_MouseLeave);
            // 
            // ParcelCardDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(724, 574);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.TC1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Tdlgpktkrte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auslandspaketkarte";
            this.TC1.ResumeLayout(false);
            this.TP1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        public ParcelCardDialog() {
            // The controls must exist before templabel is created, because the label is
            // constructed with this dialog as its argument.
            this.InitializeComponent();
            this.templabel = new FFEtikett.TFF_Etikett(this);
        }
        
        /// <summary>
        /// Makes the five content-type boxes act like radio buttons: checking one clears the other
        /// four. Unchecking the only checked box is allowed, so none may end up checked, and
        /// fill_label then writes an empty ff_del_remark2. Setting Checked in code does not raise
        /// Click, so these assignments do not re-enter the handler.
        /// </summary>
        private void CheckBox1_Click(System.Object sender, System.EventArgs e) {
            if (System.Object.Equals(sender, this.CheckBox1) && this.CheckBox1.Checked) {
                this.CheckBox2.Checked = false;
                this.CheckBox3.Checked = false;
                this.CheckBox4.Checked = false;
                this.CheckBox11.Checked = false;
            }
            if (System.Object.Equals(sender, this.CheckBox2) && this.CheckBox2.Checked) {
                this.CheckBox1.Checked = false;
                this.CheckBox3.Checked = false;
                this.CheckBox4.Checked = false;
                this.CheckBox11.Checked = false;
            }
            if (System.Object.Equals(sender, this.CheckBox3) && this.CheckBox3.Checked) {
                this.CheckBox1.Checked = false;
                this.CheckBox2.Checked = false;
                this.CheckBox4.Checked = false;
                this.CheckBox11.Checked = false;
            }
            if (System.Object.Equals(sender, this.CheckBox4) && this.CheckBox4.Checked) {
                this.CheckBox1.Checked = false;
                this.CheckBox2.Checked = false;
                this.CheckBox3.Checked = false;
                this.CheckBox11.Checked = false;
            }
            if (System.Object.Equals(sender, this.CheckBox11) && this.CheckBox11.Checked) {
                this.CheckBox1.Checked = false;
                this.CheckBox2.Checked = false;
                this.CheckBox3.Checked = false;
                this.CheckBox4.Checked = false;
            }
        }
        
        /// <summary>
        /// Shared click handler for the undeliverability group. It enforces these rules: CheckBox5
        /// excludes all the others, CheckBox7 and CheckBox8 exclude each other, CheckBox9 and
        /// CheckBox10 exclude each other, and any of CheckBox7–10 implies CheckBox6. Every branch
        /// ends in refresh_vorausverfuegung, so the stored code follows each click.
        /// </summary>
        private void CheckBox4_Click(System.Object sender, System.EventArgs e) {
            try {
                // The cast sits inside the try block, and any exception there is ignored so that
                // the branch tests below still run.
                if (((System.Windows.Forms.CheckBox)(sender)).Checked) {
                    if ((System.Object.Equals(sender, this.CheckBox7) || (System.Object.Equals(sender, this.CheckBox8) || (System.Object.Equals(sender, this.CheckBox9) || System.Object.Equals(sender, this.CheckBox10))))) {
                        // Checking a detail option turns on its parent CheckBox6. Because this is
                        // a code assignment, the CheckBox6 branch below does not run, so its
                        // defaults are not applied here.
                        this.CheckBox6.Checked = true;
                        this.CheckBox5.Checked = false;
                    }
                }
            }
            catch (System.Exception) {
            }
            if (System.Object.Equals(sender, this.CheckBox5)) {
                // Checking CheckBox5 clears every return option and the day count, and refresh
                // then yields "2/0/0/0/".
                if (this.CheckBox5.Checked) {
                    this.CheckBox6.Checked = false;
                    this.CheckBox7.Checked = false;
                    this.CheckBox8.Checked = false;
                    this.CheckBox9.Checked = false;
                    this.CheckBox10.Checked = false;
                    this.TextBox1.Text = "";
                }
                this.refresh_vorausverfuegung(sender, e);
            }
            if (System.Object.Equals(sender, this.CheckBox6)) {
                // When CheckBox6 is checked with no timing or route chosen, it defaults to
                // CheckBox8 with "10" days and to CheckBox9. Unchecking CheckBox6 leaves the
                // detail boxes as they are, but refresh then yields "0/0/0/0/".
                if (this.CheckBox6.Checked) {
                    this.CheckBox5.Checked = false;
                    if (((!this.CheckBox7.Checked 
                                && !this.CheckBox8.Checked))) {
                        this.CheckBox8.Checked = true;
                        this.TextBox1.Text = "10";
                    }
                    if (((!this.CheckBox9.Checked 
                                && !this.CheckBox10.Checked))) {
                        this.CheckBox9.Checked = true;
                    }
                }
                this.refresh_vorausverfuegung(sender, e);
            }
            if (System.Object.Equals(sender, this.CheckBox7)) {
                if (this.CheckBox7.Checked) {
                    this.CheckBox8.Checked = false;
                    this.TextBox1.Text = "";
                }
                this.refresh_vorausverfuegung(sender, e);
            }
            if (System.Object.Equals(sender, this.CheckBox8)) {
                if (this.CheckBox8.Checked) {
                    this.CheckBox7.Checked = false;
                    // A day count the user already entered is kept, and only an empty box gets the
                    // default of 10. Typing in TextBox1 has no handler of its own, so a new count
                    // is only picked up on the next click in this group.
                    if (string.Compare(this.TextBox1.Text, "") == 0) {
                        this.TextBox1.Text = "10";
                    }
                }
                this.refresh_vorausverfuegung(sender, e);
            }
            // Example: the user clicks CheckBox8 while TextBox1 is empty and CheckBox10 is
            // unchecked. CheckBox6 is checked, TextBox1 becomes "10", and refresh stores
            // "1/2/10/1/".
            if (System.Object.Equals(sender, this.CheckBox9)) {
                if (this.CheckBox9.Checked) {
                    this.CheckBox10.Checked = false;
                }
                this.refresh_vorausverfuegung(sender, e);
            }
            if (System.Object.Equals(sender, this.CheckBox10)) {
                if (this.CheckBox10.Checked) {
                    this.CheckBox9.Checked = false;
                }
                this.refresh_vorausverfuegung(sender, e);
            }
        }
        
        /// <summary>
        /// Highlights whichever button the pointer is over. The handler is wired to both buttons.
        /// </summary>
        private void Button1_MouseEnter(System.Object sender, System.EventArgs e) {
            ((System.Windows.Forms.Button)(sender)).BackColor = System.Drawing.Color.Gold;
        }
        
        /// <summary>
        /// Restores the transparent background that the designer gives both buttons.
        /// </summary>
        private void Button1_MouseLeave(System.Object sender, System.EventArgs e) {
            ((System.Windows.Forms.Button)(sender)).BackColor = System.Drawing.Color.Transparent;
        }
        
        /// <summary>
        /// Copies the controls into templabel before the OK result closes the dialog.
        /// </summary>
        private void Button1_Click(System.Object sender, System.EventArgs e) {
            this.fill_label(sender, e);
        }
        
        /// <summary>
        /// Converts the EUR entry to SZR on every keystroke and writes the result to templabel at
        /// once, not on OK. Example: "100" with exchangeRate 0.9 stores 90.
        /// </summary>
        private void tbszreur_TextChanged(System.Object sender, System.EventArgs e) {
            float temp_szr;
            if ((string.Compare(this.tbszreur.Text, "") != 0)) {
                temp_szr = ((float)((global::Cs5func.Units.Cs5func.stringtofloat(this.tbszreur.Text) * this.exchangeRate)));
                this.lbszr.Text = ("=> " 
                            + (netfunc.Units.netfunc.glnetfunc.floattostrf(temp_szr, 5, 2) + " SZR"));
            }
            else {
                this.lbszr.Text = "=> 0 SZR";
                temp_szr = 0F;
            }
            this.templabel.ff_pos_duty_szr = temp_szr;
        }
        
        /// <summary>
        /// Only warns: when any line of TextBox3 is longer than two characters, Label4 turns red
        /// with a hint. The text is still copied unchanged by fill_label. Example: "DE\r\nUSA" is
        /// flagged because of its second line, while empty or one-character lines pass.
        /// </summary>
        private void TextBox3_TextChanged(System.Object sender, System.EventArgs e) {
            System.Int32 lastLine;
            System.Int32 lineIndex;
            Borland.Vcl.TStrings laenderzeilen;
            System.Boolean wrongtext = false;
            laenderzeilen = new Borland.Vcl.TStringList();
            laenderzeilen.Text = this.TextBox3.Text;
            lastLine = (laenderzeilen.Count - 1);
            for (lineIndex = 0; lineIndex <= lastLine; lineIndex++) {
                string line = laenderzeilen.get_Strings(lineIndex);
                // A null line is treated as length 0 and never flags the text.
                if (((line != null ? line.Length : 0) > 2)) {
                    wrongtext = true;
                }
            }
            laenderzeilen.Free();
            if (wrongtext) {
                this.Label4.BackColor = System.Drawing.Color.Red;
                this.Label4.ForeColor = System.Drawing.Color.White;
                this.Label4.Text = "NUR 2-stelliger Ländercode z.B. DE zulässig";
            }
            else {
                // Takes Label3's background so the restored Label4 matches the other column
                // headers.
                this.Label4.BackColor = this.Label3.BackColor;
                this.Label4.Text = "Ursprungsland (2-stelliger Ländercode)";
                this.Label4.ForeColor = System.Drawing.Color.Black;
            }
        }
        
        /// <summary>
        /// Gives visual feedback only: yellow for an empty box, green for a string that passes the
        /// pattern check, red otherwise.
        /// </summary>
        private void tb_atlas_mrn_TextChanged(System.Object sender, System.EventArgs e) {
            System.Boolean ok;
            System.String mrn;
            mrn = this.tb_atlas_mrn.Text;
            if ((string.Compare(mrn, "") == 0)) {
                this.tb_atlas_mrn.BackColor = System.Drawing.Color.Yellow;
                this.tb_atlas_mrn.ForeColor = System.Drawing.Color.Black;
            }
            else {
                ok = false;
                // The length test comes first, so the character-position checks only run on
                // 18-character strings and cannot index past the end. Expected layout: positions
                // 0–1 pass strnumerisch, 2 and 3 pass alphanumerisch, 4–15 pass strnumerisch, 16
                // passes alphanumerisch and 17 passes strnumerisch.
                if ((((mrn.Length == 18) 
                            && (Cs5func.Units.Cs5func.strnumerisch(mrn.Substring(0, 2)) 
                            && (Cs5func.Units.Cs5func.alphanumerisch(mrn[2]) 
                            && (Cs5func.Units.Cs5func.alphanumerisch(mrn[3]) 
                            && (Cs5func.Units.Cs5func.strnumerisch(mrn.Substring(4, 12)) 
                            && (Cs5func.Units.Cs5func.alphanumerisch(mrn[16]) 
                            && Cs5func.Units.Cs5func.strnumerisch(mrn.Substring(17, 1)))))))))) {
                    ok = true;
                }
                if (ok) {
                    this.tb_atlas_mrn.BackColor = System.Drawing.Color.Green;
                    this.tb_atlas_mrn.ForeColor = System.Drawing.Color.White;
                }
                else {
                    this.tb_atlas_mrn.BackColor = System.Drawing.Color.Red;
                    this.tb_atlas_mrn.ForeColor = System.Drawing.Color.Yellow;
                }
            }
        }
        
        protected override void Dispose(bool Disposing) {
            if ((Disposing 
                        && (this.Components != null))) {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }
        
        /// <summary>
        /// Writes the line-item columns and the content type to templabel. It does not touch the
        /// return code or the SZR value, which the handlers keep current.
        /// </summary>
        public void fill_label(object sender, System.EventArgs e) {
            this.templabel.ff_pos_descr1 = this.textbox2field(this.TextBox2);
            this.templabel.ff_pos_origin_country = this.textbox2field(this.TextBox3);
            this.templabel.ff_pos_customs_refno = this.textbox2field(this.TextBox4);
            // Decimal commas in the weight and value columns are replaced in the visible boxes
            // themselves before copying. Example: "1,5" is shown and stored as "1.5".
            this.TextBox5.Text = this.TextBox5.Text.Replace(',', '.');
            this.TextBox6.Text = this.TextBox6.Text.Replace(',', '.');
            this.templabel.ff_pos_net_weights = this.textbox2field(this.TextBox5);
            this.templabel.ff_pos_duty_values = this.textbox2field(this.TextBox6);
            this.templabel.ff_pos_duty_qties = this.textbox2field(this.TextBox8);
            this.templabel.ff_atlas_mrn = this.tb_atlas_mrn.Text;
            this.templabel.ff_del_remark2 = "";
            // CheckBox1_Click allows at most one of these boxes to be checked, so only one
            // assignment applies. With none checked, the empty string set above stays.
            if (this.CheckBox1.Checked) {
                this.templabel.ff_del_remark2 = "Warenmuster";
            }
            if (this.CheckBox2.Checked) {
                this.templabel.ff_del_remark2 = "Schriftstücke";
            }
            if (this.CheckBox3.Checked) {
                this.templabel.ff_del_remark2 = "Geschenk";
            }
            if (this.CheckBox4.Checked) {
                this.templabel.ff_del_remark2 = "Ruecksendung";
            }
            if (this.CheckBox11.Checked) {
                this.templabel.ff_del_remark2 = "Sonstiges";
            }
        }
        
        /// <summary>
        /// Loads templabel into the controls, the reverse of fill_label. The checkbox assignments
        /// here do not raise Click, so refresh_vorausverfuegung is called at the end to rebuild the
        /// return code from the final box states.
        /// </summary>
        public void label2screen(object sender, System.EventArgs e) {
            this.field2textbox(this.templabel.ff_pos_descr1, ref this.TextBox2);
            this.field2textbox(this.templabel.ff_pos_origin_country, ref this.TextBox3);
            this.field2textbox(this.templabel.ff_pos_customs_refno, ref this.TextBox4);
            this.field2textbox(this.templabel.ff_pos_net_weights, ref this.TextBox5);
            this.field2textbox(this.templabel.ff_pos_duty_values, ref this.TextBox6);
            this.field2textbox(this.templabel.ff_pos_duty_qties, ref this.TextBox8);
            this.TextBox5.Text = this.TextBox5.Text.Replace(',', '.');
            this.TextBox6.Text = this.TextBox6.Text.Replace(',', '.');
            this.CheckBox1.Checked = false;
            this.CheckBox2.Checked = false;
            this.CheckBox3.Checked = false;
            this.CheckBox4.Checked = false;
            this.CheckBox11.Checked = false;
            // The comparison uses ToUpper, so a stored remark matches regardless of case, e.g.
            // "geschenk" checks CheckBox3. A remark matching none of the five leaves all of them
            // unchecked.
            if ((string.Compare(this.templabel.ff_del_remark2.ToUpper(), "WARENMUSTER") == 0)) {
                this.CheckBox1.Checked = true;
            }
            if ((string.Compare(this.templabel.ff_del_remark2.ToUpper(), "SCHRIFTSTÜCKE") == 0)) {
                this.CheckBox2.Checked = true;
            }
            if ((string.Compare(this.templabel.ff_del_remark2.ToUpper(), "GESCHENK") == 0)) {
                this.CheckBox3.Checked = true;
            }
            if ((string.Compare(this.templabel.ff_del_remark2.ToUpper(), "RUECKSENDUNG") == 0)) {
                this.CheckBox4.Checked = true;
            }
            if ((string.Compare(this.templabel.ff_del_remark2.ToUpper(), "SONSTIGES") == 0)) {
                this.CheckBox11.Checked = true;
            }
            // For FF_cse_cc_zone 1 without the "bf" entry, "b~" is removed, "bf" is added and
            // message 2057 from gettext is shown. The label object is changed here even if the
            // dialog is later cancelled.
            if (((this.templabel.FF_cse_cc_zone == 1) 
                        && !this.templabel.ffincludes("bf"))) {
                this.templabel.ffdelete("b~");
                this.templabel.ffinsert("bf");
                this.Label1.Text = "PREMIUM";
                System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(2057));
            }
            if (this.templabel.ffincludes("bf")) {
                this.Label1.Text = "PREMIUM";
            }
            // Checked after "bf", so a label holding both entries shows ECONOMY.
            if (this.templabel.ffincludes("bg")) {
                this.Label1.Text = "ECONOMY";
            }
            // The stored value is in SZR. It is shown converted back to EUR, and the stored value
            // is kept as it was.
            float storedSzr = this.templabel.ff_pos_duty_szr;
            // Assigning tbszreur.Text fires tbszreur_TextChanged, which overwrites ff_pos_duty_szr
            // with the value rebuilt from the reformatted EUR text. A zero rate skips the
            // conversion and leaves the EUR box as it was.
            if ((this.exchangeRate != 0F)) {
                this.tbszreur.Text = netfunc.Units.netfunc.glnetfunc.floattostring(storedSzr / this.exchangeRate);
            }
            // Writing storedSzr back undoes the value that the text change just wrote.
            this.templabel.ff_pos_duty_szr = storedSzr;
            this.tb_atlas_mrn.Text = this.templabel.ff_atlas_mrn;
            try {
                System.Int32 M1;
                System.Int32 fc;
                System.Int32 ft;
                System.Int32 M2;
                System.String temp;
                temp = this.templabel.ff_del_remark3;
                // ff_del_remark3 has the form "M1/fc/ft/M2/". Example: "1/2/10/1/" checks
                // CheckBox6 and CheckBox8, sets TextBox1 to "10" and checks CheckBox9. M1 = 2
                // checks only CheckBox5, and other values leave the boxes unchanged. Any exception
                // while parsing is ignored, keeping the boxes already set.
                M1 = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(temp, '/', 1));
                fc = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(temp, '/', 2));
                ft = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(temp, '/', 3));
                M2 = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(temp, '/', 4));
                switch (M1) {
                    case 1:
                        this.CheckBox6.Checked = true;
                        switch (fc) {
                            case 1:
                                this.CheckBox7.Checked = true;
                                break;
                            case 2:
                                this.CheckBox8.Checked = true;
                                this.TextBox1.Text = ft.ToString();
                                break;
                        }
                        switch (M2) {
                            case 1:
                                this.CheckBox9.Checked = true;
                                break;
                            case 2:
                                this.CheckBox10.Checked = true;
                                break;
                        }
                        break;
                    case 2:
                        this.CheckBox5.Checked = true;
                        break;
                }
            }
            catch (System.Exception) {
            }
            // Normalises the code. For example, fc 2 with ft 0 puts "0" into TextBox1, which
            // refresh then replaces with "10".
            this.refresh_vorausverfuegung(sender, e);
            this.setcolors(sender, e);
        }
        
        /// <summary>
        /// Flattens a multiline box into a single field by turning each CRLF into the "(CR)"
        /// marker. Example: "Buch\r\nCD" becomes "Buch(CR)CD".
        /// </summary>
        protected string textbox2field(System.Windows.Forms.TextBox tb) {
            string temp;
            temp = tb.Text.Replace("\r\n", "(CR)");
            return temp;
        }
        
        /// <summary>
        /// Reverses textbox2field and also accepts the "&lt;CR&gt;" marker, so fields written in
        /// either form show as separate lines.
        /// </summary>
        protected void field2textbox(string fld, ref System.Windows.Forms.TextBox tb) {
            tb.Text = fld.Replace("(CR)", "\r\n");
            tb.Text = tb.Text.Replace("<CR>", "\r\n");
        }
        
        /// <summary>
        /// Turns a code string into a German line and a French line. It shows both in TextBox7 and
        /// returns them joined by "(CR)".
        /// </summary>
        protected string vorausverfuegung_code2text(string hs) {
            string temp;
            System.String de = null;
            System.String fr = null;
            // The appended separator gives an empty extra field after the four used here, and the
            // slashes become '|' before str_getfield splits on that character.
            hs = (hs + "/");
            hs = hs.Replace('/', '|');
            System.Int32 code;
            System.Int32 M1;
            System.Int32 fc;
            System.Int32 ft;
            temp = "";
            M1 = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(hs, '|', 1));
            fc = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(hs, '|', 2));
            ft = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(hs, '|', 3));
            System.Int32 M2;
            M2 = (int)netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(hs, '|', 4));
            // The three flags are packed into one number, ignoring the day count: M1 for hundreds,
            // fc for tens, M2 for units. Example: "1/2/10/1/" gives 100 + 20 + 1 = 121, the
            // delayed cheapest-route text with 10 days.
            code = ((M1 * 100) 
                        + ((fc * 10) 
                        + M2));
            // Any code of 200 or above, meaning M1 = 2, gives the Preisgabe text. A code under 200
            // that matches no case, such as 0 from "0/0/0/0/", leaves both strings null.
            // Concatenation then treats them as empty, so TextBox7 holds only a line break and the
            // result is "(CR)".
            if ((code < 200)) {
                switch (code) {
                    case 111:
                        de = "Sofortige Rücksendung an Absender auf dem preiswertesten Weg";
                        fr = "Renvoyer immediatement a l´expediteur par la voie plus economique";
                        break;
                    case 112:
                        de = "Sofortige Rücksendung an Absender auf dem Luftweg";
                        fr = "Renvoyer immediatement a l´expediteur par voie aerienne";
                        break;
                    case 121:
                        de = ("Preiswerteste Rücksendung an Absender nach " 
                                    + (ft.ToString() + " Tagen"));
                        fr = ("Renvoyer a l´expediteur par la voie plus economique apres " 
                                    + (ft.ToString() + " jours"));
                        break;
                    case 122:
                        de = ("Rücksendung an Absender nach " 
                                    + (ft.ToString() + " Tagen auf dem Luftweg"));
                        fr = ("Renvoyer a l´expediteur par voie aerienne apres " 
                                    + (ft.ToString() + " jours"));
                        break;
                    default:
                        break;
                }
            }
            else {
                de = "Preisgabe";
                fr = "Traiter comme abandonné";
            }
            this.TextBox7.Text = (de 
                        + ("\r\n" + fr));
            temp = (de + ("(CR)" + fr));
            return temp;
        }
        
        /// <summary>
        /// Encodes the checkbox states as "M1/fc/ft/M2/" and stores the code and its text in
        /// templabel. CheckBox5 gives M1 = 2, CheckBox6 gives M1 = 1 with the details, and neither
        /// gives all zeros.
        /// </summary>
        protected void refresh_vorausverfuegung(object sender, System.EventArgs e) {
            string temp;
            if (this.CheckBox5.Checked) {
                temp = "2/0/0/0/";
            }
            else {
                if (this.CheckBox6.Checked) {
                    temp = "1/";
                    if (this.CheckBox7.Checked) {
                        temp = (temp + "1/0/");
                    }
                    else {
                        // A day count for which stringtoint gives no positive value is replaced by
                        // "10" in the box and in the code. Example: "0" or an empty box becomes
                        // "1/2/10/…".
                        if ((netfunc.Units.netfunc.glnetfunc.stringtoint(this.TextBox1.Text) > 0L)) {
                            temp = (temp + ("2/" 
                                        + (this.TextBox1.Text + "/")));
                        }
                        else {
                            this.TextBox1.Text = "10";
                            temp = (temp + ("2/" 
                                        + (this.TextBox1.Text + "/")));
                        }
                    }
                    // M2 is 2 only for CheckBox10, and any other state writes 1, even when
                    // CheckBox9 is unchecked.
                    if (this.CheckBox10.Checked) {
                        temp = (temp + "2/");
                    }
                    else {
                        temp = (temp + "1/");
                    }
                }
                else {
                    temp = "0/0/0/0/";
                }
            }
            this.templabel.ff_del_remark3 = temp;
            this.templabel.ff_del_info_avis = this.vorausverfuegung_code2text(temp);
        }
        
        /// <summary>
        /// Colours the editable controls by carrier. It looks up templabel.ff_ca_id in
        /// glnetfunc.carrierlist, whose fields are split on '|', and applies fields 3 and 4 as
        /// Win32 colour values.
        /// </summary>
        protected void setcolors(object sender, System.EventArgs e) {
            System.Int32 k;
            System.Int32 j;
            System.Int32 i;
            if ((this.templabel != null)) {
                System.Int32 lastCarrier;
                System.String siline;
                int carrierId;
                carrierId = this.templabel.ff_ca_id;
                siline = "";
                lastCarrier = (netfunc.Units.netfunc.glnetfunc.carrierlist.Count - 1);
                for (k = 0; k <= lastCarrier; k++) {
                    // The line must start with the id followed by '|'. Example: id 7 matches "7|…"
                    // but not "17|…". When several lines match, the last one wins.
                    if ((Borland.Delphi.Units.System.Pos((carrierId.ToString() + "|"), netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(k)) == 1)) {
                        siline = netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(k);
                    }
                }
                try {
                    if ((string.Compare(siline, "") != 0)) {
                        // If no line matched, siline stays empty and both colour fields keep their
                        // earlier values.
                        this.backcolor = ((int)(System.Convert.ToInt64(netfunc.Units.netfunc.glnetfunc.str_getfield(siline, '|', 3))));
                        this.forecolor = ((int)(System.Convert.ToInt64(netfunc.Units.netfunc.glnetfunc.str_getfield(siline, '|', 4))));
                    }
                }
                catch (System.Exception) {
                    // Fallback used when either field fails to convert. It replaces both colours,
                    // including a backcolor already set from field 3.
                    this.backcolor = ((int)(System.Convert.ToInt64("12632256")));
                    this.forecolor = 0;
                }
            }
            if ((this.templabel != null)) {
                System.Int32 lastPageControl = (this.TP1.Controls.Count - 1);
                // Only TextBoxes and CheckBoxes nested one level under the tab page's direct
                // children are recoloured, which covers the boxes inside the group boxes.
                // TextBox7, a direct child of the tab page, keeps its own colour.
                for (i = 0; i <= lastPageControl; i++) {
                    System.Int32 lastChild = (this.TP1.Controls[i].Controls.Count - 1);
                    for (j = 0; j <= lastChild; j++) {
                        if (((this.TP1.Controls[i].Controls[j] as System.Windows.Forms.TextBox) != null) || (this.TP1.Controls[i].Controls[j] as System.Windows.Forms.CheckBox) != null) {
                            this.TP1.Controls[i].Controls[j].BackColor = System.Drawing.ColorTranslator.FromWin32(((int)(this.backcolor)));
                            this.TP1.Controls[i].Controls[j].ForeColor = System.Drawing.ColorTranslator.FromWin32(((int)(this.forecolor)));
                        }
                    }
                }
                // GroupBox3 and GroupBox4 also take the carrier colours, while GroupBox1 and
                // GroupBox2 keep the designer's.
                this.GroupBox3.BackColor = System.Drawing.ColorTranslator.FromWin32(((int)(this.backcolor)));
                this.GroupBox3.ForeColor = System.Drawing.ColorTranslator.FromWin32(((int)(this.forecolor)));
                this.GroupBox4.BackColor = System.Drawing.ColorTranslator.FromWin32(((int)(this.backcolor)));
                this.GroupBox4.ForeColor = System.Drawing.ColorTranslator.FromWin32(((int)(this.forecolor)));
                // The day-count box is set back to white after the loop gave it the carrier
                // background.
                this.TextBox1.BackColor = System.Drawing.Color.White;
            }
        }
    }
}
