/*
 * Shows one address as a 230x70 card. Five disabled labels sit over a background image, and
 * further contact data is held in public string fields. Moving the mouse in and out swaps the
 * background between two ImageList images. A click copies the label texts and the strings into the
 * templabel of owner, cast to ffeditvl2.Tffeditvl2, then calls its labelrefresh. The host sets
 * owner and the strings beforehand; with owner null a click does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;

namespace adrfeldctrl
{
    [TUnitName("adrfeldctrl")]
    public class TAdrcontrol : UserControl
    {
        /// <summary>
        /// Owns ImageList1, so disposing it also releases the image list.
        /// </summary>
        private IContainer components;
        private ImageList ImageList1;
        public Label name1;
        public Label name2;
        public Label PLZ;
        public Label Strasse;
        public Label Ort;
        /// <summary>
        /// name3 and cc never appear on the card but are still copied on click.
        /// </summary>
        public string name3;
        public string cc;
        public string remark;
        public string phone;
        public string fax;
        public string email;
        public string emailcc;
        public string custno;
        public object owner;
        public netfunc.Tnetfunc netfunc;

        public TAdrcontrol()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TAdrcontrol));
            this.name1 = new Label();
            this.name2 = new Label();
            this.PLZ = new Label();
            this.Strasse = new Label();
            this.Ort = new Label();
            this.ImageList1 = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // name1
            // 
            this.name1.BackColor = Color.Transparent;
            this.name1.CausesValidation = false;
            this.name1.Enabled = false;
            this.name1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.name1.Location = new Point(8, 8);
            this.name1.Name = "name1";
            this.name1.Size = new Size(212, 16);
            this.name1.TabIndex = 2;
            this.name1.Text = "Beispiel Logistik AG";
            // 
            // name2
            // 
            this.name2.BackColor = Color.Transparent;
            this.name2.Enabled = false;
            this.name2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.name2.Location = new Point(8, 20);
            this.name2.Name = "name2";
            this.name2.Size = new Size(212, 16);
            this.name2.TabIndex = 3;
            this.name2.Text = "Beispiel Logistik AG";
            this.name2.Click += new EventHandler(this.name2_Click);
            // 
            // PLZ
            // 
            this.PLZ.BackColor = Color.Transparent;
            this.PLZ.Enabled = false;
            this.PLZ.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PLZ.Location = new Point(8, 52);
            this.PLZ.Name = "PLZ";
            this.PLZ.Size = new Size(56, 16);
            this.PLZ.TabIndex = 4;
            this.PLZ.Text = "DE-12345";
            // 
            // Strasse
            // 
            this.Strasse.BackColor = Color.Transparent;
            this.Strasse.Enabled = false;
            this.Strasse.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Strasse.Location = new Point(9, 32);
            this.Strasse.Name = "Strasse";
            this.Strasse.Size = new Size(212, 16);
            this.Strasse.TabIndex = 5;
            this.Strasse.Text = "Musterstraße 1";
            // 
            // Ort
            // 
            this.Ort.BackColor = Color.Transparent;
            this.Ort.Enabled = false;
            this.Ort.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ort.Location = new Point(68, 52);
            this.Ort.Name = "Ort";
            this.Ort.Size = new Size(152, 16);
            this.Ort.TabIndex = 6;
            this.Ort.Text = "Musterstadt";
            // 
            // ImageList1
            // 
            this.ImageList1.ImageSize = new Size(230, 70);
            this.ImageList1.ImageStream = resources.GetObject("ImageList1.ImageStream") as ImageListStreamer;
            this.ImageList1.TransparentColor = Color.Transparent;
            // 
            // TAdrcontrol
            // 
            this.BackColor = SystemColors.Control;
            this.BackgroundImage = resources.GetObject("$this.BackgroundImage") as Image;
            this.Controls.Add(this.Ort);
            this.Controls.Add(this.Strasse);
            this.Controls.Add(this.PLZ);
            this.Controls.Add(this.name2);
            this.Controls.Add(this.name1);
            this.Name = "TAdrcontrol";
            this.Size = new Size(230, 70);
            this.Click += new EventHandler(this.TAdrcontrol_Click);
            this.Load += new EventHandler(this.TAdrcontrol_Load);
            this.MouseEnter += new EventHandler(this.TAdrcontrol_MouseEnter);
            this.MouseLeave += new EventHandler(this.TAdrcontrol_MouseLeave);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        private void TAdrcontrol_Click(object sender, EventArgs e)
        {
            // owner is cast to ffeditvl2.Tffeditvl2 on every access, so it must be of that type.
            if (owner != null)
            {
                ((ffeditvl2.Tffeditvl2)owner).templabel.ff_pos_cust_no = custno;
                ((ffeditvl2.Tffeditvl2)owner).templabel.ff_cse_name1 = name1.Text;
                ((ffeditvl2.Tffeditvl2)owner).templabel.ff_cse_name2 = name2.Text;
                ((ffeditvl2.Tffeditvl2)owner).templabel.ff_cse_name3 = name3;
                ((ffeditvl2.Tffeditvl2)owner).templabel.ff_cse_street = Strasse.Text;
                ((ffeditvl2.Tffeditvl2)owner).templabel.ff_cse_cc = cc;
                ((ffeditvl2.Tffeditvl2)owner).templabel.ff_cse_zip = PLZ.Text;
                ((ffeditvl2.Tffeditvl2)owner).templabel.ff_cse_town = Ort.Text;
                // Unlike the contact fields, remark is written only while the target's remark
                // compares equal to "" under ciw, so an existing remark is kept.
                if ((Borland.Delphi.Units.System.ciw(remark, "") != 0) && (Borland.Delphi.Units.System.ciw(((ffeditvl2.Tffeditvl2)owner).templabel.ff_pos_remark, "") == 0))
                {
                    ((ffeditvl2.Tffeditvl2)owner).templabel.ff_pos_remark = remark;
                }
                // Contact fields are copied only when they differ from "" under ciw, so blank
                // values leave the target's earlier data in place.
                if (Borland.Delphi.Units.System.ciw(phone, "") != 0)
                {
                    ((ffeditvl2.Tffeditvl2)owner).templabel.FF_cse_phone = phone;
                }
                if (Borland.Delphi.Units.System.ciw(fax, "") != 0)
                {
                    ((ffeditvl2.Tffeditvl2)owner).templabel.FF_cse_Fax = fax;
                }
                if (Borland.Delphi.Units.System.ciw(email, "") != 0)
                {
                    ((ffeditvl2.Tffeditvl2)owner).templabel.FF_cse_Email = email;
                }
                if (Borland.Delphi.Units.System.ciw(emailcc, "") != 0)
                {
                    ((ffeditvl2.Tffeditvl2)owner).templabel.FF_cse_Email_CC = emailcc;
                }
                ((ffeditvl2.Tffeditvl2)owner).labelrefresh(this, null);
            }
        }

        private void TAdrcontrol_MouseEnter(object sender, EventArgs e)
        {
            // Index 1 is the hover image and index 0 the normal one, so the list needs at least
            // two images.
            this.BackgroundImage = this.ImageList1.Images[1];
        }

        private void TAdrcontrol_MouseLeave(object sender, EventArgs e)
        {

            this.BackgroundImage = this.ImageList1.Images[0];
        }

        private void name2_Click(object sender, EventArgs e)
        {

        }

        private void TAdrcontrol_Load(object sender, EventArgs e)
        {

        }
    }
}
