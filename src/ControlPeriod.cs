/*
 * Lets the user pick a date range as a period type plus From and To dates. Any type other than
 * "Dowolny" (index 0) disables To and derives it from From, so the range covers one day, one week,
 * or one, three, six or twelve months. With "Dowolny", To stays editable. Both picker handlers
 * keep From no later than To. Every change raises EventValueChanged with this control. The *Text
 * properties give the dates as yyyy-MM-dd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
  public class ControlPeriod : UserControl
  {
    //Zmienne
    private Label labelPeriod;
    private Label labelFrom;
    private Label labelTo;
    private ComboBox comboBoxPeriod;
    private DateTimePicker dateTimePickerTo;
    private DateTimePicker dateTimePickerFrom;
    private IContainer components = null;
    public DateTime From { get { return dateTimePickerFrom.Value; } }
    public string FromText { get { return dateTimePickerFrom.Value.ToString("yyyy-MM-dd"); } }
    public DateTime To { get { return dateTimePickerTo.Value; } }
    public string ToText { get { return dateTimePickerTo.Value.ToString("yyyy-MM-dd"); } }
    public string Period { get { return comboBoxPeriod.Text; } }
    //--------------------------------------------------------------------
    public event EventControlPeriodValueChanged EventValueChanged;
    //--------------------------------------------------------------------
    public ControlPeriod()
    {
      InitializeComponent();
      // Wiring from InitializeComponent is already active, so this runs the From handler:
      // SetPeriod finds no selection (index -1) and sets To equal to From, the first of the
      // current month at midnight.
      dateTimePickerFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
      // Index 3 is the monthly period, so the handler disables To and sets it to the last day of
      // the current month, e.g. the 30th for a 30-day month.
      comboBoxPeriod.SelectedIndex = 3;
    }
    //--------------------------------------------------------------------
    public void Set(ControlPeriod period)
    {
      // Each assignment can fire its own change handler and raise EventValueChanged several times;
      // To is assigned last, so the copied To wins over whatever SetPeriod derived from the copied
      // From.
      comboBoxPeriod.Text = period.comboBoxPeriod.Text;
      dateTimePickerFrom.Value = period.dateTimePickerFrom.Value;
      dateTimePickerTo.Value = period.dateTimePickerTo.Value;
    }
    //--------------------------------------------------------------------
    private void comboBoxPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Index 0 is "Dowolny": To stays user-editable and is not recalculated.
      if (comboBoxPeriod.SelectedIndex == 0)
        dateTimePickerTo.Enabled = true;
      else
      {
        dateTimePickerTo.Enabled = false;
        SetPeriod();
      }
      if (EventValueChanged != null)
        EventValueChanged(this);
    }
    //--------------------------------------------------------------------
    private void dateTimePickerFrom_ValueChanged(object sender, EventArgs e)
    {
      // Pushing To forward first keeps the range valid under "Dowolny", where SetPeriod returns
      // early and leaves To as is.
      if (dateTimePickerFrom.Value > dateTimePickerTo.Value)
        dateTimePickerTo.Value = dateTimePickerFrom.Value;
      SetPeriod();
      if (EventValueChanged != null)
        EventValueChanged(this);
    }
    //--------------------------------------------------------------------
    private void dateTimePickerTo_ValueChanged(object sender, EventArgs e)
    {
      // Moving From back re-enters the From handler, which raises EventValueChanged too, so
      // listeners can see two notifications for one edit.
      if (dateTimePickerFrom.Value > dateTimePickerTo.Value)
        dateTimePickerFrom.Value = dateTimePickerTo.Value;
      if (EventValueChanged != null)
        EventValueChanged(this);
    }
    //--------------------------------------------------------------------
    private void SetPeriod()
    {
      if (comboBoxPeriod.Text == "Dowolny")
        return;
      DateTime date = this.dateTimePickerFrom.Value;
      // Month cases add months and then step back one day, so From on the 15th gives To on the
      // 14th. AddMonths clamps to month end, so the 31st before a 30-day month gives the 30th,
      // then the 29th.
      switch (comboBoxPeriod.SelectedIndex)
      {
        case 0: break;
        case 1: break;
        case 2: date = date.AddDays(6); break;
        case 3: date = date.AddMonths(1); date = date.AddDays(-1); break;
        case 4: date = date.AddMonths(3); date = date.AddDays(-1); break;
        case 5: date = date.AddMonths(6); date = date.AddDays(-1); break;
        case 6: date = date.AddMonths(12); date = date.AddDays(-1); break;
      }
      // Assigning To fires the To handler, which also raises EventValueChanged before the calling
      // handler raises its own.
      dateTimePickerTo.Value = date;
    }
    //--------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
    //--------------------------------------------------------------------
    private void InitializeComponent()
    {
      this.comboBoxPeriod = new ComboBox();
      this.labelPeriod = new Label();
      this.labelFrom = new Label();
      this.labelTo = new Label();
      this.dateTimePickerTo = new DateTimePicker();
      this.dateTimePickerFrom = new DateTimePicker();
      this.SuspendLayout();
      // 
      // comboBoxPeriod
      // 
      this.comboBoxPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxPeriod.FormattingEnabled = true;
      this.comboBoxPeriod.Items.AddRange(new object[] {
        "Dowolny",
        "Dzienny",
        "Tygodniowy",
        "Miesięczny",
        "Kwartalny",
        "Półroczny",
        "Roczny"});
      this.comboBoxPeriod.Location = new Point(49, 16);
      this.comboBoxPeriod.Margin = new Padding(5);
      this.comboBoxPeriod.Name = "comboBoxPeriod";
      this.comboBoxPeriod.Size = new Size(87, 21);
      this.comboBoxPeriod.TabIndex = 23;
      this.comboBoxPeriod.SelectedIndexChanged += new EventHandler(this.comboBoxPeriod_SelectedIndexChanged);
      // 
      // labelPeriod
      // 
      this.labelPeriod.Location = new Point(7, 20);
      this.labelPeriod.Margin = new Padding(1);
      this.labelPeriod.Name = "labelPeriod";
      this.labelPeriod.Size = new Size(38, 13);
      this.labelPeriod.TabIndex = 22;
      this.labelPeriod.Text = "Okres";
      this.labelPeriod.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelFrom
      // 
      this.labelFrom.Location = new Point(142, 7);
      this.labelFrom.Margin = new Padding(1);
      this.labelFrom.Name = "labelFrom";
      this.labelFrom.Size = new Size(33, 13);
      this.labelFrom.TabIndex = 20;
      this.labelFrom.Text = "Od";
      this.labelFrom.TextAlign = ContentAlignment.MiddleRight;
      // 
      // labelTo
      // 
      this.labelTo.Location = new Point(142, 33);
      this.labelTo.Margin = new Padding(1);
      this.labelTo.Name = "labelTo";
      this.labelTo.Size = new Size(33, 13);
      this.labelTo.TabIndex = 21;
      this.labelTo.Text = "Do";
      this.labelTo.TextAlign = ContentAlignment.MiddleRight;
      // 
      // dateTimePickerTo
      // 
      this.dateTimePickerTo.Format = DateTimePickerFormat.Short;
      this.dateTimePickerTo.Location = new Point(179, 29);
      this.dateTimePickerTo.Name = "dateTimePickerTo";
      this.dateTimePickerTo.Size = new Size(78, 20);
      this.dateTimePickerTo.TabIndex = 19;
      this.dateTimePickerTo.Value = new DateTime(2007, 3, 21, 0, 0, 0, 0);
      this.dateTimePickerTo.ValueChanged += new EventHandler(this.dateTimePickerTo_ValueChanged);
      // 
      // dateTimePickerFrom
      // 
      this.dateTimePickerFrom.Format = DateTimePickerFormat.Short;
      this.dateTimePickerFrom.Location = new Point(179, 3);
      this.dateTimePickerFrom.Name = "dateTimePickerFrom";
      this.dateTimePickerFrom.Size = new Size(78, 20);
      this.dateTimePickerFrom.TabIndex = 18;
      this.dateTimePickerFrom.Value = new DateTime(2007, 3, 17, 0, 0, 0, 0);
      this.dateTimePickerFrom.ValueChanged += new EventHandler(this.dateTimePickerFrom_ValueChanged);
      // 
      // ControlPeriod
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.comboBoxPeriod);
      this.Controls.Add(this.labelPeriod);
      this.Controls.Add(this.labelFrom);
      this.Controls.Add(this.labelTo);
      this.Controls.Add(this.dateTimePickerTo);
      this.Controls.Add(this.dateTimePickerFrom);
      this.Name = "ControlPeriod";
      this.Size = new Size(260, 50);
      this.ResumeLayout(false);
    }
  }
}
