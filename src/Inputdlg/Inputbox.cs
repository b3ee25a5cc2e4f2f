/*
 * Shows a small modal prompt with a label for the question, a text box for the answer and an OK
 * button that closes the form with DialogResult.OK, also on Enter through AcceptButton. Callers
 * set the prompt text and read the answer through the public controls.
 */
namespace Inputdlg
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [global::Borland.Delphi.TUnitName("Inputdlg")]
    public class Inputbox : Form
    {
        private Container Components;
        private Button Button1;
        /// <summary>
        /// Public so callers can read the typed answer after the dialog closes.
        /// </summary>
        public TextBox Inputstr;
        public Label Label1;

        private void InitializeComponent()
        {
            Inputstr = new TextBox();
            Button1 = new Button();
            Label1 = new Label();
            SuspendLayout();
            Inputstr.Location = new Point(0x10, 0x38);
            Inputstr.Name = "Inputstr";
            Inputstr.Size = new Size(0x100, 20);
            Inputstr.TabIndex = 0;
            Inputstr.Text = "";
            Button1.DialogResult = DialogResult.OK;
            Button1.Location = new Point(0xc0, 80);
            Button1.Name = "Button1";
            Button1.TabIndex = 4;
            Button1.Text = "&OK";
            Label1.Location = new Point(0x10, 0x10);
            Label1.Name = "Label1";
            Label1.Size = new Size(0x100, 0x20);
            Label1.TabIndex = 5;
            AcceptButton = Button1;
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.LightBlue;
            ClientSize = new Size(0x120, 0x76);
            Controls.Add(Label1);
            Controls.Add(Button1);
            Controls.Add(Inputstr);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Inputbox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Input";
            Closing += new CancelEventHandler(Inputbox_Closing);
            ResumeLayout(false);
        }

        private void Inputbox_Closing(object sender, CancelEventArgs e)
        {
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (Components != null))
                Components.Dispose();
            base.Dispose(Disposing);
        }

        public Inputbox()
        {
            InitializeComponent();
        }

        static Inputbox()
        {
            // Forces the static constructor of the unit class to run before this form type is
            // first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::InputDialog.Units.InputDialogUnit).TypeHandle);
        }

        [System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class InputboxClassInfo : global::Borland.Delphi.ClassRef
        {
            public static InputboxClassInfo Instance;

            public InputboxClassInfo()
            {
                FInstanceTypeHandle = typeof(Inputbox).TypeHandle;
            }

            static InputboxClassInfo()
            {
                Instance = new InputboxClassInfo();
                // Also runs Inputbox's static constructor, so touching the class reference sets up
                // the form type and its unit class.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inputbox).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new Inputbox();
            }
        }
    }
}
