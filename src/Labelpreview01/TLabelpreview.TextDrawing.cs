namespace Labelpreview01 {
  using System;
  using System.Drawing;

  public partial class TLabelpreview {

    /// <summary>
    /// Writes text at (x, y) mm of the current label cell. fsize above 100 is a point size plus
    /// 100 (111 = 11 pt), smaller values are size steps (2 = 10 pt, 4 = 14 pt). ffont 0 takes
    /// the label font (Arial when none is set), any other value a fixed-width font. richtung
    /// turns the text clockwise by 0, 90, 180 or 270 degrees about its start point.
    /// </summary>
    internal void pl_PD_laser_opt(int x, int y, string text, int fsize, int ffont, bool fett, bool kursiv, bool unterstrichen, int richtung) {
      float punkte = (fsize > 100) ? (fsize - 100) : (6 + 2 * fsize);
      string fontname = (ffont == 0) ? (string.IsNullOrEmpty(this.pr_ff_fontname) ? "Arial" : this.pr_ff_fontname) : "Courier New";
      FontStyle stil = FontStyle.Regular;
      if (fett) {
        stil |= FontStyle.Bold;
      }
      if (kursiv) {
        stil |= FontStyle.Italic;
      }
      if (unterstrichen) {
        stil |= FontStyle.Underline;
      }
      this.pr_pd_resettransform();
      this.PR_ff_graphics.TranslateTransform(ToSingleChecked(x), ToSingleChecked(y));
      if ((richtung % 360) != 0) {
        this.PR_ff_graphics.RotateTransform(ToSingleChecked(richtung % 360));
      }
      using (Font font = new Font(fontname, punkte, stil, GraphicsUnit.Point)) {
        this.PR_ff_graphics.DrawString(text, font, Brushes.Black, 0F, 0F);
      }
      this.pr_pd_resettransform();
    }
  }
}
