/*
 * Paints a bar chart as a DotNetBar button item, reading caption|value lines from DataLines. The
 * chart is laid out in the iwidth by iheight area given at construction, offset by the item's
 * internal position. Paint rounds the largest value up to a fixed ladder of scale tops and picks a
 * matching label step. Moving the mouse over the item opens, or moves, a separate form holding a
 * three-times-larger copy of the chart near the pointer, and leaving the item disposes that form.
 * The copy is created with the name "biglinechart", which both mouse handlers test before acting,
 * and with Tag "99", which Paint tests to choose black grid lines.
 */
using System;
using Borland.Delphi;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Vcl;

namespace linechart02
{
	[Borland.Delphi.TUnitName("linechart02")]
	public class Tlinechart2 : DevComponents.DotNetBar.ButtonItem
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class LineChart2Factory  : Borland.Delphi.ClassRef
		{
			static public LineChart2Factory Instance;
			public LineChart2Factory()
			{
				this.FInstanceTypeHandle =  typeof(Tlinechart2).TypeHandle;
			}
			static LineChart2Factory()
			{
				LineChart2Factory.Instance = new LineChart2Factory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Tlinechart2).TypeHandle);
			}

			public virtual object CreateInstance(string name, int wwidth, int hheight, Borland.Vcl.TStrings wt)
			{
				object Result = new Tlinechart2(name, wwidth, hheight, wt);
				return Result;
			}

			public virtual object CreateInstance()
			{
				object Result = new Tlinechart2();
				return Result;
			}

			public virtual object CreateInstance(string sItemName)
			{
				object Result = new Tlinechart2(sItemName);
				return Result;
			}

			public virtual object CreateInstance(string sItemName, string ItemText)
			{
				object Result = new Tlinechart2(sItemName, ItemText);
				return Result;
			}
		}

/// <summary> 
/// Required designer variable.
/// </summary>
private System.ComponentModel.Container Components = null;

		public int iheight;
		public int iwidth;
		/// <summary>
		/// Form whose Left and Top place the popup; it must be set before the mouse moves over the
		/// item.
		/// </summary>
		public DevComponents.DotNetBar.Office2007RibbonForm parentform;
		public Borland.Vcl.TStrings DataLines;
		/// <summary>
		/// Enlarged copy shown while the pointer is over this item; it is null when no popup is
		/// open, and bigform is created and disposed together with it.
		/// </summary>
		public Tlinechart2 biglinechart;
		public DevComponents.DotNetBar.Office2007RibbonForm bigform;
		public DevComponents.DotNetBar.ItemPanel bigpanel;
		
		
		private void InitializeComponent()
		{
		this.Name = "Tlinechart2";

		this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.linechart2_MouseMove);
		this.MouseLeave += new System.EventHandler(this.linechart2_MouseLeave);

	}
	
	/// <summary>
	/// FixedSize sets the item's size, while iwidth and iheight are what Paint uses for layout.
	/// </summary>
	public Tlinechart2(string name, int wwidth, int hheight, Borland.Vcl.TStrings wt)
	{
		FixedSize = new System.Drawing.Size(wwidth, hheight);
		iwidth = wwidth;
		iheight = hheight;
		DataLines = new Borland.Vcl.TStringList();
		DataLines.Text = wt.Text;
		InitializeComponent();
		// Set after InitializeComponent, which would otherwise overwrite it with "Tlinechart2";
		// the popup copy relies on keeping "biglinechart".
		this.Name = name;
	}
	public Tlinechart2()
	{
		InitializeComponent();
	}

	public override void Paint(DevComponents.DotNetBar.ItemPaintArgs e)
	{
		int idx, xx2, xx1, yps, icolbord;
		System.Drawing.Color border, col1, col2;
		System.Drawing.Color col3 = Color.FromArgb(255, Color.Blue);
		System.Drawing.Color colmain = Color.FromArgb(125, Color.Black);
		System.Drawing.SolidBrush cobr, cobtk, cobtk3;
		int maxval = 1316134911;
		int maxa = 0;
		int lasta = 0;
		int i;
		float yy;
		Font fontmain, fontmainb;
		bool dt = false;

		try
		{
			// A null Tag makes ToString throw; the catch swallows that and leaves dt false, so
			// ordinary items draw dark gray grid lines.
			if (Borland.Delphi.Units.System.ciw(this.Tag.ToString(), "99") == 0)
			{
				dt = true;
			}
		}
		catch (System.Exception ex)
		{
			object wrapped = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
			Borland.Delphi.Units.System.chf = wrapped;
			Borland.Delphi.Units.System.chf = null;
		}

		border = Color.FromArgb(120, Color.LightGray);
		col1 = Color.FromArgb(120, Color.LightYellow);
		col2 = Color.FromArgb(120, Color.LightBlue);

		for (i = 0; i <= DataLines.Count - 1; i++)
		{
			yy = (float) global::Cs5func.Units.Cs5func.stringtofloat(netfunc.Units.netfunc.glnetfunc.str_getfield(DataLines.get_Strings(i), '|', 2));
			if (yy < maxval)
			{
				maxval = (int) Math.Round(yy);
			}
			if (yy > maxa)
			{
				maxa = (int) Math.Round( (yy));
			}
		}

		// Rounds the largest value up to a fixed scale top; the tests are strict, so a maximum of
		// exactly 10 becomes 30, and anything from 1000000 up becomes 5000000.
		if (maxa < 10)
		{
			maxa = 10;
		}
		else if (maxa < 30)
		{
			maxa = 30;
		}
		else if (maxa < 50)
		{
			maxa = 50;
		}
		else if (maxa < 100)
		{
			maxa = 100;
		}
		else if (maxa < 250)
		{
			maxa = 250;
		}
		else if (maxa < 500)
		{
			maxa = 500;
		}
		else if (maxa < 1000)
		{
			maxa = 1000;
		}
		else if (maxa < 2500)
		{
			maxa = 2500;
		}
		else if (maxa < 5000)
		{
			maxa = 5000;
		}
		else if (maxa < 10000)
		{
			maxa = 10000;
		}
		else if (maxa < 50000)
		{
			maxa = 50000;
		}
		else if (maxa < 100000)
		{
			maxa = 100000;
		}
		else if (maxa < 250000)
		{
			maxa = 250000;
		}
		else if (maxa < 500000)
		{
			maxa = 500000;
		}
		else if (maxa < 1000000)
		{
			maxa = 1000000;
		}
		else
		{
			maxa = 5000000;
		}

		// Label step for each scale top, e.g. 50 gets 15 and 1000 gets 250.
		if (maxa <= 10)
		{
			yps = 3;
		}
		else if (maxa <= 30)
		{
			yps = 10;
		}
		else if (maxa <= 50)
		{
			yps = 15;
		}
		else if (maxa <= 100)
		{
			yps = 25;
		}
		else if (maxa <= 250)
		{
			yps = 100;
		}
		else if (maxa <= 500)
		{
			yps = 200;
		}
		else if (maxa <= 1000)
		{
			yps = 250;
		}
		else if (maxa <= 2500)
		{
			yps = 750;
		}
		else if (maxa <= 5000)
		{
			yps = 2000;
		}
		else if (maxa <= 10000)
		{
			yps = 2500;
		}
		else if (maxa <= 50000)
		{
			yps = 20000;
		}
		else if (maxa <= 100000)
		{
			yps = 25000;
		}
		else if (maxa <= 250000)
		{
			yps = 100000;
		}
		else if (maxa <= 500000)
		{
			yps = 200000;
		}
		else if (maxa <= 1000000)
		{
			yps = 250000;
		}
		else
		{
			yps = 500000;
		}

		// Band count: adding 0.5 makes most ratios round up, but Math.Round rounds halves to even,
		// so 100/25 = 4 becomes 4.5 and stays 4, while 50/15 = 3.33 gives 3.83 and rounds to 4.
		int coly = (int) Math.Round((double) maxa / (double) yps + 0.5);
		int colx1 = (int) ((double) System.Math.Round((double) iheight / (double) coly));
		// Pixels per unit use the top of the last band, not maxa: maxa 50 with 4 bands of 15 gives
		// a top of 60, so with iheight 120 a value of 42 draws 84 pixels.
		float xy = (float) (((double) iheight / (double) (coly * yps)));
		icolbord = (int) System.Math.Round((double) (iwidth * 0.15));
		xx2 = (int) System.Math.Round((double) (iwidth * 0.85));
		int cnt = DataLines.Count;
		int colw = (int) System.Math.Round((double) xx2 / cnt);
		// xx2 is trimmed to whole columns: 170 across 3 lines gives colw 57 and xx2 171.
		xx2 = (cnt * colw);
		// Bars take 92% of the column width and are at least 1 pixel wide, leaving a gap: colw 25
		// gives 23-pixel bars.
		int lasth = System.Math.Max((int) Math.Round((double) colw * .92),1);

		cobr = new SolidBrush(col1);
		cobtk = new SolidBrush(col2);
		cobtk3 = new SolidBrush(col3);
		// All drawing is offset by LeftInternal and TopInternal, the item's internal position, so
		// the chart appears where the item is laid out.
		e.Graphics.FillRectangle(cobtk, (int) ((double) LeftInternal + icolbord + 1), TopInternal, xx2, colx1);
		e.Graphics.DrawLine(Pens.LightGray, LeftInternal + icolbord, TopInternal, LeftInternal + icolbord, Bounds.Height);
		
		int orderfont = (int) System.Math.Round((double) xx2 / 25);
		fontmain = new Font("Microsoft Sans Serif", orderfont, FontStyle.Regular, GraphicsUnit.Point, 0);
		fontmainb = new Font("Microsoft Sans Serif", orderfont, FontStyle.Bold, GraphicsUnit.Point, 0);

		int ii;
		for (ii = 1; ii <= coly; ii++)
		{
		
			if (ii % 2 == 1)
			{
				e.Graphics.FillRectangle(cobr, (int) ((double) LeftInternal + icolbord + 1), (int) ((double) TopInternal + ii * colx1), (int) ((double) xx2), colx1);
			}
			else
			{
				e.Graphics.FillRectangle(cobtk, (int) ((double) LeftInternal + icolbord + 1), (int) ((double) TopInternal + ii * colx1), (int) ((double) xx2), colx1);
			}

			// dt, which is set for the popup copy, switches the grid lines from dark gray to
			// black.
			if (dt)
			{
				e.Graphics.DrawLine(Pens.Black, (int) ((double) LeftInternal + icolbord), TopInternal + ii * colx1, LeftInternal + icolbord + xx2, TopInternal + ii * colx1);
			}
			else
			{
				e.Graphics.DrawLine(Pens.DarkGray, (int) ((double) LeftInternal + icolbord), TopInternal + ii * colx1, LeftInternal + icolbord + xx2, TopInternal + ii * colx1);
			}

			// Axis labels are multiples of yps counted up from the bottom edge; the top band's
			// label is skipped.
			maxval = (ii * yps);
			string sss = maxval.ToString();
			if (ii < coly)
			{
				e.Graphics.DrawString(sss, fontmain, new SolidBrush(System.Drawing.Color.Blue), (float) ((double) LeftInternal), (float) ((double) TopInternal + HeightInternal - ii * colx1 - Math.Round(orderfont / 1.2)));
			}
		}

	
		// The brush tiles every colw pixels from the first column, so each bar starts at the same
		// point of its blue-edged, light-blue-centred gradient.
		System.Drawing.Drawing2D.LinearGradientBrush kps = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle((1 + LeftInternal + icolbord), 1, (int) Borland.Delphi.Units.System.chh(colw), (int) Borland.Delphi.Units.System.chh(colw)), Color.Blue, System.Drawing.Color.LightBlue,(float) 0);
		kps.SetBlendTriangularShape((float) 0.5);
		for (i = 0; i <= DataLines.Count - 1; i++)
		{
			yy = (float) (((double) netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(DataLines.get_Strings(i), '|', 2))));
			// lasta is reused here as the bar's height in pixels.
			lasta = (int) System.Math.Round((double) yy * xy);
			int oposx = 1 + LeftInternal + icolbord + i * colw;

			e.Graphics.FillRectangle(kps, (int) oposx, TopInternal + HeightInternal - lasta, lasth, lasta);
		
			if (yy > 0)
			{
				// Under the 270-degree rotation a point (x, y) is drawn at device (y, -x), so the
				// negated bottom coordinate as x and the column's left edge as y start the text
				// near the bottom and run it upward.
				e.Graphics.RotateTransform(270);
				string sss = global::Cs5func.Units.Cs5func.strformat(yy.ToString(), 6, true);
				// Yellow is drawn first, and the black copy goes one pixel up and right over it,
				// giving the value an outline.
				e.Graphics.DrawString(sss, fontmain, new SolidBrush(System.Drawing.Color.Yellow), (float) ((double) (TopInternal + HeightInternal - 2) * -1), oposx + 1);
				e.Graphics.DrawString(sss, fontmain, new SolidBrush(System.Drawing.Color.Black), (float) ((TopInternal + HeightInternal - 3) * -1), oposx + 2);
				e.Graphics.ResetTransform();
			}
			string kstring = netfunc.Units.netfunc.glnetfunc.str_getfield(DataLines.get_Strings(i), '|', 1);
			e.Graphics.DrawString(kstring, fontmain, new SolidBrush(System.Drawing.Color.Black), (float) (oposx + 2), (float) (TopInternal + 3));
		}

		e.Graphics.DrawRectangle(new Pen(System.Drawing.Color.Black, 2), Bounds);
	}

		/// <summary>
		/// Returns early when ciw gives 0 for this item's Name and "biglinechart", the name the
		/// popup copy is created with.
		/// </summary>
		public void linechart2_MouseLeave(object sender, System.EventArgs e)
		{
			try
			{
				if (Borland.Delphi.Units.System.ciw(this.Name, "biglinechart") == 0)
				{
					return;
				}
			}
			catch (System.Exception ex)
			{
				// Any exception from the name test is swallowed, and handling continues.
				object wrapped = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
				Borland.Delphi.Units.System.chf = wrapped;
				Borland.Delphi.Units.System.chf = null;
			}

			// Both references are cleared after disposal, so the next MouseMove builds a fresh
			// form and chart.
			if (!(biglinechart == null))
			{
				bigform.Dispose();
				bigform = null;
				biglinechart.Dispose();
				biglinechart = null;
			}
		}

		public void linechart2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if (Borland.Delphi.Units.System.ciw(this.Name, "biglinechart") == 0)
				{
					return;
				}
			}
			catch (System.Exception ex)
			{
				object wrapped = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
				Borland.Delphi.Units.System.chf = wrapped;
				Borland.Delphi.Units.System.chf = null;
			}

			int posx, height;
			// The popup is placed 250 pixels right of and 220 below the parent form's corner, plus
			// the pointer offset: a form at (100, 50) and a pointer at (10, 20) give (360, 290).
			posx = parentform.Left + 250 + e.X;
			height = parentform.Top + 220 + e.Y;
			// Keeps the popup's top at least 200 pixels above the bottom of the primary screen,
			// and moves it 30 more pixels right when that clamp applies.
			if (height > (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 200))
			{
				height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 200;
				posx = parentform.Left + 280 + e.X;
			}

			if (!(biglinechart == null))
			{
				// An open popup is reused: it is pointed at this item's list and moved to the new
				// position.
				biglinechart.DataLines = DataLines;
				bigform.Left = posx;
				bigform.Top = height;
				bigform.BringToFront();
				bigform.Refresh();
			}
			else
			{
				bigform = new DevComponents.DotNetBar.Office2007RibbonForm();
				bigform.BringToFront();
				bigform.Visible = false;
				bigform.Left = posx;
				bigform.Top = height;
				// The form is three times the item's size, and the chart inside it is 98% of that.
				bigform.Width = (iwidth * 3);
				bigform.Height = (iheight * 3);
				DevComponents.DotNetBar.ItemPanel bigpanel = new DevComponents.DotNetBar.ItemPanel();
				bigpanel.Parent = bigform;
				bigpanel.Dock = System.Windows.Forms.DockStyle.Fill;
				// Gets its own copy of the lines; the name is the one both mouse handlers test
				// before doing anything.
				biglinechart = new Tlinechart2("biglinechart", (int) Math.Round((iwidth * 3) * 0.98), (int) Math.Round((iheight * 3) * 0.98), DataLines);
				// Tag "99" selects black grid lines in Paint.
				biglinechart.Tag = "99";
				ItemContainer bigobject = new ItemContainer();
				bigobject.SubItems.Add(biglinechart);
	
				bigpanel.Items.Add(bigobject);

				bigform.Show();
			}
		}

		static Tlinechart2()
		{
			// Makes the linechart02.Units.linechart02 class constructor run before this type is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(linechart02.Units.linechart02).TypeHandle);
		}

		/// <summary>
		/// These two constructors only call the ButtonItem base, so InitializeComponent is not run,
		/// no mouse handlers are attached, and DataLines, iwidth and iheight stay unset.
		/// </summary>
		public Tlinechart2(string sItemName) : base(sItemName){}
		
		public Tlinechart2(string sItemName, string ItemText) : base(sItemName, ItemText){}
	}
} // e n d   o f   u n i t 
