/*
 * Reads, counts, lists and writes values in a Delphi-style XML document along a path of up to five
 * node names, where a blank name ends the path early. It also holds small helpers for a main form:
 * a text input dialog, a parcel lookup that opens a browser link, hover colouring for DotNetBar
 * containers, a shared wait form with cursor switching, file creation, a download check, busy-wait
 * pauses that keep the UI pumping, and a character-count test on strings. The read helpers return
 * empty results on any failure, while get_xmlchilds and set_xmlstr create missing nodes as they
 * descend, so they change the document. waiton and waitoff share the waitform field and are meant
 * to be called as a pair around long work.
 */
using System;
using Borland.Vcl;
using Borland.Delphi;
using System.Windows.Forms;
using Borland.Delphi.Units;
using DevComponents.DotNetBar;

namespace netfunc
{
	public partial class Tnetfunc
	{
		/// <summary>
		/// Descends from the document through child nodes named k1..k5 with FindNode and returns
		/// the Text of the last node reached; the first blank name stops the descent at the node
		/// above it. For example, get_xmlstr(doc, "CONFIG", "DB", "", "", "") returns the text of
		/// DB under CONFIG, and get_xmlstr(doc, "CONFIG", "", "", "", "") returns CONFIG's own
		/// text. A missing node at any level leaves the result "", and a blank k1 skips everything
		/// and returns "".
		/// </summary>
		public string get_xmlstr(IXMLDocument xmldoc, string k1, string k2, string k3, string k4, string k5)
		{
			System.Exception exc;
			string result;
			
			IXMLNode k, k11;
			result = "";
			k11 = null;
			// Nothing is searched unless ciw(k1, "") is nonzero; every later level is gated the
			// same way on its own name.
			if (Borland.Delphi.Units.System.ciw(k1, "") != 0)
			{
				try
				{
					k = xmldoc.ChildNodes.FindNode(k1);
					if (k!=null)
					{
						if (Borland.Delphi.Units.System.ciw(k2, "") != 0)
						{
							k11 = k.ChildNodes.FindNode(k2);
							if (k11!=null)
							{
								if (Borland.Delphi.Units.System.ciw(k3, "") != 0)
								{
									// k moves down one level before each further lookup, so k11
									// always holds the candidate child and k its parent.
									k = k11;
									k11 = k.ChildNodes.FindNode(k3);
									if (k11!=null)
									{
										if (Borland.Delphi.Units.System.ciw(k4, "") != 0)
										{
											k = k11;
											k11 = k.ChildNodes.FindNode(k4);
											// At this depth k11 is not checked before k5 is looked
											// up; if k4 is missing, the k5 lookup throws and the
											// catch below leaves the result "".
											if (Borland.Delphi.Units.System.ciw(k5, "") != 0)
											{
												k = k11;
												k11 = k.ChildNodes.FindNode(k5);
												if (k11!=null)
												{
													result = k11.Text;
												}
											}
											else if (k11!=null)
											{
												result = k11.Text;
											}
										}
										else if (k11!=null)
										{
											result = k11.Text;
										}
									}
								}
								else if (k11!=null)
								{
									result = k11.Text;
								}
							}
						}
						else if (k!=null)
						{
							// Reached when k2 is blank, so the path ends at the top-level node
							// itself.
							result = k.Text;
						}
					}
				}
				catch (System.Exception e)
				{
					Borland.Delphi.Units.System.chf = e;
					// Any failure in the descent is written to the owner form's protocol with the
					// method name as prefix, and the method still returns the empty default.
					exc = e;
					((Mainform.Tmainform)owner).plot_protokoll("netfunc.get_xmlstr exc:"+exc.Message);
					Borland.Delphi.Units.System.chf = null;
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Returns the number of child nodes under the last node reached along k1..k4, using the
		/// same blank-name rule as get_xmlstr. Each level first resets the result to 0, so a
		/// missing node anywhere along the path yields 0 rather than the parent's count. Once a
		/// level is missing, k or k11 is null, the next level's ChildNodes access throws, and that
		/// level's catch leaves the result at 0. For a root CONFIG with three children and a blank
		/// k2, the result is 3.
		/// </summary>
		public int get_xmlclientcount(IXMLDocument xmldoc, string k1, string k2, string k3, string k4)
		{
			int result;
			
			object o;
			IXMLNode k, k11;
			result = 0;
			k = null;
			try
			{
				k = xmldoc.ChildNodes.FindNode(k1);
				if (k!=null)
				{
					result = k.ChildNodes.Count;
				}
			}
			catch (System.Exception e)
			{
				o = (e is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
				Borland.Delphi.Units.System.chf = o;
				Borland.Delphi.Units.System.chf = null;
			}
			k11 = null;
			try
			{
				// Levels are cumulative: the k3 step needs k2 non-blank too, and the k4 step needs
				// k2 and k3, so a blank in the middle ends the path there.
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0)
				{
					try
					{
						// Reset before the lookup so that a missing k2 reports 0 instead of the
						// top-level count computed above.
						result = 0;
						k11 = k.ChildNodes.FindNode(k2);
						if (k11!=null)
						{
							result = k11.ChildNodes.Count;
						}
					}
					catch (System.Exception c)
					{
						o = (c is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)c).WrappedException : c;
						Borland.Delphi.Units.System.chf = o;
						Borland.Delphi.Units.System.chf = null;
					}
				}
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0 && Borland.Delphi.Units.System.ciw(k3, "") != 0)
				{
					k = k11;
					try
					{
						result = 0;
						k11 = k.ChildNodes.FindNode(k3);
						if (k11!=null)
						{
							result = k11.ChildNodes.Count;
						}
					}
					catch (System.Exception e)
					{
						o = (e is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
						Borland.Delphi.Units.System.chf = o;
						Borland.Delphi.Units.System.chf = null;
					}
				}
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0 && Borland.Delphi.Units.System.ciw(k3, "") != 0 && Borland.Delphi.Units.System.ciw(k4, "") != 0)
				{
					k = k11;
					try
					{
						result = 0;
						k11 = k.ChildNodes.FindNode(k4);
						if (k11!=null)
						{
							result = k11.ChildNodes.Count;
						}
					}
					catch (System.Exception g)
					{
						o = (g is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)g).WrappedException : g;
						Borland.Delphi.Units.System.chf = o;
						Borland.Delphi.Units.System.chf = null;
					}
				}
			}
			catch (System.Exception h)
			{
				o = (h is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)h).WrappedException : h;
				Borland.Delphi.Units.System.chf = o;
				Borland.Delphi.Units.System.chf = null;
			}
			return result;
		}
		
		/// <summary>
		/// Fills sl with the NodeName of every child of the node at path k1..k4 and creates each
		/// missing node along the way with AddChild, so calling it can add empty elements to
		/// xmldoc. Every step has its own catch, so a failure in one step does not stop the later
		/// ones. With k2 blank, k11 stays null: sl is cleared, the count access then throws, and
		/// the catch leaves sl empty rather than listing k1's children.
		/// </summary>
		public void get_xmlchilds(IXMLDocument xmldoc, string k1, string k2, string k3, string k4, ref TStrings sl)
		{
			IXMLNode k;
			k = null;
			try
			{
				k = xmldoc.ChildNodes.FindNode(k1);
			}
			catch (System.Exception le)
			{
				object xe = (le is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)le).WrappedException : le;
				Borland.Delphi.Units.System.chf = xe;
				Borland.Delphi.Units.System.chf = null;
			}
			try
			{
				if (k==null)
				{
					// Find-or-create: the top-level node is added only when FindNode did not
					// return one, so repeated calls do not duplicate it.
					k = xmldoc.AddChild(k1);
				}
			}
			catch (System.Exception ae)
			{
				object xe = (ae is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ae).WrappedException : ae;
				Borland.Delphi.Units.System.chf = xe;
				Borland.Delphi.Units.System.chf = null;
			}
			IXMLNode k11;
			k11 = null;
			try
			{
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0)
				{
					try
					{
						k11 = k.ChildNodes.FindNode(k2);
					}
					catch (System.Exception oe)
					{
						object xe = (oe is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)oe).WrappedException : oe;
						Borland.Delphi.Units.System.chf = xe;
						Borland.Delphi.Units.System.chf = null;
					}
					try
					{
						if (k11==null)
						{
							// Passing -1 as the index to AddChild adds the new node after the
							// existing children.
							k11 = k.AddChild(k2, -1);
						}
					}
					catch (System.Exception oe)
					{
						object xe = (oe is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)oe).WrappedException : oe;
						Borland.Delphi.Units.System.chf = xe;
						Borland.Delphi.Units.System.chf = null;
					}
				}
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0 && Borland.Delphi.Units.System.ciw(k3, "") != 0)
				{
					k = k11;
					try
					{
						k11 = k.ChildNodes.FindNode(k3);
					}
					catch (System.Exception oe)
					{
						object xe = (oe is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)oe).WrappedException : oe;
						Borland.Delphi.Units.System.chf = xe;
						Borland.Delphi.Units.System.chf = null;
					}
					try
					{
						if (k11==null)
						{
							k11 = k.AddChild(k3, -1);
						}
					}
					catch (System.Exception oe)
					{
						object xe = (oe is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)oe).WrappedException : oe;
						Borland.Delphi.Units.System.chf = xe;
						Borland.Delphi.Units.System.chf = null;
					}
				}
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0 && Borland.Delphi.Units.System.ciw(k3, "") != 0 && Borland.Delphi.Units.System.ciw(k4, "") != 0)
				{
					k = k11;
					try
					{
						k11 = k.ChildNodes.FindNode(k4);
					}
					catch (System.Exception oe)
					{
						object xe = (oe is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)oe).WrappedException : oe;
						Borland.Delphi.Units.System.chf = xe;
						Borland.Delphi.Units.System.chf = null;
					}
					try
					{
						if (k11==null)
						{
							k11 = k.AddChild(k4, -1);
						}
					}
					catch (System.Exception oe)
					{
						object xe = (oe is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)oe).WrappedException : oe;
						Borland.Delphi.Units.System.chf = xe;
						Borland.Delphi.Units.System.chf = null;
					}
				}
				// The list is cleared before the children are read, so a failure while reading
				// leaves it empty or partly filled and never holds stale entries.
				sl.Clear();
				double t;
				double u;
				// t holds the last index and u walks from 0 to t inclusive; with 3 children, t = 2
				// and the names at 0, 1 and 2 are added, ending when u reaches 3. With no children
				// t is -1, the t >= u test fails and sl stays empty.
				t = k11.ChildNodes.Count-1;
				u = 0;
				if (t >= u)
				{
					do
					{
						k = k11.ChildNodes.Get((int)u);
						sl.Add(k.NodeName);
						u++;
					} while (u != t+1);
				}
			}
			catch (System.Exception oe)
			{
				object xe = (oe is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)oe).WrappedException : oe;
				Borland.Delphi.Units.System.chf = xe;
				Borland.Delphi.Units.System.chf = null;
			}
		}
		
		
		
		
		
		/// <summary>
		/// Sets the Text of the node at path k1..k4 to wert, creating each missing node first in
		/// the same find-or-create way as get_xmlchilds. xmldoc is passed by ref but never
		/// reassigned; changes go into the document object the caller already holds. With k2 blank,
		/// k11 is still null at the assignment, so nothing is written, although k1 may already have
		/// been created.
		/// </summary>
		public void set_xmlstr(ref IXMLDocument xmldoc, string k1, string k2, string k3, string k4, string wert)
		{
			IXMLNode k, k11;
			k = null;
			try
			{
				k = xmldoc.ChildNodes.FindNode(k1);
			}
			catch (System.Exception je)
			{
				object te = (je is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)je).WrappedException : je;
				Borland.Delphi.Units.System.chf = te;
				Borland.Delphi.Units.System.chf = null;
			}
			try
			{
				if (k==null)
				{
					k = xmldoc.AddChild(k1);
				}
			}
			catch (System.Exception ue)
			{
				object te = (ue is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ue).WrappedException : ue;
				Borland.Delphi.Units.System.chf = te;
				Borland.Delphi.Units.System.chf = null;
			}
			k11 = null;
			try
			{
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0)
				{
					try
					{
						k11 = k.ChildNodes.FindNode(k2);
					}
					catch (System.Exception ve)
					{
						object te = (ve is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ve).WrappedException : ve;
						Borland.Delphi.Units.System.chf = te;
						Borland.Delphi.Units.System.chf = null;
					}
					try
					{
						if (k11==null)
						{
							k11 = k.AddChild(k2, -1);
						}
					}
					catch (System.Exception ve)
					{
						object te = (ve is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ve).WrappedException : ve;
						Borland.Delphi.Units.System.chf = te;
						Borland.Delphi.Units.System.chf = null;
					}
				}
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0 && Borland.Delphi.Units.System.ciw(k3, "") != 0)
				{
					k = k11;
					try
					{
						k11 = k.ChildNodes.FindNode(k3);
					}
					catch (System.Exception ve)
					{
						object te = (ve is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ve).WrappedException : ve;
						Borland.Delphi.Units.System.chf = te;
						Borland.Delphi.Units.System.chf = null;
					}
					try
					{
						if (k11==null)
						{
							k11 = k.AddChild(k3, -1);
						}
					}
					catch (System.Exception ve)
					{
						object te = (ve is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ve).WrappedException : ve;
						Borland.Delphi.Units.System.chf = te;
						Borland.Delphi.Units.System.chf = null;
					}
				}
				if (Borland.Delphi.Units.System.ciw(k2, "") != 0 && Borland.Delphi.Units.System.ciw(k3, "") != 0 && Borland.Delphi.Units.System.ciw(k4, "") != 0)
				{
					k = k11;
					try
					{
						k11 = k.ChildNodes.FindNode(k4);
					}
					catch (System.Exception ve)
					{
						object te = (ve is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ve).WrappedException : ve;
						Borland.Delphi.Units.System.chf = te;
						Borland.Delphi.Units.System.chf = null;
					}
					try
					{
						if (k11==null)
						{
							k11 = k.AddChild(k4, -1);
						}
					}
					catch (System.Exception ve)
					{
						object te = (ve is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ve).WrappedException : ve;
						Borland.Delphi.Units.System.chf = te;
						Borland.Delphi.Units.System.chf = null;
					}
				}
				// Writes to the deepest node reached; this assignment is why at least k2 must be
				// non-blank for a value to be stored.
				k11.Text = wert;
			}
			catch (System.Exception ve)
			{
				object te = (ve is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ve).WrappedException : ve;
				Borland.Delphi.Units.System.chf = te;
				Borland.Delphi.Units.System.chf = null;
			}
		}
		
		
		/// <summary>
		/// Shows a modal input box with ccaption as the title, ttheme as the prompt and ddefault
		/// prefilled, and returns the typed text only when the user confirms with OK. Cancel or
		/// closing the box returns ddefault unchanged, so callers cannot tell a cancel apart from
		/// an accepted default.
		/// </summary>
		public string strinput(string ccaption, string ttheme, string ddefault, bool passw)
		{
			string result;
			
			Inputdlg.Inputbox inputbox;
			inputbox = new Inputdlg.Inputbox();
			inputbox.Text = ccaption;
			inputbox.Label1.Text = ttheme;
			inputbox.Inputstr.Text = ddefault;
			if (passw)
			{
				// With passw set, each typed character shows as '#' while the Text property still
				// returns the real input.
				inputbox.Inputstr.PasswordChar = '#';
			}
			if (inputbox.ShowDialog() == DialogResult.OK)
			{
				result = inputbox.Inputstr.Text;
			}
			else
			{
				result = ddefault;
			}
			return result;
		}
		
		/// <summary>
		/// Looks up a parcel's ident code and password by its number for the current mandant
		/// through the web service, then opens a tracking page with both values and the session id
		/// in the query string via RunProcess. A blank paketnr does nothing.
		/// </summary>
		public void tracktrace(string paketnr)
		{
			System.Data.DataSet ds;
			System.Data.DataRow dr;
			int anz;
			anz = 0;
			if (Borland.Delphi.Units.System.ciw(paketnr, "") != 0)
			{
				System.Data.DataTable dt;
				string astr;
				// Both values go through quotedstr before they are concatenated into the SQL text.
				astr = "Select IDENTCODE,PASSWORT FROM PAKETE WHERE PAKET_NR = "+quotedstr(paketnr)+" AND MANDANT = "+quotedstr(Borland.Delphi.Units.System.cjp(mandant.Data));
				string k;
				string str;
				k = "PAKET";
				// The session id is encoded with encodersa and the query with encodemr before the
				// call; "PAKET" names the table that datasetfromstr is expected to return.
				str = WebService.get_datasetmr(encodersa(SessionId, false), encodemr(astr), k);
				ds = datasetfromstr(str, true);
				try
				{
					if (ds!=null)
					{
						// anz counts tables, not rows, and stays 0 when no dataset could be built,
						// which skips the lookup below.
						anz = ds.Tables.Count;
					}
				}
				catch (System.Exception e)
				{
					object o = (e is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
					Borland.Delphi.Units.System.chf = o;
					Borland.Delphi.Units.System.chf = null;
				}
				if (anz > 0)
				{
					// Column 0 is IDENTCODE and column 1 is PASSWORT, in the order of the SELECT
					// list; only the first row is used.
					dt = ds.Tables[k];
					dr = dt.Rows[0];
					string identcode;
					string passw;
					identcode = dr[0].ToString();
					passw = dr[1].ToString();
					astr = "https://www.paketschalter.de/cgi-bin/tt.exe/tt?ID=" + identcode +	"&PW=" + passw + "&SID=" + SessionId;
					RunProcess(astr, "", false);
				}
			}
		}
		
		/// <summary>
		/// Hover-in handler shared by a container and its button and label items: each resolves to
		/// the ItemContainer (itself or its Parent) and repaints it with the pressed-background
		/// colour scheme parts and a one-pixel solid border on all four sides. Senders of other
		/// types, or items whose parent is not an ItemContainer, leave gl unusable and nothing
		/// changes.
		/// </summary>
		public void gl_mouseEnter(object sender, EventArgs e)
		{
			BaseItem gl;
			gl = null;
			if (sender is ItemContainer)
			{
				gl = ((ItemContainer)sender);
			}
			if (sender is ButtonItem)
			{
				gl = ((ButtonItem)sender).Parent;
			}
			if (sender is LabelItem)
			{
				gl = ((LabelItem)sender).Parent;
			}
			// The 90-degree gradient angle runs the two scheme colours from top to bottom.
			if (gl!=null && gl is ItemContainer)
			{
				((ItemContainer)gl).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
				((ItemContainer)gl).BackgroundStyle.BackColorGradientAngle = 90;
				((ItemContainer)gl).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
				((ItemContainer)gl).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
				((ItemContainer)gl).BackgroundStyle.BorderBottomWidth = 1;
				((ItemContainer)gl).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
				((ItemContainer)gl).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
				((ItemContainer)gl).BackgroundStyle.BorderLeftWidth = 1;
				((ItemContainer)gl).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
				((ItemContainer)gl).BackgroundStyle.BorderRightWidth = 1;
				((ItemContainer)gl).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
				((ItemContainer)gl).BackgroundStyle.BorderTopWidth = 1;
				((ItemContainer)gl).Refresh();
			}
		}
		
		/// <summary>
		/// Hover-out counterpart of gl_mouseEnter: the same container lookup and border, but with
		/// the hot-background scheme parts, so only the fill changes between the two states.
		/// </summary>
		public void gl_mouseLeave(object sender, EventArgs e)
		{
			BaseItem gl;
			gl = null;
			if (sender is ItemContainer)
			{
				gl = ((ItemContainer)sender);
			}
			if (sender is ButtonItem)
			{
				gl = ((ButtonItem)sender).Parent;
			}
			if (sender is LabelItem)
			{
				gl = ((LabelItem)sender).Parent;
			}
			if (gl!=null && gl is ItemContainer)
			{
				((ItemContainer)gl).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
				((ItemContainer)gl).BackgroundStyle.BackColorGradientAngle = 90;
				((ItemContainer)gl).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
				((ItemContainer)gl).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
				((ItemContainer)gl).BackgroundStyle.BorderBottomWidth = 1;
				((ItemContainer)gl).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
				((ItemContainer)gl).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
				((ItemContainer)gl).BackgroundStyle.BorderLeftWidth = 1;
				((ItemContainer)gl).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
				((ItemContainer)gl).BackgroundStyle.BorderRightWidth = 1;
				((ItemContainer)gl).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
				((ItemContainer)gl).BackgroundStyle.BorderTopWidth = 1;
				((ItemContainer)gl).Refresh();
			}
		}
		
		
		/// <summary>
		/// Switches to the wait cursor and shows the shared waitform, creating it on first use. If
		/// sender is the main form and ciw on its startparamdb is nonzero, it returns right after
		/// the cursor change and shows no wait form. Any sender that is a Form also gets the wait
		/// cursor, and the wait form's top-left corner is placed at that form's centre.
		/// </summary>
		public void waiton([Borland.Vcl.Variant] object sender)
		{
			// The cast throws for any sender that is not the main form; the catch swallows this so
			// other senders still reach the steps below.
			try
			{
				((Mainform.Tmainform)sender).Cursor = Cursors.WaitCursor;
			}
			catch (System.Exception aw)
			{
				object nw = (aw is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)aw).WrappedException : aw;
				Borland.Delphi.Units.System.chf = nw;
				Borland.Delphi.Units.System.chf = null;
			}
			try
			{
				if (sender is Mainform.Tmainform && Borland.Delphi.Units.System.ciw(((Mainform.Tmainform)sender).startparamdb, "") != 0)
				{
					Borland.Delphi.Units.System.chf = null;
					return;
				}
			}
			catch (System.Exception bw)
			{
				object nw = (bw is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)bw).WrappedException : bw;
				Borland.Delphi.Units.System.chf = nw;
				Borland.Delphi.Units.System.chf = null;
			}
			// The form is kept in the waitform field after the first call; waitoff only hides it,
			// so later calls reuse it instead of building a new one.
			if (waitform!=null)
			{
				waitform.Show();
				waitform.BringToFront();
			}
			else
			{
				// TopMost is false, so the wait form can end up behind other top-level windows.
				waitform = new Form();
				waitform.TopMost = false;
				System.Windows.Forms.PictureBox image;
				{
					Form gl = waitform;
					gl.Height = 120;
					gl.Width = 70;
					gl.FormBorderStyle = FormBorderStyle.None;
					// With the background and the transparency key both black, the borderless form
					// paints as transparent and only the non-black pixels of the picture show.
					gl.TransparencyKey = System.Drawing.Color.Black;
					gl.BackColor = System.Drawing.Color.Black;
					gl.ControlBox = false;
					gl.StartPosition = FormStartPosition.CenterScreen;
					image = new System.Windows.Forms.PictureBox();
					image.Parent = waitform;
					image.Left = 0;
					image.Top = 0;
					image.Width = 68;
					image.Height = 68;
					image.Visible = true;
					// The animation comes from the embedded resource "VLWAIT3.GIF" in the
					// executing assembly; if that resource name is not found, the stream is null
					// and creating the form fails here.
					image.Image = System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("VLWAIT3.GIF"));
					waitform.Show();
					waitform.BringToFront();
					waitform.Refresh();
				}
			}
			try
			{
				if (sender!=null && sender is Form)
				{
					((Form)sender).Cursor = Cursors.WaitCursor;
					// Moves the wait form's corner to the sender's centre: for Top 100 and Height
					// 600 the result is 100 + 300 = 400. Math.Round rounds halves to even, so a
					// height of 601 gives 300.5 and rounds to 300.
					waitform.Top = (int)(((Form)sender).Top+Math.Round((((Form)sender).Height/2.0)));
					waitform.Left = (int)(((Form)sender).Left+Math.Round((((Form)sender).Width/2.0)));
				}
			}
			catch (System.Exception cw)
			{
				object nw = (cw is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)cw).WrappedException : cw;
				Borland.Delphi.Units.System.chf = nw;
				Borland.Delphi.Units.System.chf = null;
			}
		}
		
		/// <summary>
		/// Reverses waiton: it sets the default cursor on the main form, takes the same early
		/// return when startparamdb passes the ciw test, hides the shared wait form and sets the
		/// arrow cursor on any Form sender.
		/// </summary>
		public void waitoff([Borland.Vcl.Variant] object sender)
		{
			try
			{
				((Mainform.Tmainform)sender).Cursor = Cursors.Default;
			}
			catch (System.Exception dw)
			{
				object ow = (dw is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)dw).WrappedException : dw;
				Borland.Delphi.Units.System.chf = ow;
				Borland.Delphi.Units.System.chf = null;
			}
			try
			{
				if (sender is Mainform.Tmainform && Borland.Delphi.Units.System.ciw(((Mainform.Tmainform)sender).startparamdb, "") != 0)
				{
					Borland.Delphi.Units.System.chf = null;
					return;
				}
			}
			catch (System.Exception ew)
			{
				object ow = (ew is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)ew).WrappedException : ew;
				Borland.Delphi.Units.System.chf = ow;
				Borland.Delphi.Units.System.chf = null;
			}
			// Hidden, not disposed, so the next waiton shows the same form again.
			if (waitform!=null)
			{
				waitform.Hide();
			}
			try
			{
				if (sender!=null && sender is Form)
				{
					((Form)sender).Cursor = Cursors.Arrow;
				}
			}
			catch (System.Exception fw)
			{
				object ow = (fw is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)fw).WrappedException : fw;
				Borland.Delphi.Units.System.chf = ow;
				Borland.Delphi.Units.System.chf = null;
			}
		}
		
		/// <summary>
		/// Writes inhalt to fname with a StreamWriter, which replaces any existing file. The result
		/// is true whenever the file exists afterwards, so a file that was already there reports
		/// true even if the write threw.
		/// </summary>
		public bool create_file(string fname, string inhalt)
		{
			bool bResult;
			
			System.IO.StreamWriter sw;
			
			
			bResult = false;
			try
			{
				sw = new System.IO.StreamWriter(fname);
				sw.Write(inhalt);
				sw.Close();
			}
			catch (System.Exception gw)
			{
				object hw = (gw is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)gw).WrappedException : gw;
				Borland.Delphi.Units.System.chf = hw;
				Borland.Delphi.Units.System.chf = null;
			}
			// Checked after the writer is closed; any exception from creating or writing was
			// swallowed above.
			if (System.IO.File.Exists(fname))
			{
				bResult = true;
			}
			return bResult;
		}
		
		
		/// <summary>
		/// Tests whether a file can be downloaded into the program folder. It deletes any old
		/// downtest.exe, downloads the test address into that path while the wait form is shown,
		/// and returns true only if the file appeared and could be deleted again. A leftover file
		/// that cannot be deleted makes it return false without attempting the download.
		/// </summary>
		public bool downloadtest()
		{
			bool result;
			
			string destfile;
			result = false;
			destfile = Application.StartupPath+"\\downtest.exe";
			if (System.IO.File.Exists(destfile))
			{
				System.IO.File.Delete(destfile);
			}
			if (!System.IO.File.Exists(destfile))
			{
				// waiton and waitoff wrap only the download, so the cursor and wait form are
				// restored even when the download call throws.
				waiton(owner);
				try
				{
					Borland.Vcl.Units.UrlMon.URLDownloadToFile(null, weburl("http://www.dalvonex.example/netapplications/downtest.txt"), destfile, 0, null);
				}
				catch (System.Exception iw)
				{
					object jw = (iw is System.Runtime.CompilerServices.RuntimeWrappedException)? ((System.Runtime.CompilerServices.RuntimeWrappedException)iw).WrappedException : iw;
					Borland.Delphi.Units.System.chf = jw;
					Borland.Delphi.Units.System.chf = null;
				}
				waitoff(owner);
				{
					if (System.IO.File.Exists(destfile))
					{
						System.IO.File.Delete(destfile);
						if (!System.IO.File.Exists(destfile))
						{
							result = true;
						}
					}
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Waits about dauer seconds while calling Application.DoEvents, so the UI keeps handling
		/// events during the pause. Each pass sleeps 20 ms and adds 20 to the counter i; the loop
		/// ends once i exceeds ziel. For a ziel of 200 that happens on the eleventh pass, when i is
		/// 220. Every 100 counted milliseconds it also compares the clock with the start time,
		/// ending early once the elapsed time is longer than dauer or the clock went backwards.
		/// </summary>
		public void realpause(double dauer)
		{
			double i;
			bool grsc;
			bool stop;
			int ziel;
			TDateTime dt;
			dt = TDateTime.TheTime();
			dt.Second();
			// dauer is in seconds here and is scaled by 1000 before chh, so the counter and ziel
			// share one unit.
			ziel = (int)Borland.Delphi.Units.System.chh(dauer*1000);
			i = 0;
			stop = false;
			do
			{
				i = i+20;
				Borland.Vcl.Units.SysUtils.Sleep(20);
				Application.DoEvents();
				if (i > ziel)
				{
					stop = true;
				}
				// The clock check runs when i is a multiple of 100 (every fifth pass); it covers
				// cases where the Sleep calls or DoEvents take longer than their nominal 20 ms.
				if (i % 100 == 0 && !stop)
				{
					TDateTime t;
					t = TDateTime.TheTime();
					// TDateTime values count days, so dauer/24/3600 turns seconds into days; a
					// 2-second pause compares against about 0.0000231 days.
					if (t-dt > dauer/24/3600)
					{
						grsc = true;
					}
					else
					{
						TDateTime p;
						p = TDateTime.TheTime();
						// A negative difference means the time of day went back past the start,
						// for example across midnight; the loop then stops instead of waiting on.
						grsc = p-dt < 0;
					}
					if (grsc)
					{
						stop = true;
					}
				}
				Application.DoEvents();
			} while (!stop);
		} // Tnetfunc.realpause
		
		
		
		/// <summary>
		/// Same loop as realpause, but ziel is taken from dauer as given, without the factor of
		/// 1000, so the counter limit expects milliseconds.
		/// </summary>
		public void pause_ms(double dauer)
		{
			int i;
			bool stop;
			bool grsc;
			TDateTime dt;
			int ziel;
			dt = TDateTime.TheTime();
			dt.Second();
			ziel = (int)Borland.Delphi.Units.System.chh(dauer);
			i = 0;
			stop = false;
			do
			{
				i = i+20;
				Borland.Vcl.Units.SysUtils.Sleep(20);
				Application.DoEvents();
				if (i > ziel)
				{
					stop = true;
				}
				if (i % 100 == 0 && !stop)
				{
					TDateTime t;
					t = TDateTime.TheTime();
					// The clock check still divides dauer by 24 and 3600 as in realpause, so here
					// it compares elapsed days against dauer read as seconds.
					if (t-dt > dauer/24/3600)
					{
						grsc = true;
					}
					else
					{
						TDateTime p;
						p = TDateTime.TheTime();
						grsc = p-dt < 0;
					}
					if (grsc)
					{
						stop = true;
					}
				}
				Application.DoEvents();
			} while (!stop);
		}
		
		/// <summary>
		/// Counts the characters of sstr that fall into two sets of character codes and returns
		/// true only when the second set, checked by the four counters anzaae, anzsae, anzaaz and
		/// anzaa, occurs more often than the first set of four. A tie, a string with neither set,
		/// or a blank string returns false.
		/// </summary>
		public bool is_oem(string sstr)
		{
			bool result;
			
			int l;
			int anzae;
			int anzoe;
			int anzue;
			int anzsz;
			int anzaae;
			int anzsae;
			int anzaaz;
			int anzaa;
			char r;
			result = false;
			if (Borland.Delphi.Units.System.ciw(sstr, "") != 0)
			{
				anzae = 0;
				anzue = 0;
				anzoe = 0;
				anzsz = 0;
				anzaae = 0;
				anzsae = 0;
				anzaaz = 0;
				anzaa = 0;
				int m;
				m = sstr.Length;
				l = 1;
				if (m >= l)
				{
					do
					{
						r = sstr[l-1];
						// Each test checks one code or a pair of codes; one character can raise at
						// most one counter, since no code appears in two tests.
						if (r == 228 || r == 196)
						{
							anzae++;
						}
						if (r == 246 || r == 214)
						{
							anzoe++;
						}
						if (r == 252 || r == 220)
						{
							anzue++;
						}
						if (r == 223)
						{
							anzsz++;
						}
						if (r == 8222 || r == 381)
						{
							anzaae++;
						}
						if (r == 8221 || r == 8482)
						{
							anzaaz++;
						}
						if (r == 129 || r == 353)
						{
							anzsae++;
						}
						if (r == 225)
						{
							anzaa++;
						}
						l++;
					} while (l != m+1);
				}
				// Compares the sums of the two sets, not single counters; for example two hits in
				// the second set against one in the first gives true.
				if (anzaae+anzsae+anzaaz+anzaa > anzae+anzue+anzoe+anzsz)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}
	}
}
