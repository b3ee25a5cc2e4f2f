/*
 * Shows one shared parcel-card dialog that edits a copy of the caller's label. It also shows an
 * exchange rate taken from the web service, with a fixed fallback. The edited label is copied
 * back, and true returned, only when the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using static netfunc.Units.netfunc;

namespace Paketkarte.Units
{
	public sealed class pktkrte
	{
		public static ParcelCardDialog glpaketkarte;

		static pktkrte()
		{
			InitializePaketkarte();
		}

		public static bool paketkarte(object sender, ref FFEtikett.TFF_Etikett llabel)
		{
			bool b = false;
			bool paketkarte = false;
			if (glpaketkarte == null)
			{
				glpaketkarte = new ParcelCardDialog();
				glpaketkarte.owner = sender;
			}
			// Assigning the rate tests whether the cached dialog can still be used. If the
			// assignment throws, the old dialog is freed and a new one is built.
			try
			{
				glpaketkarte.exchangeRate = 0;
			}
			catch (Exception)
			{
				b = true;
			}
			if (b)
			{
				try
				{
					if (glpaketkarte != null)
					{
						Borland.Delphi.TObjectHelper.Free(glpaketkarte);
					}
				}
				catch (Exception)
				{
				}
				glpaketkarte = new ParcelCardDialog();
				glpaketkarte.owner = sender;
			}
			glpaketkarte.templabel.Insertstr(llabel.get_string());
			string s = glnetfunc.WebService.get_cur("EURXDR");
			float d;
			if (!string.IsNullOrEmpty(s))
			{
				// A NaN or infinite parse result throws OverflowException instead of being stored.
				glpaketkarte.exchangeRate = (!float.IsNaN(d = (float)global::Cs5func.Units.Cs5func.stringtofloat(s)) && !float.IsInfinity(d) ? d : throw new OverflowException());
			}
			// The fallback applies when the service returned nothing or a value of zero.
			if (glpaketkarte.exchangeRate == 0.0f)
			{
				glpaketkarte.exchangeRate = 0.968044f;
			}
			glpaketkarte.label2screen(sender, null);
			glpaketkarte.exchangeRateLabel.Text = "Kurs SZR:" + glnetfunc.floattostrf(glpaketkarte.exchangeRate, 2, 4);
			if (glpaketkarte.ShowDialog() == DialogResult.OK)
			{
				llabel.Insertstr(glpaketkarte.templabel.get_string());
				paketkarte = true;
			}
			return paketkarte;
		}

		public static void InitializePaketkarte()
		{
		}
	}
}
