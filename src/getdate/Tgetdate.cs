/*
 * A fixed date dialog whose calendar and picker mirror each other. The chosen date is read from
 * DateTimePicker1 after OK.
 */
namespace getdate
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Date prompt for Tnetfunc.get_datum: calendar and picker stay in step; OK hands back
	/// DateTimePicker1.Value.
	/// </summary>
	[global::Borland.Delphi.TUnitName("getdate")]
	public class Tgetdate : Form
	{
		private Container Components;
		public Label Label1;
		public DateTimePicker DateTimePicker1;
		public MonthCalendar MonthCalendar1;
		private Button Button1;
		private Button Button2;

		private void InitializeComponent()
		{
			Label1 = new Label();
			DateTimePicker1 = new DateTimePicker();
			MonthCalendar1 = new MonthCalendar();
			Button1 = new Button();
			Button2 = new Button();
			SuspendLayout();
			Label1.Location = new Point(12, 8);
			Label1.Name = "Label1";
			Label1.Size = new Size(236, 20);
			DateTimePicker1.Format = DateTimePickerFormat.Short;
			DateTimePicker1.Location = new Point(12, 30);
			DateTimePicker1.Name = "DateTimePicker1";
			DateTimePicker1.Size = new Size(120, 20);
			DateTimePicker1.TabIndex = 0;
			DateTimePicker1.ValueChanged += new EventHandler(DateTimePicker1_ValueChanged);
			MonthCalendar1.Location = new Point(12, 58);
			MonthCalendar1.MaxSelectionCount = 1;
			MonthCalendar1.Name = "MonthCalendar1";
			MonthCalendar1.TabIndex = 1;
			MonthCalendar1.DateSelected += new DateRangeEventHandler(MonthCalendar1_DateSelected);
			Button1.DialogResult = DialogResult.OK;
			Button1.Location = new Point(12, 230);
			Button1.Name = "Button1";
			Button1.TabIndex = 2;
			Button1.Text = "&OK";
			Button2.DialogResult = DialogResult.Cancel;
			Button2.Location = new Point(96, 230);
			Button2.Name = "Button2";
			Button2.TabIndex = 3;
			Button2.Text = "&Abbruch";
			AcceptButton = Button1;
			CancelButton = Button2;
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(260, 264);
			Controls.Add(Label1);
			Controls.Add(DateTimePicker1);
			Controls.Add(MonthCalendar1);
			Controls.Add(Button1);
			Controls.Add(Button2);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Tgetdate";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Datum";
			ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public Tgetdate()
		{
			InitializeComponent();
		}

		private void MonthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
		{
			// DateSelected is raised only by user selection, so the selection set by the picker's
			// handler does not trigger this handler again.
			DateTimePicker1.Value = e.Start;
		}

		private void DateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			MonthCalendar1.SelectionStart = DateTimePicker1.Value;
			MonthCalendar1.SelectionEnd = DateTimePicker1.Value;
		}
	}
}
