/*
 * Opens a non-modal overview form wired to the shared web service. It presets the depot, date
 * range and delivery time, loads the data, and then picks the starting tab and input field by
 * mode.
 */
using System;
using System.Windows.Forms;
using static netfunc.Units.netfunc;

namespace ablview.Units
{
	public sealed class ablview
	{
		static ablview()
		{
			InitializeAblView();
		}

		public static void show_abliefernachweise(Form maindlg, object sender, int mode)
		{
			glnetfunc.waiton(null);
			var g = new Tabl_overview() { maindlg = maindlg, ws = glnetfunc.WebService, netfunc = glnetfunc };
			g.CBdruckdepot.Text = Borland.Delphi.Units.System.cjp(glnetfunc.depot.Data);
			g.dtddvon.Value = DateTime.Today;
			// The start date becomes yesterday, so the default range runs from yesterday to today.
			g.dtddvon.Value = g.dtddvon.Value.AddDays(-1.0);
			g.dtzustelldatum.Value = DateTime.Today;
			g.tbzustellzeit.Text = "17:00";
			g.dtddbis.Value = DateTime.Today;
			g.Show();
			g.refresh_abl_kopefe(sender, null);
			glnetfunc.waitoff(null);
			// Modes 0/10, 1/11 and 2/12 select tabs 0, 1 and 2. Any other mode leaves the tab
			// unchanged.
			switch (mode)
			{
				case 0:
				case 10:
				{
					g.TabControl1.SelectedIndex = 0;
					g.TBscanid.Select();
					break;
				}
				case 1:
				case 11:
				{
					g.TabControl1.SelectedIndex = 1;
					g.TBListID.Select();
					break;
				}
				case 2:
				case 12:
				{
					g.TabControl1.SelectedIndex = 2;
					g.tbidentcode.Select();
					break;
				}
			}
		}

		public static void InitializeAblView()
		{
		}
	}
}
