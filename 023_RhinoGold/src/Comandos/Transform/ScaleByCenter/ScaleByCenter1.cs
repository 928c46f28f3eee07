/*
 * Lets the user pick document objects, previews each one scaled about the center of its own
 * bounding box by the factor in the numeric box, and writes the scaling into the document when the
 * panel closes with OK. CalculateScaling rebuilds one transform per selected object whenever the
 * selection or the factor changes. The two display pipeline handlers, attached on Load and
 * detached in KillControl, draw the scaled preview and widen the view bounds. Transforms and the
 * selection's RhinoObjects are paired by index, so the preview and the commit only proceed when
 * both lists have the same count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Tools;
using RhinoGold.UI.Controls;
using Rhino;
using RGLocalization;


namespace RhinoGold.Comandos.Transform.ScaleByCenter
{
    using Transform = Rhino.Geometry.Transform;

    public partial class ScaleByCenter1 : MainRhinoGoldUserControl
    {
        /// <summary>
        /// One scale transform per selected object, in the same order as
        /// RGSelectGeometry.RhinoObjects; refilled from scratch by CalculateScaling.
        /// </summary>
        List<Transform> Transforms;
        /// <summary>
        /// Starts at 1.0, so every transform is the identity until the user edits the factor.
        /// </summary>
        double ScaleFactor;

        public ScaleByCenter1() : base(Common.comScalebyCenter)
        {
            InitializeComponent();

            // Localized texts replace the fixed English texts set by the designer.
            GPnlParameters.Text = Localize.sParameters;
            LblScaleFactor.Text = Localize.sScale_factor;
            LblDeleteOriginals.Text = Localize.sDelete_Original;

            // Inicializa la lista de transformacniones de escala por cada objeto a traducir
            Transforms = new List<Transform>();

            // Inicializa el valor por defecto del factor de escala
            ScaleFactor = 1.0;
            // Asigna el texto del header a la ventana de la herramienta
            SetTopic(Localize.sScalebyCenter);

            // Asigna el color de texto del tema a los controles
            Icons.ThemeColors.SetForegroundColor(LblDeleteOriginals);
            Icons.ThemeColors.SetForegroundColor(LblScaleFactor);
            Icons.ThemeColors.SetForegroundColor(GPnlParameters);

            // Agrega los tooltips correspondientes en cada boton

            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(BtnOK, Localize.sOK);
            toolTip.SetToolTip(BtnHelp, Localize.sHelp);
            toolTip.SetToolTip(BtnCancel, Localize.sCancel);
       }


        public override void KillControl(bool addToDoc = true)
        {
            // Objects are unlocked before anything else so the document transform below can act on
            // them.
            RGSelectGeometry.UnlockObjects();

            // Si crea en el documento la edicion debe transformar el geometría original
            if (addToDoc && RGSelectGeometry.RhinoObjects.Any() && Transforms.Any() && Transforms.Count == RGSelectGeometry.RhinoObjects.Count)
            {
                // All transforms go into one undo record, so a single undo reverts the whole
                // scaling. The switch value is passed as Objects.Transform's delete-original flag:
                // true replaces each object, false keeps it and adds a scaled copy.
                var id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sScale_by_center);

                // Index i pairs ObjectsID, RhinoObjects and Transforms, which is why the counts
                // are checked as equal above.
                for (var i = 0; i < RGSelectGeometry.RhinoObjects.Count; i++)
                    RhinoDoc.ActiveDoc.Objects.Transform(RGSelectGeometry.ObjectsID[i], Transforms[i], SBtnDeleteOriginals.Value);

                RhinoDoc.ActiveDoc.EndUndoRecord(id);
            }

            // Desactiva los eventos de la vista
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
            // The pipeline events are static, so without this removal the preview would keep
            // drawing after the control closes.
            DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;

            base.KillControl(addToDoc);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        private void SCFactores_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits the box to 0–20 in steps of 0.01; a value of 1.50 makes each
            // object 1.5 times its size about its center.
            ScaleFactor = Convert.ToDouble(SCFactores.Value);
            CalculateScaling();
        }


        private void ScaleByCenter_Load(object sender, EventArgs e)
        {
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;
            RGSelectGeometry.LoadRhinoPreSelectedGeometry(null, true);
        }


        void RGSelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            CalculateScaling();
        }


        /// <summary>
        /// Example: a box from (0,0,0) to (2,2,2) has center (1,1,1); with factor 2, corner (2,2,2)
        /// maps to (3,3,3).
        /// </summary>
        private void CalculateScaling()
        {
            Transforms.Clear();
            
            if (!RGSelectGeometry.RhinoObjects.Any())
                return;

            foreach (var rhObject in RGSelectGeometry.RhinoObjects)
            {
                if (rhObject.Geometry == null) continue;
                Transforms.Add(Transform.Scale(rhObject.Geometry.GetBoundingBox(true).Center, ScaleFactor));
            }

            // The redraw fires both pipeline handlers, so the preview follows the new transforms.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Adds each scaled box to the view bounds so that enlarged previews are not clipped.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (!RGSelectGeometry.RhinoObjects.Any())
                return;

            if (!Transforms.Any())
                return;

            if (Transforms.Count != RGSelectGeometry.RhinoObjects.Count)
                return;

            for (int i = 0; i < RGSelectGeometry.RhinoObjects.Count; i++)
            {
                var rhObject = RGSelectGeometry.RhinoObjects[i];
                
                if (rhObject.Geometry == null) continue;
                var bBox = rhObject.Geometry.GetBoundingBox(false);
                bBox.Transform(Transforms[i]);
                e.IncludeBoundingBox(bBox);
            }
        }


        private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (!Transforms.Any())
                return;

            if (!RGSelectGeometry.RhinoObjects.Any())
                return;

            if (RGSelectGeometry.RhinoObjects.Count != Transforms.Count )
                return;
            
            // Draws each object with its transform applied for display only; the document object
            // stays unchanged until KillControl.
            for (int i = 0; i < RGSelectGeometry.RhinoObjects.Count; i++)
                e.Display.DrawObject(RGSelectGeometry.RhinoObjects[i],Transforms[i]);
        }


        private void SCFactores_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter recomputes from the current value; the handler ignores its event args, so null
            // is accepted.
            if (e.KeyCode == Keys.Return) SCFactores_ValueChanged(sender, null);
        }


        private void helpButton_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Localize.houScalebyCenter);
        }
    }
}
