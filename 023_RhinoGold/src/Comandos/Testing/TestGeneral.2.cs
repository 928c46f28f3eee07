/*
 * Testing command that splits each selected curve into its segments and, after a save dialog per
 * curve, writes an indented XML file holding the start X and Y of every segment. Cancelling one
 * dialog skips only that curve; the others are still offered.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Globalization;

namespace RhinoGold.Comandos.Testing
{
    [Guid("1b0d8638-21fe-4853-b5b6-a9cd5fbcb4bb")]

    public class TestGeneral : Command
    {
        private static TestGeneral _Command;

        public TestGeneral()
        {
            _Command = this;
        }

        public static TestGeneral Instance
        {
            get { return _Command; }
        }

        ///<summary>The command name as it appears on the Rhino command line.</summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comTestGeneral; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comTestGeneral;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            ObjRef[] Rupped;
            // Passing false means an empty pick is not accepted, and only curves can be selected.
            RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_closed_polysurfaces_or_block, false, ObjectType.Curve, out Rupped);

            // A null or empty result, as when the prompt is cancelled, ends the command with
            // Failure.
            if (Rupped == null || !Rupped.Any())
            {
                return Result.Failure;
            }

            foreach (var item in Rupped)
            {
                var listCurve = item.Curve().DuplicateSegments();

                var fd = new SaveFileDialog();
                if (fd.ShowSaveDialog())
                {
                    var path = fd.FileName;

                    XmlWriterSettings setting = new XmlWriterSettings();
                    setting.Indent = true;

                    // The using block closes the writer, which flushes the XML to disk even if
                    // writing stops partway.
                    using (var writer = XmlWriter.Create(path, setting))
                    {
                        writer.WriteStartDocument();
                        // The root element is named after the chosen file without its extension,
                        // with any characters not allowed in an XML name encoded.
                        writer.WriteStartElement(XmlConvert.EncodeLocalName(System.IO.Path.GetFileNameWithoutExtension(fd.FileName)));

                        foreach (var curve in listCurve)
                        {
                            // Each segment becomes one element named "Document" with PointX and
                            // PointY children. The Z coordinate and the segment end points are not
                            // written.
                            writer.WriteStartElement("Document");
                            // InvariantCulture keeps '.' as the decimal separator whatever the
                            // user's locale, so 1.5 is written as "1.5" and never "1,5".
                            writer.WriteElementString("PointX", curve.PointAtStart.X.ToString(CultureInfo.InvariantCulture));
                            writer.WriteElementString("PointY", curve.PointAtStart.Y.ToString(CultureInfo.InvariantCulture));

                            writer.WriteEndElement();
                        }

                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                    }
                }
            }
            return Result.Success;
        }
    }
}
