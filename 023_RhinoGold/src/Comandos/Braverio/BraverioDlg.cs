using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Comandos.Braverio.Control;

namespace RhinoGold.Comandos.Braverio
{
    /// <summary>
    /// The Braverio catalogue: one grid (UserControlSW) for each product described by an .xml file in the user
    /// folder's Braverio folder. Picking a cell adds the product's pieces (the breps serialized beside the .xml as
    /// .sdm.cs by the serialize command) to the document in the chosen material's colour, named with the gem info.
    /// </summary>
    public class BraverioDlg : Form
    {
        private readonly FlowLayoutPanel _panel;
        private readonly Dictionary<UserControlSW, string> _productFiles = new Dictionary<UserControlSW, string>();

        public BraverioDlg()
        {
            Text = "Braverio";
            Width = 720;
            Height = 560;
            _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            Controls.Add(_panel);
            LoadProducts();
        }

        private static string ProductsFolder
        {
            get { return Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderUserFolder ?? string.Empty, "Braverio"); }
        }

        private void LoadProducts()
        {
            if (!Directory.Exists(ProductsFolder))
                return;
            var serializer = new XmlSerializer(typeof(BelleDor.BraverioProduct));
            foreach (var file in Directory.GetFiles(ProductsFolder, "*.xml"))
            {
                BelleDor.BraverioProduct product;
                try
                {
                    using (var stream = System.IO.File.OpenRead(file))
                        product = (BelleDor.BraverioProduct)serializer.Deserialize(stream);
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                var control = new UserControlSW { _braverioProduct = product };
                control.OnClickSelectedButton += OnProductSelected;
                control.OnClickCloseButton += (s, e) => Close();
                _productFiles[control] = file;
                _panel.Controls.Add(control);
            }
        }

        private void OnProductSelected(object sender, EventArgs e)
        {
            var control = (UserControlSW)sender;
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null)
                return;
            var piecesFile = Path.ChangeExtension(_productFiles[control], ".sdm.cs");
            List<Brep> breps;
            if (!global::IxdaRo.SW_Deserialize.Deserialize(piecesFile, out breps))
            {
                RhinoApp.WriteLine(string.Format(RGLocalization.Localize.sError_on__, piecesFile));
                return;
            }
            foreach (var brep in breps)
            {
                var attributes = new ObjectAttributes
                {
                    Name = control.GemInfo,
                    ObjectColor = control.ProductColor,
                    ColorSource = ObjectColorSource.ColorFromObject
                };
                doc.Objects.AddBrep(brep, attributes);
            }
            doc.Views.Redraw();
        }
    }
}
