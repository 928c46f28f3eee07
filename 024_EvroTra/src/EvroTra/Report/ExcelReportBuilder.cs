using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace EvroTra.Report
{
    /// <summary>
    /// Writes a report as an Excel workbook (.xlsx): the project, model and client, then a row for each metal (name,
    /// material, size, weight) and each gem (type, material, size, quantity, weight), with TaxRate noted at the end.
    /// </summary>
    public class ExcelReportBuilder
    {
        private readonly ReportObject _report;

        public ExcelReportBuilder(ReportObject report)
        {
            _report = report;
        }

        /// <summary>The tax rate (in %) noted on the report.</summary>
        public double TaxRate { get; set; }

        /// <summary>Writes the workbook to path; false when there is no report or the file can't be written.</summary>
        public bool Create(string path)
        {
            if (_report == null || string.IsNullOrEmpty(path))
                return false;
            var rows = new List<object[]>
            {
                new object[] { "Project", _report.ProjectName },
                new object[] { "Model", _report.Model },
                new object[] { "Client", _report.Client },
                new object[0],
                new object[] { "Metal", "Material", "X (mm)", "Y (mm)", "Z (mm)", "Weight (g)" }
            };
            rows.AddRange(_report.Metals.Select(m => new object[] { m.Name, m.MaterialName, m.DimX, m.DimY, m.DimZ, m.Weight }));
            rows.Add(new object[0]);
            rows.Add(new object[] { "Gem", "Material", "Size (mm)", "Quantity", "Weight (ct)" });
            rows.AddRange(_report.Gems.Select(g => new object[] { g.Type, g.Material, g.Size, g.Quantity, g.WeightUnitary * g.Quantity }));
            rows.Add(new object[0]);
            rows.Add(new object[] { "Tax rate (%)", TaxRate });
            try
            {
                if (File.Exists(path))
                    File.Delete(path);
                using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                {
                    Write(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                    Write(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                    Write(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Report\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                    Write(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                    Write(zip, "xl/worksheets/sheet1.xml", Sheet(rows));
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        private static string Sheet(List<object[]> rows)
        {
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                xml.Append("<row r=\"").Append(r + 1).Append("\">");
                foreach (var value in rows[r])
                {
                    if (value is double || value is int)
                        xml.Append("<c><v>").Append(Convert.ToDouble(value).ToString(CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        xml.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(Convert.ToString(value) ?? string.Empty)).Append("</t></is></c>");
                }
                xml.Append("</row>");
            }
            return xml.Append("</sheetData></worksheet>").ToString();
        }

        private static void Write(ZipArchive zip, string name, string text)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(text);
        }
    }
}
