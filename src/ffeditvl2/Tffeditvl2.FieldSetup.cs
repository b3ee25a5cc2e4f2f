/*
 * Builds the editor window at load time and handles several label actions. loadffedit reads every
 * INI section that darf_tab_erzeugen allows and turns it into a tab, with one label and ComboBox
 * pair per key=value line; carrier quick buttons come from glnetfunc.carrierlist, and the window
 * is then sized to fit the tallest tab. abholauftrag, check_porto and check_porto_internal act on
 * the shared templabel, and the two quicksearch handlers fill search fields on adrchecker.
 * FormFactory lets the Delphi class-reference mechanism create this form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Vcl.Units;
using ffeditvl2.Units;
using Borland.Delphi.Units;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using static netfunc.Units.netfunc;

namespace ffeditvl2
{
  public partial class Tffeditvl2 : Office2007RibbonForm
  {
	/// <summary>
	/// Quick search starts out enabled for every instance because the flag is static;
	/// quicksearch_custno and quicksearch_name_plz refuse to run while it is false.
	/// </summary>
	static Tffeditvl2()
	{
		mitquicksearch = true;
	}

	public void loadffedit()
	{
		int dieser;
		DevComponents.DotNetBar.TabControlPanel neuTabControlPanel;
		DevComponents.DotNetBar.TabItem neuTabItem;
		string dummy;
		string key = "";
		string value = "";
		Borland.Vcl.TStrings inisection = new Borland.Vcl.TStringList();
		Borland.Vcl.TStrings section = new Borland.Vcl.TStringList();

		// inisection gets the section names of ininame, and each name becomes one tab unless
		// darf_tab_erzeugen rejects it.
		glnetfunc.get_inisections(ininame,ref inisection);
		int maxy = 0;
		this.LabelTabs.Dock = DockStyle.Fill;

		var tmp_index= 0;
		int tmp_count = inisection.Count;

		for(tmp_index =0; tmp_index < tmp_count; tmp_index++)
		{
			// An exception anywhere in one section's tab is swallowed, so the remaining sections
			// still get their tabs and the loop still calls Refresh.
			try
			{
				if(darf_tab_erzeugen(inisection[tmp_index]))
				{
					neuTabControlPanel = new TabControlPanel();
					var xcc1 = neuTabControlPanel;
					xcc1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
					xcc1.Dock = DockStyle.Fill;
					xcc1.DockPadding.All = 1;
					xcc1.Location = new Point(0,26);
					xcc1.Name = "TCPneu";
					xcc1.Size = new Size(256,126);
					xcc1.Style.BackColor1.Color = Color.FromArgb(136,176,224);
					xcc1.Style.BackColor2.Color = Color.FromArgb(216,236,248);
					xcc1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
					xcc1.Style.BorderColor.Color = Color.FromArgb(56,96,152);;
					xcc1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
					xcc1.Style.GradientAngle = 90;
					xcc1.TabIndex = tmp_index;

					// The panel and the tab item must point at each other, through TabItem and
					// AttachedControl, so that the tab control shows this panel when the tab is
					// selected.
					neuTabItem = new TabItem(components);
					neuTabControlPanel.TabItem = neuTabItem;
					((Control)LabelTabs).Controls.Add(neuTabControlPanel);
					LabelTabs.Tabs.Add(neuTabItem);
					neuTabItem.AttachedControl = neuTabControlPanel;
					neuTabItem.Text = inisection[tmp_index];
					neuTabItem.Name = inisection[tmp_index];
				
					
					dummy = inisection[tmp_index];
					glnetfunc.get_inisection(ininame,dummy,ref section,false);
					// Each tab's rows start at y = 6 and move down 24 pixels per INI line, so the
					// fourth line sits at 6 + 3*24 = 78.
					int y = 6;

					int maxhile = section.Count;

					var tmp_dieser = 0;
					for(tmp_dieser = 0; tmp_dieser < maxhile; tmp_dieser++)
					{
						dummy = section[tmp_dieser];
						// Pos is 1-based, so for "ABC=Label" it returns 4, key becomes "ABC" and
						// value becomes "Label". A line without '=' leaves key and value as they
						// were on the previous line.
						dieser = Borland.Delphi.Units.System.Pos("=",dummy);
						if(dieser > 0)
						{
							key = dummy.Substring(0,dieser - 1);
							value = dummy.Substring(dieser + 1 - 1,dummy.Length - dieser);
						}
						bool useitem=true;
						// An MC key is shown only when acc_kind.Data is DEPOT or MASTER, ignoring
						// case, and the main form's acc_kind is CS5; failing either check hides
						// it.
						if((Borland.Delphi.Units.System.cjp(glnetfunc.acc_kind.Data).ToUpper() != "DEPOT") && (Borland.Delphi.Units.System.cjp(glnetfunc.acc_kind.Data).ToUpper() != "MASTER") && (key.ToUpper() == "MC"))
						{
							useitem = false;
						}
						if(key.ToUpper() == "MC" && ((Mainform.Tmainform)mainform).acc_kind != "CS5")
						{
							useitem = false;
						}
						if(useitem)
						{
							LabelX lbl;
							object edit;
							try
							{		
								lbl = new LabelX();
								neuTabControlPanel.Controls.Add(lbl);
								lbl.Location = new Point(20,y);
								lbl.BackColor = Color.Transparent;
								lbl.ContextMenu = ContextMenu1;
								 edit = new ComboBox();
								neuTabControlPanel.Controls.Add((ComboBox)edit);
								 ((ComboBox)edit).Left = 220;
								((ComboBox)edit).Top = y;
								((ComboBox)edit).Height = 20;
								((ComboBox)edit).ContextMenu = this.ContextMenu1;
								((ComboBox)edit).TabIndex = tmp_dieser + 1;
								((ComboBox)edit).TextChanged += editvalue;
								((ComboBox)edit).Leave += editLeave;
								((ComboBox)edit).Enter += editenter;
								((ComboBox)edit).KeyUp += Textbox_KeyUp;
								((ComboBox)edit).MouseMove += TextBox_MouseMove;
								((ComboBox)edit).MouseUp += TextBox_MouseUp;
								// The ComboBox events all go to shared handlers, so each control
								// is identified later only by its Name, which is the upper-case
								// key.
								lbl.DoubleClick += get_label_text;

								dummy = section[tmp_dieser];
								dieser = Borland.Delphi.Units.System.Pos("=",dummy);
								if(dieser > 0)
								{
									key = dummy.Substring(0,dieser - 1);
									value = dummy.Substring(dieser + 1 - 1,dummy.Length - dieser);
								}
								dummy = value;
								((ComboBox)edit).DropDownStyle = ComboBoxStyle.DropDown;
								((ComboBox)edit).Height = 21;
								// A file named after the key, placed next to the INI file,
								// supplies the fixed choices; for key ABC that is ABC.txt. If the
								// file exists, the box switches to DropDownList so only listed
								// values can be picked.
								string tmp2 = Borland.Vcl.Units.SysUtils.ExtractFilePath(ininame)+key+".txt";
								if(File.Exists(tmp2))
								{
									TStringList  tmplist = new TStringList();
									tmplist.LoadFromFile(tmp2);
									var tmp_Index = 0;
									int tmp_Count = tmplist.Count -1;
									for(tmp_Index = 0; tmp_Index <= tmp_Count; tmp_Index++)
									{
										((ComboBox)edit).Items.Add(tmplist[tmp_Index]);
									}
									tmplist.Free();
									((ComboBox)edit).DropDownStyle = ComboBoxStyle.DropDownList;
								}
							
								// The label shows the INI value, which is the caption of the
								// field, while the edit box shows the current label data from
								// templabel.getvalue(key).
								lbl.Text = dummy;
								lbl.Size = new Size(185,23);
								lbl.TabIndex = 0;
								lbl.Name = "LBL_" + key.ToUpper();

								lbl.Visible = true;
								((ComboBox)edit).Name = key.ToUpper();
								((ComboBox)edit).Text = "";
								((ComboBox)edit).Text = templabel.getvalue(key);
                                // templabel.get_type chooses the width: type 1 gets 300 pixels and
                                // types 2 and 3 get 100. Any other type keeps the ComboBox's
                                // default width.
                                switch (templabel.get_type(key))
                                {
                                    case 1:
                                        ((ComboBox)edit).Width = 300;
                                        break;
                                    case 2:
                                        ((ComboBox)edit).Width = 100;
                                        break;
                                    case 3:
                                        ((ComboBox)edit).Width = 100;
                                        break;
                                }
                                // recalc_object is called last, once name, text and width are set,
                                // and may still adjust the label and the edit control.
                                recalc_object(ininame,ref lbl, ref edit);									
							}
							catch(System.Exception)
							{
							}
						}
						
						// y grows even for hidden MC rows, so they leave a gap, and maxy records
						// the lowest row of any tab for sizing the window.
						y +=  24;
						if(y > maxy)
							maxy = y;
					}
				}
			}
			catch(System.Exception)
			{
			}
				this.Refresh();
		}
		// Quickbutton für CarrierLeiste


		try
		{
			//carrierliste erstellen
			int Last = (int)glnetfunc.carrierlist.Count - 1;
			int DIndex;
			for(DIndex = (int)0; DIndex <= Last; DIndex += 1)
			{
				// Only carrier entries containing '|' are used. Field 1 is the code and field 2
				// the caption, which are split by str_getfield.
				if(Borland.Delphi.Units.System.Pos("|",glnetfunc.carrierlist[DIndex]) > 0)
				{
					// When hdc_sub_kunde is true, carrier code 22 gets no button. When
					// acc_kind.Data is LABORTOF, only code 12 gets one.
					if(!glnetfunc.hdc_sub_kunde() || (glnetfunc.str_getfield(glnetfunc.carrierlist[DIndex],'|',1) != "22"))
					{
						if((Borland.Delphi.Units.System.cjp(glnetfunc.acc_kind.Data).ToUpper() != "LABORTOF") || (glnetfunc.str_getfield(glnetfunc.carrierlist[DIndex],'|',1) == "12"))
						{
							var button = new DevComponents.DotNetBar.ButtonItem();;
							button.FixedSize = new Size(45, 70);
							button.ImagePosition = eImagePosition.Top;
							try
							{
								// The icon is taken from the same index as the carrier entry; a
								// missing image leaves the button without one instead of stopping
								// the loop.
								button.Image = glnetfunc.carriericons.Images[DIndex];
							}
							catch(System.Exception)
							{
							}
							// Tag keeps the carrierlist index so carriergallerybuttonclick can
							// find the entry that was clicked.
							button.Tag = DIndex;
							button.ButtonStyle = eButtonStyle.ImageAndText;
							button.Tooltip = glnetfunc.str_getfield(glnetfunc.carrierlist[DIndex],'|',1) + "|" + glnetfunc.str_getfield(glnetfunc.carrierlist[DIndex],'|',2);
							button.Text = "";
							button.Text = glnetfunc.str_getfield(glnetfunc.carrierlist[DIndex],'|',2);
							button.Name = "BtnCarrier_" + glnetfunc.str_getfield(glnetfunc.carrierlist[DIndex],'|',1);
							button.Click += new System.EventHandler(this.carriergallerybuttonclick);
							carriergallery.SubItems.Add(button);
						}
					}
				}
			}
		}		
		catch(System.Exception)
		{
		}		
		set_carrierbutton();
		
		
		// The height is the ribbon plus Bar2 plus 100 plus the tallest tab's rows, and
		// CONFIG/HEIGHT from the INI file only wins if it is larger. For example, 150 + 25 + 100 +
		// 222 = 497, so a HEIGHT of 600 gives 600 while 400 gives 497.
		int maxheight = this.RibbonControl1.Height+this.Bar2.Height + 100+ maxy;
		int maxintheight = 0;
		string stra;
		stra = glnetfunc.get_inistring(ininame,"CONFIG","HEIGHT");
		if(stra != "")
		{
			maxintheight = (System.Int16)System.Convert.ToInt16(stra);
		}
		if(maxintheight > maxheight)
			maxheight = maxintheight;

		this.Height = maxheight;

		stra = glnetfunc.get_inistring(ininame,"CONFIG","WIDTH");
		if(stra != "")
		{
			// CONFIG/WIDTH is taken as given, but the check below raises any width, set or not, to
			// at least 800.
			this.Width = (System.Int16)System.Convert.ToInt16(stra);
		}
		if(this.Width < 800)
			this.Width = 800;
		this.Refresh();
		// KeyPreview lets the form see key presses before the focused ComboBox does.
		base.KeyPreview = true;
	}
	/// <summary>
	/// abholauftrag returns false at once when ff_ca_id is not 20. It returns true when the label
	/// ends up including "ga", or when it already includes "ga" and all four routing and source
	/// fields are filled.
	/// </summary>
	public bool abholauftrag(object sender, ref FFEtikett.TFF_Etikett templabel)
	{
		bool result=false;
		if(templabel.ff_ca_id == 20)
		{
			if(!templabel.ffincludes("ga"))
			{
				int ierror;
				// Street, town and at least one routing code must be present before the
				// conversion; each missing item shows its own message and returns false.
				if((templabel.ff_cse_street == "")||(templabel.ff_cse_town == ""))
				{
					ierror = 5590;
					MessageBox.Show(externals.Units.externals.gettext(ierror));
					return result;
				}

				if((templabel.ff_pos_routingcode1 == "")&&(templabel.ff_pos_routingcode2 == ""))
				{
					ierror = 5591;
					MessageBox.Show(externals.Units.externals.gettext(ierror));
					return result;
				}

				// Nothing is changed unless the user confirms; declining leaves the label as it is
				// and the result false.
				if(glnetfunc.Frage(externals.Units.externals.gettext(2064)))
				{
					if(!templabel.ffincludes("a~"))
					{
						templabel.ffinsert("aa");
					}
					templabel.ffinsert("ga");
					glnetfunc.ff_tausch_empfaenger_absender(ref templabel);
					templabel.check_cse_zip();
					// The routing depot and routing code 1 are copied into the source fields
					// before being cleared, so this order must be kept or the values are lost.
					templabel.FF_src_depot_nr = templabel.ff_pos_routing_depot;
					templabel.FF_src_tour_nr = templabel.ff_pos_routingcode1;
					templabel.ff_pos_routingcode1 = "";
					templabel.ff_pos_routing_depot = "";
					templabel.ff_pos_routing_ref = "";	
					labelrefresh(sender,null);
					ltourcheck();
					cb_abholauftrag.Checked = true;

					MessageBox.Show(externals.Units.externals.gettext(5592));
					result = true;
				}
			}
			else
			{
				if((templabel.ff_pos_routingcode1 != "")&&(templabel.ff_pos_routingcode2 != "")
					&&(templabel.FF_src_depot_nr != "")&&(templabel.FF_src_tour_nr != "")	)
				{
					int ierror = 5595;
					MessageBox.Show(externals.Units.externals.gettext(ierror));
					result = true;
				}
				
			}
			if(templabel.ffincludes("ga"))
				result = true;
		}
		return result;
	}




	public void check_porto(object sender)
	{
		string inp;
		// The whole label is serialized, encoded, priced by the web service, decoded and loaded
		// back into templabel, and then purchase and selling postage are shown.
		inp = templabel.get_string();
		inp = glnetfunc.encodemr(inp);
		inp = glnetfunc.WebService.get_portomr(glnetfunc.SessionId,inp);
		inp = glnetfunc.decodemr(inp);
		templabel.Insertstr(inp);
		MessageBox.Show("EK: "+templabel.ff_pos_postage.ToString() +"  VK:" +templabel.ff_pos_sell_postage.ToString());
	}


	public void check_porto_internal(object sender)
	{
		string inp;
		inp = glnetfunc.strinput("Code","Code","",false);
		// The typed code must contain ':'. A code containing "RECALC:" has every such marker
		// removed and starts an asynchronous invoice recalculation instead of a postage lookup.
		if(Borland.Delphi.Units.System.Pos(":",inp) == 0)
		{
			MessageBox.Show("Falscher Code");
			return;
		}
		if(Borland.Delphi.Units.System.Pos("RECALC:",inp) > 0)
		{
			inp = inp.Replace("RECALC:","");
			glnetfunc.WebService.Beginrecalc_invoicemr(glnetfunc.SessionId,inp,new System.AsyncCallback(recalcinvoicecallback),glnetfunc.WebService);
			MessageBox.Show("Prozess gestartet");
			return;
		}
		// Unlike check_porto, the typed code, not the label's own string, is sent to get_portomr,
		// and the reply still overwrites templabel.
		inp = glnetfunc.encodemr(inp);
		inp = glnetfunc.WebService.get_portomr(glnetfunc.SessionId,inp);
		inp = glnetfunc.decodemr(inp);
		templabel.Insertstr(inp);
		MessageBox.Show("EK: "+templabel.ff_pos_postage.ToString() +"  VK:" +templabel.ff_pos_sell_postage.ToString());
	}


	public void quicksearch_custno(Object sender, System.EventArgs e)
	{
		string inp;
		if(mitquicksearch)
		{
			// adrchecker is only initialized while the form is visible.
			tookfromadrlist = false;
			if(Visible)
			{
				init_adrchecker();
			}
			inp = glnetfunc.strinput(externals.Units.externals.gettext(2029),externals.Units.externals.gettext(2029),templabel.ff_pos_cust_no,false);
			if(inp != "")
			{
				// Mode 4 searches by customer number alone, so zip and name are cleared.
				// suchfelderchanged is set last to mark the new criteria.
				adrchecker.suchkdnr = inp;
				adrchecker.suchplz = "";
				adrchecker.suchname = "";
				adrchecker.suchmodus = 4;
				adrchecker.suchfelderchanged = true;
			}
			else
			{
				MessageBox.Show(externals.Units.externals.gettext(71));
			}
		}
		else
		{
			MessageBox.Show(externals.Units.externals.gettext(72));
		}
	}
	public void quicksearch_name_plz(Object sender, System.EventArgs e)
	{
		
		if(mitquicksearch)
		{
			tookfromadrlist = false;
			if(Visible)
			{
				init_adrchecker();
			}
			  
			
			string plz = "",name = "";
			name = glnetfunc.strinput(externals.Units.externals.gettext(2028),externals.Units.externals.gettext(2028),templabel.ff_cse_name1,false);
			plz = glnetfunc.strinput(externals.Units.externals.gettext(2027),externals.Units.externals.gettext(2027),templabel.ff_cse_zip,false);
			// Both name and zip must be entered; otherwise nothing is searched and message 71 is
			// shown.
			if((name != "")&&(plz != ""))
			{
				adrchecker.suchplz = plz;
				adrchecker.suchname = name;
				adrchecker.suchkdnr = "";
				// Mode 3 searches by name and zip, with the customer number cleared.
				adrchecker.suchmodus = 3;
				adrchecker.suchfelderchanged = true;
			}
			else
			{
				MessageBox.Show(externals.Units.externals.gettext(71));
			}
		}
		else
		{
			MessageBox.Show(externals.Units.externals.gettext(72));
		}
	}

	/// <summary>
	/// FormFactory is a ClassRef whose single static Factory instance reports Tffeditvl2 as its
	/// type. CreateInstance builds a new form with the given owner.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.CLSCompliant(false)]
	public class FormFactory : Borland.Delphi.ClassRef
	{
		public static Tffeditvl2.FormFactory Factory;
		static FormFactory()
		{
			Factory = new Tffeditvl2.FormFactory();
		}
		public FormFactory()
		{
			FInstanceTypeHandle = typeof(Tffeditvl2).TypeHandle;
		}
		public virtual object CreateInstance(object ow)
		{
			object result;
			result = new Tffeditvl2(ow);
			return result;
		}
	}
  }

}
