/*
 * A Windows Forms dialog for building a SQL WHERE condition one clause at a time. Callers fill
 * fields (directly or through addfield) and call refreshfieldlist to populate the field combo box.
 * Each click on "übernehmen" turns the chosen field, operator and values into a Twhereclause,
 * appends it to whereClauses, and has refreshclauses regenerate wheretext from the whole array.
 * Because the text box is rebuilt from whereClauses on every apply or clear, hand edits in it are
 * lost at that point. FormFactory is a class reference that creates new dialog instances.
 */
using Borland.Delphi;
using netfunc;
using static netfunc.Units.netfunc;

namespace sqlwheredlg
{
	[Borland.Delphi.TUnitName("sqlwheredlg")]
	public class Tsqlwheredlg : System.Windows.Forms.Form
	{
		#region Designer generated code
		
		private System.ComponentModel.Container Components;
		
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Splitter Splitter1;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.Panel Panel3;
		private System.Windows.Forms.ComboBox Fieldlist;
		private System.Windows.Forms.Label Feld;
		private System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.RadioButton RadioButton1;
		private System.Windows.Forms.RadioButton RadioButton2;
		private System.Windows.Forms.GroupBox gbbedingung;
		private System.Windows.Forms.RadioButton rbgleich;
		private System.Windows.Forms.RadioButton rbgroesser;
		private System.Windows.Forms.RadioButton rbgroessergleich;
		private System.Windows.Forms.RadioButton rbkleiner;
		private System.Windows.Forms.RadioButton rbkleinergleich;
		private System.Windows.Forms.RadioButton rblike;
		private System.Windows.Forms.RadioButton rbungleich;
		private System.Windows.Forms.RadioButton rbin;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.TextBox wert1;
		private System.Windows.Forms.Panel Panel4;
		private System.Windows.Forms.TextBox wert2;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button3;
		private System.Windows.Forms.Button Button4;
		private System.Windows.Forms.Button Button5;
		private System.Windows.Forms.RadioButton rbbetween;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.RadioButton rbempty;
		/// <summary>
		/// Clauses in the order they were added. addclause grows the array by one per clause and
		/// Button5_Click replaces it with an empty array.
		/// </summary>
		public Twhereclause[] whereClauses;
		/// <summary>
		/// Name/type pairs. Types 1, 2 and 3 are the only ones formatvalue and
		/// Fieldlist_SelectedIndexChanged handle.
		/// </summary>
		public Tfield[] fields;
		/// <summary>
		/// Public, so code outside the form can read or set the text, but refreshclauses overwrites
		/// it each time it runs.
		/// </summary>
		public System.Windows.Forms.TextBox wheretext;
		
		private void InitializeComponent()
		{
			this.Panel1 = new System.Windows.Forms.Panel();
			this.wheretext = new System.Windows.Forms.TextBox();
			this.Splitter1 = new System.Windows.Forms.Splitter();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Button5 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.Button1 = new System.Windows.Forms.Button();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.Label3 = new System.Windows.Forms.Label();
			this.wert2 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.wert1 = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.gbbedingung = new System.Windows.Forms.GroupBox();
			this.rbempty = new System.Windows.Forms.RadioButton();
			this.rbbetween = new System.Windows.Forms.RadioButton();
			this.rbin = new System.Windows.Forms.RadioButton();
			this.rbungleich = new System.Windows.Forms.RadioButton();
			this.rblike = new System.Windows.Forms.RadioButton();
			this.rbkleinergleich = new System.Windows.Forms.RadioButton();
			this.rbkleiner = new System.Windows.Forms.RadioButton();
			this.rbgroessergleich = new System.Windows.Forms.RadioButton();
			this.rbgroesser = new System.Windows.Forms.RadioButton();
			this.rbgleich = new System.Windows.Forms.RadioButton();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.Feld = new System.Windows.Forms.Label();
			this.Fieldlist = new System.Windows.Forms.ComboBox();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel4.SuspendLayout();
			this.gbbedingung.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.wheretext);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(382, 98);
			this.Panel1.TabIndex = 0;
			//
			//wheretext
			//
			this.wheretext.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wheretext.Location = new System.Drawing.Point(0, 0);
			this.wheretext.Multiline = true;
			this.wheretext.Name = "wheretext";
			this.wheretext.Size = new System.Drawing.Size(382, 98);
			this.wheretext.TabIndex = 0;
			this.wheretext.Text = "";
			//
			//Splitter1
			//
			this.Splitter1.BackColor = System.Drawing.Color.Blue;
			this.Splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.Splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Splitter1.Location = new System.Drawing.Point(0, 98);
			this.Splitter1.Name = "Splitter1";
			this.Splitter1.Size = new System.Drawing.Size(382, 8);
			this.Splitter1.TabIndex = 1;
			this.Splitter1.TabStop = false;
			//
			//Panel2
			//
			this.Panel2.BackColor = System.Drawing.Color.LightBlue;
			this.Panel2.Controls.Add(this.Button5);
			this.Panel2.Controls.Add(this.Button4);
			this.Panel2.Controls.Add(this.Button3);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 404);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(382, 32);
			this.Panel2.TabIndex = 2;
			//
			//Button5
			//
			this.Button5.Location = new System.Drawing.Point(96, 8);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(152, 23);
			this.Button5.TabIndex = 2;
			this.Button5.Text = "&Alle Bedingungen löschen";
			this.Button5.Click += new System.EventHandler(this.Button5_Click);
			//
			//Button4
			//
			this.Button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button4.Location = new System.Drawing.Point(16, 8);
			this.Button4.Name = "Button4";
			this.Button4.TabIndex = 1;
			this.Button4.Text = "&Abbruch";
			//
			//Button3
			//
			this.Button3.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button3.Location = new System.Drawing.Point(288, 8);
			this.Button3.Name = "Button3";
			this.Button3.TabIndex = 0;
			this.Button3.Text = "&OK";
			//
			//Panel3
			//
			this.Panel3.BackColor = System.Drawing.Color.LightBlue;
			this.Panel3.Controls.Add(this.Button1);
			this.Panel3.Controls.Add(this.Panel4);
			this.Panel3.Controls.Add(this.wert1);
			this.Panel3.Controls.Add(this.Label1);
			this.Panel3.Controls.Add(this.gbbedingung);
			this.Panel3.Controls.Add(this.GroupBox1);
			this.Panel3.Controls.Add(this.Feld);
			this.Panel3.Controls.Add(this.Fieldlist);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel3.Location = new System.Drawing.Point(0, 106);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(382, 298);
			this.Panel3.TabIndex = 3;
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(256, 260);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(80, 23);
			this.Button1.TabIndex = 8;
			this.Button1.Text = "übernehmen";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			//
			//Panel4
			//
			this.Panel4.Controls.Add(this.Label3);
			this.Panel4.Controls.Add(this.wert2);
			this.Panel4.Controls.Add(this.Label2);
			this.Panel4.Location = new System.Drawing.Point(56, 212);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(292, 44);
			this.Panel4.TabIndex = 7;
			this.Panel4.Visible = false;
			//
			//Label3
			//
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label3.Location = new System.Drawing.Point(60, 4);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(40, 12);
			this.Label3.TabIndex = 9;
			this.Label3.Text = "und";
			//
			//wert2
			//
			this.wert2.Location = new System.Drawing.Point(54, 20);
			this.wert2.Name = "wert2";
			this.wert2.Size = new System.Drawing.Size(222, 20);
			this.wert2.TabIndex = 8;
			this.wert2.Text = "";
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(2, 24);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(40, 23);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Wert2";
			//
			//wert1
			//
			this.wert1.Location = new System.Drawing.Point(108, 188);
			this.wert1.Name = "wert1";
			this.wert1.Size = new System.Drawing.Size(228, 20);
			this.wert1.TabIndex = 6;
			this.wert1.Text = "";
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(60, 188);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(40, 23);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Wert";
			//
			//gbbedingung
			//
			this.gbbedingung.Controls.Add(this.rbempty);
			this.gbbedingung.Controls.Add(this.rbbetween);
			this.gbbedingung.Controls.Add(this.rbin);
			this.gbbedingung.Controls.Add(this.rbungleich);
			this.gbbedingung.Controls.Add(this.rblike);
			this.gbbedingung.Controls.Add(this.rbkleinergleich);
			this.gbbedingung.Controls.Add(this.rbkleiner);
			this.gbbedingung.Controls.Add(this.rbgroessergleich);
			this.gbbedingung.Controls.Add(this.rbgroesser);
			this.gbbedingung.Controls.Add(this.rbgleich);
			this.gbbedingung.Location = new System.Drawing.Point(108, 76);
			this.gbbedingung.Name = "gbbedingung";
			this.gbbedingung.Size = new System.Drawing.Size(232, 112);
			this.gbbedingung.TabIndex = 4;
			this.gbbedingung.TabStop = false;
			this.gbbedingung.Text = "Bedingung";
			//
			//rbempty
			//
			this.rbempty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbempty.Location = new System.Drawing.Point(120, 88);
			this.rbempty.Name = "rbempty";
			this.rbempty.Size = new System.Drawing.Size(64, 16);
			this.rbempty.TabIndex = 9;
			this.rbempty.Text = "leer";
			//
			//rbbetween
			//
			this.rbbetween.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbbetween.Location = new System.Drawing.Point(8, 88);
			this.rbbetween.Name = "rbbetween";
			this.rbbetween.Size = new System.Drawing.Size(100, 16);
			this.rbbetween.TabIndex = 8;
			this.rbbetween.Text = "zwischen..";
			this.rbbetween.Click += new System.EventHandler(this.RadioButton11_Click);
			//
			//rbin
			//
			this.rbin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbin.Location = new System.Drawing.Point(120, 68);
			this.rbin.Name = "rbin";
			this.rbin.Size = new System.Drawing.Size(100, 16);
			this.rbin.TabIndex = 7;
			this.rbin.Text = "in..";
			//
			//rbungleich
			//
			this.rbungleich.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbungleich.Location = new System.Drawing.Point(8, 68);
			this.rbungleich.Name = "rbungleich";
			this.rbungleich.Size = new System.Drawing.Size(52, 16);
			this.rbungleich.TabIndex = 6;
			this.rbungleich.Text = "<>";
			//
			//rblike
			//
			this.rblike.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rblike.Location = new System.Drawing.Point(120, 52);
			this.rblike.Name = "rblike";
			this.rblike.Size = new System.Drawing.Size(100, 16);
			this.rblike.TabIndex = 5;
			this.rblike.Text = "enthält";
			this.rblike.Click += new System.EventHandler(this.RadioButton8_Click);
			//
			//rbkleinergleich
			//
			this.rbkleinergleich.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbkleinergleich.Location = new System.Drawing.Point(8, 52);
			this.rbkleinergleich.Name = "rbkleinergleich";
			this.rbkleinergleich.Size = new System.Drawing.Size(52, 16);
			this.rbkleinergleich.TabIndex = 4;
			this.rbkleinergleich.Text = "<=";
			//
			//rbkleiner
			//
			this.rbkleiner.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbkleiner.Location = new System.Drawing.Point(8, 36);
			this.rbkleiner.Name = "rbkleiner";
			this.rbkleiner.Size = new System.Drawing.Size(36, 16);
			this.rbkleiner.TabIndex = 3;
			this.rbkleiner.Text = "<";
			//
			//rbgroessergleich
			//
			this.rbgroessergleich.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbgroessergleich.Location = new System.Drawing.Point(120, 36);
			this.rbgroessergleich.Name = "rbgroessergleich";
			this.rbgroessergleich.Size = new System.Drawing.Size(52, 16);
			this.rbgroessergleich.TabIndex = 2;
			this.rbgroessergleich.Text = ">=";
			//
			//rbgroesser
			//
			this.rbgroesser.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbgroesser.Location = new System.Drawing.Point(120, 20);
			this.rbgroesser.Name = "rbgroesser";
			this.rbgroesser.Size = new System.Drawing.Size(36, 16);
			this.rbgroesser.TabIndex = 1;
			this.rbgroesser.Text = ">";
			//
			//rbgleich
			//
			this.rbgleich.Checked = true;
			this.rbgleich.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbgleich.Location = new System.Drawing.Point(8, 20);
			this.rbgleich.Name = "rbgleich";
			this.rbgleich.Size = new System.Drawing.Size(36, 16);
			this.rbgleich.TabIndex = 0;
			this.rbgleich.TabStop = true;
			this.rbgleich.Text = "=";
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.RadioButton2);
			this.GroupBox1.Controls.Add(this.RadioButton1);
			this.GroupBox1.Location = new System.Drawing.Point(60, 4);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(280, 40);
			this.GroupBox1.TabIndex = 3;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Verknüpfung";
			this.GroupBox1.Visible = false;
			//
			//RadioButton2
			//
			this.RadioButton2.Location = new System.Drawing.Point(124, 20);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(104, 16);
			this.RadioButton2.TabIndex = 1;
			this.RadioButton2.Text = "ODER";
			//
			//RadioButton1
			//
			this.RadioButton1.Checked = true;
			this.RadioButton1.Location = new System.Drawing.Point(8, 20);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(104, 16);
			this.RadioButton1.TabIndex = 0;
			this.RadioButton1.TabStop = true;
			this.RadioButton1.Text = "UND";
			//
			//Feld
			//
			this.Feld.Location = new System.Drawing.Point(60, 52);
			this.Feld.Name = "Feld";
			this.Feld.Size = new System.Drawing.Size(40, 23);
			this.Feld.TabIndex = 1;
			this.Feld.Text = "Feld";
			//
			//Fieldlist
			//
			this.Fieldlist.Location = new System.Drawing.Point(108, 52);
			this.Fieldlist.Name = "Fieldlist";
			this.Fieldlist.Size = new System.Drawing.Size(232, 21);
			this.Fieldlist.TabIndex = 0;
			this.Fieldlist.SelectedIndexChanged += new System.EventHandler(this.Fieldlist_SelectedIndexChanged);
			//
			//Tsqlwheredlg
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(382, 436);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Splitter1);
			this.Controls.Add(this.Panel1);
			this.Icon = new System.Resources.ResourceManager(typeof(Tsqlwheredlg)).GetObject("$this.Icon") as System.Drawing.Icon;
			this.Name = "Tsqlwheredlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Where-Bedingung für Abfrage";
			this.Panel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.Panel4.ResumeLayout(false);
			this.gbbedingung.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		#endregion
		
		static Tsqlwheredlg()
		{
			// Forces the static initializer of sqlwheredlg.Units.sqlwheredlg to run before the
			// form type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(sqlwheredlg.Units.sqlwheredlg).TypeHandle);
		}
		
		public Tsqlwheredlg()
		{
			this.InitializeComponent();
		}
		
		private void RadioButton8_Click(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Shows the second value box for BETWEEN. Only ResetForm hides Panel4 again, so choosing
		/// another operator afterwards leaves it visible.
		/// </summary>
		private void RadioButton11_Click(System.Object sender, System.EventArgs e)
		{
			this.Panel4.Visible = true;
		}
		
		/// <summary>
		/// Empties whereClauses. _len is set to 0 whenever it is positive, so nothing is copied and
		/// the new array always has length 0.
		/// </summary>
		private void Button5_Click(System.Object sender, System.EventArgs e)
		{
			Tsqlwheredlg _self = this;
			Twhereclause[] _newarr = new Twhereclause[0];
			{
				if (_self.whereClauses != null)
				{
					int _len = _self.whereClauses.Length;
					
					if (_len > 0)
					{
						_len = 0;
					}
					
					if (_len > 0)
					{
						System.Array.Copy(_self.whereClauses, _newarr, _len);
					}
				}
				
				_self.whereClauses = _newarr;
			}
			this.wheretext.Text = "";
			// Restores the placeholder line and hides GroupBox1, since no clauses remain.
			this.refreshclauses();
		}
		
		/// <summary>
		/// Rebuilds the combo box from fields, leaving out names for which ciw against "DATUM" or
		/// "PAKET_NR" (after upper-casing) returns 0. A null fields array just leaves the list
		/// empty.
		/// </summary>
		public void refreshfieldlist()
		{
			this.Fieldlist.Items.Clear();
			int count = this.fields != null ? this.fields.Length : 0;
			for (int i = 0; i < count; i++)
			{
				if (Borland.Delphi.Units.System.ciw(this.fields[i].fd_name.ToUpper(), "DATUM") != 0 && Borland.Delphi.Units.System.ciw(this.fields[i].fd_name.ToUpper(), "PAKET_NR") != 0)
				{
					this.Fieldlist.Items.Add(this.fields[i].fd_name);
				}
			}
		}
		
		public void refreshclauses()
		{
			this.wheretext.Clear();
			// Every generated clause starts with " AND " or " OR ", so it is appended after this
			// fixed first line rather than being the first line itself.
			this.wheretext.Text = "...diese Zeile stehenlassen !";
			int count = this.whereClauses != null ? this.whereClauses.Length : 0;
			if (count - 1 > -1)
			{
				this.GroupBox1.Visible = true;
				for (int i = 0; i < count; i++)
				{
					Twhereclause each = this.whereClauses[i];
					System.String line = "";
					if (each.wc_and)
					{
						line += " AND ";
					}
					else
					{
						line += " OR ";
					}
					line = line + each.wc_fieldname + " ";
					// Appends the operator. Code 10 is complete with IS NULL and gets no value
					// from the next switch; an unknown code adds neither an operator nor a value.
					switch (each.wc_clause)
					{
						case 1:  line += " = ";
							break;
						case 2:  line += " < ";
							break;
						case 3:  line += " <= ";
							break;
						case 4:  line += " <> ";
							break;
						case 5:  line += " > ";
							break;
						case 6:  line += " >= ";
							break;
						case 7:  line = line + " LIKE (" + "'" + "%";
							break;
						case 8:  line += " IN (";
							break;
						case 9:  line += " BETWEEN ";
							break;
						case 10: line += " IS NULL ";
							break;
					}
					// Appends the value part. For example, AND, field NAME, code 7 and wert1
					// O'Brien gives " AND NAME  LIKE ('%O''Brien%') ".
					switch (each.wc_clause)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:  line += this.formatvalue(each.wc_fieldtype, each.wc_wert1);
							break;
						case 7:  line = line + escapequote(each.wc_wert1) + "%" + "'" + ") ";
							break;
						// IN inserts wert1 unescaped and unformatted, so the user types the list
						// contents (for example 1,2,3) in the SQL syntax directly.
						case 8:  line = line + each.wc_wert1 + ")";
							break;
						// Both bounds are formatted by field type; with type 1, a and z give
						// "BETWEEN 'a'  AND 'z' ".
						case 9:  line = line + this.formatvalue(each.wc_fieldtype, each.wc_wert1) + " AND " + this.formatvalue(each.wc_fieldtype, each.wc_wert2);
							break;
					}
					this.wheretext.Text = this.wheretext.Text + "\r\n" + line;
				}
			}
			else
			{
				this.GroupBox1.Visible = false;
			}
		}
		
		/// <summary>
		/// Type 1 is escaped, quoted and followed by a space. Types 2 and 3 are round-tripped
		/// through the glnetfunc/Cs5func conversions. Any other type, including 0 from getfieldtype
		/// for an unknown name, yields "", leaving the operator without an operand.
		/// </summary>
		private System.String formatvalue(int fieldtype, System.String value)
		{
			switch (fieldtype)
			{
				case 1:  return "'" + escapequote(value) + "'" + " ";
				case 2:  return glnetfunc.inttostring(glnetfunc.stringtoint(value));
				case 3:  return glnetfunc.sqlfloattostring(global::Cs5func.Units.Cs5func.stringtofloat(value));
			}
			return "";
		}
		
		private static System.String escapequote(System.String value)
		{
			// Doubles each single quote so the value stays inside its SQL string literal; null is
			// returned unchanged.
			return value == null ? value : value.Replace("'", "''");
		}
		
		protected void addclause(Twhereclause bed)
		{
			// Length plus one, which is 1 when whereClauses is null. The old entries are copied
			// and bed goes into the last slot.
			int newsize = (this.whereClauses != null ? this.whereClauses.Length : 0) - 1 + 2;
			Tsqlwheredlg _self = this;
			Twhereclause[] _newarr = new Twhereclause[(newsize > 0 ? newsize : 0)];
			{
				if ((newsize > 0) && (_self.whereClauses != null))
				{
					int _len = _self.whereClauses.Length;
					
					if (_len > newsize)
					{
						_len = newsize;
					}
					
					if (_len > 0)
					{
						System.Array.Copy(_self.whereClauses, _newarr, _len);
					}
				}
				
				_self.whereClauses = _newarr;
			}
			this.whereClauses[newsize - 1] = bed;
		}
		
		protected void addfield(System.String name, int ttype)
		{
			// Same grow-by-one pattern as addclause: existing fields are copied and the new Tfield
			// fills the last slot.
			int newsize = (this.fields != null ? this.fields.Length : 0) - 1 + 2;
			Tsqlwheredlg _self = this;
			Tfield[] _newarr = new Tfield[(newsize > 0 ? newsize : 0)];
			{
				if ((newsize > 0) && (_self.fields != null))
				{
					int _len = _self.fields.Length;
					
					if (_len > newsize)
					{
						_len = newsize;
					}
					
					if (_len > 0)
					{
						System.Array.Copy(_self.fields, _newarr, _len);
					}
				}
				
				_self.fields = _newarr;
			}
			this.fields[newsize - 1] = new Tfield();
			this.fields[newsize - 1].fd_name = name;
			this.fields[newsize - 1].fd_type = ttype;
		}
		
		/// <summary>
		/// Compares names upper-cased. The loop does not stop at a match, so with duplicate names
		/// the last one wins; 0 means no match.
		/// </summary>
		protected int getfieldtype(System.String name)
		{
			int getfieldtype__result = 0;
			int count = this.fields != null ? this.fields.Length : 0;
			for (int i = 0; i < count; i++)
			{
				if (Borland.Delphi.Units.System.ciw(this.fields[i].fd_name.ToUpper(), name.ToUpper()) == 0)
				{
					getfieldtype__result = this.fields[i].fd_type;
				}
			}
			return getfieldtype__result;
		}
		
		/// <summary>
		/// Clears both values and hides Panel4, but keeps the selected operator. GroupBox1 is shown
		/// only once at least one clause exists.
		/// </summary>
		protected void ResetForm(System.Object sender, System.EventArgs e)
		{
			this.Panel4.Visible = false;
			this.wert1.Text = "";
			this.wert2.Text = "";
			if ((this.whereClauses != null ? this.whereClauses.Length : 0) - 1 > -1)
			{
				this.GroupBox1.Visible = true;
			}
			else
			{
				this.GroupBox1.Visible = false;
			}
		}
		
		private void Fieldlist_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Pre-fills wert1 with a neutral value for the field's type; an unknown type leaves
			// wert1 as it was.
			switch (this.getfieldtype(this.Fieldlist.Text))
			{
				case 1:  this.wert1.Text = "";
					break;
				case 2:  this.wert1.Text = "0";
					break;
				case 3:  this.wert1.Text = "0.00";
					break;
			}
		}
		
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			this.uebernehmen();
			// Runs after uebernehmen so GroupBox1's visibility reflects the new clause count;
			// after the first clause, the AND/OR choice appears for the next one.
			this.ResetForm(sender, e);
		}
		
		protected override void Dispose(System.Boolean Disposing)
		{
			if (Disposing)
			{
				{
					if (this.Components != null)
					{
						this.Components.Dispose();
					}
				}
			}
			base.Dispose(Disposing);
		}
		
		protected System.Boolean uebernehmen()
		{
			System.Boolean result = false;
			Twhereclause bed = new Twhereclause();
			
			// The first clause always gets wc_and true regardless of the radio buttons; the AND/OR
			// choice applies only to later clauses.
			if (((this.whereClauses != null ? this.whereClauses.Length : 0) - 1) > -1)
			{
				if (this.RadioButton1.Checked)
				{
					bed.wc_and = true;
				}
				else
				{
					bed.wc_and = false;
				}
			}
			else
			{
				bed.wc_and = true;
			}
			bed.wc_fieldname = this.Fieldlist.Text;
			bed.wc_fieldtype = this.getfieldtype(this.Fieldlist.Text);
			// The checks are independent, so if several were checked the last one would decide.
			// Within the radio group only one is checked.
			if (this.rbgleich.Checked)
			{
				bed.wc_clause = 1;
			}
			if (this.rbkleiner.Checked)
			{
				bed.wc_clause = 2;
			}
			if (this.rbkleinergleich.Checked)
			{
				bed.wc_clause = 3;
			}
			if (this.rbungleich.Checked)
			{
				bed.wc_clause = 4;
			}
			if (this.rbgroesser.Checked)
			{
				bed.wc_clause = 5;
			}
			if (this.rbgroessergleich.Checked)
			{
				bed.wc_clause = 6;
			}
			if (this.rblike.Checked)
			{
				bed.wc_clause = 7;
			}
			if (this.rbin.Checked)
			{
				bed.wc_clause = 8;
			}
			if (this.rbbetween.Checked)
			{
				bed.wc_clause = 9;
			}
			if (this.rbempty.Checked)
			{
				bed.wc_clause = 10;
			}
			bed.wc_wert1 = this.wert1.Text;
			bed.wc_wert2 = this.wert2.Text;
			this.addclause(bed);
			this.refreshclauses();
			// result is never changed, so this returns false on every path.
			return result;
		}
		
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class FormFactory : Borland.Delphi.ClassRef
		{
			public static Tsqlwheredlg.FormFactory Instance;
			
			static FormFactory()
			{
				Instance = new Tsqlwheredlg.FormFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Tsqlwheredlg).TypeHandle);
			}
			
			public FormFactory()
			{
				// Records the form's type handle in the inherited FInstanceTypeHandle field.
				this.FInstanceTypeHandle = typeof(Tsqlwheredlg).TypeHandle;
			}
			
			public virtual System.Object CreateInstance()
			{
				System.Object result = new Tsqlwheredlg();
				return result;
			}
		}
	}
}
