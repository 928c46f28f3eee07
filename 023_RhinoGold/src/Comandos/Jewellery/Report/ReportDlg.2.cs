/*
 * Holds the cost-report logic of ReportDlg. A four-column grid (quantity, description, unit price,
 * line total) is filled from the report's gems, metal and other weights, and calendar hours.
 * Editing a cell recomputes that row's line total, and UpdateTotals then sums every line and
 * applies the tax and number settings that LoadSettings reads through Register.LoadOnCu. When the
 * form closes, the grid rows, header text boxes and calendar appointments are written into
 * report.CurrentReport and saved. The report can also be exported to an .xlsx file, and the chosen
 * path is kept in reportFilePath so OpenReportFile can run a script on it.
 */
#region

using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using RhinoGold.RhinoGoldSystem.Report;
using EvroTra;
using EvroTra.Report;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using IXVANOR;

#endregion

namespace RhinoGold.Comandos.Jewellery.Report
{
    public partial class ReportDlg : Form
    {
        /// <summary>
        /// Runs on FormClosing: copies the header fields, grid rows and calendar appointments into
        /// report.CurrentReport and saves it, but only when both report and its CurrentReport
        /// exist; focus goes back to the Rhino main window in either case.
        /// </summary>
        private void SaveReport(object sender, FormClosingEventArgs e)
        {
            //save input data. 
            if ((report != null) && (report.CurrentReport != null))
            {
                report.CurrentReport.ProjectName = projectNameTextBox.Text;
                report.CurrentReport.Model = modelTextBox.Text;
                report.CurrentReport.Client = clientTextBox.Text;

                // A fresh list replaces any earlier sourcing, so the saved report matches only
                // what the grid holds at closing time.
                report.CurrentReport.Sourcing = new List<Budget>();

                // The loop stops one short of Rows.Count, so the grid's last row is never written
                // to the report.
                for (int i = 0; i < reportGrid.Rows.Count - 1; i++)
                {
                    // An empty or missing description cell is saved as "" rather than null.
                    string description = "";
                    if (reportGrid.Rows[i].Cells[1] != null)
                        if (reportGrid.Rows[i].Cells[1].Value != null)
                            if (!string.IsNullOrEmpty(reportGrid.Rows[i].Cells[1].Value.ToString()))
                                description = reportGrid.Rows[i].Cells[1].Value.ToString();

                    // Quantity is stored as a double, so a fractional quantity such as "2.5" (a
                    // metal weight or design hours) is saved as the grid total used it.
                    double quantity = 0;
                    if (reportGrid.Rows[i].Cells[0] != null)
                        if (reportGrid.Rows[i].Cells[0].Value != null)
                            double.TryParse(reportGrid.Rows[i].Cells[0].Value.ToString(), out quantity);

                    // A missing or unparsable price stays 0, because double.TryParse writes 0 to
                    // its out value when it fails.
                    double unitPrice = 0;
                    if (reportGrid.Rows[i].Cells[2] != null)
                        if (reportGrid.Rows[i].Cells[2].Value != null)
                            double.TryParse(reportGrid.Rows[i].Cells[2].Value.ToString(), out unitPrice);

                    Budget b = new Budget
                    {
                        Description = description,
                        Quantity = quantity,
                        Unitprice = unitPrice,
                    };

                    report.CurrentReport.Sourcing.Add(b);
                }

                // Appointments are copied after the grid rows and before Save, so the saved file
                // also carries the current calendar entries.
                CopyAppointmentsToReport();

                report.Save();
            }

            RhinoApp.SetFocusToMainWindow();
        }

        /// <summary>
        /// Rebuilds report.CurrentReport.Times from the calendar on every call, one
        /// TimeReportObject per appointment; with no calendar or model the list stays empty.
        /// Callers must make sure report.CurrentReport is not null first.
        /// </summary>
        private void CopyAppointmentsToReport()
        {
            report.CurrentReport.Times = new List<TimeReportObject>();

            if ((calendar != null) && (calendar.CalendarModel != null) &&
                (calendar.CalendarModel.Appointments != null))
            {
                foreach (var appointment in calendar.CalendarModel.Appointments)
                {
                    TimeReportObject timeReport = new TimeReportObject();
                    timeReport.OpenData = appointment.StartTime;
                    timeReport.CloseData = appointment.EndTime;
                    timeReport.Subject = appointment.Subject;
                    timeReport.Description = appointment.Description;

                    report.CurrentReport.Times.Add(timeReport);
                }
            }
        }
        /// <summary>
        /// Recomputes one row's line total when a quantity or price cell changes; edits in column 1
        /// (the description) are ignored.
        /// </summary>
        private void GridCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
                return;

            else if ((reportGrid.Rows[e.RowIndex].Cells[0].Value != null) &&
                     (reportGrid.Rows[e.RowIndex].Cells[2].Value != null))
            {
                // A cell that does not parse as a number counts as 0, so its line total becomes 0;
                // for example quantity 2.5 and price 40 give a total of 100.
                double unitq;
                bool b =
                    double.TryParse(reportGrid.Rows[e.RowIndex].Cells[2].Value.ToString(),
                        out unitq);
                double quantity;
                bool a =
                    double.TryParse(reportGrid.Rows[e.RowIndex].Cells[0].Value.ToString(),
                        out quantity);

                reportGrid.Rows[e.RowIndex].Cells[3].Value = quantity*unitq;

                // Totals are refreshed only when the row had both a quantity and a price, so
                // editing a half-filled row leaves the labels as they were.
                UpdateTotals();
            }
        }

        /// <summary>
        /// Keeps the three header fields of the current report in step with the text boxes,
        /// skipping changes made while isLoading is true.
        /// </summary>
        private void SyncReportFields(object sender, EventArgs e)
        {
            if (isLoading == false)
            {
                report.CurrentReport.ProjectName = projectNameTextBox.Text;
                report.CurrentReport.Model = modelTextBox.Text;
                report.CurrentReport.Client = clientTextBox.Text;
            }
        }
        /// <summary>
        /// Asks for a target .xlsx path and builds the workbook with ExcelReportBuilder from the
        /// current report. The path is stored in reportFilePath before the checks, so
        /// OpenReportFile can reuse it. A cancelled dialog, an empty path or a name without an
        /// extension ends the export quietly.
        /// </summary>
        private void ExportExcel(object sender, EventArgs e)
        {
            if (report == null)
                return;

            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel report (*.xlsx)|*.xlsx";
                saveFileDialog1.FileName = report.CurrentReport.ProjectName;

                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;

                reportFilePath = saveFileDialog1.FileName;

                if (string.IsNullOrEmpty(reportFilePath))
                    return;

                string prefixToCheck = Path.GetExtension(reportFilePath);

                if (string.IsNullOrEmpty(prefixToCheck))
                    return;

                var excellfiler = new ExcelReportBuilder(report.CurrentReport);
                excellfiler.Create(reportFilePath);
            }
            catch (Exception exception)
            {
                // Any failure in the dialog or the builder is shown as the localized error text
                // followed by the exception message, and nothing is rethrown.
                MessageBox.Show(Localize.sThere_is_an_error_generating_the_report_file + Environment.NewLine +
                                exception.Message);
            }
        }
        /// <summary>
        /// Makes sure an exported file exists, running the export first if no path has been chosen
        /// yet, and then starts a script on it.
        /// </summary>
        private void OpenReportFile(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(reportFilePath))
                ExportExcel(null, null);

            // Still empty here means the user cancelled the export, so an error is shown instead
            // of starting the process.
            if (string.IsNullOrEmpty(reportFilePath))
            {
                MessageBox.Show(Localize.sThere_is_an_error_generating_the_report_file);
                return;
            }

            Process p = new Process();
            ProcessStartInfo pstart = new ProcessStartInfo();
            pstart.WindowStyle = ProcessWindowStyle.Hidden;
            pstart.FileName = "cscript.exe";
            // Starts cscript hidden, pointing it at a script path relative to the working
            // directory and passing the report path in quotes so that spaces survive.
            pstart.Arguments = "//nologo \"Comprobar_Excel\\XlsToXlsx.vbs\" \"" + reportFilePath + "\"";
            p.StartInfo = pstart;
            p.Start();
        }
        /// <summary>
        /// Appends one grid row per gem, whose description joins type, material and size with
        /// spaces; price and total start at 0 until the user edits them.
        /// </summary>
        private void LoadGems(object sender, EventArgs e)
        {
            if ((report == null) || (report.CurrentReport == null))
                return;

            foreach (var gem in report.CurrentReport.Gems)
            {
                // Rows.Add returns the new row's index, and that index is what the variable holds.
                int quantity = reportGrid.Rows.Add();
                reportGrid.Rows[quantity].Cells[0].Value = gem.Quantity;
                reportGrid.Rows[quantity].Cells[1].Value = gem.Type + " " + gem.Material + " " + gem.Size;
                reportGrid.Rows[quantity].Cells[2].Value = 0;
                reportGrid.Rows[quantity].Cells[3].Value = 0;
            }
        }
        /// <summary>
        /// Sums column 3 over every row, skipping empty or non-numeric cells, then fills the
        /// subtotal, tax and total labels.
        /// </summary>
        private void UpdateTotals()
        {
            if (reportGrid == null)
                return;
            if (reportGrid.Rows.Count < 1)
                return;

            double value = 0;
            for (int i = 0; i < reportGrid.Rows.Count; i++)
            {
                object item = reportGrid.Rows[i].Cells[3].Value;
                double itemValue;
                if ((item != null) && (double.TryParse(item.ToString(), out itemValue)))
                    value += itemValue;
            }

            double valueTaxes = 0;
            double totalValue = 0;
            if (taxEnabled)
            {
                // taxRate is a percentage, so a subtotal of 200 with a rate of 21 gives tax 42 and
                // a total of 242; with tax disabled the tax stays 0 and the total equals the
                // subtotal.
                valueTaxes = value*(taxRate/100);
                totalValue = value + valueTaxes;
            }
            else
            {
                totalValue = value;
            }

            string totalValuestr = FormatAmount(totalValue);
            string valuestr = FormatAmount(value);
            string tvaluestr = FormatAmount(valueTaxes);

            string tot2;
            string s2;
            string t2;
            // boldTotals, loaded from the UseTaxes setting, chooses the suffix text shared by all
            // three labels.
            if (boldTotals)
            {
                tot2 = String.Format("{0} {1} (w/VAT)", totalValuestr, currency);
                s2 = String.Format("{0} {1} (w/VAT)", valuestr, currency);
                t2 = String.Format("{0} {1} (w/VAT)", tvaluestr, currency);
            }
            else
            {
                tot2 = String.Format("{0} {1} (w/o VAT)", totalValuestr, currency);
                s2 = String.Format("{0} {1} (w/o VAT)", valuestr, currency);
                t2 = String.Format("{0} {1} (w/o VAT)", tvaluestr, currency);
            }

            totalLabel.Text = tot2;
            subtotalLabel.Text = s2;
            taxLabel.Text = t2;
        }
        /// <summary>
        /// Turns an amount into text with two decimals according to amountFormat, and any unknown
        /// value falls back to the first pattern.
        /// </summary>
        private string FormatAmount(double value)
        {
            string valuestr;
            switch (amountFormat)
            {
                case 0:
                    // Uses the current culture's separators, so 1234.5 prints as "1,234.50" under
                    // a culture that groups with commas.
                    valuestr = string.Format("{0:#,###,###,##0.00}", value);
                    break;
                case 1:
                    // Fixes the separators no matter the culture: 1234.5 prints as "1.234,50".
                    valuestr = String.Format(new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = "." }, "{0:#,###,###,##0.00}", value);
                    break;
                case 2:
                    valuestr = String.Format("{0:###,###,###.##0.00}", value);
                    break;

                default:
                    valuestr = String.Format("{0:#,###,###,##0.00}", value);
                    break;
            }
            return valuestr;
        }

        /// <summary>
        /// Merges metal entries by material name, adding up their weights, and appends one row per
        /// material with the total weight as quantity. For example, two "Gold" entries of 3.2 and
        /// 1.8 give a single row of 5.
        /// </summary>
        private void LoadMetals(object sender, EventArgs e)
        {
            if ((report == null) || (report.CurrentReport == null))
                return;

            //Take all different Metal and Materials and add to the table
            Dictionary<string, double> nameAndNumber = new Dictionary<string, double>();
            foreach (ItemReportObject itemReport in report.CurrentReport.Metals)
            {
                if (nameAndNumber.ContainsKey(itemReport.MaterialName))
                    nameAndNumber[itemReport.MaterialName] += itemReport.Weight;
                else
                    nameAndNumber.Add(itemReport.MaterialName, itemReport.Weight);
            }

            foreach (var nameandvalue in nameAndNumber)
            {
                int quantity = reportGrid.Rows.Add();
                reportGrid.Rows[quantity].Cells[0].Value = nameandvalue.Value;
                reportGrid.Rows[quantity].Cells[1].Value = nameandvalue.Key;
                reportGrid.Rows[quantity].Cells[2].Value = 0;
                reportGrid.Rows[quantity].Cells[3].Value = 0;
            }
        }

        /// <summary>
        /// Does the same grouping as LoadMetals for the report's Others list: weights are summed
        /// per material name, one row is added per name, and price and total start at 0.
        /// </summary>
        private void LoadOthers(object sender, EventArgs e)
        {
            if ((report == null) || (report.CurrentReport == null))
                return;

            Dictionary<string, double> nameAndNumber = new Dictionary<string, double>();
            foreach (ItemReportObject itemReport in report.CurrentReport.Others)
            {
                if (nameAndNumber.ContainsKey(itemReport.MaterialName))
                    nameAndNumber[itemReport.MaterialName] += itemReport.Weight;
                else
                    nameAndNumber.Add(itemReport.MaterialName, itemReport.Weight);
            }

            foreach (var nameandvalue in nameAndNumber)
            {
                int quantity = reportGrid.Rows.Add();
                reportGrid.Rows[quantity].Cells[0].Value = nameandvalue.Value;
                reportGrid.Rows[quantity].Cells[1].Value = nameandvalue.Key;
                reportGrid.Rows[quantity].Cells[2].Value = 0;
                reportGrid.Rows[quantity].Cells[3].Value = 0;
            }
        }

        /// <summary>
        /// Adds one row per appointment subject whose quantity is the total hours booked under that
        /// subject.
        /// </summary>
        private void LoadTimeSummary(object sender, EventArgs e)
        {
            if ((report == null) || (report.CurrentReport == null))
                return;

            Dictionary<string, double> nameAndNumber = new Dictionary<string, double>();

            // Times is rebuilt from the calendar first, so the summary reflects the appointments
            // as they are now.
            CopyAppointmentsToReport();

            foreach (TimeReportObject timeReport in report.CurrentReport.Times)
            {
                // TotalHours keeps fractions, so 9:00 to 10:30 and 14:00 to 15:00 under the same
                // subject add up to 2.5.
                TimeSpan difference = timeReport.CloseData - timeReport.OpenData;
                if (nameAndNumber.ContainsKey(timeReport.Subject))
                {
                    nameAndNumber[timeReport.Subject] += difference.TotalHours;
                }
                else
                {
                    nameAndNumber.Add(timeReport.Subject, difference.TotalHours);
                }
            }

            foreach (var nameandvalue in nameAndNumber)
            {
                int quantity = reportGrid.Rows.Add();
                reportGrid.Rows[quantity].Cells[0].Value = nameandvalue.Value;
                reportGrid.Rows[quantity].Cells[1].Value = nameandvalue.Key;
                reportGrid.Rows[quantity].Cells[2].Value = 0;
                reportGrid.Rows[quantity].Cells[3].Value = 0;
            }
        }

        /// <summary>
        /// Reads the report settings as strings. A missing tax value resets taxRate to 0, while
        /// other missing values leave their fields unchanged. A value that fails to parse sets its
        /// field to 0 or false.
        /// </summary>
        private void LoadSettings()
        {
            var TaxValue = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "taxes");
            var TaxInclude = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "taxIncludes");
            var UnitNumberFormatStr =  Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "NumberFormat");
            var UseTaxesStr = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "UseTaxes");
            var UnitMonetary = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "UnitMonetary");

            if (string.IsNullOrEmpty(TaxValue))
                taxRate = 0;
            else
                double.TryParse(TaxValue, out taxRate);

            // The tax label is updated right after the rate is parsed, so it shows 0 when the
            // setting is missing or malformed.
            taxRateLabel.Text = string.Format(Localize.sTaxes__0___, taxRate);

            if (!string.IsNullOrEmpty(TaxInclude))
                bool.TryParse(TaxInclude, out taxEnabled);

            if (!string.IsNullOrEmpty(UnitMonetary))
                currency = UnitMonetary;

            if (!string.IsNullOrEmpty(UnitNumberFormatStr))
                int.TryParse(UnitNumberFormatStr, out amountFormat);

            if (!string.IsNullOrEmpty(UseTaxesStr))
                bool.TryParse(UseTaxesStr, out boldTotals);
        }
        /// <summary>
        /// Shows the settings dialog modally, then reloads the settings and recomputes the totals
        /// however the dialog was closed, so new rates and formats show at once.
        /// </summary>
        private void OpenSettings(object sender, EventArgs e)
        {
            ReportSettings reportSettings = new ReportSettings();
            reportSettings.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = reportSettings.ShowDialog(this);
            LoadSettings();
            UpdateTotals();
        }

        /// <summary>
        /// Releases the designer components container before the base Form cleanup, and only when
        /// disposing explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
