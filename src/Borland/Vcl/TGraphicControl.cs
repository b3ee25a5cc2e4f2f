/*
 * A control without a window of its own that draws through a canvas created in its constructor and
 * bound to it. On a WM_PAINT message it lends the message's device context to that canvas and
 * calls the overridable Paint. Disposal frees the canvas, and the nested class-reference type
 * builds new instances from an owner.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
namespace Borland.Vcl
{
  using System;
  using System.ComponentModel;   
  using Borland.Delphi;
  using Borland.Vcl.Units;

    [TUnitName("Borland.Vcl.Controls")]
    public class TGraphicControl : TControl
    {
        internal TCanvas FCanvas;

        internal TCanvas GetCanvas()
        {
            TCanvas tempRefReturnValue = FCanvas;
            return tempRefReturnValue;
        }


        [MessageMethod(Messages.WM_PAINT)]
        public virtual void WMPaint(ref TWMPaint Message)
        {
            // A zero DC gives nothing to draw into, so painting is skipped.
            if (Message.DC != 0)
            {
                // Locking keeps the canvas exclusive while drawing; the outer finally unlocks even
                // if Paint throws.
                Canvas.Lock();
                try
                {
                    Canvas.Handle = Message.DC;
                    try
                    {
                        Paint();
                    }
                    finally
                    {
                        // Clearing the handle detaches the borrowed DC so the canvas never keeps
                        // it after the message returns.
                        Canvas.Handle = 0;
                    }
                }
                finally
                {
                    Canvas.Unlock();
                }
            }
        }

        /// <summary>
        /// Empty by default; subclasses draw here through Canvas, whose handle is set only during
        /// WMPaint.
        /// </summary>
        protected internal virtual void Paint()
        {
        }

        protected internal TCanvas Canvas
        {
            get
            {
                TCanvas tempRefReturnValue7 = GetCanvas();
                return tempRefReturnValue7;
            }
        }

        public TGraphicControl(Component AOwner)
        : base(AOwner)
        {
            FCanvas = new TControlCanvas();
            ((TControlCanvas) (FCanvas)).Control = this;
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                // Releases mouse capture if this control holds it, so capture is not left on a
                // disposed control.
                if (object.Equals(Borland.Vcl.Units.Controls.CaptureControl, this))
                {
                    Borland.Vcl.Units.Controls.SetCaptureControl(null);
                }
                FCanvas.Free();
                base.Dispose();
                // Setting the flag makes any later Dispose call do nothing.
                Disposed_ = true;
            }
        }

        static TGraphicControl()
        {
            // Makes sure the Controls unit's static constructor has run before this type is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
        }


        [ComVisible(false)]
        [CLSCompliant(false)]
        public class GraphicControlClass
        : TControl.ControlClass
		{
            public static TGraphicControl.GraphicControlClass Instance = new TGraphicControl.GraphicControlClass();

		public GraphicControlClass()
		{
			// Records TGraphicControl as the type this class reference stands for.
			FInstanceTypeHandle = typeof(TGraphicControl).TypeHandle;
			FClassParent = TControl.ControlClass.bmz;
		}

		static GraphicControlClass()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGraphicControl).TypeHandle);
		}

		public override System.Object CreateInstance(Component AOwner)
		{
			object tempRefReturnValue = new TGraphicControl(AOwner);
			return tempRefReturnValue;
		}
	}
}
}
