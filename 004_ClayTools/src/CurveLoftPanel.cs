/*
 * Builds a live loft preview from a CurveSequence, using the panel's sliders, crease checkboxes
 * and cap panel as inputs. Each input change copies the control values into the sequence, then
 * rebuilds the clay mesh and shows it. On load, the panel disables the sequence, draws a first
 * preview and creates one on-screen handle per curve in CurveCopy. Reversing a handle, or moving
 * the seam of a closed curve, edits the matching curve and previews again. Handles are matched to
 * curves by list position, so the two lists must stay in the same order.
 */
namespace ClayTools {
    using System;
    using System.Collections.Generic;

    using Rhino;
    using Rhino.DocObjects;
    using Rhino.Geometry;

    using DevComponents.DotNetBar.Controls;

    using Localization = LocalizationGlobal.Localization.Localize;
    public partial class CurveLoftPanel : ClayDialogPanel {
        private readonly RhinoDoc doc;
        private readonly CurveSequence curveSequence;
        /// <summary>
        /// Filled in the same order as curveSequence.CurveCopy, so a handle's index here is the
        /// index of its curve there.
        /// </summary>
        private List<CurveHandle> curveHandles;

        public CurveLoftPanel(RhinoDoc document, CurveSequence sequence) {
            InitializeComponent();
            curveSequence = sequence;
            doc = document;
            helpTopic = StringResolver.ReadString(8335);
        }

        protected override void OnInitialize() {
            SetTitle(Localization.sClayoo_Create_Loft);

            divisionsSlider.Caption = Localization.Curves_Division;
            stepsSlider.Caption = Localization.Steps_Between;
            creaseEndCheckBox.Text = Localization.Crease_End;
            creaseStartCheckBox.Text = Localization.Crease_Start;
            capPanel.CapCheckBox.Text = Localization.Cap;
        }

        void OnPanelLoad(object sender, EventArgs args) {
            ReadSettings();
            curveSequence.IsEnabled = false;
            UpdatePreview();

            ShowCurveHandles(true);

            // The crease options start enabled only when the sequence reports AllClosed; later cap
            // changes set them without checking this.
            creaseEndCheckBox.Enabled = curveSequence.AllClosed;
            creaseStartCheckBox.Enabled = curveSequence.AllClosed;

            capPanel.Enabled = true;
            capPanel.CapCheckBox.Checked = false;


            doc.Views.Redraw();
        }

        void OnCapOrCreaseChanged(object sender, EventArgs args) {
            // With capping off, both crease boxes are cleared as well as disabled, so ReadSettings
            // then stores false for HasGap and IsFlipped.
            if (!capPanel.CapCheckBox.Checked) {
                creaseEndCheckBox.Checked = false;
                creaseEndCheckBox.Enabled = false;
                creaseStartCheckBox.Checked = false;
                creaseStartCheckBox.Enabled = false;
            }
            else {
                creaseEndCheckBox.Enabled = true;
                creaseStartCheckBox.Enabled = true;
            }
            ReadSettings();
            UpdatePreview();
        }

        public override void ClosePanel(bool apply) {
            ApplyToDocument(apply, Localization.Editing_surface, null);
            ShowCurveHandles(false);
        }

        private void ReadSettings() {
            // The divisions value is truncated by the cast (8.9 becomes 8), while the steps value
            // is rounded by Convert.ToInt32 (8.5 becomes 8, 9.5 becomes 10).
            curveSequence.SampleCount = (int)divisionsSlider.Value;
            curveSequence.CurveCount = Convert.ToInt32(stepsSlider.Value);
            curveSequence.CurrentIndex = capPanel.GetDivisionMode();
            curveSequence.HasGap = creaseEndCheckBox.Checked;
            curveSequence.IsFlipped = creaseStartCheckBox.Checked;
        }

        private void UpdatePreview() {
            // The mesh is rebuilt from the whole sequence on every call, so settings must be read
            // into the sequence first.
            ClayMeshBuilder builder = new ClayMeshBuilder(curveSequence);
            SetClayObject(builder.GetClay(), null);
        }

        private void ShowCurveHandles(bool show) {
            if (show) {
                curveHandles = new List<CurveHandle>();
                foreach (Curve curve in curveSequence.CurveCopy) {
                    if (!curve.IsClosed) {
                        // Open curves get a direction-only handle with no seam point, so only
                        // CurveReversed is wired for them.
                        CurveHandle openHandle = new CurveHandle(curve.DuplicateCurve()) {
                            ShowDirection = true, Enabled2 = false, Enabled = true
                        };
                        openHandle.CurveReversed += new EventHandler(OnCurveReversed);
                        curveHandles.Add(openHandle);
                        continue;
                    }
                    double seamParameter;
                    // The seam handle starts at the parameter of the curve's own start point.
                    bool found = curve.ClosestPoint(curve.PointAtStart, out seamParameter);
                    // Handles hold duplicates, so dragging a handle changes CurveCopy only through
                    // the event handlers below.
                    CurveHandle closedHandle = new CurveHandle(curve.DuplicateCurve(), seamParameter) {
                        Enabled = true, ShowDirection = true
                    };
                    closedHandle.CurveReversed += new EventHandler(OnCurveReversed);
                    closedHandle.PointMoved += new EventHandler(OnSeamMoved);
                    curveHandles.Add(closedHandle);
                }
            }
            else {
                // Hiding only disables the handles; the list is kept and rebuilt on the next show.
                foreach (CurveHandle handle in curveHandles) {
                    handle.Enabled = false;
                }
            }
        }

        private void OnCurveReversed(object sender, EventArgs args) {
            var handle = sender as CurveHandle;
            // With no curve copies there is nothing to reverse, and the preview is left unchanged.
            if (curveSequence.CurveCopy == null) {
                return;
            }
            var index = curveHandles.IndexOf(handle);
            curveSequence.CurveCopy[index].Reverse();
            UpdatePreview();
        }

        private void OnSeamMoved(object sender, EventArgs args) {
            var handle = sender as CurveHandle;

            if (curveSequence.CurveCopy == null)
                return;

            if (curveSequence.CurveCopy[curveHandles.IndexOf(handle)].IsClosed && handle != null) {
                // Only closed curves have a movable seam; the handle's CurveParameter becomes the
                // new seam of the matching curve.
                curveSequence.CurveCopy[curveHandles.IndexOf(handle)].ChangeClosedCurveSeam(handle.CurveParameter);
            }
            UpdatePreview();
        }

        private void OnSliderValueChanged(object sender, EventArgs args) {
            ReadSettings();
            UpdatePreview();
        }
    }
}
