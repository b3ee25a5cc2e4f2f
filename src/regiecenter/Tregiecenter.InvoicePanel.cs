/*
 * Builds the invoice list in RgPanel from rgtable. Each data row becomes a light-blue container
 * holding a marker button, five icon action buttons, a customer number label, a customer name
 * button with a rich tooltip, an invoice number button, a date label and an amount label. Every
 * item is wired to the form's shared hover handlers and its own click handler. Two helpers write a
 * DataTable to a temporary CSV file and hand it to RunProcess, with the form's wait state switched
 * on and off around the work.
 */
namespace regiecenter {
  using System;
  using System.Data;
  using System.Drawing;
  using System.Reflection;
  using System.Windows.Forms;
  using System.Runtime.CompilerServices;
  using DevComponents.DotNetBar;

    public partial class Tregiecenter : DevComponents.DotNetBar.Office2007RibbonForm {

        /// <summary>
        /// The file name comes from get_tempfile_name and is passed by ref to datatable2csv, so
        /// RunProcess receives whatever path datatable2csv leaves in fileName. A message is shown
        /// only when the export reports failure.
        /// </summary>
        internal void ToExcel(DataTable ltable, object sender, EventArgs e) {
            this.netfunc.waiton(this);
            string fileName = this.netfunc.get_tempfile_name("datenliste.csv");
            if (this.netfunc.datatable2csv(ltable, ref fileName)) {
                this.netfunc.RunProcess(fileName, "", false);
            } else {
                MessageBox.Show("Excel konnte nicht gestartet werden");
            }
            this.netfunc.waitoff(this);
        }

        /// <summary>
        /// Unlike ToExcel, this passes the CSV path as an argument to Notepad.exe, and it stays
        /// silent when the export fails.
        /// </summary>
        internal void ToCSV(DataTable ltable, object sender, EventArgs e) {
            this.netfunc.waiton(this);
            string fileName = this.netfunc.get_tempfile_name("rgkopfliste.csv");
            if (this.netfunc.datatable2csv(ltable, ref fileName)) {
                string editor = "Notepad.exe";
                this.netfunc.RunProcess(editor, fileName, false);
            }
            this.netfunc.waitoff(this);
        }

        /// <summary>
        /// The same pair of hover handlers is attached to each row container and to most items
        /// inside it, so hovering over a child item raises them as well.
        /// </summary>
        private void AddRowHoverHandlers(BaseItem item) {
            item.MouseLeave += new EventHandler(ItemContainer2_MouseLeave);
            item.MouseEnter += new EventHandler(ItemContainer2_MouseEnter);
        }

        /// <summary>
        /// Produces an icon-only button: the text is cleared, and the height is fixed at 32 so it
        /// lines up with the other items in the row.
        /// </summary>
        private ButtonItem CreateActionButton(string name, Image image, string tooltip, int width, EventHandler click) {
            ButtonItem button = new ButtonItem(name);
            button.Image = image;
            button.Text = "";
            button.Tooltip = tooltip;
            button.FixedSize = new Size(width, 32);
            button.ButtonStyle = eButtonStyle.ImageAndText;
            AddRowHoverHandlers(button);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The name must match a manifest resource in the executing assembly.
        /// </summary>
        private static Image LoadResourceImage(string resourceName) {
            return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName));
        }

        internal void refresh_rg_panel(object sender, EventArgs e) {
            // Declared outside the loop, so if building a row's tooltip throws, that row's name
            // button gets the previous row's tooltip, or null on the first row.
            SuperTooltipInfo tooltipInfo = null;
            try {
                // Returning here leaves whatever items the panel already shows, because the Clear
                // call comes later.
                if (rgtable == null) {
                    return;
                }
                // The fixed widths sum to 499, and the customer name takes what is left. For
                // example, a panel 800 wide gives 760 available and a name width of 261. A panel
                // narrower than 539 makes that width negative.
                int availableWidth = RgPanel.Width - 40;
                int markerWidth = 10;
                int invoiceWidth = 34;
                int positionsWidth = 34;
                int invoicePositionsWidth = 34;
                int tariffWidth = 34;
                int recalcWidth = 34;
                int customerNumberWidth = 44;
                int invoiceNumberWidth = 120;
                int dateWidth = 65;
                int amountWidth = 90;
                int customerNameWidth = availableWidth - markerWidth - invoiceWidth - positionsWidth - invoicePositionsWidth
                    - tariffWidth - recalcWidth - customerNumberWidth - invoiceNumberWidth - dateWidth - amountWidth;
                RgPanel.AutoScroll = true;
                // Clearing before the empty-table check means an empty table leaves an empty
                // panel.
                RgPanel.Items.Clear();
                if (rgtable.Rows.Count == 0) {
                    return;
                }
                for (int i = 0; i < rgtable.Rows.Count; i++) {
                    DataRow row = rgtable.Rows[i];
                    ItemContainer line = new ItemContainer();
                    // Rows are named line0, line1 and so on, and each keeps column 0 of its data
                    // row as text in Tag.
                    line.Name = "line" + i.ToString();
                    line.Tag = row[0].ToString();
                    line.BackgroundStyle.BackColor = Color.LightBlue;
                    line.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                    AddRowHoverHandlers(line);

                    // Only the marker and the five action buttons get per-row names (btn{i}_01 to
                    // btn{i}_06). The later items reuse the same fixed names on every row.
                    string prefix = "btn" + i.ToString() + "_";

                    ButtonItem button = new ButtonItem(prefix + "01");
                    button.Text = ">";
                    button.Tooltip = "Marker";
                    button.FixedSize = new Size(markerWidth, 32);
                    button.ButtonStyle = eButtonStyle.ImageAndText;
                    button.Click += new EventHandler(marker_Click);
                    line.SubItems.Add(button);

                    // These buttons use ImageList24 entries 0, 1, 2, 6 and 7.
                    line.SubItems.Add(CreateActionButton(prefix + "02", ImageList24.Images[0], "Rechnungsblatt", invoiceWidth, new EventHandler(Rechnung_Click)));
                    line.SubItems.Add(CreateActionButton(prefix + "03", ImageList24.Images[1], "Einzelpositionen", positionsWidth, new EventHandler(btneinzelpos_Click)));
                    line.SubItems.Add(CreateActionButton(prefix + "04", ImageList24.Images[2], "Rg+Einzelpositionen", invoicePositionsWidth, new EventHandler(btnrgeinzelpos_Click)));
                    line.SubItems.Add(CreateActionButton(prefix + "05", ImageList24.Images[6], "Tarife", tariffWidth, new EventHandler(kdnr_tarife)));
                    line.SubItems.Add(CreateActionButton(prefix + "06", ImageList24.Images[7], "Recalc", recalcWidth, new EventHandler(recalc_invoice)));

                    LabelItem label = new LabelItem("kdnr");
                    label.Text = row[1].ToString();
                    label.Width = customerNumberWidth;
                    label.BorderType = eBorderType.Bump;
                    label.BorderSide = eBorderSide.Right;
                    label.TextAlignment = StringAlignment.Far;
                    AddRowHoverHandlers(label);
                    label.Click += new EventHandler(kd_ribbonbar_Click);
                    line.SubItems.Add(label);

                    button = new ButtonItem("kdname");
                    // The name button shows columns 3 and 9. The tooltip body adds column 10 and
                    // columns 11 and 12 on one line, and the footer shows column 13.
                    button.Text = row[3].ToString() + " " + row[9].ToString();
                    button.FixedSize = new Size(customerNameWidth, 32);
                    button.FontBold = true;
                    button.FontUnderline = true;
                    button.RibbonWordWrap = true;
                    try {
                        string header = "Customer";
                        string footer = row[13].ToString();
                        string body = row[3].ToString() + "\r\n" + row[9].ToString() + "\r\n" + row[10].ToString()
                            + "\r\n" + row[11].ToString() + " " + row[12].ToString();
                        // If either resource image fails to load, the empty catch keeps the
                        // tooltipInfo value from before.
                        tooltipInfo = new SuperTooltipInfo(header, footer, body, LoadResourceImage("CONTACT32.PNG"), LoadResourceImage("BELL16.PNG"), eTooltipColor.System);
                    } catch (Exception) {
                    }
                    try {
                        SuperTooltip1.SetSuperTooltip(button, tooltipInfo);
                    } catch (Exception) {
                    }
                    button.Cursor = Cursors.Hand;
                    AddRowHoverHandlers(button);
                    button.Click += new EventHandler(kd_ribbonbar_Click);
                    line.SubItems.Add(button);

                    button = new ButtonItem("rgnummer");
                    button.Text = row[4].ToString();
                    button.FixedSize = new Size(invoiceNumberWidth, 32);
                    button.Tooltip = "Einzelpositionen auflisten";
                    button.FontBold = true;
                    button.FontUnderline = true;
                    button.ButtonStyle = eButtonStyle.ImageAndText;
                    button.ImagePosition = eImagePosition.Left;
                    button.Image = LoadResourceImage("DOWN24.PNG");
                    button.Cursor = Cursors.Hand;
                    AddRowHoverHandlers(button);
                    button.Click += new EventHandler(rp_tabitem_Click);
                    line.SubItems.Add(button);

                    label = new LabelItem("rgdatum");
                    label.BorderType = eBorderType.Bump;
                    label.BorderSide = eBorderSide.Right;
                    label.Text = row[5].ToString();
                    // A longer value, for example one with a time part, keeps only its first ten
                    // characters.
                    if (label.Text.Length > 10) {
                        label.Text = label.Text.Substring(0, 10);
                    }
                    label.Width = dateWidth;
                    label.TextAlignment = StringAlignment.Far;
                    AddRowHoverHandlers(label);
                    line.SubItems.Add(label);

                    label = new LabelItem("amount");
                    string amountText = row[6].ToString();
                    // The raw column text is parsed to a float and formatted again with
                    // floattostrf, so the label shows the reformatted value rather than the stored
                    // text.
                    float amount = (float)global::Cs5func.Units.Cs5func.stringtofloat(amountText);
                    amountText = global::netfunc.Units.netfunc.glnetfunc.floattostrf(amount, 5, 2);
                    label.Text = amountText;
                    label.Width = amountWidth;
                    label.BorderType = eBorderType.Bump;
                    label.BorderSide = eBorderSide.Right;
                    label.TextAlignment = StringAlignment.Far;
                    // Amounts take their font from labelfontcontainer rather than the default
                    // label font.
                    label.Font = labelfontcontainer.Font;
                    AddRowHoverHandlers(label);
                    line.SubItems.Add(label);

                    // A row is added only once all its items are built. Any exception is caught by
                    // the outer empty handler, so the row being built is dropped, the loop stops,
                    // and the rows already added stay in the panel.
                    RgPanel.Items.Add(line);
                }
            } catch (Exception) {
            }
        }
    }
}
