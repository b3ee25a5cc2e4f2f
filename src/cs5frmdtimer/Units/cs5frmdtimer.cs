/*
 * Manages one shared Tcs5frmdtimer window held in glcs5frmdtimer. show_cs5frmdtimer starts the
 * Cs5FormHost instance through the main form if it is missing, creates the timer window on first
 * use and shows it. If that Show throws, the window is freed and rebuilt. close_cs5frmdtimer waits
 * through wait_no_zyklus, disables and closes the window, and clears the field so the next show
 * builds a fresh one.
 */
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

namespace cs5frmdtimer.Units {
	using DevComponents.DotNetBar;
	using Borland.Vcl.Units;
	using Borland.Delphi;
	using System;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public sealed class cs5frmdtimer {
		/// <summary>
		/// Null before the first show and after a successful close. It is the only state the show
		/// and close methods share.
		/// </summary>
		public static Tcs5frmdtimer glcs5frmdtimer;
		static cs5frmdtimer() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(cs5frmd.Units.Cs5FormHost).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlDoc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlIntf).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Mainform.Units.Mainform).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
			InitCs5frmdtimer();
		}
		public static void show_cs5frmdtimer(object sender) {
			bool errorflag;
			errorflag = false;
			// The Cs5FormHost instance is started before the timer window is created or shown.
			// Here sender must be a Mainform.Tmainform, otherwise the cast throws
			// InvalidCastException.
			if (cs5frmd.Units.Cs5FormHost.Cs5FormInstance == null) {
				((Mainform.Tmainform)sender).start_cs5frmd(sender, null);
			}
			if (glcs5frmdtimer == null) {
				glcs5frmdtimer = new Tcs5frmdtimer(sender);
				glcs5frmdtimer.owner = sender;
			}
			try {
				glcs5frmdtimer.Show();
			} catch (Exception E) {
				Exception SE = E as Exception;
				Borland.Delphi.Units.System.chf = SE;
				errorflag = true;
				Borland.Delphi.Units.System.chf = null;
			}
			if (errorflag) {
				try {
					if (glcs5frmdtimer != null) {
						TObjectHelper.Free(glcs5frmdtimer);
					}
				} catch (Exception E) {
					Exception SE = E as Exception;
					Borland.Delphi.Units.System.chf = SE;
					Borland.Delphi.Units.System.chf = null;
				}
				// This second Show is outside any try block, so a failure here propagates to the
				// caller.
				glcs5frmdtimer = new Tcs5frmdtimer(sender);
				glcs5frmdtimer.Show();
			}
			// Restores a minimised window, so repeating the show call brings it back into view.
			if (glcs5frmdtimer.WindowState == FormWindowState.Minimized) {
				glcs5frmdtimer.WindowState = FormWindowState.Normal;
			}
		}
		public static void close_cs5frmdtimer(object sender) {
			// Does nothing while the Cs5FormHost instance is null. In that case the timer window
			// stays open and glcs5frmdtimer keeps its reference.
			if (cs5frmd.Units.Cs5FormHost.Cs5FormInstance != null) {
				try {
					if (glcs5frmdtimer != null) {
						// Runs before Enabled is cleared and Close is called, so the window is
						// disabled only after wait_no_zyklus returns.
						glcs5frmdtimer.wait_no_zyklus();
						glcs5frmdtimer.Enabled = false;
						glcs5frmdtimer.Close();
						// Cleared so the next show builds a new window. If any step above throws,
						// the exception is swallowed and the field keeps the old reference.
						glcs5frmdtimer = null;
					}
				} catch (Exception E) {
					Exception SE = E as Exception;
					Borland.Delphi.Units.System.chf = SE;
					Borland.Delphi.Units.System.chf = null;
				}
			}
		}
		public static void InitCs5frmdtimer() {
		}
	}
}
