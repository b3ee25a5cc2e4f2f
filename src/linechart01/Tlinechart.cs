/*
 * Draws a bar chart onto a PictureBox from DataLines, where each line holds '|'-separated fields:
 * field 1 is the bar's caption and field 2 its value. The constructor copies the lines, and
 * InitializeComponent attaches Tlinechart_Paint, which redraws the whole chart on every paint. The
 * paint handler first scans all values for the largest one. It then lays out a 15% left margin for
 * axis labels, horizontal bands and one equal-width column per line, and finally fills each bar
 * and writes its value and caption. LineChartFactory builds instances through the same two
 * constructors.
 */
using System;
using Borland.Delphi;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace linechart01
{
	[Borland.Delphi.TUnitName("linechart01")]
	public class Tlinechart : System.Windows.Forms.PictureBox
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class LineChartFactory  : Borland.Delphi.ClassRef
		{
			static public LineChartFactory Instance;
			public LineChartFactory()
			{
				this.FInstanceTypeHandle =  typeof(Tlinechart).TypeHandle;
			}
			static LineChartFactory()
			{
				LineChartFactory.Instance = new LineChartFactory();
				// Forces Tlinechart's static constructor to run once the factory is first used.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Tlinechart).TypeHandle);
			}

			public virtual object CreateInstance(System.Windows.Forms.Control pparent, int wwidth, int hheight, int posx, int posy, Borland.Vcl.TStrings wt)
			{
				object Result = new Tlinechart(pparent, wwidth, hheight, posx, posy, wt);
				return Result;
			}

			public virtual object CreateInstance()
			{
				object Result = new Tlinechart();
				return Result;
			}
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container Components = null;

		/// <summary>
		/// One entry per bar in the form caption|value; Tlinechart_Paint reads its Count on every
		/// paint, so it must be assigned before the control is painted.
		/// </summary>
		public Borland.Vcl.TStrings DataLines;

				private void InitializeComponent()
		{
		this.Name = "Tlinechart";
		this.Paint +=  new PaintEventHandler (this.Tlinechart_Paint);
	}
	
	private void Tlinechart_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
		int idx, xx2, xx1, yps, icolbord;
		System.Drawing.Color border, col1, col2;
		border = Color.FromArgb(120, Color.LightGray);
		col1 = Color.FromArgb(120, Color.LightYellow);
		col2 = Color.FromArgb(120, Color.LightBlue);
		System.Drawing.Color col3 = Color.FromArgb(255, Color.Blue);
		System.Drawing.Color colmain = Color.FromArgb(125, Color.Black);
		this.BackColor = Color.Transparent;
		System.Drawing.SolidBrush cobr, cobtk, cobtk3;
		int maxval = 1316134911;
		int maxa = 0;
		int lasta = 0;
		int i;
		float yy;
		// maxa starts at 0, so negative values never raise it; the largest value becomes the one
		// drawn at full height.
		for (i = 0; i <= DataLines.Count - 1; i++)
		{
			yy = (float) global::Cs5func.Units.Cs5func.stringtofloat(netfunc.Units.netfunc.glnetfunc.str_getfield(DataLines.get_Strings(i), '|', 2));
			if (yy < maxval)
			{
				maxval = (int) Math.Round(yy);
			}
			if (yy > maxa)
			{
				maxa = (int) Math.Round( yy);
			}

		}

		int coly = 3;
		// Axis step per band: a largest value of 300 gives labels 100 and 200.
		int orderon = (int) Math.Round((double) maxa / coly);
		// Pixels per unit: Height 150 and maxa 300 give 0.5, so a value of 120 draws a 60-pixel
		// bar whose top is at y 90.
		float xy = (float) (((double) this.Height / (double) maxa));
		int colx1 = (int) System.Math.Round((double) this.Height / coly);
		icolbord = (int) System.Math.Round((double) (this.Width * 0.15));
		xx2 = (int) System.Math.Round((double) (this.Width * 0.85));
		int cnt = DataLines.Count;
		// Example: Width 200 and 3 lines give an 85% plot width of 170 and colw round(56.67) = 57;
		// xx2 then becomes 171, so the bands end exactly at the last column.
		int colw = (int) System.Math.Round((double) xx2 / cnt);
		if (colw <= 0)
		{
			colw = 1;
		}
		xx2 = (cnt * colw);
		e.Graphics.DrawLine(Pens.LightGray, icolbord, 0, icolbord, this.Height);
		// Font size in points grows with the plot width, 171/25 rounding to 7.
		int orderfont = (int) System.Math.Round((double) xx2 / 25);
		Font fontmain = new Font("Microsoft Sans Serif", orderfont, FontStyle.Regular, GraphicsUnit.Point, 0);
		Font fontmainb = new Font("Microsoft Sans Serif", orderfont, FontStyle.Bold, GraphicsUnit.Point, 0);
		cobr = new SolidBrush(col1);
		cobtk = new SolidBrush(col2);
		cobtk3 = new SolidBrush(col3);
		e.Graphics.FillRectangle(cobtk, (int) ((double) icolbord + 1), 0, xx2, colx1);
		int ii;

		// Bands below the first alternate between yellow on odd ii and blue on even ii; the label
		// for ii equal to coly, the top one, is left out.
		for (ii = 1; ii <= coly; ii++)
		{
		
			if (ii % 2 == 1)
			{
				e.Graphics.FillRectangle(cobr, (int) ((double) icolbord + 1), ii * colx1, xx2, colx1);
			}
			else
			{
				e.Graphics.FillRectangle(cobtk, (int) ((double) icolbord + 1), ii * colx1, xx2, colx1);
			}
		
			maxval = (ii * orderon);
			string sss = maxval.ToString();
			if (ii < coly)
			{
				e.Graphics.DrawString(sss, fontmain, new SolidBrush(System.Drawing.Color.Blue), 0, (float) (this.Height - ii * (int) Borland.Delphi.Units.System.chh((double) this.Height / coly) - Math.Round(orderfont / 1.2)));
			}
		
			e.Graphics.DrawLine(Pens.LightGray, (float) icolbord, (float) ii * (int) Borland.Delphi.Units.System.chh((double) this.Height / coly), (float) (icolbord + xx2), (float) ii * (int) Borland.Delphi.Units.System.chh((double) this.Height / coly));
		}
	
	// The brush is colw wide and starts at the first column, so its horizontal gradient repeats
	// once per column and each bar gets the same blue-edged, light-blue-centred shading from the
	// triangular blend.
	System.Drawing.Drawing2D.LinearGradientBrush kps = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle((1 + icolbord), 1, (int) Borland.Delphi.Units.System.chh(colw), (int) Borland.Delphi.Units.System.chh(colw)), Color.Blue, System.Drawing.Color.LightBlue,(float) 0);
	kps.SetBlendTriangularShape((float) 0.5);
	for (i = 0; i <= DataLines.Count - 1; i++)
	{
		yy = (float) (((double) netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(DataLines.get_Strings(i), '|', 2))));
		int barh = (int) System.Math.Round((double) (xy * yy));
		// Left edge of column i, one pixel right of the axis line.
		lasta = 1 + icolbord + (i) * colw;

		e.Graphics.FillRectangle(kps, lasta, this.Height - barh, colw, barh);
		if (yy > 0)
		{
			// Under a 270-degree rotation a point (x, y) is drawn at device (y, -x), so x =
			// -(Height-3) starts the text 3 pixels above the bottom at the column's left edge and
			// it reads upward along the bar.
			e.Graphics.RotateTransform((float) 270);
			string sss = global::Cs5func.Units.Cs5func.strformat(yy.ToString(), 6, true);
			// The black copy sits one pixel up and right of the bold yellow one, which gives the
			// value a shadow.
			e.Graphics.DrawString(sss, fontmain, new SolidBrush(System.Drawing.Color.Black), (float) ((this.Height - 3) * -1), (float) (lasta + 2));
			e.Graphics.DrawString(sss, fontmainb, new SolidBrush(System.Drawing.Color.Yellow), (float) ((this.Height - 2) * -1), (float) (lasta + 1));
			// The transform must be reset before the caption is drawn, or the caption would also
			// be rotated.
			e.Graphics.ResetTransform();
		}
		string kstring = netfunc.Units.netfunc.glnetfunc.str_getfield(DataLines.get_Strings(i), '|', 1);
		// Caption from field 1, drawn at the top of the column.
		e.Graphics.DrawString(kstring, fontmain, new SolidBrush(System.Drawing.Color.Black), (float) (lasta + 2), (float) 3);
	}

	e.Graphics.DrawRectangle(new Pen(System.Drawing.Color.Black, 2), this.ClientRectangle);
	}
	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool Disposing)
	{
		if (Disposing && (Components != null))
		{
			Components.Dispose();
		}
		base.Dispose(Disposing);
	}

	public Tlinechart(Control pparent, int wwidth, int hheight, int posx, int posy, Borland.Vcl.TStrings wt)
	{
			this.Width = wwidth;
			this.Height = hheight;
			this.Left = posx;
			this.Top = posy;
			this.Parent = pparent;
			
			// A new list filled from wt's text, so later edits to wt don't change the chart.
			DataLines = new Borland.Vcl.TStringList();
			DataLines.Text = wt.Text;
			InitializeComponent();
	}
	public Tlinechart()
	{
		// Leaves DataLines unassigned; it must be set before the control paints.
		InitializeComponent();
	}

	static Tlinechart()
	{
		// Makes the linechart01.Units.linechart01 class constructor run before this type is used.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(linechart01.Units.linechart01).TypeHandle);
	}

	}
} // e n d   o f   u n i t 
