// Test helpers of the statistics and delivery proof jobs: a login under a given client, a form's own fields, what a control draws.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Mainform;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        /// <summary>The main form logged in with an account of the given kind and client (MANDANT).</summary>
        public static Tmainform LoginMandant(string custno, string kind, string mandant) => Login(custno, "geheim", kind, mandant);

        /// <summary>How many pixels of the rectangle are of the kind asked, as the control (a strip with its items) draws itself.</summary>
        public static int Pixels(System.Windows.Forms.Control c, Rectangle r, Func<Color, bool> kind)
        {
            var b = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
            r.Intersect(new Rectangle(Point.Empty, b.Size));
            return Enumerable.Range(r.Left, r.Width).Sum(x => Enumerable.Range(r.Top, r.Height).Count(y => kind(b.GetPixel(x, y))));
        }
    }
}
