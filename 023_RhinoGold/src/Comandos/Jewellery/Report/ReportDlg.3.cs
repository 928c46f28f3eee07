/*
 * Event handlers for a cost-report dialog that keeps a grid of lines (quantity, description, unit
 * price, line total) in step with one shared report object held in a field. The load handlers
 * append grid rows built from the report's gems, metals, other items and calendar time entries.
 * Editing a quantity or price recomputes that line's total and then refreshes the subtotal, tax
 * and grand-total labels, formatted with values that LoadSettings reads. On closing, the header
 * text fields, the grid rows and the calendar appointments are copied back into the report before
 * it is saved. Building exports the report to an .xlsx file, and the open handler reuses the path
 * that the build stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;


using EL = RGLocalization.Localize;
using EvroTra.Tools;
using TG = EvroTra.Report.TimeReportObject;

namespace RhinoGold.Comandos.Jewellery.Report
{
    public partial class ReportDlg : Form
    {
        /// <summary>
        /// Writes the dialog's state back into the report only when both the report holder and its
        /// current report exist; focus returns to the main window in every case.
        /// </summary>
        private void onFormClosing(object sender, FormClosingEventArgs e)
        {
            if (cd88d0dc7c3dd2dedbcd6e97fded545d5 is not null)
            {
                if (cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport is not null)
                {

                    cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.ProjectName = ce47e3878ab0a816ee048602c4cbf518b.Text;
                    cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Model = cd7b47c81eb88be595420b6c9591abad1.Text;
                    cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Client = c324acd1041d015e49145abfd5f42bcf4.Text;

                    // Sourcing is replaced rather than appended to, so closing the dialog twice
                    // does not duplicate budget lines.
                    cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Sourcing = new();

                    // The loop stops one short of Rows.Count, so the last grid row is never saved:
                    // with four rows, only indices 0 to 2 are read.
                    for (int i = 0; i < c9e36881f4e69dbc3b2665639b9c7a5e1.Rows.Count - 1; i++)
                    {
                        // Defaults stand in for any missing or unparsable cell, so a row with a
                        // blank price is saved with Unitprice 0 rather than being skipped.
                        string name = "";
                        double quantity = 0;
                        double unitPrice = 0;
                        if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[1]!=null)
                        {
                            if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[1].Value != null)
                            {
                                if (!string.IsNullOrEmpty(c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[1].Value.ToString()))
                                {
                                    name = c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[1].Value.ToString();
                                }
                            }
                        }
                        if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[0] != null)
                        {
                            if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[0].Value != null)
                            {
                                // Quantity is parsed as a double, so a fractional quantity such as
                                // a metal weight of 3.5 or 1.25 design hours is saved as the grid
                                // total used it.
                                _ = double.TryParse(c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[0].Value.ToString(), out quantity);
                            }
                        }
                        if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[2] != null)
                        {
                            if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[2].Value != null)
                            {
                                _ = double.TryParse(c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[2].Value.ToString(), out unitPrice);
                            }
                        }

                        EvroTra.Report.Budget b = new()
                        {
                            Description = name,
                            Quantity = quantity,
                            Unitprice = unitPrice,
                        };
                        
                        cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Sourcing.Add(b);
                    }

                    // Times are gathered before Save so the saved report carries the current
                    // calendar entries as well as the budget lines.
                    collectTime();

                    cd88d0dc7c3dd2dedbcd6e97fded545d5.Save();
                }
            }
            RhinoApp.SetFocusToMainWindow();
        }

        /// <summary>
        /// Rebuilds the report's Times list from scratch, one entry per calendar appointment, so
        /// repeated calls never duplicate entries. It dereferences CurrentReport without a check,
        /// so callers must ensure it is set; if the calendar control or its model is missing, Times
        /// is left empty.
        /// </summary>
        private void collectTime()
        {
            cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Times = new();
            if (c5e3314a2731512c055cfdfb11e695195 is not null)
            {
                if (c5e3314a2731512c055cfdfb11e695195.CalendarModel is not null)
                {
                    if (c5e3314a2731512c055cfdfb11e695195.CalendarModel.Appointments is not null)
                    {
                        foreach (Appointment time in c5e3314a2731512c055cfdfb11e695195.CalendarModel.Appointments)
                        {
                            TG t = new()
                            {
                                OpenData = time.StartTime,
                                CloseData = time.EndTime,
                                Subject = time.Subject,
                                Description = time.Description,
                            };
                            cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Times.Add(t);
                        }
                    }
                }
            }
        }

        private void onGridCellEditingEnd(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 holds the text description, so editing it leaves the total unchanged;
            // columns 0 and 2 (quantity and unit price) feed column 3.
            if (e.ColumnIndex == 1) return;

            // A total is only computed once both quantity and price cells hold a value; a value
            // that fails to parse counts as 0, so the total becomes 0.
            if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[e.RowIndex].Cells[0].Value != null)
            {
                if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[e.RowIndex].Cells[2].Value != null)
                {
                    // Quantity is parsed as a double here, as when saving, so 2.5 units at 10.00
                    // shows 25 in the total column.
                    _ = double.TryParse(c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[e.RowIndex].Cells[2].Value.ToString(), out double mm_v);
                    _ = double.TryParse(c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[e.RowIndex].Cells[0].Value.ToString(), out double qt_v);
                    c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[e.RowIndex].Cells[3].Value = qt_v * mm_v;
                    // After each line total changes, the summary labels are recomputed from all
                    // rows.
                    updateTextBoxes();
                }
            }
        }

        /// <summary>
        /// Mirrors the three header text boxes into the report on every edit. While the flag is
        /// set, edits are not copied; CurrentReport must be non-null here because it is not
        /// checked.
        /// </summary>
        private void textChanged(object sender, EventArgs e)
        {
            if (ca3ca3f1a32617cc76257ffe588056cd5) return;

            cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.ProjectName = ce47e3878ab0a816ee048602c4cbf518b.Text;
            cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Model = cd7b47c81eb88be595420b6c9591abad1.Text;
            cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Client = c324acd1041d015e49145abfd5f42bcf4.Text;
        }

        /// <summary>
        /// Asks for an .xlsx path, stores it in the shared path field and builds the workbook from
        /// the current report. Any exception from the dialog or the builder is caught and shown in
        /// a message box with its message.
        /// </summary>
        private void onBuildReportClick(object sender, EventArgs e)
        {
            if (cd88d0dc7c3dd2dedbcd6e97fded545d5 is null) return;

            try
            {
                SaveFileDialog dialog = new()
                {
                    Filter = "Excel file|*.xlsx",
                    FileName = cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.ProjectName
                };
                if (dialog.ShowDialog() != DialogResult.OK) return;

                // The path is stored before the checks below, so a path without an extension is
                // still kept even though no file is built for it.
                c3ab9c2c747f97fece5323ae1578373fd = dialog.FileName;

                if (string.IsNullOrEmpty(c3ab9c2c747f97fece5323ae1578373fd))
                    return;

                if (string.IsNullOrEmpty(Path.GetExtension(c3ab9c2c747f97fece5323ae1578373fd)))
                    return;

                EvroTra.Report.ExcelReportBuilder builder = new(cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport);
                bool success = builder.Create(c3ab9c2c747f97fece5323ae1578373fd);
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(EL.sThere_is_an_error_generating_the_report_file + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Opens the last exported file. When no path has been stored yet, it first runs the build
        /// handler, which shows the save dialog; if that dialog is cancelled, the path stays empty
        /// and an error message is shown instead.
        /// </summary>
        private void onOpenReportClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(c3ab9c2c747f97fece5323ae1578373fd))
            {
                onBuildReportClick(null, null);
            }

            if (string.IsNullOrEmpty(c3ab9c2c747f97fece5323ae1578373fd))
            {
                DialogResult result = MessageBox.Show(EL.sThere_is_an_error_generating_the_report_file);
                return;
            }

            // Once a path exists, this launches EXCEL.EXE on it with a hidden window style and
            // does not rebuild the file, so later report changes need another build first.
            System.Diagnostics.Process p = new();
            System.Diagnostics.ProcessStartInfo processInfo = new();
            processInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            processInfo.FileName = "EXCEL.EXE";

            processInfo.Arguments = "\"" + c3ab9c2c747f97fece5323ae1578373fd;
            p.StartInfo = processInfo;
            _ = p.Start();
        }

        /// <summary>
        /// Appends one grid row per gem in the report, with the gem's quantity and a "Type -
        /// Material - Size" description. Price and total start at 0 until the user enters a price.
        /// Existing rows are kept.
        /// </summary>
        private void onLoad_Gem(object sender, EventArgs e)
        {
            if (cd88d0dc7c3dd2dedbcd6e97fded545d5 is null || cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport is null)
                return;

            foreach (EvroTra.Report.GemReportObject gem in cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Gems)
            {
                int id = c9e36881f4e69dbc3b2665639b9c7a5e1.Rows.Add();

                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[id].Cells[0].Value = gem.Quantity;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[id].Cells[1].Value = gem.Type + " - " + gem.Material + " - " + gem.Size;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[id].Cells[2].Value = 0;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[id].Cells[3].Value = 0;
            }
        }

        /// <summary>
        /// Sums every row's column 3 value, skipping empty or unparsable cells, and writes the
        /// grand total, subtotal and tax to three labels. With no rows at all it returns early and
        /// leaves the labels as they were.
        /// </summary>
        private void updateTextBoxes()
        {
            if (c9e36881f4e69dbc3b2665639b9c7a5e1 == null) return;

            if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows.Count < 1) return;

            double total = 0;
            for (int i = 0; i < c9e36881f4e69dbc3b2665639b9c7a5e1.Rows.Count; i++)
            {
                if (c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[3].Value is not null)
                {
                    if (double.TryParse(c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[i].Cells[3].Value.ToString(), out double value))
                    {
                        total += value;
                    }
                }
            }

            double taxTotal = 0.0;
            double all = 0.0;
            // The tax rate is a percentage: a total of 200 at rate 21 gives tax 200 * 0.21 = 42
            // and a grand total of 242. With tax switched off, the tax stays 0 and the grand total
            // equals the subtotal.
            if (cbe7cc8e906057cc2f29f83835e9a20c6)
            {
                taxTotal = total * (c2c0aaed56fdf47bda1bb7d017a27dec3 / 100);
                all = total + taxTotal;
            }
            else
            {
                all = total;
            }

            string all_Str = formatCurrency(all);
            string t_Str = formatCurrency(total);
            string ta_Str = formatCurrency(taxTotal);

            // The flag chooses whether a space separates the amount from the currency text:
            // "242.00 EUR" versus "242.00EUR".
            if (c3db32849c5c46ac75a0247a58d2f4514)
            {
                all_Str = string.Format("{0} {1}", all_Str, c072d4a1eaabceb69521465636369964b);
                t_Str = string.Format("{0} {1}", t_Str, c072d4a1eaabceb69521465636369964b);
                ta_Str = string.Format("{0} {1}", ta_Str, c072d4a1eaabceb69521465636369964b);
            }
            else
            {
                all_Str = string.Format("{0}{1}", all_Str, c072d4a1eaabceb69521465636369964b);
                t_Str = string.Format("{0}{1}", t_Str, c072d4a1eaabceb69521465636369964b);
                ta_Str = string.Format("{0}{1}", ta_Str, c072d4a1eaabceb69521465636369964b);
            }

            ccfb6f740638e4be2100e139912d9590c.Text = all_Str;
            ced10c813d3da04199e3cc8d963bddf9a.Text = t_Str;
            c43b5f5aa58890accf57710b9b47f25bc.Text = ta_Str;
        }

        /// <summary>
        /// Chooses the number pattern from the integer that LoadSettings reads under "Language".
        /// For 1234.5: case 0 gives "1234.50", case 1 gives "1,234.50" with the culture's group
        /// separator, and case 2 uses the culture's standard number format. Any other value falls
        /// back to case 0.
        /// </summary>
        private string formatCurrency(double value)
        {
            string str = "";
            switch (c134b00905943ba1fa307c4f8c05565f2)
            {
                case 0:
                    str = string.Format("{0:0.00}", value);
                    break;

                case 1:
                    str = string.Format("{0:0,0.00}", value);
                    break;

                case 2:
                    str = string.Format("{0:n}", value);
                    break;

                default:
                    str = string.Format("{0:0.00}", value);
                    break;
            }
            return str;
        }

        /// <summary>
        /// Merges metal items by material name, summing their weights into a single row. Two "Gold"
        /// items of 2.0 and 1.5 become one row with quantity 3.5. Price and total start at 0, and
        /// rows are appended to whatever the grid already holds.
        /// </summary>
        private void onLoad_Metal(object sender, EventArgs e)
        {
            if (cd88d0dc7c3dd2dedbcd6e97fded545d5 is null || cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport is null) return;

            Dictionary<string, double> dict = new();
            foreach (EvroTra.Report.ItemReportObject item in cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Metals)
            {
                if (dict.ContainsKey(item.MaterialName))
                {
                    dict[item.MaterialName] += item.Weight;
                }
                else
                {
                    dict.Add(item.MaterialName, item.Weight);
                }
            }
            foreach (KeyValuePair<string, double> refe in dict)
            {
                int g = c9e36881f4e69dbc3b2665639b9c7a5e1.Rows.Add();
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[0].Value = refe.Value;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[1].Value = refe.Key;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[2].Value = 0;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[3].Value = 0;
            }
        }

        /// <summary>
        /// Works like the metal loader but reads the report's Others list, again summing weight per
        /// material name into one appended row each.
        /// </summary>
        private void onLoad_Other(object sender, EventArgs e)
        {
            if (cd88d0dc7c3dd2dedbcd6e97fded545d5 is null || cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport is null) return;

            Dictionary<string, double> dict = new();
            foreach (EvroTra.Report.ItemReportObject item in cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Others)
            {
                if (dict.ContainsKey(item.MaterialName))
                {
                    dict[item.MaterialName] += item.Weight;
                }
                else
                {
                    dict.Add(item.MaterialName, item.Weight);
                }
            }
            foreach (KeyValuePair<string, double> refe in dict)
            {
                int g = c9e36881f4e69dbc3b2665639b9c7a5e1.Rows.Add();
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[0].Value = refe.Value;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[1].Value = refe.Key;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[2].Value = 0;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[3].Value = 0;
            }
        }

        /// <summary>
        /// Refreshes Times from the calendar first, so the rows reflect the appointments as they
        /// are now rather than the last saved list.
        /// </summary>
        private void onLoad_CAD(object sender, EventArgs e)
        {
            if (cd88d0dc7c3dd2dedbcd6e97fded545d5 is null || cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport is null) return;

            Dictionary<string, double> dict = new();
            collectTime();
            foreach (TG item in cd88d0dc7c3dd2dedbcd6e97fded545d5.CurrentReport.Times)
            {
                // Hours are summed per appointment subject. Entries from 9:00 to 10:30 and from
                // 14:00 to 15:00, both titled "Modeling", give one row with quantity 2.5.
                TimeSpan span = item.CloseData - item.OpenData;
                if (dict.ContainsKey(item.Subject))
                {
                    dict[item.Subject] += span.TotalHours;
                }
                else
                {
                    dict.Add(item.Subject, span.TotalHours);
                }
            }
            foreach (KeyValuePair<string, double> refe in dict)
            {
                int g = c9e36881f4e69dbc3b2665639b9c7a5e1.Rows.Add();
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[0].Value = refe.Value;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[1].Value = refe.Key;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[2].Value = 0;
                c9e36881f4e69dbc3b2665639b9c7a5e1.Rows[g].Cells[3].Value = 0;
            }
        }

        /// <summary>
        /// Loads the tax rate, tax switch, currency text, format choice and spacing flag through
        /// Register.LoadOnCu, and updates the tax label.
        /// </summary>
        private void LoadSettings()
        {
            string s_Taxes = Register.LoadOnCu("Taxes");
            string s_tax_bool = Register.LoadOnCu("UseTax");
            string s_language = Register.LoadOnCu("Language");
            string s_useAbbreviation = Register.LoadOnCu("UseAbbreviation");
            string s_Currency = Register.LoadOnCu("Currency");

            // An empty tax string forces the rate to 0; a non-empty string that fails to parse
            // also yields 0, because TryParse writes 0 on failure.
            if (string.IsNullOrEmpty(s_Taxes))
                c2c0aaed56fdf47bda1bb7d017a27dec3 = 0.0;
            else
                _ = double.TryParse(s_Taxes, out c2c0aaed56fdf47bda1bb7d017a27dec3);

            c8fbab16fecdad6b4509b47838c4e257f.Text = string.Format(EL.sTaxes__0___, c2c0aaed56fdf47bda1bb7d017a27dec3);

            // For the remaining settings, an empty string leaves the field's current value
            // unchanged, while a non-empty string that fails to parse resets it to false or 0.
            if (!string.IsNullOrEmpty(s_tax_bool))
                _ = bool.TryParse(s_tax_bool, out cbe7cc8e906057cc2f29f83835e9a20c6);

            if (!string.IsNullOrEmpty(s_Currency))
            {
                c072d4a1eaabceb69521465636369964b = s_Currency;
            }

            if (!string.IsNullOrEmpty(s_language))
                _ = int.TryParse(s_language, out c134b00905943ba1fa307c4f8c05565f2);

            if (!string.IsNullOrEmpty(s_useAbbreviation))
                _ = bool.TryParse(s_useAbbreviation, out c3db32849c5c46ac75a0247a58d2f4514);
        }

        /// <summary>
        /// Shows the settings dialog modally, centred on this form. Settings are reloaded and the
        /// totals re-rendered whatever the dialog's result, so a changed rate or currency shows
        /// immediately.
        /// </summary>
        private void onSettingsClick(object sender, EventArgs e)
        {
            ReportSettings settings = new()
            {
                StartPosition = FormStartPosition.CenterParent,
            };
            settings.ShowDialog(this);

            LoadSettings();
            updateTextBoxes();
        }

        /// <summary>
        /// The field is disposed only on an explicit dispose, not from a finalizer, and the base
        /// form's own disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null)
            {
                c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
