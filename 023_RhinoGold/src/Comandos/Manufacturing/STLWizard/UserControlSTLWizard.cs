using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Manufacturing;

namespace RhinoGold.Comandos.Manufacturing.STLWizard
{
    /// <summary>
    /// The STL wizard panel: the chosen objects are meshed with the plug-in's high meshing settings, joined and
    /// repaired into one closed mesh (STLCreator), which is added to the document ready to be exported as STL.
    /// </summary>
    public class UserControlSTLWizard : MainRhinoGoldUserControl
    {
        readonly SelectGeometry selectGeometry;
        readonly Button buttonCreate;
        readonly Label labelResult;

        public UserControlSTLWizard()
            : base(Common.comSTLWizard)
        {
            selectGeometry = new SelectGeometry { Dock = DockStyle.Top, GeometryType = GeometryType.Any };
            buttonCreate = new Button { Dock = DockStyle.Top, Text = Localize.sCreate };
            labelResult = new Label { Dock = DockStyle.Top, AutoSize = true };
            buttonCreate.Click += (s, e) => CreateMesh();
            Controls.Add(labelResult);
            Controls.Add(buttonCreate);
            Controls.Add(selectGeometry);
        }

        /// <summary>The id of the closed mesh made by the last run; empty when it failed or has not run.</summary>
        public Guid ResultId { get; private set; }

        void CreateMesh()
        {
            var ids = selectGeometry.ObjectsID ?? new List<Guid>();
            var geometries = ids.Select(id => RhinoDoc.ActiveDoc.Objects.Find(id)?.Geometry)
                                .Where(g => g != null).ToList();
            if (geometries.Count == 0)
                return;
            labelResult.Text = Localize.sComputing_STL___;
            var creator = new STLCreator(geometries, RhinoGoldSettings.Settings.GetMeshingParams(MeshingResolution.High));
            ResultId = creator.Generate() ? creator.ID : Guid.Empty;
            labelResult.Text = string.Empty;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
