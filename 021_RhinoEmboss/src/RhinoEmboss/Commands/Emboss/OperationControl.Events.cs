/*
 * Event handlers for a user control that edits one emboss operation, held in currentOperation. A
 * radial menu click replaces that operation with a new one of another kind, copies the shared
 * fields across, and then rebuilds the settings dialog, the gumballs and the view. The curve
 * button click picks input geometry, and how it does so depends on the kind of the current
 * operation. The settings button shows or hides a dialog placed under the button and kept inside
 * the screen and the parent's bounds. Most handlers end by raising a subscriber event field, some
 * with the operation rather than the control as sender.
 */
using DevComponents.DotNetBar;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoEmboss.Commands.Emboss.Selectors;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Gumballs;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;
using Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Linq;
using System.Windows.Forms;
namespace RhinoEmboss.Commands.Emboss
{
	/// <summary>
	/// Operation control
	/// </summary>
	public partial class OperationControl:UserControl
	{
		#region Events
		/// <summary>
		/// Click on an item of the operation menu event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnOperationMenuItemClick(object sender, EventArgs e)
		{
			// The sender is cast to RadialMenuItem, so any other sender type throws
			// InvalidCastException; its Name selects the kind of the new operation.
			string buttonName = ((RadialMenuItem)sender).Name;
			switch(buttonName)
			{
				case "iRelief":
					{
						// Each case copies Color, CurvesID, Enable, Position and OperationType
						// from the old operation. Height is carried over only when the old
						// operation implements IHasHeight; otherwise the new operation keeps its
						// default height.
						EmbossOperationByProfile operationT = new EmbossOperationByProfile()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							Position = currentOperation.Position,
							OperationType = currentOperation.OperationType
						};
						if(currentOperation is IHasHeight)
						{
							operationT.Height = (currentOperation as IHasHeight).Height;
						}
						currentOperation = operationT;
						break;
					}
				case "iExtrudetype":
					{
						EmbossOperationExtrude operationT = new EmbossOperationExtrude()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							OperationType = currentOperation.OperationType,
							Position = currentOperation.Position
						};
						if(currentOperation is IHasHeight)
						{
							operationT.Height = (currentOperation as IHasHeight).Height;
						}
						currentOperation = operationT;
						break;
					}
				case "iInsert":
					{
						// OperationType is set to UnionHighest here instead of being copied. Side
						// carries over from a RevolveOutlineOperation, and the next case carries
						// it back the other way.
						UnionHighestOperation operationT = new UnionHighestOperation()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							OperationType = EmbossOperation.OperationTypeEnum.UnionHighest,
							Position = currentOperation.Position
						};
						if(currentOperation is RevolveOutlineOperation)
						{
							operationT.Side = (currentOperation as RevolveOutlineOperation).Side;
						}
						currentOperation = operationT;
						break;
					}
				case "iAlignment":
					{
						RevolveOutlineOperation operationT = new RevolveOutlineOperation()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							OperationType = currentOperation.OperationType,
							Position = currentOperation.Position
						};
						if(currentOperation is UnionHighestOperation)
						{
							operationT.Side = (currentOperation as UnionHighestOperation).Side;
						}
						// Only this kind has its geometry built at switch time, before it becomes
						// the current operation.
						operationT.BuildGeometry();
						currentOperation = operationT;
						break;
					}
				case "iHeightField":
					{
						EmbossOperationHeightField operationT = new EmbossOperationHeightField()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							OperationType = currentOperation.OperationType,
							Position = currentOperation.Position
						};
						if(currentOperation is IHasHeight)
						{
							operationT.Height = (currentOperation as IHasHeight).Height;
						}
						// The first texture in the library becomes the default input bitmap, but
						// only when the library has at least one texture. With none, BitmapInput
						// keeps its default.
						if(SessionState.Instance.TextureLibrary.Textures != null)
						{
							if(SessionState.Instance.TextureLibrary.Textures.Count > 0)
							{
								operationT.BitmapInput = SessionState.Instance.TextureLibrary.Textures[0].Bitmap;
							}
						}
						currentOperation = operationT;
						break;
					}
				case "iStamp":
					{
						// A stamp starts with its own empty curve list instead of sharing the old
						// one. Its inputs are chosen later in OnCurveSelectionClick.
						StampOperation operationT = new StampOperation()
						{
							Color = currentOperation.Color,
							CurvesID = new List<Guid>(),
							Enable = currentOperation.Enable,
							OperationType = currentOperation.OperationType,
							Position = currentOperation.Position
						};
						currentOperation = operationT;
						break;
					}
				case "iFlatStamp":
					{
						// This kind needs an open project and a placed image. If the image is
						// missing, placeImageRequiredHandler lets a subscriber supply one, and the
						// check is repeated. If it is still missing, the method returns and leaves
						// the current operation, dialog and gumballs untouched.
						if(SessionState.Instance.Project == null)
						{ return; }
						if(SessionState.Instance.Project.PlaceImageBitmapOriginal == null)
						{
							if(placeImageRequiredHandler != null)
							{
								placeImageRequiredHandler(this, null);
							}
							if(SessionState.Instance.Project.PlaceImageBitmapOriginal == null)
							{ return; }
						}
						EmbossOperationByHeight operationT = new EmbossOperationByHeight()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							Position = currentOperation.Position,
							OperationType = currentOperation.OperationType,
						};
						currentOperation = operationT;
						break;
					}
				case "iCarbonBrush":
					{
						if(SessionState.Instance.Project == null)
						{ return; }
						if(SessionState.Instance.Project.PlaceImageBitmapOriginal == null)
						{
							if(placeImageRequiredHandler != null)
							{
								placeImageRequiredHandler(this, null);
							}
							if(SessionState.Instance.Project.PlaceImageBitmapOriginal == null)
							{ return; }
						}
						EmbossOperationCarbonBrush operationT = new EmbossOperationCarbonBrush()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							Position = currentOperation.Position,
							OperationType = currentOperation.OperationType
						};
						currentOperation = operationT;
						break;
					}
				case "iSculptsurface":
					{
						EmbossOperationSculpt operationT = new EmbossOperationSculpt()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							OperationType = currentOperation.OperationType,
							Position = currentOperation.Position
						};
						currentOperation = operationT;
						break;
					}
				case "iSmooth":
					{
						EmbossOperationSmooth operationT = new EmbossOperationSmooth()
						{
							Color = currentOperation.Color,
							CurvesID = currentOperation.CurvesID,
							Enable = currentOperation.Enable,
							OperationType = currentOperation.OperationType,
							Position = currentOperation.Position
						};
						currentOperation = operationT;
						break;
					}
				// Unknown item names return before any dialog, gumball or view change.
				default:
					return;
			}
			// The old dialog is unsubscribed before it is closed, so it no longer reports changes
			// here. A new one is always created because the dialog is bound by ref to
			// currentOperation, which has just been replaced.
			if(settingsDialog != null)
			{
				settingsDialog.OnSettingsDialogChange -= OnSettingsDialogChanged;
				settingsDialog.Close();
			}
			settingsDialog = new OperationSettingsDlg(ref currentOperation);
			settingsDialog.OnSettingsDialogChange += new EventHandler<SetingsChangedArgs>(OnSettingsDialogChanged);
			if(operationChanging != null)
			{
				operationChanging(this, null);
			}
			// Profile, extrude and height-field operations get freshly reset gumballs. Stamps keep
			// their current gumball state, and every other kind has its gumballs hidden.
			if((currentOperation is EmbossOperationByProfile == true) ||
				(currentOperation is EmbossOperationExtrude == true) ||
				(currentOperation is EmbossOperationHeightField == true))
			{
				ResetGumballs();
			}
			else
			if(currentOperation is StampOperation == false)
			{
				SetShowGumballs(false);
			}
			RefreshControl();
			// Mouse-driven operations switch the on/off button to "on", store true in its Tag and
			// raise mouseModeActivated directly.
			if(currentOperation is EmbossOperationMouse)
			{
				buttonOnOff.BackgroundImage = ImageResources2.on;
				buttonOnOff.Tag = true;
				mouseModeActivated(this, null);
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Moves a visible settings dialog below the settings button
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event args</param>
		private void AlignSettingsDialog(object sender, System.EventArgs e)
		{
			if(settingsDialog != null)
			{
				if(settingsDialog.Visible == true)
				{
					// The target is the bottom-left corner of the settings button, mapped from
					// this control's coordinates to the screen. Nothing happens while the dialog
					// is hidden.
					Point point = new Point(buttonSettings.Location.X, buttonSettings.Location.Y + buttonSettings.Height);
					point = PointToScreen(point);
					settingsDialog.Location = point;
				}
			}
		}
		/// <summary>
		/// Gets a thumbnail Bitmap
		/// </summary>
		/// <returns>Thumbnail Bitmap</returns>
		private Bitmap CreateStampThumbnail()
		{
			// Returns null unless the current operation is a stamp whose StampData holds an image.
			// The thumbnail is sized to the curve button and uses a transparent background.
			StampOperation stampKey = currentOperation as StampOperation;
			if((stampKey != null) &&
				(stampKey.StampData != null) &&
				(stampKey.StampData.Image != null))
			{
				return Graphical.GetThumbnail(stampKey.StampData.Image, Color.Transparent, buttonCurve.Size.Width, buttonCurve.Size.Height);
			}
			return null;
		}
		/// <summary>
		/// Click on the Curve button event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnCurveSelectionClick(object sender, System.EventArgs e)
		{
			if(selectionStarting != null)
			{
				selectionStarting(this, null);
			}
			// The preview is hidden before any picking, so the old result does not show while
			// inputs change.
			HideOperationPreview();
			if(currentOperation is StampOperation)
			{
				// For a stamp, selected StampBrepObjects are bound to it. An object id not yet in
				// this stamp's ParentIds is added and removed from every other stamp in the
				// project, so an object belongs to at most one stamp. Objects already linked to
				// this stamp do not count as a new selection.
				List<RhinoObject> objects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
				StampOperation stampKey = currentOperation as StampOperation;
				List<StampBrepObject> lines = objects.OfType<StampBrepObject>().ToList();
				bool anyObjectSelected = false;
				if(lines.Any())
				{
					foreach(StampBrepObject line in lines)
					{
						line.Source = stampKey;
						if(stampKey.ParentIds.Contains(line.Id) == false)
						{
							stampKey.ParentIds.Add(line.Id);
							line.ApplyStampTexture();
							anyObjectSelected = true;
							foreach(var stamp in SessionState.Instance.Project.Operations)
							{
								StampOperation stamp2 = stamp as StampOperation;
								if((stamp2 != null) && (stamp2 != stampKey))
								{
									if(stamp2.ParentIds.Contains(line.Id) == true)
									{
										stamp2.ParentIds.Remove(line.Id);
									}
								}
							}
						}
					}
				}
				// When nothing new was linked, the stamp selector opens. A valid StampData is
				// stored, shown as a thumbnail, and the method returns early without raising
				// curvesSelected. An invalid one shows a message and falls through to
				// curvesSelected.
				if(anyObjectSelected == false)
				{
					StampSelectorDlg stampSelectorDialog = new StampSelectorDlg();
					if(stampSelectorDialog.ShowDialog() == DialogResult.OK)
					{
						if(stampSelectorDialog.StampData != null)
						{
							if(stampSelectorDialog.StampData.IsValid())
							{
								stampKey.StampData = stampSelectorDialog.StampData;
								buttonCurve.Image = CreateStampThumbnail();
								buttonSettings.Image = ImageResources2.ReliefSettingsKey;
								RefreshStampObject();
								return;
							}
							else
							{
								MessageBox.Show(Localize.sThere_is_some_problem_with_specified_image);
							}
						}
					}
				}
			}
			else
			if(currentOperation is UnionHighestOperation)
			{
				UnionHighestOperation extrudeKey = currentOperation as UnionHighestOperation;
				ObjRef[] objRefs;
				// The user picks surfaces, breps, meshes or extrusions. A cancel or an empty pick
				// returns before the previous ids are cleared and without raising curvesSelected.
				RhinoGet.GetMultipleObjects(Localize.sSelect_objects, false, ObjectType.Surface | ObjectType.Brep | ObjectType.Mesh | ObjectType.Extrusion, out objRefs);
				if((objRefs == null) || (objRefs.Length < 1))
				{ return; }
				extrudeKey.SourceCurveIds.Clear();
				List<Guid> objectReferences = new List<Guid>();
				foreach(ObjRef objRef in objRefs)
				{
					objectReferences.Add(objRef.ObjectId);
				}
				// The picked ids replace SourceCurveIds as a new list. The preview is sized to the
				// button's current image, and the image is replaced only when a bitmap comes back.
				extrudeKey.SourceCurveIds = objectReferences;
				Bitmap bitmap;
				Graphical.GetPreviewImage(objectReferences, buttonCurve.Image.Width, buttonCurve.Image.Height, out bitmap);
				if(bitmap != null)
				{ buttonCurve.Image = bitmap; }
			}
			else
			if(currentOperation is EmbossOperationHeightField)
			{
				PickCurves();
				// The height-field box is the union of the top curve boxes of all nesting levels.
				// It stays BoundingBox.Unset when no level has a top curve, and it is also pushed
				// to the box gumball when one exists.
				List<NestedCurvesOneLevel> nestedCurves = currentOperation.GetNestedCurves();
				BoundingBox boundingBox = BoundingBox.Unset;
				foreach(var level in nestedCurves)
				{
					NestedCurvesOneLevel levelT = level;
					if(levelT.TopCurve != null)
					{
						boundingBox.Union(levelT.TopCurve.GetBoundingBox(true));
					}
				}
				(currentOperation as EmbossOperationHeightField).BoundingBox = boundingBox;
				if(boxGumball != null)
				{
					boxGumball.SetBoundingBox(boundingBox);
				}
			}
			else
			if(((currentOperation is EmbossOperationMouse == true) && (currentOperation.CurvesID.Any() == true)) ||
				((currentOperation is EmbossOperationByHeight == true) && (currentOperation.CurvesID.Any() == true)))
			{
				if(currentOperation.CurvesID != null)
				{
					currentOperation.SetCurvesID(new List<Guid>());
				}
				buttonCurve.Image = ImageResources.ReliefSelectCurves;
			}
			else
			{
				// All other kinds pick curves. The button shows a preview of them, or the default
				// image when there are no curves or no preview bitmap comes back.
				PickCurves();
				if((currentOperation.CurvesID != null) && (currentOperation.CurvesID.Any() == true))
				{
					Bitmap previewBitmap = currentOperation.BitmapSelectionCurves(new Size(buttonCurve.Width, buttonCurve.Height));
					buttonCurve.Image = (previewBitmap == null) ? ImageResources.ReliefSelectCurves : previewBitmap;
				}
				else
				{
					buttonCurve.Image = ImageResources.ReliefSelectCurves;
				}
			}
			// Raised at the end of every branch that does not return early.
			if(curvesSelected != null)
			{
				curvesSelected(this, null);
			}
		}
		/// <summary>
		/// Click on the Show Settings button event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnSettingsButtonClick(object sender, EventArgs e)
		{
			if(settingsDialog != null)
			{
				// A dialog closed by the user is disposed, so it is unsubscribed, dropped and
				// recreated. The new one also gets a FormClosed handler that restores the main
				// window focus.
				if(settingsDialog.IsDisposed)
				{
					settingsDialog.OnSettingsDialogChange -= OnSettingsDialogChanged;
					settingsDialog = null;
				}
			}
			if(settingsDialog == null)
			{
				settingsDialog = new OperationSettingsDlg(ref currentOperation);
				settingsDialog.OnSettingsDialogChange += OnSettingsDialogChanged;
				settingsDialog.FormClosed += EventHandlerCache.Instance.RestoreMainWindowFocus;
			}
			// The button toggles the dialog: a visible one is hidden, and a hidden one is
			// positioned and shown as owned by this control.
			if(settingsDialog.Visible == true)
			{
				settingsDialog.Visible = false;
				this.Refresh();
			}
			else
			{
				if(settingsOpening != null)
				{
					settingsOpening(this, null);
				}
				Point point = new Point(buttonSettings.Location.X, buttonSettings.Location.Y + buttonSettings.Height);
				point = PointToScreen(point);
				// xOne is how far the dialog's right edge would pass the primary screen width. The
				// dialog is moved left by that amount plus 5 px. Example: X 1800, width 300,
				// screen 1920 gives xOne 180, so X becomes 1615.
				int xOne = point.X + settingsDialog.Width - Screen.PrimaryScreen.Bounds.Width;
				if(xOne > 0)
				{
					point.X -= xOne + 5;
				}
				// The parent's right and bottom limits come from its Location, mapped through its
				// own PointToScreen, plus its size. A dialog passing the bottom moves up, and one
				// passing the right moves left, by the overflow.
				Control control = Parent;
				Point point2 = new Point(control.Location.X, control.Location.Y);
				Point point3 = control.PointToScreen(point2);
				int xTwo = point3.X + control.Width;
				int yTwo = point3.Y + control.Height;
				int yOne = point.Y + settingsDialog.Height;
				int xThree = point.X + settingsDialog.Width;
				if(yOne > yTwo)
				{
					int y = yOne - yTwo;
					point.Y -= y;
				}
				if(xThree > xTwo)
				{
					int x = xThree - xTwo;
					point.X -= x;
				}
				// Clamping the left edge last keeps the dialog on screen even when the
				// parent-based shifts push it below 0.
				if(point.X < 0)
				{
					point.X = 0;
				}
				settingsDialog.Location = point;
				settingsDialog.Show(this);
			}
		}
		/// <summary>
		/// Removes the preview, the gumballs and the display handlers of the operation
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void DetachDisplayHandlers(object sender, EventArgs e)
		{
			// Hides the preview and gumballs, then unsubscribes the three display pipeline
			// handlers so the operation no longer draws or affects zoom extents. cleanedUp
			// receives the operation, not the control, as sender.
			HideOperationPreview();
			SetShowGumballs(false);
			DisplayPipeline.DrawOverlay -= DrawPreview;
			DisplayPipeline.CalculateBoundingBox -= OnPreviewBoundingBoxRecalculated;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnPreviewBoundingBoxCalculated;
			if(cleanedUp != null)
			{
				cleanedUp(this.currentOperation, null);
			}
		}
		/// <summary>
		/// Request to refresh the operation event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnOperationRefresh(object sender, EventArgs e)
		{
			// The stale preview is hidden before subscribers are told to recompute, and they
			// receive the operation as sender.
			HideOperationPreview();
			if(operationRefreshed != null)
			{
				operationRefreshed(this.currentOperation, null);
			}
		} 
		/// <summary>
		/// Click on the curve button event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnCurveButtonClick(object sender, EventArgs e)
		{
			// Only forwards the click to subscribers, passing the control as sender.
			if(curveButtonPressed != null)
			{
				curveButtonPressed(this, null);
			}
		}
		/// <summary>
		/// Selection of the operation event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnOperationSelected(object sender, EventArgs e)
		{
			// Subscribers receive the operation as sender, so they can tell which one was chosen.
			if(labelNumClickHandler != null)
			{
				labelNumClickHandler(this.currentOperation, null);
			}
		}
		/// <summary>
		/// Changing the gumball state
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event argument</param>
		private void OnGumballsToggleClick(object sender, EventArgs e)
		{
			// Flips gumball visibility based on the operation's own ShowGumballs flag. With Shift
			// alone held (ModifierKeys must equal Shift exactly), shiftGumballsToggled is raised
			// as well.
			SetGumballsVisible(!currentOperation.ShowGumballs);
			if((ModifierKeys == Keys.Shift) && (shiftGumballsToggled != null))
			{
				shiftGumballsToggled(this, null);
			}
		}
		/// <summary>
		/// Click on the Button On/Off event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnOnOffClick(object sender, EventArgs e)
		{
			// Only forwards the click to subscribers; the control itself changes nothing here.
			if(onOffToggled != null)
			{
				onOffToggled(this, null);
			}
		}
		#endregion
	}
}
