/*
 * Edits the content lines of a parcel for a label. A label without a parcel number gets a new
 * sequence value, and an existing parcel's content is loaded from the web service. On OK, the
 * dialog's lines are written back, or a clear command is sent after the user confirms. Returns
 * "ok" on OK and an empty string otherwise.
 */
using System;
using System.Windows.Forms;
using Borland.Vcl;
using static externals.Units.externals;
using static netfunc.Units.netfunc;

namespace ffinhalt.Units
{
	public sealed class ffinhalt
	{
		static ffinhalt()
		{
			InitializeFfinhalt();
		}

		public static string add_inhalt(ref FFEtikett.TFF_Etikett llabel)
		{
			Tffinhalt f;
			TStringList l;
			Exception E;
			string add_inhalt = "";
			l = new TStringList();
			glnetfunc.waiton(null);
			try
			{
				string containers;
				// A number of zero or less counts as no parcel yet.
				if (glnetfunc.stringtoint(llabel.ff_paket_nr) <= 0)
				{
					containers = glnetfunc.WebService.get_next_seqvalue(glnetfunc.encodersa(glnetfunc.SessionId, false), glnetfunc.encodemr("PAKETE_SEQ"));
					llabel.ff_paket_nr = containers;
				}
				else
				{
					containers = glnetfunc.WebService.get_parcelcontentmr(glnetfunc.encodersa(glnetfunc.SessionId, false), llabel.ff_paket_nr);
					if (!string.IsNullOrEmpty(containers))
					{
						containers = glnetfunc.frombase64neu(containers);
						// Decoded content is loaded only if it contains a '|' separator.
						if (Borland.Delphi.Units.System.Pos("|", containers) > 0)
						{
							l.Text = containers;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are only reported; the number check below still decides whether the
				// dialog opens.
				E = ex;
				MessageBox.Show("getpaketnr exc:" + E.Message);
			}
			// Without a valid parcel number, no dialog is shown and the result stays empty.
			if (glnetfunc.stringtoint(llabel.ff_paket_nr) <= 0)
			{
				glnetfunc.waitoff(null);
				MessageBox.Show(gettext(141));
			}
			else
			{
				f = new Tffinhalt(ref llabel);
				if (l.Count > 0)
				{
					f.movementLines.Text = l.Text;
					f.refresh_artbeweg();
				}
				glnetfunc.waitoff(null);
				if (f.ShowDialog() == DialogResult.OK)
				{
					llabel = f.dlglabel;
					if (f.movementLines.Count > 0)
					{
						string containers;
						glnetfunc.waiton(null);
						containers = glnetfunc.WebService.set_parcelcontentmr(glnetfunc.encodersa(glnetfunc.SessionId, false), glnetfunc.tobase64neu(f.movementLines.Text));
						glnetfunc.waitoff(null);
					}
					else if (l.Count > 0 && glnetfunc.Frage(gettext(2062)))
					{
						string containers;
						glnetfunc.waiton(null);
						// A clear command is sent only when content existed before and the user
						// agrees to remove it.
						containers = glnetfunc.WebService.set_parcelcontentmr(glnetfunc.encodersa(glnetfunc.SessionId, false), glnetfunc.tobase64neu("clear all|" + llabel.ff_paket_nr));
						glnetfunc.waitoff(null);
					}
					add_inhalt = "ok";
				}
				else
				{
					add_inhalt = "";
				}
				Borland.Delphi.TObjectHelper.Free(f);
			}
			return add_inhalt;
		}

		public static void InitializeFfinhalt()
		{
		}
	}
}
