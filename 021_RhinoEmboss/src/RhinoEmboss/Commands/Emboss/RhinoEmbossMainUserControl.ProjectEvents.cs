/*
 * Event handlers that tie this control to the session project, the mesh projection tool and the
 * progress and export notifications. OnProjectChanged builds the MeshProjectionTool once and hooks
 * it up, so each stroke runs RecordUndoState at its start, ApplyOperation for every added point,
 * ClearPolylines at its end, and DisableMouseOperations on cancel. RecordUndoState pushes copies
 * of the height arrays onto ProjectLayers, and UndoMouseOperation pops the newest entry for a
 * given operation. The remaining handlers drive the progress bar, decimate freshly calculated
 * geometry, report export results and track added or replaced Rhino objects through the shared
 * isBusy flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LocalizationGlobal.Localization;
using Resources;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoEmboss.Commands.Decimator;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.OpenGL;
using RhinoEmboss.UI.Controls;
using RhinoEmboss.UI.Dialogs;
using Settings = RhinoEmboss.Kernel.Settings;

namespace RhinoEmboss.Commands.Emboss {
  public partial class RhinoEmbossMainUserControl : RhinoEmbossUserControl {

    /// <summary>
    /// Snapshot taken at stroke start. For a carbon brush, once the shader copy heights exist, the
    /// mesh is copied only in accumulate mode. Every other operation copies it on each stroke.
    /// </summary>
    private void RecordUndoState(object sender, EventArgs e) {
      if (currentOperation.Operation is EmbossOperationCarbonBrush && SessionState.Instance.Project.HeightsDataForShaderCopy != null) {
        if ((currentOperation.Operation as EmbossOperationCarbonBrush).Acumulate) {
          SessionState.Instance.Project.CopyMesh();
        }
      } else {
        SessionState.Instance.Project.CopyMesh();
      }
      if (currentOperation == null || currentOperation.Operation == null) return;
      var data = new EmbossWorkspace();
      // The per-operation buffer is (re)allocated whenever it is missing or its length differs
      // from the project heights, so the two arrays always line up index for index below. With
      // DeleteBase set, a new buffer starts filled with NaN instead of zeros.
      if (this.currentOperation.Operation.HeightsDataForShaderAlone == null ||
          this.currentOperation.Operation.HeightsDataForShaderAlone.Length !=
          SessionState.Instance.Project.HeightsDataForShader.Length) {
        this.currentOperation.Operation.HeightsDataForShaderAlone =
          new float[SessionState.Instance.Project.HeightsDataForShader.Length];
        if (SessionState.Instance.Project.DeleteBase) {
          for (int f = 0; f < this.currentOperation.Operation.HeightsDataForShaderAlone.Length; f++) {
            this.currentOperation.Operation.HeightsDataForShaderAlone[f] = float.NaN;
          }
        }
      }

      // Copies rather than references are stored, so the saved layer does not change when the live
      // arrays are later modified.
      float[] heightsAloneSave = new float[this.currentOperation.Operation.HeightsDataForShaderAlone.Length];
      float[] heightsSave = new float[SessionState.Instance.Project.HeightsDataForShader.Length];
      data.Operation = currentOperation.Operation;
      Array.Copy(this.currentOperation.Operation.HeightsDataForShaderAlone, heightsAloneSave,
        this.currentOperation.Operation.HeightsDataForShaderAlone.Length);
      Array.Copy(SessionState.Instance.Project.HeightsDataForShader, heightsSave, SessionState.Instance.Project.HeightsDataForShader.Length);
      data.ScratchBuffer = heightsAloneSave;
      data.PixelBuffer = heightsSave;
      // ProjectLayers works as an undo stack that holds entries for all operations mixed together.
      // UndoMouseOperation picks the newest entry that belongs to one operation.
      ProjectLayers.Add(data);

      // Only the control that owns the operation being stroked gets its undo button enabled.
      foreach (object control in operationsPanel.Controls) {
        if (control is OperationControl) {
          OperationControl controlOperation = control as OperationControl;
          if (controlOperation.Operation == this.currentOperation.Operation) {
            controlOperation.buttonXUndo.Enabled = true;
          }
        }
      }

      // The outline list is rebuilt on every stroke from the closed top curves of the operation's
      // nested curves. Curves that are open, or that cannot be read as a polyline, are skipped.
      this.outlineCurves = new List<PolylineCurve>();
      List<NestedCurvesOneLevel> listNestedCurvesLevelOne = this.currentOperation.Operation.GetNestedCurves();
      if (listNestedCurvesLevelOne != null) {
        if (listNestedCurvesLevelOne.Any()) {
          foreach (NestedCurvesOneLevel nestedCurvesOneLevel in listNestedCurvesLevelOne) {
            // The outest curves to be inside of a closed curve
            if (nestedCurvesOneLevel.TopCurve != null && nestedCurvesOneLevel.TopCurve.IsClosed) {
              Polyline polyLocalCoord;
              if (nestedCurvesOneLevel.TopCurve.TryGetPolyline(out polyLocalCoord)) {
                // Translate to global point
                polyLocalCoord.Transform(Transform.Translation(SessionState.Instance.Project.Translation * -1));
                // Scale to the pixel size
                double scaleX = 1d / SessionState.Instance.Project.PixelSizeMmX;
                // Dividing by the pixel size converts millimetres into pixel units. With
                // PixelSizeMmX = 0.5, scaleX = 2, so a point 10 mm from the project origin after
                // the translation ends up at x = 20.
                double scaleY = 1d / SessionState.Instance.Project.PixelSizeMmY;
                polyLocalCoord.Transform(Transform.Scale(Plane.WorldXY, scaleX, scaleY, 1));
                this.outlineCurves.Add(new PolylineCurve(polyLocalCoord));
              }
            }
          }
        }
      }
      // The carbon brush bitmap is regenerated at the start of every stroke, after the snapshot
      // has been recorded.
      if (this.currentOperation.Operation is EmbossOperationCarbonBrush) {
        EmbossOperationCarbonBrush embossOperationCarbonBrush =
          this.currentOperation.Operation as EmbossOperationCarbonBrush;
        embossOperationCarbonBrush.Bitmap = embossOperationCarbonBrush.GetBitmap();
      }
    }

    /// <summary>
    /// Called at stroke end. The next stroke start builds a fresh list anyway.
    /// </summary>
    private void ClearPolylines(object sender, EventArgs e) {
      if (outlineCurves != null) outlineCurves.Clear();
    }

    /// <summary>
    /// Walks ProjectLayers from the end and stops at the second match for the operation. Example
    /// with entries [A, B, A] and operation A: i = 2 is the last match, i = 0 sets lMoreOperations,
    /// entry 2 is restored and removed, and the undo button stays enabled.
    /// </summary>
    private void UndoMouseOperation(EmbossOperationMouse operation) {
      if (ProjectLayers != null) {
        if (ProjectLayers.Any()) {
          bool lMoreOperations = false;
          int iOperationLast = -1;
          for (int i = ProjectLayers.Count - 1; i >= 0; i--) {
            if (ProjectLayers[i].Operation == operation) {
              if (iOperationLast == -1) {
                iOperationLast = i;
              } else {
                lMoreOperations = true;
                break;
              }
            }
          }
          if (iOperationLast != -1) {
            EmbossWorkspace operationData = ProjectLayers[iOperationLast];
            if (operationData.Operation != null) {
              // The saved arrays become the live ones directly. This is sound because the entry is
              // removed right after, so nothing else keeps them.
              operationData.Operation.HeightsDataForShaderAlone = operationData.ScratchBuffer;
              SessionState.Instance.Project.HeightsDataForShader = operationData.PixelBuffer;
              // The flag makes the shader pick up the restored heights on the redraw that follows.
              SessionState.Instance.Project.UpdateShader = true;
              RhinoDoc.ActiveDoc.Views.Redraw();
              ProjectLayers.RemoveAt(iOperationLast);
            }
          }
          // With no earlier entry left for this operation, the undo button is turned off.
          if (!lMoreOperations) {
            foreach (object control in operationsPanel.Controls) {
              if (control is OperationControl) {
                OperationControl controlOperation = control as OperationControl;
                if (controlOperation.Operation == this.currentOperation.Operation) {
                  controlOperation.buttonXUndo.Enabled = false;
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Cancel handler. It ignores senders that are not a MeshProjectionTool, disables the tool,
    /// switches every mouse operation control to off and hides its undo button.
    /// </summary>
    private void DisableMouseOperations(object sender, EventArgs e) {
      MeshProjectionTool tool = sender as MeshProjectionTool;
      if (tool == null) return;
      OperationControl controlCancel = null;
      tool.Enabled = false;
      foreach (object control in operationsPanel.Controls) {
        if (control is OperationControl) {
          OperationControl controlOperation = control as OperationControl;
          if (controlOperation.Operation is EmbossOperationMouse) {
            controlOperation.buttonOnOff.BackgroundImage = ImageResources2.off;
            controlOperation.buttonOnOff.Tag = false;
            controlOperation.buttonXUndo.Visible = false;
            if (controlOperation.Operation == tool.Operation) {
              controlCancel = controlOperation;
            }
          }
        }
      }
      // controlCancel stays null when no control owns the tool's operation, and that null is
      // passed on as is.
      HandleMouseToggle(controlCancel, null);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Dispatch by operation type. Sculpt receives both the current and the previous point. Smooth
    /// receives only the previous point. Carbon brush receives previous then current. Any other
    /// type does nothing.
    /// </summary>
    private void ApplyOperation(object sender, EventArgs e) {
      if (this.currentOperation == null || this.currentOperation.Operation == null) return;
      if (this.currentOperation.Operation is EmbossOperationSculpt) {
        List<Point3d> listCamera = new List<Point3d> { currentOperation.CurrentPoint, currentOperation.PreviousPoint };
        SessionState.Instance.Project.UpdateHeightsDataForShader(
          this.currentOperation.Operation as EmbossOperationSculpt, listCamera, outlineCurves);
        return;
      }
      if (this.currentOperation.Operation is EmbossOperationSmooth) {
        EmbossOperationSmooth smooth = this.currentOperation.Operation as EmbossOperationSmooth;
        SessionState.Instance.Project.SmoothHeight(smooth, currentOperation.PreviousPoint, outlineCurves);
        return;
      }
      if (this.currentOperation.Operation is EmbossOperationCarbonBrush) {
        SessionState.Instance.Project.CarbonCopyBrush(
          this.currentOperation.Operation as EmbossOperationCarbonBrush,
          this.currentOperation.PreviousPoint, this.currentOperation.CurrentPoint);
      }
    }

    /// <summary>
    /// Refreshes every operation before the redraw, so the views show their current state.
    /// </summary>
    private void OnRedrawRequested(object sender, EventArgs e) {
      RefreshAllOperations();
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    // when the projection is finished, the geometry is created and both the Emboss and the Heightmap must be updated
    private void OnProjectLoaded(object sender, ProjectFinishEventArgs e) {
      // The project's black list is sent to the shader only when a shader exists.
      if (Shader != null) {
        Shader.SetBlackList(SessionState.Instance.Project.BlackList);
      }
      // When finishes show the controls
      dialogClosed = true;
      drawBoundsEnabled = true;
      buttonShowRelief.Image = ImageResources2.ReliefVisibleOn;
      SetControlsEnabled(true, true, true);

      // Gumballs hidden earlier are shown again. Stored indices at or beyond the current control
      // count are skipped, and the list is cleared so they are not restored twice.
      if (hiddenGumballIndices != null) {
        if (hiddenGumballIndices.Any() && operationsPanel != null) {
          foreach (int index in hiddenGumballIndices) {
            if (index < operationsPanel.Controls.Count) {
              var templatesControl = operationsPanel.Controls[index] as OperationControl;
              templatesControl?.SetGumballsVisible(true);
            }
          }
          hiddenGumballIndices.Clear();
        }
      }
      RefreshAllOperations();
      UpdateSecondaryAssist(false);
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    /// <summary>
    /// Nothing happens until the project has a low-density mesh. The first call creates the tool
    /// and subscribes the stroke handlers. Later calls only swap the intersection mesh, so the
    /// handlers are never attached twice.
    /// </summary>
    private void OnProjectChanged(object sender, EventArgs e) {
      if (SessionState.Instance.Project == null) return;
      if (SessionState.Instance.Project.LowDensityMesh == null) return;
      if (currentOperation == null) {
        currentOperation = new MeshProjectionTool(SessionState.Instance.Project.LowDensityMesh);
        currentOperation.StrokeStarted += RecordUndoState;
        currentOperation.PointAdded += ApplyOperation;
        currentOperation.StrokeEnded += ClearPolylines;
        currentOperation.Cancelled += DisableMouseOperations;
      } else {
        currentOperation.IntersectionMesh = SessionState.Instance.Project.LowDensityMesh;
      }
    }

    // modify the ZLights inside the shader so that the depth perception is more accurate when the object is sculpted
    private void OnZChanged(object sender, ProjectZchangedEventArgs e) {
      if (Shader != null) {
        Shader.SetZlights(e.Z);
      }
    }

    // after the processes to calculate the relief ends control the following actions
    private void OnGeometryCalculated(object sender, CalculateGeomteryFinish e) {
      // A user cancel resets the progress display and returns before any dialog or geometry work
      // starts.
      if (e != null) {
        if (e.CanceledByUser) {
          dialogCancelled = false;
          SetProgressCurrentValue(0);
          SetProgressTextValue(string.Empty);
          return;
        }
      }
      if (SessionState.Instance == null) return;
      if (SessionState.Instance.Project == null) return;
      // To preview the emboss decimate the mesh so the computer is not overwhelmed by large numbers of faces
      if (SessionState.Instance.Project.Polydata != null) {
        // The decimator dialog is modal over the Rhino main window. Any result other than OK
        // clears dialogCancelled and leaves the project geometry untouched.
        DecimatorDlg decimatorDlg = new DecimatorDlg(SessionState.Instance.Project.Polydata, Guid.Empty);
        DialogResult resultDecimaterDlg = decimatorDlg.ShowDialog(RhinoApp.MainApplicationWindow);
        if (resultDecimaterDlg != DialogResult.OK) {
          dialogCancelled = false;
          return;
        }
        if (decimatorDlg.DecimatedMesh != null) {
          // A duplicate is stored, so the project does not share the mesh object held by the
          // dialog.
          SessionState.Instance.Project.Geometry = decimatorDlg.DecimatedMesh.Duplicate();
          if (SessionState.Instance.Project.ProjectCapType == ProjectCapType.Thickness) {
            if (SessionState.Instance.Project.Geometry is Mesh) {
              Mesh meshEmboss = SessionState.Instance.Project.Geometry as Mesh;
              double dist = Settings.LastZDistance;
              // Only a positive last Z distance offsets the mesh. Zero or a negative value keeps
              // the decimated mesh unchanged.
              if (dist > 0) {
                // The Z distance has been set
                SessionState.Instance.Project.Geometry = meshEmboss.Offset(dist, true);
              }
            }
          }
          // The cavity is made by subtracting the emboss from a box around it. The box is inflated
          // by 1 on each axis and shifted 1.1 along world Z. For a bounding box with Z from 0 to
          // 5, this gives a box from 0.1 to 7.1. The result is kept only when the difference
          // yields exactly one mesh.
          if (SessionState.Instance.Project.ProjectCapType == ProjectCapType.CavityCore) {
            if (SessionState.Instance.Project.Geometry is Mesh) {
              Mesh meshEmboss = SessionState.Instance.Project.Geometry as Mesh;
              BoundingBox boundingBox = meshEmboss.GetBoundingBox(true);
              boundingBox.Inflate(1, 1, 1);
              boundingBox.Transform(Transform.Translation(Plane.WorldXY.Normal * 1.1));
              Mesh meshBoundingBox = Mesh.CreateFromBox(boundingBox, 1, 1, 1);
              Mesh[] meshes = Mesh.CreateBooleanDifference(new List<Mesh> { meshBoundingBox }, new List<Mesh> { meshEmboss });
              if (meshes != null) {
                if (meshes.Count() == 1) {
                  SessionState.Instance.Project.MeshGeometryCavity = meshes[0];
                }
              }
            }
          }
        }
      }
      if (SessionState.Instance.Project != null) {
        // dialogCancelled decides whether the dialog is closed after the calculation.
        if (dialogCancelled) {
          SetCloseDialog(true);
        }
      }
    }

    private void OnProjectInfoText(object sender, ProjectInfoTextEventArgs e) {
      SetProgressTextValue(e.InfoText);
    }

    /// <summary>
    /// All three fields are applied in order, so when an event carries both Increment and
    /// CurrentValue, the explicit current value wins.
    /// </summary>
    private void OnProjectProgress(object sender, ProjectProgressEventArgs e) {
      if (e.Increment) {
        SetProgressCurrentValue(progressBar.Value + 1);
      }
      if (e.MaxValue != null) {
        SetProgressMaxValue((int)e.MaxValue);
      }
      if (e.CurrentValue != null) {
        SetProgressCurrentValue((int)e.CurrentValue);
      }
    }

    /// <summary>
    /// When dialogCancelled is set, the control is destroyed and no result message is shown.
    /// </summary>
    private void OnExportFinished(object sender, ProjectFinishEventArgs e) {
      if (dialogCancelled) {
        KillControl(true);
        return;
      }
      // lockObject can carry a pending density change as three items: two strings that must equal
      // the resolved resources 20749 and 20768, and a Size. Once it matches, the request is
      // cleared before the density is applied and the preview refreshed, so it runs only once.
      if (lockObject != null) {
        object[] aObjects = lockObject as object[];
        if (aObjects != null) {
          if (aObjects.Length == 3) {
            string sGeneratePrevioFirst = aObjects[0] as string;
            string sGeneratePrevioSecond = aObjects[1] as string;
            if (sGeneratePrevioFirst != null) {
              if (sGeneratePrevioFirst == StringResolver.GetString(20749)) {
                if (sGeneratePrevioSecond != null) {
                  if (sGeneratePrevioSecond == StringResolver.GetString(20768)) {
                    if (aObjects[2] is System.Drawing.Size) {
                      Size size = (System.Drawing.Size)aObjects[2];
                      lockObject = null;
                      SessionState.Instance.Project.SetDensity(size);
                      RefreshPreview();
                    }
                  }
                }
              }
            }
          }
        }
      }
      SetProgressCurrentValue(0);
      SetProgressVisibleValue(false);
      drawBoundsEnabled = true;
      // The export result arrives in e.Object. An exception produces a failure message with its
      // text, and anything else produces the success message.
      if (e.Object is Exception) {
        DialogResult dialogResult = MessageBox.Show(
          string.Format(StringResolver.GetString(7239), Localize.sBitmap_not_saved,
            (e.Object as Exception).Message), Localize.sRhinoEmboss);
      } else {
        DialogResult dialogResult = MessageBox.Show(Localize.sBitmap_saved_Succesfully, Localize.sRhinoEmboss);
      }
    }

    /// <summary>
    /// An event carrying a maximum shows the bar and sets its text and range. A current value is
    /// applied only when no maximum is present in the same event.
    /// </summary>
    private void OnExportProgress(object sender, ProjectProgressEventArgs e) {
      if (e.MaxValue != null) {
        SetProgressVisibleValue(true);
        SetProgressTextValue(Localize.sGenerating_Bitmap___);
        SetProgressMaxValue((int)e.MaxValue);
      } else if (e.CurrentValue != null) {
        SetProgressCurrentValue((int)e.CurrentValue);
      }
    }

    private void OnObjectAdded(object sender, RhinoObjectEventArgs e) {
      // A replace sets isBusy, so the next added object is not recorded. Handling that add resets
      // the flag.
      if (isBusy) {
        isBusy = false;
        return;
      }
      SelectedObjectIds.Add(e.ObjectId);
    }

    private void OnObjectReplaced(object sender, RhinoReplaceObjectEventArgs e) {
      OperationIds.Add(e.ObjectId);
      isBusy = true;
    }

    private void OnObjectDataChanged(object sender, RhinoObjectEventArgs e) {
    }

    /// <summary>
    /// Any document change resets the pipeline.
    /// </summary>
    private void OnDocumentChanged(object sender, DocumentEventArgs e) {
      ResetPipeline();
    }
  }
}
