/*
 * Fills the report dialog from mReport.CurrentReport and handles its calendar events. Gems, metals
 * and other items are grouped by material name into summary grids with per-group and overall
 * weights, and gems are also listed one row per entry. Metals and other items become tile nodes
 * built by AddToTree. Time records fill date labels and become calendar appointments, and sourcing
 * entries fill a cost table. The event handlers switch the calendar view, create or edit
 * appointments on selection, and delete the selected appointment when Delete is pressed.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvroTra.Report;
using RGLocalization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Report
{
    public partial class ReportDlg : Form
    {
        #region "Control Initializations"

        /// <summary>
        /// Fills the header text boxes, then three material summary grids, then the work date range
        /// and total time from the time records.
        /// </summary>
        private void FillProperties()
        {
            // With no report loaded, every control keeps its designer content.
            if (mReport == null)
            {
                return;
            }

            this.textBox3.Text = mReport.CurrentReport.ProjectName;
            this.textBox2.Text = mReport.CurrentReport.Model;
            this.textBox1.Text = mReport.CurrentReport.Client;

            double totalamount = 0.0;
            double totalweight = 0.0;

            // Groups gem entries by Material so each material gets one grid row. For example,
            // Diamond entries (quantity 3, unit weight 0.01) and (2, 0.02) plus Ruby (2, 0.05)
            // give Diamond 5 unds. 0.07 grs. and Ruby 2 unds. 0.10 grs.
            Dictionary<string, List<GemReportObject>> gemslist = new Dictionary<string, List<GemReportObject>>();

            foreach (var item in mReport.CurrentReport.Gems)
            {
                if (gemslist.ContainsKey(item.Material))
                {
                    gemslist[item.Material].Add(item);
                }
                else
                {
                    gemslist.Add(item.Material, new List<GemReportObject>() {item});
                }
            }

            foreach (var item in gemslist)
            {
                var index = dataGridViewX1.Rows.Add();
                dataGridViewX1.Rows[index].Cells[0].Value = item.Key;

                double materialweight = 0.0;
                double quantity = 0.0;

                foreach (var g in item.Value)
                {
                    // WeightUnitary is per stone, so it is multiplied by the count. Metals and
                    // others below add Weight directly, because their weight is per item.
                    materialweight += g.WeightUnitary*g.Quantity;
                    quantity += g.Quantity;
                }

                totalweight += materialweight;
                totalamount += quantity;

                dataGridViewX1.Rows[index].Cells[1].Value = string.Format("{0} unds.", quantity);
                dataGridViewX1.Rows[index].Cells[2].Value = string.Format("{0:F2} grs.", materialweight);
                // These labels are rewritten on every pass, so after the last group they show the
                // grand totals. With no gems they keep their previous text.
                labelX7.Text = string.Format("{0} unds.", totalamount);
                labelX1.Text = string.Format("{0:F2} grs.", totalweight);
            }


            // Metals use the same grouping pattern, keyed on MaterialName, with one weight column
            // and the total in labelX2.
            double totalweightM = 0.0;

            Dictionary<string, List<ItemReportObject>> metalslist = new Dictionary<string, List<ItemReportObject>>();

            foreach (var item in mReport.CurrentReport.Metals)
            {
                if (metalslist.ContainsKey(item.MaterialName))
                {
                    metalslist[item.MaterialName].Add(item);
                }
                else
                {
                    metalslist.Add(item.MaterialName, new List<ItemReportObject>() {item});
                }
            }

            foreach (var item in metalslist)
            {
                var index = dataGridViewX2.Rows.Add();
                dataGridViewX2.Rows[index].Cells[0].Value = item.Key;

                double materialweight = 0.0;

                foreach (var g in item.Value)
                {
                    materialweight += g.Weight;
                }

                totalweightM += materialweight;

                dataGridViewX2.Rows[index].Cells[1].Value = string.Format("{0:F2} grs.", materialweight);
                labelX2.Text = string.Format("{0:F2} grs.", totalweightM);
            }


            // Other materials follow the same pattern into dataGridViewX3, with the total in
            // labelX6.
            double totalweightO = 0.0;

            Dictionary<string, List<ItemReportObject>> othersList = new Dictionary<string, List<ItemReportObject>>();

            foreach (var item in mReport.CurrentReport.Others)
            {
                if (othersList.ContainsKey(item.MaterialName))
                {
                    othersList[item.MaterialName].Add(item);
                }
                else
                {
                    othersList.Add(item.MaterialName, new List<ItemReportObject>() {item});
                }
            }

            foreach (var item in othersList)
            {
                var index = dataGridViewX3.Rows.Add();
                dataGridViewX3.Rows[index].Cells[0].Value = item.Key;

                double materialweight = 0.0;

                foreach (var g in item.Value)
                {
                    materialweight += g.Weight;
                }

                totalweightO += materialweight;

                dataGridViewX3.Rows[index].Cells[1].Value = string.Format("{0:F2} grs.", materialweight);
                labelX6.Text = string.Format("{0:F2} grs.", totalweightO);
            }

            // The Now values are only placeholders; the first time record replaces both.
            DateTime startdate = DateTime.Now, enddate = DateTime.Now;
            bool detected = false;
            TimeSpan total = new TimeSpan();

            foreach (TimeReportObject item in mReport.CurrentReport.Times)
            {
                // The first record seeds the range, so the min/max checks compare real data rather
                // than the current time.
                if (!detected)
                {
                    startdate = item.OpenData;
                    enddate = item.CloseData;
                    detected = true;
                }

                if (item.OpenData < startdate)
                {
                    startdate = item.OpenData;
                }

                if (item.CloseData > enddate)
                {
                    enddate = item.CloseData;
                }

                // The total is the sum of session lengths, not the span from start to end.
                // Sessions 09:00–10:00 and 14:00–15:30 give a range of 09:00–15:30 but a total of
                // 02:30:00. Overlapping sessions are counted twice.
                total += item.CloseData - item.OpenData;
            }

            // With no time records, the date and duration labels are left as they were.
            if (!detected)
            {
                return;
            }

            // Only the date part is shown. In a custom format, '/' is replaced by the current
            // culture's date separator.
            labelX5.Text = startdate.Date.ToString("MM/dd/yy");
            labelX3.Text = enddate.Date.ToString("MM/dd/yy");
            // TimeSpan's default format adds a day prefix past 24 hours; 26.5 hours shows as
            // 1.02:30:00.
            labelX4.Text = total.ToString();
        }

        /// <summary>
        /// Lists each gem entry on its own row without grouping. Size is rounded to 2 places and
        /// the weights to 4, so quantity 3 at 0.0123 gives a line weight of 0.0369.
        /// </summary>
        private void FillGemstones()
        {
            if (mReport == null)
            {
                return;
            }
            for (int i = 0; i < mReport.CurrentReport.Gems.Count; i++)
            {
                var obj = mReport.CurrentReport.Gems[i];

                int index = this.dataGridViewX4.Rows.Add();
                dataGridViewX4.Rows[index].Cells[0].Value = obj.Quantity;
                dataGridViewX4.Rows[index].Cells[1].Value = obj.Type;
                dataGridViewX4.Rows[index].Cells[2].Value = Math.Round(obj.Size, 2);
                dataGridViewX4.Rows[index].Cells[3].Value = obj.Material;
                dataGridViewX4.Rows[index].Cells[4].Value = Math.Round(obj.WeightUnitary, 4);
                dataGridViewX4.Rows[index].Cells[5].Value = Math.Round(obj.Quantity*obj.WeightUnitary, 4);
            }
        }

        /// <summary>
        /// Shows the metals as tiles under one expanded root node in advTree3, then fills
        /// dataGridViewX5 with per-material metal weights, using the same grouping as
        /// FillProperties. It expects mReport to be set.
        /// </summary>
        private void FillMaterialTree()
        {
            this.advTree3.View = eView.Tile;
            this.advTree3.TileSize = new Size(320, 150);
            // The root style is added to the tree's Styles collection before the node that uses it
            // is created.
            var metalstyle = new ElementStyle();

            metalstyle.TextColor = Color.Gray;
            metalstyle.Font = new Font(this.advTree3.Font.FontFamily, 9);
            metalstyle.Name = "Normal";
            advTree3.Styles.Add(metalstyle);


            Node metalnode = new Node(Localize.sMetal_list, metalstyle);
            metalnode.Expanded = true;

            int index1 = this.advTree3.Nodes.Add(metalnode);

            // Each metal becomes one tile, in list order. Duplicates by material are not merged
            // here, unlike the grid below.
            foreach (ItemReportObject item in mReport.CurrentReport.Metals)
            {
                metalnode.Nodes.Add(AddToTree(item.Name, item.MaterialName, item.Weight, item.DimX, item.DimY,
                    item.DimZ, item.Preview));
            }

            double totalweightM = 0.0;
            Dictionary<string, List<ItemReportObject>> metalslist = new Dictionary<string, List<ItemReportObject>>();
            foreach (var item in mReport.CurrentReport.Metals)
            {
                if (metalslist.ContainsKey(item.MaterialName))
                {
                    metalslist[item.MaterialName].Add(item);
                }
                else
                {
                    metalslist.Add(item.MaterialName, new List<ItemReportObject>() {item});
                }
            }
            foreach (var item in metalslist)
            {
                var index = dataGridViewX5.Rows.Add();
                dataGridViewX5.Rows[index].Cells[0].Value = item.Key;

                double materialweight = 0.0;

                foreach (var g in item.Value)
                {
                    materialweight += g.Weight;
                }

                totalweightM += materialweight;

                dataGridViewX5.Rows[index].Cells[1].Value = string.Format("{0:F2} grs.", materialweight);
            }
        }

        /// <summary>
        /// Does the same as FillMaterialTree for the Others list, but into advTree2 and without a
        /// summary grid.
        /// </summary>
        private void FillMultipleMaterialTree()
        {
            this.advTree2.View = eView.Tile;
            this.advTree2.TileSize = new Size(320, 150);
            var multimaterialstyle = new ElementStyle();

            multimaterialstyle.TextColor = Color.Gray;
            multimaterialstyle.Font = new Font(this.advTree3.Font.FontFamily, 9);
            multimaterialstyle.Name = "Normal";
            int indexstyle = advTree2.Styles.Add(multimaterialstyle);

            // The root node is expanded so the item tiles are visible without a click.
            var multimaterialnode = new Node(Localize.sMultiple_materials_list, multimaterialstyle);
            multimaterialnode.Expanded = true;

            int index3 = this.advTree2.Nodes.Add(multimaterialnode);

            foreach (ItemReportObject item in mReport.CurrentReport.Others)
            {
                ItemReportObject o = item;
                multimaterialnode.Nodes.Add(AddToTree(o.Name, o.MaterialName,
                    o.Weight, o.DimX, o.DimY,
                    o.DimZ, o.Preview));
            }
        }


        /// <summary>
        /// Turns each time record into a calendar appointment. An empty subject falls back to the
        /// localized modelling text, and a null description becomes an empty string.
        /// </summary>
        private void FillCalendar()
        {
            foreach (TimeReportObject item in mReport.CurrentReport.Times)
            {
                var time = new Appointment
                {
                    StartTime = item.OpenData,
                    EndTime = item.CloseData,
                    Subject = string.IsNullOrEmpty(item.Subject)
                        ? Localize.sModelling
                        : item.Subject,
                    Description =
                        string.IsNullOrEmpty(item.Description) ? "" : item.Description
                };

                this.calendarView1.CalendarModel.Appointments.Add(time);
                // Called for each appointment, so the view ends scrolled to the last record added.
                calendarView1.EnsureVisible(time);
            }
        }

        /// <summary>
        /// Writes one row per sourcing entry, with a line total of Quantity × Unitprice; for
        /// example, 4 at 2.5 gives 10.
        /// </summary>
        private void FillSourcingTable()
        {
            List<Budget> budget = mReport.CurrentReport.Sourcing;

            // A missing or empty sourcing list leaves the table untouched.
            if (budget == null || budget.Count == 0)
            {
                return;
            }
            foreach (var item in budget)
            {
                var index = dataGridViewX6.Rows.Add();
                dataGridViewX6.Rows[index].Cells[0].Value = item.Quantity;
                dataGridViewX6.Rows[index].Cells[1].Value = item.Description;
                dataGridViewX6.Rows[index].Cells[2].Value = item.Unitprice;
                dataGridViewX6.Rows[index].Cells[3].Value = item.Quantity*item.Unitprice;
            }
        }

        /// <summary>
        /// Builds one tile node: Caption as the headline, the picture as its image, then cells in a
        /// fixed order. These are Subcaption, an empty cell, the weight label, an empty cell, the
        /// weight, the size label, and X, Y and Z. Values use three decimals, so a weight of 2.5
        /// shows as "2.500 gr.".
        /// </summary>
        private Node AddToTree(string Caption,
            string Subcaption, double totalweight, double dimX, double dimY, double dimZ, Image picture)
        {
            ElementStyle headlineStyle = new ElementStyle();
            headlineStyle.TextColor = Color.Red;
            headlineStyle.Font = new Font(this.advTree3.Font.FontFamily, 9);
            headlineStyle.Name = "Normal";
            // Only the headline style is registered in advTree3.Styles. The cell styles below are
            // assigned directly to their cells.
            int indexStyle = advTree3.Styles.Add(headlineStyle);

            ElementStyle subHeadLineStyle = new ElementStyle();
            subHeadLineStyle.TextColor = Color.Gray;
            subHeadLineStyle.Font = new Font(this.advTree3.Font.FontFamily, 8.5f, FontStyle.Regular);
            subHeadLineStyle.Name = "Reg";

            ElementStyle textContentStyle = new ElementStyle();
            textContentStyle.TextColor = Color.Navy;
            textContentStyle.Font = new Font(this.advTree3.Font.FontFamily, 8.5f, FontStyle.Regular);
            textContentStyle.Name = "Content";

            Node node = new Node(Caption);

            headlineStyle.Border = eStyleBorderType.Solid;
            headlineStyle.CornerType = eCornerType.Rounded;
            headlineStyle.BackColorSchemePart = eColorSchemePart.BarCaptionInactiveBackground;
            headlineStyle.BackColor = Color.FromArgb(245, 245, 245);
            node.Style = headlineStyle;

            node.Image = picture;

            int cel1 = node.Cells.Add(new Cell(Subcaption, textContentStyle));
            int cel2 = node.Cells.Add(new Cell(string.Empty, subHeadLineStyle));
            int cel3 = node.Cells.Add(new Cell(Localize.sWeight, subHeadLineStyle));
            int cel4 = node.Cells.Add(new Cell(string.Empty, subHeadLineStyle));
            var cell5 = node.Cells.Add(new Cell(string.Format("{0:F3}", totalweight) + " gr.", textContentStyle));
            node.Cells.Add(new Cell(Localize.sSize, subHeadLineStyle));
            var cell6 = node.Cells.Add(new Cell(string.Format("{0:F3}", dimX) + " mm", textContentStyle));
            var cell8 = node.Cells.Add(new Cell(string.Format("{0:F3}", dimY) + " mm", textContentStyle));
            var cell9 = node.Cells.Add(new Cell(string.Format("{0:F3}", dimZ) + " mm", textContentStyle));

            return node;
        }

        #endregion

        #region "Control Events"

        /// <summary>
        /// Each of the four buttons selects one calendar view: Day, WorkWeek, Week or Month. Every
        /// handler first clears all four checks, so only the clicked button stays checked.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {

            ClearChecks(); ///exclusively check.

            this.buttonItem1.Checked = true;
            calendarView1.SelectedView = eCalendarView.Day;
        }

        /// <summary>
        /// Unchecks all four view buttons; each view handler calls this before checking its own
        /// button.
        /// </summary>
        private void ClearChecks()
        {
            this.buttonItem1.Checked = false;
            this.buttonItem2.Checked = false;
            this.buttonItem3.Checked = false;
            this.buttonItem4.Checked = false;
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            this.ClearChecks(); ///exclusively check.

            this.buttonItem2.Checked = true;
            calendarView1.SelectedView = eCalendarView.WorkWeek;
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            this.ClearChecks(); ///exclusively check.

            this.buttonItem3.Checked = true;
            calendarView1.SelectedView = eCalendarView.Week;
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            this.ClearChecks(); ///exclusively check.

            this.buttonItem4.Checked = true;
            calendarView1.SelectedView = eCalendarView.Month;
        }

        /// <summary>
        /// When nothing is selected, a blank appointment is created over the selected date range.
        /// When an appointment is selected, the first one is opened in an edit dialog.
        /// </summary>
        private void calendarView1_SelectedItemChanged(object sender, EventArgs e)
        {
            // A null selection collection means there is nothing to act on.
            if (calendarView1.SelectedAppointments == null)
            {
                return;
            }
            if (calendarView1.SelectedAppointments.Count == 0)
            {
                DateTime startdat = calendarView1.DateSelectionStart ?? DateTime.MinValue,
                    enddata = calendarView1.DateSelectionEnd ?? DateTime.MinValue;

                // A missing selection bound becomes DateTime.MinValue for that end of the
                // appointment.
                var appointment = new Appointment
                {
                    StartTime = calendarView1.DateSelectionStart ?? DateTime.MinValue,
                    EndTime = calendarView1.DateSelectionEnd ?? DateTime.MinValue,
                    Subject = string.Empty,
                    Description = string.Empty
                };

                this.calendarView1.CalendarModel.Appointments.Add(appointment);
                this.calendarView1.EnsureVisible(appointment);
            }
            else
            {
                // Only the first selected appointment is edited when several are selected.
                var item = this.calendarView1.SelectedAppointments[0];

                if (item != null)
                {
                    var info = item.Appointment;
                    string color = info.CategoryColor;
                    string mark = info.TimeMarkedAs;
                    bool colored = string.IsNullOrEmpty(color);

                    if (string.IsNullOrEmpty(mark))
                    {
                        mark = "Busy";
                    }

                    var dlg = new AppointmentEditDlg();
                    dlg.SetValues(info.Subject, info.Description, info.StartTime, info.EndTime, 0);

                    // Subject and description are copied back from the dialog whatever rslt holds.
                    DialogResult rslt = dlg.ShowDialog();
                    info.Subject = dlg.Subject;
                    info.Description = dlg.Description;

                    item.Appointment = info;
                    // Refresh redraws the view so the edited subject and description show at once.
                    this.calendarView1.Refresh();
                }
            }
        }

        /// <summary>
        /// On Delete, removes the first selected appointment from the calendar model. With nothing
        /// selected, the key does nothing.
        /// </summary>
        private void calendarView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (this.calendarView1.SelectedAppointments.Count > 0)
                {
                    bool b = this.calendarView1.CalendarModel.Appointments.Remove(
                        this.calendarView1.SelectedAppointments[0].Appointment);
                }
            }
        }

        #endregion
    }
}
