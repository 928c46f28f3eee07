/*
 * Keeps the support tool's settings across sessions and starts its background work. Each field is
 * stored as a string through Register under RhinoGoldSettings.ProductAndVersionKey: LoadSettings
 * reads each key and falls back to a hard-coded default, and SaveSettings writes the fields back
 * under the same keys. SetDisplayHandlers hooks or unhooks the display pipeline callbacks for the
 * preview. StartProcessing collects visible Brep, mesh and extrusion objects into a
 * MeshBuildContext, which builds meshes on a BackgroundWorker while progressBar tracks progress
 * and the controls are disabled. StartBackgroundRun runs CreateSupportBrep on its own worker when
 * actionButton1 is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Commands;
using RhinoGold.UI.Controls;
using EvroTra;
using IXVANOR;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Every key follows the same pattern. A null or empty string, or one that fails to parse,
        /// leaves the field at its default. For example, a stored "1.5" under StackHoleDistance
        /// sets length to 1.5, while "abc" or a missing entry sets it to 1.0. double.TryParse
        /// without a format provider uses the current culture, which matches the culture-dependent
        /// ToString calls in SaveSettings.
        /// </summary>
        private void LoadSettings()
        {

            // The key names do not follow the field names: StackHoleDistance fills length,
            // MarkingTextHeight fills bendWidth, and so on. Any renamed key must be changed in
            // both LoadSettings and SaveSettings, or the saved value will not be read back.
            string datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "StackHoleDistance");
            if (!string.IsNullOrEmpty(datatext))
            {
                // TryParse sets the out field to 0 when it fails, so the default must be assigned
                // again afterwards. That is why the fallback follows the failed parse.
                if (
                    !double.TryParse(datatext, out length))
                    length = 1.0d;
            }
            else
                length = 1.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "MarkingTextHeight");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out bendWidth))
                    bendWidth = 2.0d;
            }
            else
                bendWidth = 2.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "MarkingTextScale");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out bottom))
                    bottom = 2.0d;
            }
            else
                bottom = 2.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "OffsetGeneral");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out cachedSpacing))
                    cachedSpacing = 0.2d;
            }
            else
                cachedSpacing = 0.2d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "BTextEngrave");
            if (!string.IsNullOrEmpty(datatext))
            {
                // bool.TryParse accepts "True" and "False" in any letter case, which covers the
                // output of bool.ToString written by SaveSettings.
                if (!bool.TryParse(datatext, out roundedEnds))
                    roundedEnds = false;
            }
            else
                roundedEnds = false;


            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "ItemCountRatio");
            if (!string.IsNullOrEmpty(datatext))
            {
                // segmentCount is the only integer setting. It is saved with the invariant
                // culture, and plain digits parse the same way under the current culture.
                if (
                    !int.TryParse(datatext, out segmentCount))
                    segmentCount = 4;
            }
            else
                segmentCount = 4;

            // The IsHollow key fills arrowMode and defaults to false, whether the entry is missing
            // or unparsable.
            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
            "IsHollow");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!bool.TryParse(datatext, out arrowMode))
                    arrowMode = false;
            }
            else
                arrowMode = false;


            // TopVeltness, CornerVeltness and EdgeVeltness fill maximumHeight, baseOffset and
            // defaultOffset, and each defaults to 2.0.
            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "TopVeltness");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out maximumHeight))
                    maximumHeight = 2.0d;
            }
            else
                maximumHeight = 2.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "CornerVeltness");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out baseOffset))
                    baseOffset = 2.0d;
            }
            else
                baseOffset = 2.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "EdgeVeltness");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out defaultOffset))
                    defaultOffset = 2.0d;
            }
            else
                defaultOffset = 2.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "SupportHeight");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out lineScale))
                    lineScale = 1.0d;
            }
            else
                lineScale = 1.0d;

            // InteriorHeight fills clipMargin, with a default of 3.0. Only this key and
            // SupportAngle use defaults above 2.0.
            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "InteriorHeight");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out clipMargin))
                    clipMargin = 3.0d;
            }
            else
                clipMargin = 3.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "WallThickness");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out baseRadius))
                    baseRadius = 1.0d;
            }
            else
                baseRadius = 1.0d;


            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "SupportClearance");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out middleRadius))
                    middleRadius = 1.0d;
            }
            else
                middleRadius = 1.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "EdgeDistance");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out columnSpacing))
                    columnSpacing = 1.0d;
            }
            else
                columnSpacing = 1.0d;

            // SupportAngle is stored in fixedHeight, with a default of 5.0.
            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "SupportAngle");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!double.TryParse(datatext, out fixedHeight))
                    fixedHeight = 5.0d;
            }
            else
                fixedHeight = 5.0d;

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "BottomWallThickness");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (
                    !double.TryParse(datatext, out edgeMargin))
                    edgeMargin = 1.0d;
            }
            else
                edgeMargin = 1.0d;

            // The settings from here to MaxJewelry use the same load pattern in a compact layout,
            // with fractional defaults such as 0.80, 0.30 and 0.10.
            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "BottomPadding");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!double.TryParse(datatext, out pointRadius)) pointRadius = 1.0d;
            }
            else
            {
                pointRadius = 1.0d;
            }

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "StackArrayDistance");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!double.TryParse(datatext, out pointOffset)) pointOffset = 1.0d;
            }
            else
            {
                pointOffset = 1.0;
            }

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "MetalVeltness");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!double.TryParse(datatext, out supportSpacing)) supportSpacing = 2.00d;
            }
            else
            {
                supportSpacing = 2.00;
            }

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "BevelGeneralHeight");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!double.TryParse(datatext, out bottomRadius)) bottomRadius = 0.80d;
            }
            else
            {
                bottomRadius = 0.80;
            }

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "BevelGeneralWidth");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!double.TryParse(datatext, out clearance)) clearance = 0.30d;
            }
            else
            {
                clearance = 0.30;
            }

            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "MaxJewelry");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!double.TryParse(datatext, out insideMeshDistance)) insideMeshDistance = 0.10d;
            }
            else
            {
                insideMeshDistance = 0.10;
            }

            // ActiveEdges behaves differently from the other settings. An unparsable stored value
            // gives true, while a missing or empty entry gives false.
            datatext = Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "ActiveEdges");
            if (!string.IsNullOrEmpty(datatext))
            {
                if (!bool.TryParse(datatext, out autoRun)) autoRun = true;
            }
            else
            {
                autoRun = false;
            }
        }




        /// <summary>
        /// Writes every field under the key LoadSettings reads it from. The double values use
        /// ToString with the current culture, so a value written under one culture round-trips only
        /// when it is read under the same culture.
        /// </summary>
        private void SaveSettings()
        {
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                               "StackHoleDistance",
                               length.ToString());

            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "MarkingTextHeight",
                    bendWidth.ToString());

            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "MarkingTextScale",
                    bottom.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "OffsetGeneral",
                cachedSpacing.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "BTextEngrave",
                roundedEnds.ToString());
            // An integer written with the invariant culture contains only digits and an optional
            // minus sign, so LoadSettings parses it back reliably.
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "ItemCountRatio",
                    segmentCount.ToString(CultureInfo.InvariantCulture));
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "IsHollow",
                    arrowMode.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "TopVeltness",
                    maximumHeight.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "CornerVeltness",
                    baseOffset.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "EdgeVeltness",
                    defaultOffset.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                "SupportHeight",
                lineScale.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "InteriorHeight",
                    clipMargin.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "WallThickness",
                    baseRadius.ToString());


            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "SupportClearance",
                    middleRadius.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "EdgeDistance",
                    columnSpacing.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "SupportAngle",
                    fixedHeight.ToString());


            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey,
                    "BottomWallThickness",
                    edgeMargin.ToString());

            // These six keys are the one-line counterparts of the last settings read in
            // LoadSettings, from BottomPadding to MaxJewelry.
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "BottomPadding", pointRadius.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "StackArrayDistance", pointOffset.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "MetalVeltness", supportSpacing.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "BevelGeneralHeight", bottomRadius.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "BevelGeneralWidth", clearance.ToString());
            Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "MaxJewelry", insideMeshDistance.ToString());

        }




        #region mostrar ocultar Objetos

        /// <summary>
        /// Calls with true and false must be paired. C# events allow the same handler to be added
        /// twice, and two calls with true would make each callback run twice per draw until it is
        /// removed twice.
        /// </summary>
        private void SetDisplayHandlers(bool pShow)
        {
            if(pShow)
            {
                // Ordinary bounding-box requests go to OnCalculateBoundsChecked, and zoom-extents
                // requests go to OnCalculateBounds, so the two can report different bounds for the
                // preview.
                Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundsChecked;
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBounds;
                Rhino.Display.DisplayPipeline.PostDrawObjects += OnDraw;
            }
            else
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundsChecked;
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBounds;
                Rhino.Display.DisplayPipeline.PostDrawObjects -= OnDraw;
            }

            // Redrawing makes the viewports pick up the added or removed preview at once, without
            // waiting for the next user-triggered redraw.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The MeshBuildContext receives the form as its Owner, a snapshot of the candidate
        /// objects, and its own worker. It then runs BuildMeshes off the UI thread and reports
        /// progress and completion through its own handlers.
        /// </summary>
        private void StartProcessing()
        {
            var context = new MeshBuildContext();
            context.Owner = this;

            var doc = RhinoDoc.ActiveDoc;
            // The enumerator filter only returns objects that are visible and not hidden, of the
            // three geometry types listed.
            var getopt = new Rhino.DocObjects.ObjectEnumeratorSettings
            {
                VisibleFilter = true,
                HiddenObjects = false,
                ObjectTypeFilter = Rhino.DocObjects.ObjectType.Brep | 
                Rhino.DocObjects.ObjectType.Mesh | 
                Rhino.DocObjects.ObjectType.Extrusion
            };

            var listahide = new List<Guid>();
            // Objects in hiddenObjectIds are shown for a moment so the visibility filter includes
            // them. An id that no longer exists (Find returns null) is skipped, and so is one that
            // is already visible, so only objects this method showed get hidden again.
            if (hiddenObjectIds != null && hiddenObjectIds.Any())
            {
                foreach (var guid in hiddenObjectIds)
                {
                    var rhinoObj = doc.Objects.Find(guid);
                    if (rhinoObj == null) continue;
                    if (rhinoObj.Visible) continue;
                    listahide.Add(guid);
                    doc.Objects.Show(guid, true);
                }
            }

            // ToArray takes the object list before anything is hidden again, so the restored
            // hidden state does not change which objects the context received.
            context.Objects = doc.Objects.GetObjectList(getopt).ToArray();

            // Only the ids collected in listahide are hidden again, so the document's visibility
            // returns to what it was before the call.
            if (listahide.Any())
            {
                foreach (var guid in listahide)
                {
                    doc.Objects.Hide(guid, true);
                }
            }

            // Maximum is the zero-based index of the last object; for example, 10 objects give a
            // Maximum of 9.
            progressBar.Maximum = context.Objects.Length - 1;
            // The controls are disabled before the worker starts so the settings cannot be edited
            // while the meshes are built from them.
            SetControlsEnabled(false);

            // WorkerReportsProgress must be true. Without it, BackgroundWorker.ReportProgress
            // throws InvalidOperationException, and OnBuildProgressChanged would never run.
            context.Worker = new System.ComponentModel.BackgroundWorker
            {
                WorkerReportsProgress = true
            };


            // DoWork runs on a thread-pool thread. ProgressChanged and RunWorkerCompleted are
            // raised through the synchronization context that was current at RunWorkerAsync, which
            // is the UI thread when this is called from the control.
            context.Worker.DoWork += context.BuildMeshes;

            context.Worker.ProgressChanged += context.OnBuildProgressChanged;

            context.Worker.RunWorkerCompleted += context.OnBuildCompleted;

            // RunWorkerAsync returns at once, so StartProcessing finishes while the build is still
            // running. The handlers must all be attached before this call.
            context.Worker.RunWorkerAsync();
        }


        #endregion


        private void StartBackgroundRun()
        {
            if (this.actionButton1.Checked)
            {
                // isKilled is true only while the worker is being started. RunWorkerAsync does not
                // wait, so isKilled is false again while CreateSupportBrep may still be running.
                isKilled = true;

                // The using block ends right after RunWorkerAsync returns. CreateSupportBrep keeps
                // running on its own thread past the end of the block.
                using (var worker = new System.ComponentModel.BackgroundWorker())
                {
                    // what to do in the background thread
                    worker.DoWork += CreateSupportBrep;
                    // what to do when worker completes its task
                    worker.RunWorkerCompleted += CompletedHandlerCache.Instance.RedrawViews;
                    // When CreateSupportBrep finishes, RunWorkerCompleted calls
                    // CompletedHandlerCache.Instance.RedrawViews, so the views refresh only after
                    // the brep work is done.
                    worker.RunWorkerAsync();
                }

                isKilled = false;
            }

        }
    }


}
