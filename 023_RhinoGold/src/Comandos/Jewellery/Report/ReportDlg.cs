/*
 * Fills a report form's grids, tile trees and calendar from the current report held in `report`,
 * and handles calendar view switching and appointment edits. Summary code groups gems, metals and
 * other items by material name in dictionaries, then adds one grid row per material with summed
 * pieces and weight, keeping running totals in labels. Detail code adds one grid row or one tile
 * node per item, and CreateItemNode builds each tile's cells from name, material, weight and three
 * dimensions. Time entries feed both a summary date span and calendar appointments, which the user
 * can then add, edit through AppointmentEditDlg, or delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RGLocalization;
using RhinoGold.RhinoGoldSystem.Report;
using Rhino;

namespace RhinoGold.Comandos.Jewellery.Report
{
	public partial class ReportDlg : Form
	{
        /// <summary>
        /// Builds the summary tab in four passes over the current report: gems, metals, others,
        /// then time entries.
        /// </summary>
        private void FillSummary()
		{
            // With no report loaded nothing is filled, so the grids and labels keep their designer
            // state.
            if (report == null)
                return;
            projectNameTextBox.Text = report.CurrentReport.ProjectName;
            modelTextBox.Text = report.CurrentReport.Model;
            clientTextBox.Text = report.CurrentReport.Client;
            double gemsOzTotal = 0;
            double gemsPcsTotal = 0;
            // Keys are material names as given, so names differing only in case or spacing land in
            // separate rows.
            var dictGems = new Dictionary<string, List<EvroTra.Report.GemReportObject>>();
          
                foreach (EvroTra.Report.GemReportObject gem in report.CurrentReport.Gems)
                {
                    if (dictGems.ContainsKey(gem.Material))
                    {
                        dictGems[gem.Material].Add(gem);
                    }
                    else
                    {
                        dictGems.Add(gem.Material, new List<EvroTra.Report.GemReportObject> { gem });
                    }
                }
          
          
                foreach (var keyValue in dictGems)
            {
                // Rows follow the dictionary's enumeration order, which is not sorted by material.
                int rowIndex = gemSummaryGrid.Rows.Add();
                gemSummaryGrid.Rows[rowIndex].Cells[0].Value = keyValue.Key;


                double totalGemsWeight = 0;
                double totalGemsPcs = 0;
                foreach (EvroTra.Report.GemReportObject gem in keyValue.Value)
                {
                    // A gem's row weight is unit weight times quantity; e.g. quantity 3 at 0.05
                    // plus quantity 2 at 0.1 gives 5 pieces and 0.35.
                    totalGemsWeight += (gem.WeightUnitary * gem.Quantity);
                    totalGemsPcs += gem.Quantity;
                }
                gemsOzTotal += totalGemsWeight;
                gemsPcsTotal += totalGemsPcs;
                    gemSummaryGrid.Rows[rowIndex].Cells[1].Value = string.Format("{0}", totalGemsPcs);
                    gemSummaryGrid.Rows[rowIndex].Cells[2].Value = string.Format("{0}", totalGemsWeight);
                    // The total labels are rewritten on every pass, so after the loop they hold
                    // the grand totals; with no gems they are never touched.
                    gemTotalQuantityLabel.Text = string.Format("{0}", gemsPcsTotal);
                    gemTotalWeightLabel.Text = string.Format("{0}", gemsOzTotal);



            }



            //METALS
            double metalOzTotal = 0;
            // Metals are grouped by MaterialName and summed by plain Weight, with no quantity
            // factor as gems have.
            var dictMetals = new Dictionary<string, List<EvroTra.Report.ItemReportObject>>();
           
                foreach (EvroTra.Report.ItemReportObject met in report.CurrentReport.Metals)
                {
                    if (dictMetals.ContainsKey(met.MaterialName))
                    {
                        dictMetals[met.MaterialName].Add(met);
                    }
                    else
                    {
                        dictMetals.Add(met.MaterialName, new List<EvroTra.Report.ItemReportObject> { met });
                    }
                }
           
            foreach (var keyValue in dictMetals)
            {
                int rowIndex = metalsGrid.Rows.Add();
                metalsGrid.Rows[rowIndex].Cells[0].Value = keyValue.Key;


                double totalMetWeight = 0;
                foreach (EvroTra.Report.ItemReportObject met in keyValue.Value)
                {
                    totalMetWeight += met.Weight ;
                }
                metalOzTotal += totalMetWeight;
                                metalsGrid.Rows[rowIndex].Cells[1].Value = string.Format("{0}", totalMetWeight);
               
                                // As with gems, this label ends holding the sum over all metal
                                // rows and stays unchanged when there are no metals.
                                metalTotalWeightLabel.Text = string.Format("{0}", metalOzTotal);


            }



            //OTHERS
            double otherOzTotal = 0;
            // Same grouping and summing as metals, applied to the report's Others list.
            var dictOthers = new Dictionary<string, List<EvroTra.Report.ItemReportObject>>();
          
                foreach (EvroTra.Report.ItemReportObject other in report.CurrentReport.Others)
                {
                    if (dictOthers.ContainsKey(other.MaterialName))
                    {
                        dictOthers[other.MaterialName].Add(other);
                    }
                    else
                    {
                        dictOthers.Add(other.MaterialName, new List<EvroTra.Report.ItemReportObject> { other });
                    }
                }
            foreach (var keyValue in dictOthers)
            {
int rowIndex = othersGrid.Rows.Add();
                othersGrid.Rows[rowIndex].Cells[0].Value = keyValue.Key;


                double totalOtherWeight = 0;
                foreach (EvroTra.Report.ItemReportObject other in keyValue.Value)
                {
                    totalOtherWeight += other.Weight;
                }
                otherOzTotal += totalOtherWeight;
                othersGrid.Rows[rowIndex].Cells[1].Value = string.Format("{0}", totalOtherWeight);
                othersTotalWeightLabel.Text = string.Format("{0}", otherOzTotal);



            }


            // The span runs from the earliest open time to the latest close time among all time
            // entries.
            DateTime from = new DateTime();
            DateTime to = new DateTime();
            // Marks whether any entry was seen; the first entry seeds from and to so that default
            // DateTime values never win the comparisons.
            bool firstLoop = false;
            TimeSpan totalTime = new TimeSpan();
            foreach (EvroTra.Report.TimeReportObject time in report.CurrentReport.Times)
            {
                if (!firstLoop)
                {
                    from = time.OpenData;
                    to = time.CloseData;
                    firstLoop = true;
                }

                if (time.OpenData < from)
                    from = time.OpenData;


                if (time.CloseData > to)
                    to = time.CloseData;

                // Duration sums each entry's own length, so gaps are not counted: 9:00–10:00 plus
                // 14:00–15:30 gives 02:30:00 while the span is 9:00 to 15:30.
                totalTime += time.CloseData - time.OpenData;
            }
            // With no time entries the date and duration labels are left as they are.
            if (!firstLoop)
                return;
            // Only the date part is shown, formatted with a format string read from the string
            // table.
            startDateLabel.Text = from.Date.ToString(Icons.StringTable2.ReadString(184351));
            endDateLabel.Text = to.Date.ToString(Icons.StringTable2.ReadString(184351));
            totalDurationLabel.Text = totalTime.ToString();
        }

		/// <summary>
		/// Adds one row per gem in list order, with size rounded to 2 decimals and weights to 4.
		/// </summary>
		private void FillGemGrid()
		{
            if (report == null)
                return;
            for (int i = 0; i < report.CurrentReport.Gems.Count; i++)
			{
                EvroTra.Report.GemReportObject goi = report.CurrentReport.Gems[i];
				int index = gemGrid.Rows.Add();

				gemGrid.Rows[index].Cells[0].Value = goi.Quantity;
				gemGrid.Rows[index].Cells[1].Value = goi.Type;
				gemGrid.Rows[index].Cells[2].Value = Math.Round(goi.Size, 2);
				gemGrid.Rows[index].Cells[3].Value = goi.Material;
				gemGrid.Rows[index].Cells[4].Value = Math.Round(goi.WeightUnitary,4);
				// Line weight is quantity times unit weight, rounded after multiplying; e.g. 4 ×
				// 0.01234 = 0.04936 shows as 0.0494.
				gemGrid.Rows[index].Cells[5].Value = Math.Round(goi.Quantity * goi.WeightUnitary,4);
			}
		}

		/// <summary>
		/// Builds a tile view with one expanded root node holding a tile per metal item, then fills
		/// the metal summary grid with per-material weight sums.
		/// </summary>
		private void FillMetalsTree()
		{
			metalTree.View = DevComponents.AdvTree.eView.Tile;
			metalTree.TileSize = new Size(320, 150);
			var style = new DevComponents.DotNetBar.ElementStyle();
			style.TextColor = Color.Gray;
			style.Font = new Font(metalTree.Font.FontFamily, 9);
			style.Name = "TextNodeStyle";
			// The style is registered on the tree before the root node uses it.
			int index = metalTree.Styles.Add(style);
            var node = new DevComponents.AdvTree.Node(Localize.sMetal_list, style);
			node.Expanded = true;
			int nodeIndex = metalTree.Nodes.Add(node);
            foreach (EvroTra.Report.ItemReportObject gos in report.CurrentReport.Metals)
			{
				int i = node.Nodes.Add(CreateItemNode(gos.Name, gos.MaterialName, gos.Weight, gos.DimX, gos.DimY, gos.DimZ, gos.Preview));
			}
			double sourcingTotalWeight = 0;
            Dictionary<string, List<EvroTra.Report.ItemReportObject>> dict = new Dictionary<string, List<EvroTra.Report.ItemReportObject>>();
            foreach (EvroTra.Report.ItemReportObject gi in report.CurrentReport.Metals)
			{
				if (dict.ContainsKey(gi.MaterialName))
				{
					dict[gi.MaterialName].Add(gi);
				}
				else
                    dict.Add(gi.MaterialName, new List<EvroTra.Report.ItemReportObject> { gi });
			}
			// One summary row per material name, holding the sum of Weight over that material's
			// items.
			foreach (var pair in dict)
			{
				int index2 = metalSummaryGrid.Rows.Add();
				metalSummaryGrid.Rows[index2].Cells[0].Value = pair.Key;
				double totalWeight = 0;
                foreach (EvroTra.Report.ItemReportObject gi in pair.Value)
				{
					totalWeight += gi.Weight;
				}
				sourcingTotalWeight += totalWeight;
				metalSummaryGrid.Rows[index2].Cells[1].Value = string.Format("{0}", totalWeight);
			}
		}

		/// <summary>
		/// Same tile layout as the metals tree, listing the report's Others items under their own
		/// root node.
		/// </summary>
		private void FillMultipleMaterialsTree()
		{
			multipleMaterialsTree.View = DevComponents.AdvTree.eView.Tile;
			multipleMaterialsTree.TileSize = new Size(320, 150);
			var style = new DevComponents.DotNetBar.ElementStyle();
			style.TextColor = Color.Gray;
			// The font family is taken from metalTree, so both trees share it.
			style.Font = new Font(metalTree.Font.FontFamily, 9);
			style.Name = "TextNodeStyle";
			int index = multipleMaterialsTree.Styles.Add(style);
            var node = new DevComponents.AdvTree.Node(Localize.sMultiple_materials_list, style);
			node.Expanded = true;
			int nodeIndex = multipleMaterialsTree.Nodes.Add(node);
            foreach (EvroTra.Report.ItemReportObject gos in report.CurrentReport.Others)
			{
				int i = node.Nodes.Add(CreateItemNode(gos.Name, gos.MaterialName, gos.Weight, gos.DimX, gos.DimY, gos.DimZ, gos.Preview));
			}
		}
        
        /// <summary>
        /// Adds one appointment per time entry and scrolls the calendar so each new one is visible;
        /// the last entry decides the final scroll position.
        /// </summary>
        private void FillCalendar()
        {
            foreach (EvroTra.Report.TimeReportObject timing in report.CurrentReport.Times)
            {
                var appointment = new Appointment { StartTime = timing.OpenData, EndTime = timing.CloseData };
                // Entries without a subject get the localized modelling label; an empty or null
                // description becomes an empty string.
                appointment.Subject = string.IsNullOrEmpty(timing.Subject) ? Localize.sModelling : timing.Subject;
                appointment.Description = string.IsNullOrEmpty(timing.Description) ? "" : timing.Description;
                calendar.CalendarModel.Appointments.Add(appointment);
                calendar.EnsureVisible(appointment);
            }
        }

        /// <summary>
        /// Lists sourcing budget lines with quantity, description, unit price and their product as
        /// the line total.
        /// </summary>
        private void FillSourcingGrid()
        {
            List<EvroTra.Report.Budget> BudgetList = report.CurrentReport.Sourcing;
            // A missing or empty sourcing list leaves the grid empty.
            if (BudgetList == null || BudgetList.Count == 0)
                return;

            foreach (EvroTra.Report.Budget budget in BudgetList)
            {
                int index = reportGrid.Rows.Add();
                reportGrid.Rows[index].Cells[0].Value = budget.Quantity;
                reportGrid.Rows[index].Cells[1].Value = budget.Description;
                reportGrid.Rows[index].Cells[2].Value = budget.Unitprice;
                reportGrid.Rows[index].Cells[3].Value = budget.Quantity * budget.Unitprice;
            }
        }

        /// <summary>
        /// Returns a tile node whose first cell is the item name with a rounded red style, followed
        /// by the material, an empty spacer, the weight label and value, and the size label with X,
        /// Y and Z values.
        /// </summary>
        private DevComponents.AdvTree.Node CreateItemNode(string name, string material, double weight, double sizeX, double sizeY, double sizeZ, Image preview)
		{
			var styleName = new DevComponents.DotNetBar.ElementStyle();
			styleName.TextColor = Color.Red;
			styleName.Font = new Font(metalTree.Font.FontFamily, 9);
			styleName.Name = "TextNodeStyle";
			// Only the name style is added to metalTree's style collection; the two cell styles
			// are used directly by their cells.
			metalTree.Styles.Add(styleName);
			var text = new DevComponents.DotNetBar.ElementStyle();
			text.TextColor = Color.Gray;
			text.Font = new Font(metalTree.Font.FontFamily, 8.5f, FontStyle.Regular);
			text.Name = "TextMetalNodeStyle";
			var valueText = new DevComponents.DotNetBar.ElementStyle();
			valueText.TextColor = Color.Navy;
			valueText.Font = new Font(metalTree.Font.FontFamily, 8.5f, FontStyle.Regular);
			valueText.Name = "ValueMetalNodeStyle";
			var node = new DevComponents.AdvTree.Node(name);
			styleName.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
			styleName.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			styleName.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabBackground;
			styleName.BackColor = Color.FromArgb(245, 245, 245);
			node.Style = styleName;
			node.Image = preview;
			node.Cells.Add(new DevComponents.AdvTree.Cell(material, valueText));
			node.Cells.Add(new DevComponents.AdvTree.Cell(string.Empty, text));
			node.Cells.Add(new DevComponents.AdvTree.Cell(Localize.sWeight, text));
			int index = node.Cells.Add(new DevComponents.AdvTree.Cell(string.Empty, text));
			// The pattern shows thousands separators and up to four optional decimals: 1234.56789
			// gives "1,234.5679" and 0.5 gives "0.5".
			int ind = node.Cells.Add(new DevComponents.AdvTree.Cell(string.Format("{0:###,##0.####}", weight), valueText));
			int indice = node.Cells.Add(new DevComponents.AdvTree.Cell(Localize.sSize, text));
			node.Cells.Add(new DevComponents.AdvTree.Cell(string.Format("X: {0:###,##0.####} mm", sizeX), valueText));
			node.Cells.Add(new DevComponents.AdvTree.Cell(string.Format("Y: {0:###,##0.####} mm", sizeY), valueText));
			node.Cells.Add(new DevComponents.AdvTree.Cell(string.Format("Z: {0:###,##0.####} mm", sizeZ), valueText));
			return node;
		}

		/// <summary>
		/// Each view handler clears all four check marks first, so exactly one view item ends
		/// checked.
		/// </summary>
		private void OnDayViewClick(object sender, EventArgs e)
		{
			ClearViewChecks();
			dayViewItem.Checked = true;
			calendar.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Day;
		}

		private void ClearViewChecks()
		{
			dayViewItem.Checked = false;
			weekViewItem.Checked = false;
			monthViewItem.Checked = false;
			workWeekViewItem.Checked = false;
		}

		private void OnWeekViewClick(object sender, EventArgs e)
		{
			ClearViewChecks();
			weekViewItem.Checked = true;
			calendar.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Week;
		}

		private void OnMonthViewClick(object sender, EventArgs e)
		{
			ClearViewChecks();
			monthViewItem.Checked = true;
			calendar.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Month;
		}

		/// <summary>
		/// Checks the work-week item and sets the calendar's SelectedView to eCalendarView.Year.
		/// </summary>
		private void OnWorkWeekViewClick(object sender, EventArgs e)
		{
			ClearViewChecks();
			workWeekViewItem.Checked = true;
			calendar.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Year;
		}

		/// <summary>
		/// Double-click adds an empty appointment over the selected time range when none is
		/// selected; otherwise it edits the first selected appointment.
		/// </summary>
		private void OnCalendarDoubleClick(object sender, EventArgs e)
		{
            if (calendar.SelectedAppointments == null)
                return;                                         

			if (calendar.SelectedAppointments.Count == 0)
            {
				// GetValueOrDefault turns a missing selection bound into DateTime's default value.
				var appointment = new Appointment { StartTime = calendar.DateSelectionStart.GetValueOrDefault(), EndTime = calendar.DateSelectionEnd.GetValueOrDefault() };
				appointment.Subject = string.Empty;
				appointment.Description = string.Empty;
				calendar.CalendarModel.Appointments.Add(appointment);
				calendar.EnsureVisible(appointment);
			}
			else
			{
				// Only the first selected appointment is edited, even when several are selected.
				var appointmentView = calendar.SelectedAppointments[0];
				if (appointmentView != null)
				{
					var appointment = appointmentView.Appointment;
					string category = appointment.CategoryColor;
					string timeMarkedAs = appointment.TimeMarkedAs;
					if (string.IsNullOrEmpty(category))
						category = "Green";
					if (string.IsNullOrEmpty(timeMarkedAs))
						timeMarkedAs = "Green";

					var aed = new AppointmentEditDlg();
					
					// The dialog receives subject, description and times, but only subject and
					// description are read back afterwards, so start and end times stay unchanged.
					aed.SetValues(appointment.Subject, appointment.Description, appointment.StartTime, appointment.EndTime, 0);
                    aed.ShowDialog();
					// The values are copied back after ShowDialog returns, whatever result the
					// dialog closed with.
					appointment.Subject = aed.Subject;
					appointment.Description = aed.Description;
					appointmentView.Appointment = appointment;
					// Refresh redraws the calendar so the edited subject shows at once.
					calendar.Refresh();
				}
			}
		}

		/// <summary>
		/// The Delete key removes only the first selected appointment from the calendar model.
		/// </summary>
		private void OnCalendarKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (calendar.SelectedAppointments.Count > 0)
				{
					calendar.CalendarModel.Appointments.Remove(calendar.SelectedAppointments[0].Appointment);
				}
			}
		}
	}
}
