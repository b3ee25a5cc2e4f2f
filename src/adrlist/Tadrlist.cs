using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using netfunc;
using adrfeldctrl;

namespace adrlist
{
    [Borland.Delphi.TUnitName("adrlist")]
    public class Tadrlist : System.Windows.Forms.Form
    {
        #region Created by VCL2CS*** DO NOT EDIT! ***
        [ComVisibleAttribute(false)]
        [CLSCompliantAttribute(false)]
        public class Factory : Borland.Delphi.ClassRef
        {
            public static Tadrlist.Factory Instance = new Tadrlist.Factory();

            public Factory()
            {
                this.FInstanceTypeHandle = typeof( Tadrlist ).TypeHandle;
            }

            static Factory()
            {
                RuntimeHelpers.RunClassConstructor( typeof( Tadrlist ).TypeHandle );
            }

            public virtual System.Object CreateForm( System.Object ow )
            {
                System.Object _Result = new Tadrlist(ow );
                return _Result;
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof( Tadrlist ));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label1 = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Button1 = new System.Windows.Forms.Button();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(252, 48);
            this.Panel1.TabIndex = 0;
            this.Panel1.Visible = false;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point( 40, 16 );
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 0;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.Button1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point( 0, 410 );
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size( 252, 56 );
            this.Panel2.TabIndex = 1;
            this.Panel2.Visible = false;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point( 136, 20 );
            this.Button1.Name = "Button1";
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Button1";
            // 
            // Panel3
            // 
            this.Panel3.AutoScroll = true;
            this.Panel3.BackColor = System.Drawing.Color.LightBlue;
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Location = new System.Drawing.Point( 0, 48 );
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size( 252, 362 );
            this.Panel3.TabIndex = 2;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Tadrlist
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
            this.ClientSize = new System.Drawing.Size( 252, 466 );
            this.ControlBox = false;
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Icon = ((System.Drawing.Icon)( resources.GetObject("$this.Icon") ));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tadrlist";
            this.Opacity = 0.2d;
            this.ShowInTaskbar = false;
            this.Text = "Adressliste";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Tadrlist_Load);
            this.MouseEnter += new System.EventHandler(this.Tadrlist_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Tadrlist_MouseLeave);
            this.Panel1.ResumeLayout( false );
            this.Panel2.ResumeLayout( false );
            this.ResumeLayout( false );

        }
        #endregion

        internal int al_lastcount;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.Panel Panel3;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.Label Label1;

        private System.ComponentModel.IContainer components;     // Required by Windows.Forms Designer
        public Borland.Vcl.TStrings Addresses;
        public netfunc.Tnetfunc netfunc;
        public dalvonex.LabelConfigService LogClient;
        public System.Object owner;

        static Tadrlist()
        {
            RuntimeHelpers.RunClassConstructor( typeof( adrlist.Units.adrlist ).TypeHandle );
        }

        private void Tadrlist_Load( System.Object sender, System.EventArgs e )
        {
        }


        private void Timer1_Tick( System.Object sender, System.EventArgs e )
        {
            if (Addresses.Count > 0)
            {
                if (Opacity < 0.9)
                  Opacity = Opacity + 0.1;
                else
                {
                    Opacity = 0.95;
                    Timer1.Enabled = false;
                }
            }
            else
            {
                if (Opacity > 0.1)
                  Opacity = Opacity - 0.1;
                else
                {
                    Opacity = 0;
                    Timer1.Enabled = false;
                }
            }
        }

        private void Tadrlist_MouseEnter( System.Object sender, System.EventArgs e )
        {
            if (Addresses.Count > 0)
                Opacity = 1;
        }

        private void Tadrlist_MouseLeave( System.Object sender, System.EventArgs e )
        {
            if (Addresses.Count > 0)
                Opacity = 0.9;
        }

        protected override void Dispose( bool Disposing )
        {
            if (Disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose( Disposing );
        }

        public Tadrlist(System.Object ow)
        {
            InitializeComponent();
            owner = ow;
            Addresses = new Borland.Vcl.TStringList();
            al_lastcount = 0;
        }

        public void adrcheckercallback(TStrings adrsl)
        {
            try
            {
                Left = ((ffeditvl2.Tffeditvl2)(owner)).Left + ((ffeditvl2.Tffeditvl2)(owner)).Width;
                Height = ((ffeditvl2.Tffeditvl2)(owner)).Height;
                Top = ((ffeditvl2.Tffeditvl2)(owner)).Top;
            }
            catch ( System.Exception e )
            {
                Borland.Delphi.Units.System.chf = e;
                Borland.Delphi.Units.System.chf = null;
            }
            try
            {
                Addresses.Text = adrsl.Text;
                adr_refresh(null, null);
                Timer1.Enabled = true;
            }
            catch ( System.Exception e )
            {
                Borland.Delphi.Units.System.chf = e;
                Borland.Delphi.Units.System.chf = null;
            }
        }

        public void adr_refresh(System.Object sender, System.EventArgs e)
        {
            TAdrcontrol fc;
            int h, y;
            string st;
            try
            {
                System.Windows.Forms.Control[] oldctrls = new System.Windows.Forms.Control[Panel3.Controls.Count];
                Panel3.Controls.CopyTo(oldctrls, 0);
                Panel3.Controls.Clear();
                foreach (System.Windows.Forms.Control oc in oldctrls)
                    oc.Dispose();
            }
            catch ( System.Exception er )
            {
                Borland.Delphi.Units.System.chf = er;
                Borland.Delphi.Units.System.chf = null;
            }
            h = 0;
            TStrings mtsl = new Borland.Vcl.TStringList();
            // -nur adressen in mtsl
            for (y = 0; y <= Addresses.Count - 1; y++)
            {
                st = Addresses.get_Strings(y);
                if (Borland.Delphi.Units.System.Pos("|", st) > 0)
                {
                    mtsl.Add(st);
                }
            }
            Addresses.Clear();
            Addresses.Text = mtsl.Text;
            mtsl.Free();
            for (y = 0; y <= Addresses.Count - 1; y++)
            {
                st = Addresses.get_Strings(y);
                fc = new TAdrcontrol();
                fc.Parent = Panel3;
                fc.Top = h;
                fc.netfunc = this.netfunc;
                fc.owner = owner;
                fc.custno = this.netfunc.str_getfield(st, '|', 2);
                fc.name1.Text = this.netfunc.str_getfield(st, '|', 3);
                fc.name2.Text = this.netfunc.str_getfield(st, '|', 4);
                fc.name3 = this.netfunc.str_getfield(st, '|', 5);
                fc.Strasse.Text = this.netfunc.str_getfield(st, '|', 6);
                fc.cc = this.netfunc.str_getfield(st, '|', 7);
                fc.PLZ.Text = this.netfunc.str_getfield(st, '|', 8);
                fc.Ort.Text = this.netfunc.str_getfield(st, '|', 9);
                fc.remark = this.netfunc.str_getfield(st, '|', 10);
                fc.phone = this.netfunc.str_getfield(st, '|', 11);
                fc.fax = this.netfunc.str_getfield(st, '|', 12);
                fc.email = this.netfunc.str_getfield(st, '|', 13);
                fc.emailcc = this.netfunc.str_getfield(st, '|', 14);
                h = h + 70;
            }
            if (h < Panel3.Height)
                Width = 236;
            else
                Width = 260;
            al_lastcount = Addresses.Count;
        }
    }
}
