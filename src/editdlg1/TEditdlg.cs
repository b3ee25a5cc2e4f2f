/*
 * Edits a text document in a ribbon dialog and writes it back through LabelConfigService, with
 * case-insensitive forward and backward search. The text lives in TextBox1 and the search term in
 * the ribbon box suchbegriff. lastpos is search state shared by edfind, edfindnext and edfindprev,
 * and it is reset whenever the term changes. The save menu, the exit menu and the Closing event
 * all go through SaveDocument. Whether fname passes the ciw test decides between uploading the
 * text and only setting DialogResult for the caller.
 */
namespace editdlg1
{
	using externals.Units;
	using dalvonex;
	using Borland.Delphi;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;

	[Borland.Delphi.TUnitName("editdlg1")]
	public class TEditdlg : Office2007RibbonForm
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class EditDialogFactory : Borland.Delphi.ClassRef
		{
			public static EditDialogFactory Instance;
			public EditDialogFactory()
				: base()
			{
				this.FInstanceTypeHandle = typeof(TEditdlg).TypeHandle;
			}

			/// <summary>
			/// Creates the shared Instance and forces TEditdlg's class constructor to run, so the
			/// type is initialized before any dialog is built.
			/// </summary>
			static EditDialogFactory()
			{
				Instance = new EditDialogFactory();
				Type t = typeof(editdlg1.TEditdlg);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object result = new TEditdlg();
				return result;
			}
		}

		private IContainer components;

		private StatusBar StatusBar1;

		private ButtonItem ButtonItem1;

		private ButtonX ButtonX3;

		public string fname;

		public netfunc.Tnetfunc netfunc;

		private ButtonItem ButtonItem2;

		private ButtonItem ButtonItem3;

		private ButtonItem ButtonItem4;

		public DevComponents.DotNetBar.Controls.TextBoxX TextBox1;

		private Bar Bar2;

		private ButtonX btn_ok;

		public int lastpos;

		public LabelConfigService FileService;

		private RibbonControl RibbonControl1;

		private Office2007StartButton Office2007StartButton1;

		private ItemContainer ItemContainer1;

		private ItemContainer ItemContainer2;

		private ItemContainer ItemContainer3;

		private ButtonItem ButtonItem6;

		private ButtonItem ButtonItem7;

		private ItemContainer ItemContainer4;

		private ButtonItem ButtonItem12;

		private ButtonItem ButtonItem13;

		private ButtonItem ButtonItem5;

		private ButtonItem ButtonItem8;

		private ButtonItem ButtonItem9;

		private TextBoxItem suchbegriff;

		private ButtonItem ButtonItem10;

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(editdlg1.TEditdlg));

			this.StatusBar1 = new StatusBar();
			this.Bar2 = new Bar();
			this.btn_ok = new ButtonX();
			this.ButtonX3 = new ButtonX();
			this.RibbonControl1 = new RibbonControl();
			this.Office2007StartButton1 = new Office2007StartButton();
			this.ItemContainer1 = new ItemContainer();
			this.ItemContainer2 = new ItemContainer();
			this.ItemContainer3 = new ItemContainer();
			this.ButtonItem2 = new ButtonItem();
			this.ButtonItem3 = new ButtonItem();
			this.ButtonItem4 = new ButtonItem();
			this.ButtonItem6 = new ButtonItem();
			this.ButtonItem7 = new ButtonItem();
			this.ItemContainer4 = new ItemContainer();
			this.ButtonItem12 = new ButtonItem();
			this.ButtonItem13 = new ButtonItem();
			this.ButtonItem1 = new ButtonItem();
			this.ButtonItem5 = new ButtonItem();
			this.ButtonItem8 = new ButtonItem();
			this.ButtonItem9 = new ButtonItem();
			this.suchbegriff = new TextBoxItem();
			this.ButtonItem10 = new ButtonItem();
			this.TextBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			((ISupportInitialize)this.Bar2).BeginInit();
			this.Bar2.SuspendLayout();
			this.SuspendLayout();
			this.StatusBar1.Location = new Point(4, 430);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Size = new Size(601, 20);
			this.StatusBar1.TabIndex = 2;
			this.Bar2.AccessibleDescription = "Bar2 (Bar2)";
			this.Bar2.AccessibleName = "Bar2";
			this.Bar2.AccessibleRole = AccessibleRole.ToolBar;
			this.Bar2.Controls.Add(this.btn_ok);
			this.Bar2.Controls.Add(this.ButtonX3);
			this.Bar2.Dock = DockStyle.Bottom;
			this.Bar2.Location = new Point(4, 405);
			this.Bar2.Name = "Bar2";
			this.Bar2.Size = new Size(601, 25);
			this.Bar2.Stretch = true;
			this.Bar2.Style = eDotNetBarStyle.Office2003;
			this.Bar2.TabIndex = 14;
			this.Bar2.TabStop = false;
			this.Bar2.Text = "Bar2";
			this.btn_ok.AccessibleRole = AccessibleRole.PushButton;
			this.btn_ok.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_ok.Location = new Point(468, 0);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new Size(75, 23);
			this.btn_ok.TabIndex = 1;
			this.btn_ok.Text = "&OK";
			this.btn_ok.Click += new System.EventHandler(this.ButtonX4_Click);
			this.ButtonX3.AccessibleRole = AccessibleRole.PushButton;
			this.ButtonX3.ColorTable = eButtonColor.OrangeWithBackground;
			this.ButtonX3.DialogResult = DialogResult.Cancel;
			this.ButtonX3.Location = new Point(20, 0);
			this.ButtonX3.Name = "ButtonX3";
			this.ButtonX3.Size = new Size(75, 23);
			this.ButtonX3.TabIndex = 0;
			this.ButtonX3.Text = "&Abbruch";
			this.ButtonX3.Click += new System.EventHandler(this.ButtonX3_Click);
			this.ButtonX3.TextChanged += new System.EventHandler(this.ButtonX3_TextChanged);
			this.RibbonControl1.CanCustomize = false;
			this.RibbonControl1.CaptionVisible = true;
			this.RibbonControl1.Dock = DockStyle.Top;
			this.RibbonControl1.DockPadding.Bottom = 2;
			this.RibbonControl1.KeyTipsFont = new Font("Tahoma", 7f);
			this.RibbonControl1.Location = new Point(4, 1);
			this.RibbonControl1.Name = "RibbonControl1";
			this.RibbonControl1.QuickToolbarItems.AddRange(new BaseItem[2]
			{
				this.Office2007StartButton1,
				this.ButtonItem1
			});
			this.RibbonControl1.Size = new Size(601, 46);
			this.RibbonControl1.Style = eDotNetBarStyle.Office2007;
			this.RibbonControl1.TabGroupHeight = 14;
			this.RibbonControl1.TabIndex = 15;
			this.RibbonControl1.Text = "RibbonControl1";
			this.RibbonControl1.TitleText = "Editor";
			this.Office2007StartButton1.AutoExpandOnClick = true;
			this.Office2007StartButton1.CanCustomize = false;
			this.Office2007StartButton1.HotTrackingStyle = eHotTrackingStyle.Image;
			this.Office2007StartButton1.Image = resources.GetObject("Office2007StartButton1.Image") as Image;
			this.Office2007StartButton1.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.Office2007StartButton1.ImagePaddingHorizontal = 2;
			this.Office2007StartButton1.ImagePaddingVertical = 2;
			this.Office2007StartButton1.Name = "Office2007StartButton1";
			this.Office2007StartButton1.ShowSubItems = false;
			this.Office2007StartButton1.SubItems.AddRange(new BaseItem[1]
			{
				this.ItemContainer1
			});
			this.Office2007StartButton1.Text = "&File";
			this.ItemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
			this.ItemContainer1.LayoutOrientation = eOrientation.Vertical;
			this.ItemContainer1.MinimumSize = new Size(0, 0);
			this.ItemContainer1.Name = "ItemContainer1";
			this.ItemContainer1.SubItems.AddRange(new BaseItem[2]
			{
				this.ItemContainer2,
				this.ItemContainer4
			});
			this.ItemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
			this.ItemContainer2.ItemSpacing = 0;
			this.ItemContainer2.MinimumSize = new Size(0, 0);
			this.ItemContainer2.Name = "ItemContainer2";
			this.ItemContainer2.SubItems.AddRange(new BaseItem[1]
			{
				this.ItemContainer3
			});
			this.ItemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
			this.ItemContainer3.LayoutOrientation = eOrientation.Vertical;
			this.ItemContainer3.MinimumSize = new Size(120, 0);
			this.ItemContainer3.Name = "ItemContainer3";
			this.ItemContainer3.SubItems.AddRange(new BaseItem[5]
			{
				this.ButtonItem2,
				this.ButtonItem3,
				this.ButtonItem4,
				this.ButtonItem6,
				this.ButtonItem7
			});
			this.ButtonItem2.ButtonStyle = eButtonStyle.ImageAndText;
			this.ButtonItem2.Image = resources.GetObject("ButtonItem2.Image") as Image;
			this.ButtonItem2.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem2.ImagePaddingHorizontal = 8;
			this.ButtonItem2.Name = "ButtonItem2";
			this.ButtonItem2.SubItemsExpandWidth = 24;
			this.ButtonItem2.Text = "&Neu";
			this.ButtonItem3.ButtonStyle = eButtonStyle.ImageAndText;
			this.ButtonItem3.Image = resources.GetObject("ButtonItem3.Image") as Image;
			this.ButtonItem3.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem3.ImagePaddingHorizontal = 8;
			this.ButtonItem3.Name = "ButtonItem3";
			this.ButtonItem3.SubItemsExpandWidth = 24;
			this.ButtonItem3.Text = "&Öffnen...";
			this.ButtonItem4.ButtonStyle = eButtonStyle.ImageAndText;
			this.ButtonItem4.Image = resources.GetObject("ButtonItem4.Image") as Image;
			this.ButtonItem4.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem4.ImagePaddingHorizontal = 8;
			this.ButtonItem4.Name = "ButtonItem4";
			this.ButtonItem4.SubItemsExpandWidth = 24;
			this.ButtonItem4.Text = "&Speichern...";
			this.ButtonItem4.Click += new System.EventHandler(this.ButtonItem4_Click);
			this.ButtonItem6.ButtonStyle = eButtonStyle.ImageAndText;
			this.ButtonItem6.Image = resources.GetObject("ButtonItem6.Image") as Image;
			this.ButtonItem6.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem6.ImagePaddingHorizontal = 8;
			this.ButtonItem6.Name = "ButtonItem6";
			this.ButtonItem6.SubItemsExpandWidth = 24;
			this.ButtonItem6.Text = "&Drucken...";
			this.ButtonItem7.BeginGroup = true;
			this.ButtonItem7.ButtonStyle = eButtonStyle.ImageAndText;
			this.ButtonItem7.Image = resources.GetObject("ButtonItem7.Image") as Image;
			this.ButtonItem7.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem7.ImagePaddingHorizontal = 8;
			this.ButtonItem7.Name = "ButtonItem7";
			this.ButtonItem7.SubItemsExpandWidth = 24;
			this.ButtonItem7.Text = "&Beenden";
			this.ButtonItem7.Click += new System.EventHandler(this.ButtonItem7_Click);
			this.ItemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
			this.ItemContainer4.HorizontalItemAlignment = eHorizontalItemsAlignment.Right;
			this.ItemContainer4.MinimumSize = new Size(0, 0);
			this.ItemContainer4.Name = "ItemContainer4";
			this.ItemContainer4.SubItems.AddRange(new BaseItem[2]
			{
				this.ButtonItem12,
				this.ButtonItem13
			});
			this.ButtonItem12.ButtonStyle = eButtonStyle.ImageAndText;
			this.ButtonItem12.ColorTable = eButtonColor.OrangeWithBackground;
			this.ButtonItem12.Image = resources.GetObject("ButtonItem12.Image") as Image;
			this.ButtonItem12.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem12.ImagePaddingHorizontal = 8;
			this.ButtonItem12.Name = "ButtonItem12";
			this.ButtonItem12.SubItemsExpandWidth = 24;
			this.ButtonItem12.Text = "Opt&ions";
			this.ButtonItem13.ButtonStyle = eButtonStyle.ImageAndText;
			this.ButtonItem13.ColorTable = eButtonColor.OrangeWithBackground;
			this.ButtonItem13.Image = resources.GetObject("ButtonItem13.Image") as Image;
			this.ButtonItem13.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem13.ImagePaddingHorizontal = 8;
			this.ButtonItem13.Name = "ButtonItem13";
			this.ButtonItem13.SubItemsExpandWidth = 24;
			this.ButtonItem13.Text = "E&xit";
			this.ButtonItem1.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem1.ImagePaddingHorizontal = 8;
			this.ButtonItem1.Name = "ButtonItem1";
			this.ButtonItem1.SubItems.AddRange(new BaseItem[5]
			{
				this.ButtonItem5,
				this.ButtonItem8,
				this.ButtonItem9,
				this.suchbegriff,
				this.ButtonItem10
			});
			this.ButtonItem1.Text = "&Bearbeiten";
			this.ButtonItem5.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem5.ImagePaddingHorizontal = 8;
			this.ButtonItem5.Name = "ButtonItem5";
			this.ButtonItem5.Text = "&Finden";
			this.ButtonItem5.Click += new System.EventHandler(this.ButtonItem5_Click);
			this.ButtonItem8.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem8.ImagePaddingHorizontal = 8;
			this.ButtonItem8.Name = "ButtonItem8";
			this.ButtonItem8.Text = "&weitersuchen [F3]";
			this.ButtonItem8.Click += new System.EventHandler(this.ButtonItem8_Click);
			this.ButtonItem9.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem9.ImagePaddingHorizontal = 8;
			this.ButtonItem9.Name = "ButtonItem9";
			this.ButtonItem9.Text = "&rückwärts suchen (STRG+F3)";
			this.ButtonItem9.Click += new System.EventHandler(this.ButtonItem9_Click);
			this.suchbegriff.Caption = "&Finden";
			this.suchbegriff.Name = "suchbegriff";
			this.suchbegriff.WatermarkColor = SystemColors.GrayText;
			this.suchbegriff.TextChanged += new System.EventHandler(this.suchbegriff_TextChanged);
			this.suchbegriff.Click += new System.EventHandler(this.suchbegriff_Click);
			this.suchbegriff.KeyDown += new KeyEventHandler(this.suchbegriff_KeyDown);
			this.suchbegriff.KeyUp += new KeyEventHandler(this.suchbegriff_KeyUp);
			this.suchbegriff.KeyPress += new KeyPressEventHandler(this.suchbegriff_KeyPress);
			this.ButtonItem10.ImageListSizeSelection = eButtonImageListSelection.NotSet;
			this.ButtonItem10.ImagePaddingHorizontal = 8;
			this.ButtonItem10.Name = "ButtonItem10";
			this.ButtonItem10.Text = "ButtonItem10";
			this.ButtonItem10.Visible = false;
			this.ButtonItem10.Click += new System.EventHandler(this.ButtonItem10_Click);
			this.TextBox1.AcceptsReturn = true;
			this.TextBox1.AcceptsTab = true;
			this.TextBox1.AutoSize = false;
			this.TextBox1.Border.Class = "TextBoxBorder";
			this.TextBox1.Dock = DockStyle.Fill;
			this.TextBox1.Location = new Point(4, 47);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ScrollBars = ScrollBars.Both;
			this.TextBox1.Size = new Size(601, 358);
			this.TextBox1.TabIndex = 16;
			this.TextBox1.WordWrap = false;
			this.TextBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
			this.AcceptButton = this.btn_ok;
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.CancelButton = this.ButtonX3;
			this.ClientSize = new Size(609, 452);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.RibbonControl1);
			this.Controls.Add(this.Bar2);
			this.Controls.Add(this.StatusBar1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.Icon = resources.GetObject("$this.Icon") as Icon;
			this.KeyPreview = true;
			this.Name = "TEditdlg";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Editor";
			this.TopMost = true;
			this.Closing += new CancelEventHandler(this.TEditdlg_Closing);
			this.SizeChanged += new System.EventHandler(this.TEditdlg_SizeChanged);
			this.KeyUp += new KeyEventHandler(this.TEditdlg_KeyUp);
			((ISupportInitialize)this.Bar2).EndInit();
			this.Bar2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void Button1_MouseEnter(object sender, System.EventArgs e)
		{
			Button button = (Button)sender;
			button.BackColor = Color.Gold;
		}

		private void Button1_MouseLeave(object sender, System.EventArgs e)
		{
			Button button = (Button)sender;
			button.BackColor = Color.Transparent;
		}

		/// <summary>
		/// Keeps the OK button 40 pixels from the right edge; for example, a width of 609 with a
		/// 75-pixel button gives Left = 494.
		/// </summary>
		private void TEditdlg_SizeChanged(object sender, System.EventArgs e)
		{
			this.btn_ok.Left = this.Width - 40 - this.btn_ok.Width;
		}

		private void ButtonItem4_Click(object sender, System.EventArgs e)
		{
			this.SaveDocument(sender, e);
		}

		private void ButtonX3_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void ButtonX4_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Close raises Closing, which calls SaveDocument again. After a successful save Modified
		/// is false, so that second call returns true without prompting.
		/// </summary>
		private void ButtonItem7_Click(object sender, System.EventArgs e)
		{
			this.SaveDocument(sender, e);
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void ButtonX3_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void TextBox1_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void ButtonItem5_Click(object sender, System.EventArgs e)
		{
			this.edfind(sender, e);
		}

		/// <summary>
		/// Without a term there is nothing to repeat, so the user is asked for one first.
		/// </summary>
		private void ButtonItem8_Click(object sender, System.EventArgs e)
		{
			if (Borland.Delphi.Units.System.ciw(this.suchbegriff.ControlText, "") != 0)
			{
				this.edfindnext(sender, e);
			}
			else
			{
				this.edfind(sender, e);
			}
		}

		/// <summary>
		/// KeyPreview lets the form see keys before the focused control. Ctrl+F (70) prompts for a
		/// term and Ctrl+F3 (114) searches backward. Both set Handled, which skips the second
		/// switch, so plain F3 searches forward.
		/// </summary>
		private void TEditdlg_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Control)
			{
				switch (e.KeyValue)
				{
					case 70:
						e.Handled = true;
						this.edfind(sender, e);
						break;
					case 114:
						e.Handled = true;
						if (Borland.Delphi.Units.System.ciw(this.suchbegriff.ControlText, "") != 0)
						{
							this.edfindprev(sender, e);
						}
						else
						{
							this.edfind(sender, e);
						}
						break;
				}
			}
			if (!e.Handled)
			{
				switch (e.KeyValue)
				{
					case 114:
						e.Handled = true;
						if (Borland.Delphi.Units.System.ciw(this.suchbegriff.ControlText, "") != 0)
						{
							this.edfindnext(sender, e);
						}
						else
						{
							this.edfind(sender, e);
						}
						break;
					case 127:
						this.Close();
						break;
				}
			}
		}

		private void ButtonItem9_Click(object sender, System.EventArgs e)
		{
			if (Borland.Delphi.Units.System.ciw(this.suchbegriff.ControlText, "") != 0)
			{
				this.edfindprev(sender, e);
			}
			else
			{
				this.edfind(sender, e);
			}
		}

		/// <summary>
		/// A failed or refused save keeps the dialog open only when fname passes the ciw test.
		/// Otherwise SaveDocument has already set DialogResult and the close goes ahead.
		/// </summary>
		private void TEditdlg_Closing(object sender, CancelEventArgs e)
		{
			if (!this.SaveDocument(sender, e) && Borland.Delphi.Units.System.ciw(this.fname, "") != 0)
			{
				e.Cancel = true;
			}
		}

		private void suchbegriff_Click(object sender, System.EventArgs e)
		{
		}

		private void suchbegriff_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void ButtonItem10_Click(object sender, System.EventArgs e)
		{
			MessageBoxEx.Show("Hamsti", "Tastenwert", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// A new term restarts forward search at the top of the text.
		/// </summary>
		private void suchbegriff_TextChanged(object sender, System.EventArgs e)
		{
			this.lastpos = 0;
		}

		private void suchbegriff_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Key value 13 repeats the forward search straight from the search box.
		/// </summary>
		private void suchbegriff_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				e.Handled = true;
				this.edfindnext(sender, e);
			}
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(Disposing);
		}

		public TEditdlg()
		{
			this.InitializeComponent();
			this.FileService = new LabelConfigService();
			this.netfunc = global::netfunc.Units.netfunc.glnetfunc;
		}

		/// <summary>
		/// Returns true when there is nothing to save, when the user declines to save, or when
		/// set_file replies "OK" in any case. On success Modified is cleared so later calls skip
		/// the prompt. When fname fails the ciw test, nothing is uploaded: the answer is mapped to
		/// DialogResult and false is returned.
		/// </summary>
		public bool SaveDocument(object sender, System.EventArgs e)
		{
			bool result = false;
			if (this.TextBox1.Modified)
			{
				if (Borland.Delphi.Units.System.ciw(this.fname, "") != 0)
				{
					if (this.netfunc.Frage(externals.gettext(2000)))
					{
						string ret = "";
						string txt = this.TextBox1.Text.ToString();
						this.Cursor = Cursors.WaitCursor;
						// Sends the session id along with the encodemr forms of the name and the
						// text. The wait cursor covers only this call.
						ret = this.FileService.set_file(this.netfunc.SessionId, this.netfunc.encodemr(this.fname), this.netfunc.encodemr(txt));
						this.Cursor = Cursors.Arrow;
						if (Borland.Delphi.Units.System.ciw(ret.ToUpper(), "OK") == 0)
						{
							result = true;
							this.TextBox1.Modified = false;
						}
					}
					else
					{
						result = true;
					}
				}
				else
				{
					if (this.netfunc.Frage(externals.gettext(2000)))
					{
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						this.DialogResult = DialogResult.Cancel;
					}
				}
			}
			else
			{
				result = true;
			}
			return result;
		}

		public void edfind(object sender, System.EventArgs e)
		{
			this.lastpos = 0;
			// The prompt starts with the current term, and the answer replaces it. With lastpos at
			// zero, the search that follows starts from the beginning.
			this.suchbegriff.ControlText = this.netfunc.strinput(externals.gettext(2015), "", this.suchbegriff.ControlText, false);
			this.edfindnext(sender, e);
		}

		/// <summary>
		/// lastpos holds the 1-based position of the last hit, or zero. The loop allows at most two
		/// passes: a miss stores zero in lastpos, so the second pass scans the whole text and wraps
		/// around. For example, "bc" in "abcabc" with lastpos 0 gives Pos 2, stores lastpos 2, and
		/// selects from index 1 with length 2.
		/// </summary>
		public void edfindnext(object sender, System.EventArgs e)
		{
			if (Borland.Delphi.Units.System.ciw(this.suchbegriff.ControlText, "") != 0)
			{
				int pos;
				int timer = 0;
				do
				{
					string text;
					if (this.lastpos > 0)
					{
						text = Borland.Delphi.Units.System.cjd(this.TextBox1.Text, this.lastpos + 1, this.TextBox1.Text.Length - this.lastpos);
						pos = Borland.Delphi.Units.System.Pos(this.suchbegriff.ControlText.ToUpper(), text.ToUpper());
						if (pos > 0)
						{
							// The hit is offset by lastpos so it indexes the full text again.
							pos += this.lastpos;
						}
						this.lastpos = pos;
					}
					else
					{
						text = this.TextBox1.Text.ToUpper();
						pos = Borland.Delphi.Units.System.Pos(this.suchbegriff.ControlText.ToUpper(), text);
						this.lastpos = pos;
					}
					if (pos <= 0)
					{
						timer++;
					}
				}
				while (timer <= 1 && pos <= 0);
				if (pos > 0)
				{
					this.TextBox1.Focus();
					this.TextBox1.SelectionStart = pos - 1;
					DevComponents.DotNetBar.Controls.TextBoxX textBox = this.TextBox1;
					string searchText = this.suchbegriff.ControlText;
					textBox.SelectionLength = (searchText != null) ? searchText.Length : 0;
					this.TextBox1.ScrollToCaret();
					this.TextBox1.Refresh();
				}
			}
		}

		/// <summary>
		/// Walks backward one character at a time from the caret, or from the end of the text when
		/// the caret is closer to the start than the term is long. At each step it compares the
		/// term with the term-length piece that cjd returns ending at pos. A match whose start
		/// equals lastpos is skipped, so repeated calls do not find the same hit again.
		/// </summary>
		public void edfindprev(object sender, System.EventArgs e)
		{
			if (Borland.Delphi.Units.System.ciw(this.suchbegriff.ControlText, "") != 0)
			{
				this.TextBox1.Focus();
				bool found = false;
				int pos;
				if (this.TextBox1.SelectionStart < this.suchbegriff.ControlText.Length)
				{
					pos = this.TextBox1.Text.Length;
				}
				else
				{
					pos = this.TextBox1.SelectionStart;
				}
				if (pos >= this.suchbegriff.ControlText.Length)
				{
					do
					{
						string text = Borland.Delphi.Units.System.cjd(this.TextBox1.Text, pos - this.suchbegriff.ControlText.Length + 1, this.suchbegriff.ControlText.Length);
						if (Borland.Delphi.Units.System.ciw(text.ToUpper(), this.suchbegriff.ControlText.ToUpper()) == 0 && pos - this.suchbegriff.ControlText.Length != this.lastpos)
						{
							// This turns pos into the 1-based start of the match, and lastpos
							// stores it 0-based. For example, pos 6 with a two-letter term gives
							// pos 5 and lastpos 4, and the selection then starts at index 4.
							pos -= this.suchbegriff.ControlText.Length - 1;
							this.lastpos = pos - 1;
							found = true;
						}
						else
						{
							pos--;
						}
					}
					while (pos - this.suchbegriff.ControlText.Length >= 0 && !found);
				}
				if (found)
				{
					this.TextBox1.Select(pos - 1, this.suchbegriff.ControlText.Length);
					this.TextBox1.ScrollToCaret();
				}
			}
		}
	}
}
