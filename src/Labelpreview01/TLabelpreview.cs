/*
 * Prints a test sheet of four labels on A4 paper, laid out as a 2×2 grid of 105×148 mm cells, with
 * the labels alternating between landscape and portrait. A button click sets up a PrintDocument
 * with the grid geometry and starts printing. The PrintPage handler draws each label's text and
 * frames, then moves the shared cell position (PositionX, PR_ff_posy) on to the next cell. Before
 * each frame is drawn, pr_pd_resettransform moves and rotates the Graphics origin to the current
 * cell, so label coordinates are millimetres relative to that cell. The click handler must set the
 * layout fields before Print, because the transform reads them.
 */
namespace Labelpreview01 {
  using System;
  using Borland.Delphi;
  using FFEtikett;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Drawing.Printing;
  using Cs5func.Units;
  using Borland.Vcl;
  using System.ComponentModel;
  
  
  [Borland.Delphi.TUnitName("Labelpreview01")]
  public partial class TLabelpreview : System.Windows.Forms.Form {
    
    private System.ComponentModel.Container Components;
    
    private System.Windows.Forms.PictureBox PictureBox2;
    
    private System.Windows.Forms.Button Button2;
    
    private System.Drawing.Printing.PrintDocument PrintDocument2;
    
    protected TFF_Etikett pr_ff_etikett;
    
    protected System.Drawing.Printing.PrintDocument PR_ff_printdocument;
    
    protected System.Drawing.Graphics PR_ff_graphics;
    
    protected System.Drawing.Printing.PaperSize PR_ff_papersize;
    
    protected System.Drawing.Font PR_ff_font;
    
    protected System.Drawing.Brush PR_ff_brush;
    
    protected string PR_ff_printername;
    
    protected string pr_ff_fontname;
    
    protected Borland.Vcl.TPrinter PR_ff_windowsprinter;
    
    protected string PR_ff_labelprintertype;
    
    protected string PR_ff_labelprinterport;
    
    protected Borland.Vcl.TPrinterOrientation PR_ff_orientation;
    
    protected int PR_ff_countx;
    
    protected int PR_ff_county;
    
    protected int PR_ff_leftmargin;
    
    protected int PR_ff_topmargin;
    
    protected int PR_ff_stepx;
    
    protected int PR_ff_stepy;
    
    /// <summary>
    /// Zero-based column of the current grid cell; together with PR_ff_posy (the row), it selects
    /// where pr_pd_resettransform places the origin.
    /// </summary>
    protected int PositionX;
    
    protected int PR_ff_posy;
    
    /// <summary>
    /// Cell width and height in millimetres; the transform multiplies the cell indices by these
    /// values.
    /// </summary>
    protected int PR_ff_width;
    
    protected int PR_ff_height;
    
    protected int PR_ff_pageheight;
    
    protected int PR_ff_pagewidth;
    
    protected int PR_ff_pagecounter;
    
    protected Borland.Vcl.tagLOGFONT PR_ff_logfont;
    
    protected int MmFactorX;
    
    protected int pr_ff_mmfaktory;
    
    /// <summary>
    /// Counts PrintPage calls and is never reset, so it keeps growing across repeated prints.
    /// </summary>
    public int pagecounter;
    
    /// <summary>
    /// Builds the preview picture box and the button whose click starts the test print.
    /// </summary>
    private void InitializeComponent() {
      this.PictureBox2 = new System.Windows.Forms.PictureBox();
      this.Button2 = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // PictureBox2
      // 
      this.PictureBox2.BackColor = System.Drawing.Color.White;
      this.PictureBox2.Location = new System.Drawing.Point(56, 32);
      this.PictureBox2.Name = "PictureBox2";
      this.PictureBox2.Size = new System.Drawing.Size(32, 16);
      this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.PictureBox2.TabIndex = 0;
      this.PictureBox2.TabStop = false;
      // 
      // Button2
      // 
      this.Button2.Location = new System.Drawing.Point(40, 208);
      this.Button2.Name = "Button2";
      this.Button2.TabIndex = 1;
      this.Button2.Text = "Button2";
      this.Button2.Click += new System.EventHandler(this.Button2_Click);
      // 
      // TLabelpreview
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(284, 262);
      this.Controls.Add(this.Button2);
      this.Controls.Add(this.PictureBox2);
      this.Name = "TLabelpreview";
      this.ResumeLayout(false);
    }
    
    /// <summary>
    /// Configures the print job and prints synchronously; PrintPage runs inside Print, so every
    /// field it reads must be set before that call.
    /// </summary>
    private void Button2_Click(object sender, System.EventArgs e) {
      this.PR_ff_printdocument = new System.Drawing.Printing.PrintDocument();
      this.PR_ff_printdocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
      this.pr_ff_etikett = new FFEtikett.TFF_Etikett(null);
      this.pr_ff_etikett.ff_ca_id = 66;
      this.PR_ff_printdocument.PrinterSettings.PrinterName = "FreePDF";
      int i = 0;
      bool trf;
      do {
        // Scans the printer's paper list for an entry named A4; if none matches, the loop ends
        // after the last index and the default paper size stays unchanged.
        trf = Borland.Delphi.Units.System.ciw(this.PR_ff_printdocument.PrinterSettings.PaperSizes[i].PaperName.ToUpper(), "A4") == 0;
        if (!trf) {
          i++;
        }
        else {
          this.PR_ff_printdocument.DefaultPageSettings.PaperSize = this.PR_ff_printdocument.PrinterSettings.PaperSizes[i];
        }
      }
      while (!(trf || (i > (this.PR_ff_printdocument.PrinterSettings.PaperSizes.Count - 1))));
      this.PR_ff_orientation = Borland.Vcl.TPrinterOrientation.poPortrait;
      // The sheet itself is portrait; the per-label orientation set later in PrintPage is compared
      // against this flag by the transform code.
      this.PR_ff_printdocument.DefaultPageSettings.Landscape = (this.PR_ff_orientation == Borland.Vcl.TPrinterOrientation.poLandscape);
      this.MmFactorX = 1;
      this.pr_ff_mmfaktory = 1;
      // A 2×2 grid of 105×148 mm cells covers 210×296 mm, which fits the 210×297 mm A4 sheet.
      this.PR_ff_countx = 2;
      this.PR_ff_county = 2;
      this.PR_ff_leftmargin = 0;
      this.PR_ff_topmargin = 0;
      this.PR_ff_stepx = 105;
      this.PR_ff_stepy = 148;
      this.PositionX = 0;
      this.PR_ff_posy = 0;
      this.PR_ff_width = 105;
      this.PR_ff_height = 148;
      this.PR_ff_printdocument.Print();
      Borland.Delphi.TObjectHelper.Free(this.PR_ff_printdocument);
    }
    
    /// <summary>
    /// Draws four labels on one page, one per grid cell in the order (0,0), (1,0), (0,1), (1,1),
    /// with odd-numbered labels landscape and even-numbered labels portrait.
    /// </summary>
    private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
      int i;
      this.pagecounter++;
      // Millimetre units let all coordinates below match the grid sizes directly.
      e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
      this.PR_ff_graphics = e.Graphics;
      this.pr_pd_resettransform();
      i = 1;
      do {
        switch (i) {
          case 1:
            this.PR_ff_orientation = Borland.Vcl.TPrinterOrientation.poLandscape;
            break;
          case 2:
            this.PR_ff_orientation = Borland.Vcl.TPrinterOrientation.poPortrait;
            break;
          case 3:
            this.PR_ff_orientation = Borland.Vcl.TPrinterOrientation.poLandscape;
            break;
          case 4:
            this.PR_ff_orientation = Borland.Vcl.TPrinterOrientation.poPortrait;
            break;
        }
        this.pl_PD_laser_opt(1, 1, ("Sample Shipping " + i.ToString()), 2, 0, false, false, false, 0);
        this.pl_PD_laser_opt(1, 5, "Example Company", 2, 0, false, false, false, 0);
        this.pl_PD_laser_opt(1, 5+4, "Example Street 1", 2, 0, false, false, false, 0);
        this.pl_PD_laser_opt(1, 5+4+4, "00000 Exampletown", 2, 0, false, false, false, 0);
        this.pl_PD_laser_opt(1, 30, "pl_pd_laser_opt", 2, 0, false, false, false, 0);
        this.pl_PD_laser_opt(10, (30+10), "pl_pd_laser_opt", 111, 0, true, false, false, 0);
        this.pl_PD_laser_opt(0, 0, "0,0", 2, 0, false, false, false, 90);
        this.pl_PD_laser_opt(50, 0, "50,0", 2, 0, false, false, false, 90);
        this.pl_PD_laser_opt(0, 50, "ABC", 4, 0, true, false, false, 90);
        this.pl_PD_laser_opt(0, 80, "ABC", 4, 0, true, false, false, 270);
        if (this.PR_ff_orientation == Borland.Vcl.TPrinterOrientation.poLandscape) {
          // A landscape label spans 147 mm along the rotated x-axis (up the page) and 104 mm along
          // y, which fits inside a 105×148 cell; the filled 10 mm square sits at x=137, the far
          // end.
          this.DrawFrame(0, 0, (104F+43F), 104F, 0.2, false);
          this.DrawFrame((0+104F+33F), 0, 10F, 10F, 0.2, true);
        }
        else {
          // A portrait label uses the same frame unrotated, 104×147 mm, with the square at x=95 so
          // it ends at 105 mm, the right edge of the cell.
          this.DrawFrame(0, 0, 104F, (104+43F), 0.2, false);
          this.DrawFrame((0+104F-9F), 0, 10F, 10F, 0.2, true);
        }
        this.switchnextpos(false);
        i++;
      }
      while (i != 5);
      // Returns the position to cell (0,0) after the four labels, whose last advance left it at
      // row 2.
      this.switchtonewpage(false);
      // pagecounter was incremented above, so starting from zero it is already 1 here and only one
      // page is printed.
      if (this.pagecounter < 1) {
        e.HasMorePages = true;
      }
      else {
        e.HasMorePages = false;
      }
    }

    protected override void Dispose(bool Disposing) {
      if (Disposing) {
        if (!(this.Components == null)) {
          this.Components.Dispose();
        }
      }
      base.Dispose(Disposing);
    }
    
    /// <summary>
    /// Maps a text angle and the sheet/label orientation pair to a case number: for 0° (and
    /// 180°/270°), it gives 1 when the sheet and label orientations agree and 3 when they differ;
    /// for 90°, it gives 2 when they agree and 4 when they differ. Other angles, such as 45°, match
    /// no case and return 0; an exception is logged and also returns 0.
    /// </summary>
    internal int get_fall_pd(int richtung) {
      int get_fall_pdRet = default(int);
      switch (richtung) {
        case 90:
          richtung = 1;
          break;
        case 180:
        case 270:
          richtung = 0;
          break;
      }
      try {
        switch (richtung) {
          case 0:
            if (this.PR_ff_printdocument.DefaultPageSettings.Landscape != false) {
              switch (this.PR_ff_orientation) {
                case Borland.Vcl.TPrinterOrientation.poPortrait:
                  get_fall_pdRet = 3;
                  break;
                case Borland.Vcl.TPrinterOrientation.poLandscape:
                  get_fall_pdRet = 1;
                  break;
              }
            }
            else {
              switch (this.PR_ff_orientation) {
                case Borland.Vcl.TPrinterOrientation.poPortrait:
                  get_fall_pdRet = 1;
                  break;
                case Borland.Vcl.TPrinterOrientation.poLandscape:
                  get_fall_pdRet = 3;
                  break;
              }
            }
            break;
          case 1:
            if (this.PR_ff_printdocument.DefaultPageSettings.Landscape != false) {
              switch (this.PR_ff_orientation) {
                case Borland.Vcl.TPrinterOrientation.poPortrait:
                  get_fall_pdRet = 4;
                  break;
                case Borland.Vcl.TPrinterOrientation.poLandscape:
                  get_fall_pdRet = 2;
                  break;
              }
            }
            else {
              switch (this.PR_ff_orientation) {
                case Borland.Vcl.TPrinterOrientation.poPortrait:
                  get_fall_pdRet = 2;
                  break;
                case Borland.Vcl.TPrinterOrientation.poLandscape:
                  get_fall_pdRet = 4;
                  break;
              }
            }
            break;
        }
      }
      catch (System.Exception E) {
        Borland.Delphi.Units.System.chf = E;
        global::Cs5func.Units.Cs5func.plot_protokoll(("logsvc.get_fall ERWISCHT 2:" + E.Message));
        Borland.Delphi.Units.System.chf = null;
      }
      return get_fall_pdRet;
    }
    
    /// <summary>
    /// Narrows a double to float for GDI+ calls and throws OverflowException instead of passing NaN
    /// or infinity; doubles beyond float range become infinity when cast, so they throw too.
    /// </summary>
    private static float ToSingleChecked(double value) {
      float result = (float)value;
      if (float.IsNaN(result) || float.IsInfinity(result)) {
        throw new System.OverflowException();
      }
      return result;
    }
    
    private static double ToDoubleChecked(double value) {
      if (double.IsNaN(value) || double.IsInfinity(value)) {
        throw new System.OverflowException();
      }
      return value;
    }
    
    /// <summary>
    /// Resets the Graphics transform, then translates to the current cell, rotating 270° where the
    /// label orientation differs from the sheet. GDI+ rotates clockwise, so after 270° the local
    /// x-axis runs up the page and y runs to the right, and the origin is therefore placed at the
    /// cell's lower-left corner.
    /// </summary>
    internal void pr_pd_resettransform() {
      this.PR_ff_graphics.ResetTransform();
      int xfaktor;
      int yfaktor;
      if (this.PR_ff_printdocument.DefaultPageSettings.Landscape == false) {
        if (this.PR_ff_orientation == Borland.Vcl.TPrinterOrientation.poPortrait) {
          xfaktor = this.PositionX;
          yfaktor = this.PR_ff_posy;
        }
        else {
          yfaktor = this.PR_ff_posy;
          xfaktor = this.PositionX;
        }
        if (this.PR_ff_orientation == Borland.Vcl.TPrinterOrientation.poPortrait) {
          this.PR_ff_graphics.TranslateTransform(ToSingleChecked((xfaktor * this.PR_ff_width) 
                          + this.PR_ff_leftmargin), 
              ToSingleChecked((yfaktor * this.PR_ff_height) 
                          + this.PR_ff_topmargin));
        }
        else {
          // The extra PR_ff_height moves the origin to the cell's bottom edge; for example,
          // PositionX=1, PR_ff_posy=0 gives a translation of (105, 148) before the rotation.
          this.PR_ff_graphics.TranslateTransform(ToSingleChecked((xfaktor * this.PR_ff_width) 
                          + this.PR_ff_leftmargin), 
              ToSingleChecked((yfaktor * this.PR_ff_height) 
                          + this.PR_ff_height 
                          + this.PR_ff_topmargin));
          
          this.PR_ff_graphics.RotateTransform(270F);
        }
      }
      else {
        xfaktor = this.PositionX;
        yfaktor = this.PR_ff_posy;
        if (this.PR_ff_orientation == Borland.Vcl.TPrinterOrientation.poPortrait) {
          // On a landscape sheet, the portrait label's row index drives the page x-axis and its
          // column index drives y, with one extra width added so the rotated origin lands at the
          // cell's far corner.
          this.PR_ff_graphics.TranslateTransform(ToSingleChecked((yfaktor * this.PR_ff_height) 
                          + this.PR_ff_topmargin), 
              ToSingleChecked((xfaktor * this.PR_ff_width) 
                          + this.PR_ff_width 
                          + this.PR_ff_leftmargin));
          this.PR_ff_graphics.RotateTransform(270F);
        }
        else {
          this.PR_ff_graphics.TranslateTransform(ToSingleChecked((xfaktor * this.PR_ff_width) 
                          + this.PR_ff_leftmargin), 
              ToSingleChecked((yfaktor * this.PR_ff_height) 
                          + this.PR_ff_topmargin));
        }
      }
    }
    
    /// <summary>
    /// Resets the transform first, so the frame is placed relative to the current cell no matter
    /// what was drawn before.
    /// </summary>
    internal void DrawFrame(double RX, double RY, double br, double ho, double psize, bool fill) {
      this.pr_pd_resettransform();
      // Normalises the pen size: values above 90 lose 90, then values above 1 are divided by 10.
      // For example, 95 becomes 5 and then 0.5, 15 becomes 1.5, and 0.2 stays 0.2.
      if (psize > 90) {
        psize = ToDoubleChecked(psize - 90);
      }
      if (psize > 1) {
        psize = ToDoubleChecked(psize / 10);
      }
      // A filled rectangle uses a solid black brush and ignores psize; an outline uses a black pen
      // whose width is psize in millimetres.
      if ((fill != false)) {
        System.Drawing.Brush br1 = System.Drawing.Brushes.Black;
        this.PR_ff_graphics.FillRectangle(br1, ToSingleChecked(RX), 
            ToSingleChecked(RY), 
            ToSingleChecked(br), 
            ToSingleChecked(ho));
      }
      else {
        System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, ToSingleChecked(psize));
        this.PR_ff_graphics.DrawRectangle(pen, ToSingleChecked(RX), 
            ToSingleChecked(RY), 
            ToSingleChecked(br), 
            ToSingleChecked(ho));
      }
    }
    
    internal void switchtonewpage(bool from_newlabel) {
      this.PositionX = 0;
      this.PR_ff_posy = 0;
    }
    
    /// <summary>
    /// Advances one column and wraps to the next row after PR_ff_countx columns; with two columns,
    /// the positions go (0,0)→(1,0)→(0,1)→(1,1)→(0,2). The row has no upper bound, so callers reset
    /// it with switchtonewpage.
    /// </summary>
    internal void switchnextpos(bool from_newlabel) {
      this.PositionX++;
      if (this.PositionX > (this.PR_ff_countx - 1)) {
        this.PositionX = 0;
        this.PR_ff_posy++;
      }
    }
    
    public TLabelpreview() {
      this.InitializeComponent();
    }
    
    /// <summary>
    /// Forces the class constructor of the Labelpreview01.Units.Labelpreview01 type to run before
    /// this form's type is first used.
    /// </summary>
    static TLabelpreview() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Labelpreview01.Units.Labelpreview01).TypeHandle);
    }
    
    [System.CLSCompliantAttribute(false)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class LabelpreviewClassInfo : Borland.Delphi.ClassRef {
      
      public static TLabelpreview.LabelpreviewClassInfo Instance = new TLabelpreview.LabelpreviewClassInfo();
      
      public LabelpreviewClassInfo() {
        base.FInstanceTypeHandle = typeof(TLabelpreview).TypeHandle;
      }
      
      /// <summary>
      /// Runs TLabelpreview's static constructor, and with it the unit initialisation above, before
      /// this class reference is first used.
      /// </summary>
      static LabelpreviewClassInfo() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLabelpreview).TypeHandle);
      }
      
      public virtual object CreateInstance() {
        object Result = new TLabelpreview();
        return Result;
      }
    }
  }
}
