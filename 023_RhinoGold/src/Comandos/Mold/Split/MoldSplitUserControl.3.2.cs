/*
 * Keeps split mold pieces placed relative to their stored original bounding-box centers. Brep ids
 * are tracked in three group sets (Positive, Negative and Tap, as GetGroup returns them) plus a
 * fourth set. Original centers are kept in matching dictionaries and in slider controls, each of
 * which carries its own ids, centers and direction vector. Removing or attaching a slider moves
 * ids and centers between the slider and the group collections. ApplySplitOffsets then places
 * every piece again from its stored center and the shared offset vector. Each move returns an id,
 * so every pass collects old-to-new pairs and ReplaceObjectIds rewrites all collections once its
 * loops end.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Mold.Split
{
	public partial class MoldSplitUserControl : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Handles a slider being removed. Its pieces return to whichever group GetGroup assigns,
		/// keeping the slider's recorded original center, and the panel closes the gap the slider
		/// leaves.
		/// </summary>
		private void SliderControl_Removed(object sender, EventArgs e)
		{
			MoldSplitSliderUserControl sliderControl = sender as MoldSplitSliderUserControl;
			if (sliderControl == null)
			{
				return;
			}
			c7a5c6d4d1a950e07a1fedbb59ce6e01d(sliderControl, false);
			// Captured before the slider leaves the panel, so that only sliders lower down are
			// shifted below.
			int removedTop = sliderControl.Location.Y;
			if (sliderControl.BrepIds.Any())
			{
				foreach (Guid brepId in sliderControl.BrepIds)
				{
					RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(brepId);
					// Ids that no longer resolve, or that point at non-Brep objects, are not
					// returned to any group.
					if (!(rhinoObject == null) && rhinoObject.ObjectType == ObjectType.Brep)
					{
						EvroTra.Mold.Split.SplitGroup splitGroup = EvroTra.Mold.Split.GetGroup(rhinoObject.Geometry as Brep, c4f1c4e962aa480f4d48ce1c68ae07f9d);
						// An id with no recorded center in the slider is not regrouped, even
						// though the slider held it.
						if (sliderControl.OriginalPositions.ContainsKey(brepId))
						{
							Point3d originalPosition = sliderControl.OriginalPositions[brepId];
							switch (splitGroup)
							{
							// Overwriting instead of adding keeps one center per id if the group
							// dictionary still holds an older entry.
							case EvroTra.Mold.Split.SplitGroup.Positive:
								if (c5079ad89ec65584b63a32d5155ff614d.ContainsKey(brepId))
								{
									c5079ad89ec65584b63a32d5155ff614d[brepId] = originalPosition;
								}
								else
								{
									c5079ad89ec65584b63a32d5155ff614d.Add(brepId, originalPosition);
								}
								c2c7a8e2bcce9c2106af27d556fdbbfe3.Add(brepId);
								break;
							case EvroTra.Mold.Split.SplitGroup.Negative:
								if (c89b11a6d3a04d04037db9012a5fe64ce.ContainsKey(brepId))
								{
									c89b11a6d3a04d04037db9012a5fe64ce[brepId] = originalPosition;
								}
								else
								{
									c89b11a6d3a04d04037db9012a5fe64ce.Add(brepId, originalPosition);
								}
								c5632d5939feaab50caf6fb351fa33468.Add(brepId);
								break;
							case EvroTra.Mold.Split.SplitGroup.Tap:
								if (c780e39418ed5487d9894cc64615dc533.ContainsKey(brepId))
								{
									c780e39418ed5487d9894cc64615dc533[brepId] = originalPosition;
								}
								else
								{
									c780e39418ed5487d9894cc64615dc533.Add(brepId, originalPosition);
								}
								c01824a299969c88828fa9f75eeae209d.Add(brepId);
								break;
							}
						}
					}
				}
			}
			// Each slider below the removed one moves up by its own height. For example, with
			// sliders of height 40 at Y 0, 40 and 80, removing the middle one leaves the last at Y
			// 40.
			if (c16b47b0018df9f11536231d92c317cc5.Controls.Count > 0)
			{
				for (int i = 0; i < c16b47b0018df9f11536231d92c317cc5.Controls.Count; i++)
				{
					Control control = c16b47b0018df9f11536231d92c317cc5.Controls[i];
					if (control is MoldSplitSliderUserControl)
					{
						MoldSplitSliderUserControl otherSlider = control as MoldSplitSliderUserControl;
						if (otherSlider.Location.Y > removedTop)
						{
							otherSlider.Location = new Point(otherSlider.Location.X, otherSlider.Location.Y - otherSlider.Height);
						}
					}
				}
				// The slider is removed only after the shift, and only when the container has
				// controls.
				c16b47b0018df9f11536231d92c317cc5.Controls.Remove(sliderControl);
			}
			c36b45d1ea3f54fe599a8e4e0fedd5f30();
			c41064a25d0fe8f00f88741814b5571d9();
			// Recomputes positions so the returned pieces take their group's offset instead of the
			// slider's.
			ApplySplitOffsets();
		}

		private void SliderControl_AttachRequested(object sender, EventArgs e)
		{
			c62edb7074f84950257b1a70dd94e662b();
		}

		/// <summary>
		/// Moves pieces into a slider. Each id leaves all three group sets, and its stored center
		/// moves from a group dictionary into the slider's OriginalPositions, so later offsets
		/// still measure from the same original point.
		/// </summary>
		private void SliderControl_BrepsAttached(object sender, EventArgs e)
		{
			MoldSplitSliderUserControl sliderControl = sender as MoldSplitSliderUserControl;
			if (sliderControl == null)
			{
				return;
			}
			if (!sliderControl.BrepIds.Any())
			{
				return;
			}
			foreach (Guid brepId in sliderControl.BrepIds)
			{
				if (c2c7a8e2bcce9c2106af27d556fdbbfe3.Contains(brepId))
				{
					c2c7a8e2bcce9c2106af27d556fdbbfe3.Remove(brepId);
				}
				if (c5632d5939feaab50caf6fb351fa33468.Contains(brepId))
				{
					c5632d5939feaab50caf6fb351fa33468.Remove(brepId);
				}
				if (c01824a299969c88828fa9f75eeae209d.Contains(brepId))
				{
					c01824a299969c88828fa9f75eeae209d.Remove(brepId);
				}
				// The three dictionary checks run in this order, so if an id sat in more than one,
				// the slider ends up with the Positive center.
				if (c89b11a6d3a04d04037db9012a5fe64ce.ContainsKey(brepId))
				{
					if (sliderControl.OriginalPositions.ContainsKey(brepId))
					{
						sliderControl.OriginalPositions[brepId] = c89b11a6d3a04d04037db9012a5fe64ce[brepId];
					}
					else
					{
						sliderControl.OriginalPositions.Add(brepId, c89b11a6d3a04d04037db9012a5fe64ce[brepId]);
					}
					// With the group entry gone, RestoreOriginalPositions reaches this piece only
					// through the slider.
					c89b11a6d3a04d04037db9012a5fe64ce.Remove(brepId);
				}
				if (c780e39418ed5487d9894cc64615dc533.ContainsKey(brepId))
				{
					if (sliderControl.OriginalPositions.ContainsKey(brepId))
					{
						sliderControl.OriginalPositions[brepId] = c780e39418ed5487d9894cc64615dc533[brepId];
					}
					else
					{
						sliderControl.OriginalPositions.Add(brepId, c780e39418ed5487d9894cc64615dc533[brepId]);
					}
					c780e39418ed5487d9894cc64615dc533.Remove(brepId);
				}
				if (c5079ad89ec65584b63a32d5155ff614d.ContainsKey(brepId))
				{
					if (sliderControl.OriginalPositions.ContainsKey(brepId))
					{
						sliderControl.OriginalPositions[brepId] = c5079ad89ec65584b63a32d5155ff614d[brepId];
					}
					else
					{
						sliderControl.OriginalPositions.Add(brepId, c5079ad89ec65584b63a32d5155ff614d[brepId]);
					}
					c5079ad89ec65584b63a32d5155ff614d.Remove(brepId);
				}
			}
			// Refreshes the clip icons now that group sets may have emptied, then moves the pieces
			// along the slider's vector.
			UpdateClipButtonImages();
			ApplySplitOffsets();
		}

		/// <summary>
		/// OK and Cancel differ only in the flag passed to KillControl: true for OK, false for
		/// Cancel.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			KillControl(true);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		/// <summary>
		/// Every change of split distance reruns the whole positioning pass instead of moving by
		/// the difference, since each piece is placed from its stored center.
		/// </summary>
		private void SplitDistance_Changed(object sender, EventArgs e)
		{
			ApplySplitOffsets();
		}

		private void buttonRestorePositions_Click(object sender, EventArgs e)
		{
			RestoreOriginalPositions();
		}

		/// <summary>
		/// Each group button shows the ON clip icon when its set holds at least one id and OFF when
		/// the set is empty; for example, c412cee6ffb33d9fee40b913644246c88 follows the Negative
		/// set. Each slider's attach button follows its own BrepIds.
		/// </summary>
		private void UpdateClipButtonImages()
		{
			c412cee6ffb33d9fee40b913644246c88.Image = ((!c5632d5939feaab50caf6fb351fa33468.Any()) ? A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_OFF : A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_ON);
			c0bb097624c4b91b0a13ca0ed7ed0f7e9.Image = ((!c01824a299969c88828fa9f75eeae209d.Any()) ? A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_OFF : A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_ON);
			c2ec998de14abf41e10a0ed8aed87936b.Image = ((!c2c7a8e2bcce9c2106af27d556fdbbfe3.Any()) ? A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_OFF : A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_ON);
			c840fe9fcd9a2358cefffa3af1f3e1457.Image = ((!ca4e1c8f89c0ea1d074818503eae58886.Any()) ? A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_OFF : A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_ON);
			foreach (MoldSplitSliderUserControl sliderControl in c11944b3ab89e5bcf78b161fc19632744())
			{
				sliderControl.buttonAttachBreps.Image = ((!sliderControl.BrepIds.Any()) ? A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_OFF : A.ce86dc40220824f6d84c8d350758ad6be.ICO_MOLD_CLIP_ON);
			}
		}

		/// <summary>
		/// Draws outline curves around the Negative pieces. The pieces are joined, their naked
		/// edges duplicated and joined into curves, and each curve is added to the document with
		/// shared attributes, its id kept in cbaaa441f18200a6a732b95fb822633fa.
		/// </summary>
		private void CreateNegativeOutlineCurves()
		{
			// Clearing drops earlier ids from the list; the document objects they name are not
			// deleted here.
			cbaaa441f18200a6a732b95fb822633fa.Clear();
			ObjectAttributes objectAttributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
			objectAttributes.ObjectColor = c41e85475f2dfb9b3a1f17818b496cb5a;
			objectAttributes.ColorSource = ObjectColorSource.ColorFromObject;
			objectAttributes.WireDensity = 0;
			List<Brep> breps = new List<Brep>();
			foreach (Guid brepId in c5632d5939feaab50caf6fb351fa33468)
			{
				RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(brepId);
				// Ids that no longer resolve to Brep geometry are skipped.
				if (rhinoObject != null && rhinoObject.Geometry is Brep)
				{
					Brep brep = rhinoObject.Geometry as Brep;
					breps.Add(brep);
				}
			}
			List<Curve> edgeCurves = new List<Curve>();
			// Joining first makes edges shared by touching pieces interior, so the naked-only edge
			// duplication that follows leaves them out.
			Brep[] joinedBreps = Brep.JoinBreps(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
			if (joinedBreps != null)
			{
				foreach (Brep brep in joinedBreps)
				{
					// The true argument asks for naked edges only.
					foreach (Curve edge in brep.DuplicateEdgeCurves(true))
					{
						edgeCurves.Add(edge);
					}
				}
			}
			Curve[] joinedCurves = Curve.JoinCurves(edgeCurves);
			List<Guid> openCurveIds = new List<Guid>();
			foreach (Curve curve in joinedCurves)
			{
				Guid curveId = RhinoDoc.ActiveDoc.Objects.AddCurve(curve, objectAttributes);
				cbaaa441f18200a6a732b95fb822633fa.Add(curveId);
				if (!curve.IsClosed)
				{
					openCurveIds.Add(curveId);
				}
			}
			// Closed outlines are always kept. Open ones are deleted only if the user answers Yes;
			// otherwise every curve stays.
			if (openCurveIds.Count <= 0 || MessageBox.Show(RGLocalization.Localize.sThere_are_open_curves_do_you_want_to_delete_them, RGLocalization.Localize.sRhinoGold, MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			foreach (Guid curveId in openCurveIds)
			{
				// Each deleted curve also leaves the tracking list, so the list holds only curves
				// still in the document.
				RhinoDoc.ActiveDoc.Objects.Delete(curveId, true);
				if (cbaaa441f18200a6a732b95fb822633fa.Contains(curveId))
				{
					cbaaa441f18200a6a732b95fb822633fa.Remove(curveId);
				}
			}
		}

		/// <summary>
		/// Places every tracked piece from its stored original center rather than from where it is
		/// now, so repeated calls do not add up movement.
		/// </summary>
		private void ApplySplitOffsets()
		{
			// This flag is set true for the length of a pass and reset only at the end of a
			// completed pass.
			if (c018da5c039acc3ff279ef1ae92ca0285 != null)
			{
				c018da5c039acc3ff279ef1ae92ca0285.cb09f77fc0288d0a98c835642f103b524 = true;
			}
			// c3cbafcfd2ba17fb0ea1f5f14bcef7a19 is true while a pass runs. A call made during a
			// pass, or while cf83b0b22ef58806cf9461a4cbbf68097 is true, does nothing.
			if (!c3cbafcfd2ba17fb0ea1f5f14bcef7a19 && !cf83b0b22ef58806cf9461a4cbbf68097)
			{
				c3cbafcfd2ba17fb0ea1f5f14bcef7a19 = true;
				// Moves are recorded here and applied by ReplaceObjectIds after all loops, so no
				// set or slider list changes while it is being enumerated. ToArray also snapshots
				// each group set.
				Dictionary<Guid, Guid> replacedIds = new Dictionary<Guid, Guid>();
				if (c5632d5939feaab50caf6fb351fa33468 != null && c5632d5939feaab50caf6fb351fa33468.Any())
				{
					foreach (Guid id in c5632d5939feaab50caf6fb351fa33468.ToArray())
					{
						if (!(id == Guid.Empty))
						{
							RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
							if (rhinoObject != null)
							{
								Brep brep = rhinoObject.Geometry as Brep;
								if (brep != null && c89b11a6d3a04d04037db9012a5fe64ce.ContainsKey(id))
								{
									Point3d originalCenter = c89b11a6d3a04d04037db9012a5fe64ce[id];
									BoundingBox boundingBox = brep.GetBoundingBox(true);
									// Negative pieces go to their center plus the offset vector.
									// With center (0,0,0), current box center (0,0,5) and offset
									// (0,0,3), the move is (0,0,-2) and the piece lands at
									// (0,0,3).
									Transform xform = Transform.Translation(originalCenter - boundingBox.Center + c018da5c039acc3ff279ef1ae92ca0285.c13e4b0b8686645292b444590fc99ea17);
									replacedIds.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xform, true));
								}
							}
						}
					}
				}
				if (c2c7a8e2bcce9c2106af27d556fdbbfe3 != null && c2c7a8e2bcce9c2106af27d556fdbbfe3.Any())
				{
					foreach (Guid id in c2c7a8e2bcce9c2106af27d556fdbbfe3.ToArray())
					{
						if (!(id == Guid.Empty))
						{
							RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
							if (rhinoObject != null)
							{
								Brep brep = rhinoObject.Geometry as Brep;
								if (brep != null && c5079ad89ec65584b63a32d5155ff614d.ContainsKey(id))
								{
									Point3d originalCenter = c5079ad89ec65584b63a32d5155ff614d[id];
									BoundingBox boundingBox = brep.GetBoundingBox(true);
									// Positive pieces use the opposite sign, so the same numbers
									// put the piece at (0,0,-3), mirroring the Negative side.
									Transform xform = Transform.Translation(originalCenter - boundingBox.Center - c018da5c039acc3ff279ef1ae92ca0285.c13e4b0b8686645292b444590fc99ea17);
									replacedIds.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xform, true));
								}
							}
						}
					}
				}
				if (c01824a299969c88828fa9f75eeae209d != null && c01824a299969c88828fa9f75eeae209d.Any())
				{
					foreach (Guid id in c01824a299969c88828fa9f75eeae209d.ToArray())
					{
						if (!(id == Guid.Empty))
						{
							RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
							if (rhinoObject != null)
							{
								Brep brep = rhinoObject.Geometry as Brep;
								if (brep != null && c780e39418ed5487d9894cc64615dc533.ContainsKey(id))
								{
									Point3d originalCenter = c780e39418ed5487d9894cc64615dc533[id];
									BoundingBox boundingBox = brep.GetBoundingBox(true);
									// Tap pieces only return to their original center, with no
									// offset added.
									Transform xform = Transform.Translation(originalCenter - boundingBox.Center);
									replacedIds.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xform, true));
								}
							}
						}
					}
				}
				List<MoldSplitSliderUserControl> sliderControls = c11944b3ab89e5bcf78b161fc19632744();
				if (sliderControls.Any())
				{
					foreach (MoldSplitSliderUserControl sliderControl in sliderControls)
					{
						foreach (Guid id in sliderControl.BrepIds)
						{
							// Sliders whose Vector is still Unset leave their pieces where they
							// are.
							if (sliderControl.Vector != Vector3d.Unset)
							{
								RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
								if (rhinoObject != null)
								{
									Brep brep = rhinoObject.Geometry as Brep;
									if (brep != null && sliderControl.OriginalPositions.ContainsKey(id))
									{
										Point3d originalCenter = sliderControl.OriginalPositions[id];
										BoundingBox boundingBox = brep.GetBoundingBox(true);
										Transform toOriginal = Transform.Translation(originalCenter - boundingBox.Center);
										// Only the offset's length is used, applied along the
										// slider's own vector. Center (0,0,0), Vector (1,0,0) and
										// offset (0,0,3) put the piece at (3,0,0); since both
										// factors are translations, the product simply adds them.
										Transform xform = Transform.Translation(sliderControl.Vector * c018da5c039acc3ff279ef1ae92ca0285.c13e4b0b8686645292b444590fc99ea17.Length) * toOriginal;
										replacedIds.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xform, true));
									}
								}
							}
						}
					}
				}
				// Renames ids everywhere in one step, after every collection has been walked.
				ReplaceObjectIds(replacedIds);
				c3cbafcfd2ba17fb0ea1f5f14bcef7a19 = false;
				if (c018da5c039acc3ff279ef1ae92ca0285 != null)
				{
					c018da5c039acc3ff279ef1ae92ca0285.cb09f77fc0288d0a98c835642f103b524 = false;
				}
			}
		}

		/// <summary>
		/// Moves pieces back to their stored centers with no offset. It covers entries in the
		/// Negative and Positive dictionaries and every slider's OriginalPositions, under the same
		/// guard flags as ApplySplitOffsets.
		/// </summary>
		private void RestoreOriginalPositions()
		{
			if (c018da5c039acc3ff279ef1ae92ca0285 != null)
			{
				c018da5c039acc3ff279ef1ae92ca0285.cb09f77fc0288d0a98c835642f103b524 = true;
			}
			if (!c3cbafcfd2ba17fb0ea1f5f14bcef7a19 && !cf83b0b22ef58806cf9461a4cbbf68097)
			{
				Dictionary<Guid, Guid> replacedIds = new Dictionary<Guid, Guid>();
				c3cbafcfd2ba17fb0ea1f5f14bcef7a19 = true;
				if (c89b11a6d3a04d04037db9012a5fe64ce != null && c89b11a6d3a04d04037db9012a5fe64ce.Any())
				{
					// ElementAt walks the dictionary by index. The dictionary stays unchanged
					// until ReplaceObjectIds runs after the loops.
					for (int i = 0; i < c89b11a6d3a04d04037db9012a5fe64ce.Count; i++)
					{
						KeyValuePair<Guid, Point3d> entry = c89b11a6d3a04d04037db9012a5fe64ce.ElementAt(i);
						Guid id = entry.Key;
						if (!(id == Guid.Empty))
						{
							RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
							if (rhinoObject != null)
							{
								Brep brep = rhinoObject.Geometry as Brep;
								if (brep != null)
								{
									BoundingBox boundingBox = brep.GetBoundingBox(true);
									// With stored center (1,2,0) and box center (4,2,0), the move
									// is (-3,0,0), which puts the box center back on the stored
									// point.
									Transform xform = Transform.Translation(entry.Value - boundingBox.Center);
									replacedIds.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xform, true));
								}
							}
						}
					}
				}
				if (c5079ad89ec65584b63a32d5155ff614d != null && c5079ad89ec65584b63a32d5155ff614d.Any())
				{
					for (int i = 0; i < c5079ad89ec65584b63a32d5155ff614d.Count; i++)
					{
						KeyValuePair<Guid, Point3d> entry = c5079ad89ec65584b63a32d5155ff614d.ElementAt(i);
						Guid id = entry.Key;
						if (!(id == Guid.Empty))
						{
							RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
							if (rhinoObject != null)
							{
								Brep brep = rhinoObject.Geometry as Brep;
								if (brep != null)
								{
									BoundingBox boundingBox = brep.GetBoundingBox(true);
									Transform xform = Transform.Translation(entry.Value - boundingBox.Center);
									replacedIds.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xform, true));
								}
							}
						}
					}
				}
				List<MoldSplitSliderUserControl> sliderControls = c11944b3ab89e5bcf78b161fc19632744();
				if (sliderControls.Any())
				{
					foreach (MoldSplitSliderUserControl sliderControl in sliderControls)
					{
						// Each slider's pieces return to the centers in its own OriginalPositions,
						// whatever its vector.
						foreach (KeyValuePair<Guid, Point3d> originalPosition in sliderControl.OriginalPositions)
						{
							Guid id = originalPosition.Key;
							if (!(id == Guid.Empty))
							{
								RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
								if (rhinoObject != null)
								{
									Brep brep = rhinoObject.Geometry as Brep;
									if (brep != null)
									{
										BoundingBox boundingBox = brep.GetBoundingBox(true);
										Transform xform = Transform.Translation(originalPosition.Value - boundingBox.Center);
										replacedIds.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xform, true));
									}
								}
							}
						}
					}
				}
				ReplaceObjectIds(replacedIds);
				c3cbafcfd2ba17fb0ea1f5f14bcef7a19 = false;
				if (c018da5c039acc3ff279ef1ae92ca0285 != null)
				{
					c018da5c039acc3ff279ef1ae92ca0285.cb09f77fc0288d0a98c835642f103b524 = false;
				}
			}
		}

		/// <summary>
		/// For each old-to-new pair, the id is renamed in the first of the four group sets that
		/// holds it, then in the first of the three center dictionaries, and then in every slider's
		/// BrepIds and OriginalPositions. The else-if chains rename it in at most one set and one
		/// dictionary.
		/// </summary>
		private void ReplaceObjectIds(Dictionary<Guid, Guid> replacedIds)
		{
			foreach (KeyValuePair<Guid, Guid> pair in replacedIds)
			{
				Guid oldId = pair.Key;
				Guid newId = pair.Value;
				// Removing and then adding renames the id in place of an update; the set that held
				// the old id keeps the new one.
				if (c5632d5939feaab50caf6fb351fa33468.Contains(oldId))
				{
					c5632d5939feaab50caf6fb351fa33468.Remove(oldId);
					c5632d5939feaab50caf6fb351fa33468.Add(newId);
				}
				else if (c2c7a8e2bcce9c2106af27d556fdbbfe3.Contains(oldId))
				{
					c2c7a8e2bcce9c2106af27d556fdbbfe3.Remove(oldId);
					c2c7a8e2bcce9c2106af27d556fdbbfe3.Add(newId);
				}
				else if (c01824a299969c88828fa9f75eeae209d.Contains(oldId))
				{
					c01824a299969c88828fa9f75eeae209d.Remove(oldId);
					c01824a299969c88828fa9f75eeae209d.Add(newId);
				}
				else if (ca4e1c8f89c0ea1d074818503eae58886.Contains(oldId))
				{
					ca4e1c8f89c0ea1d074818503eae58886.Remove(oldId);
					ca4e1c8f89c0ea1d074818503eae58886.Add(newId);
				}
				if (c89b11a6d3a04d04037db9012a5fe64ce.ContainsKey(oldId))
				{
					// The center is read before removal and stored again under the new id, so the
					// piece keeps measuring from the same original point.
					Point3d position = c89b11a6d3a04d04037db9012a5fe64ce[oldId];
					c89b11a6d3a04d04037db9012a5fe64ce.Remove(oldId);
					c89b11a6d3a04d04037db9012a5fe64ce.Add(newId, position);
				}
				else if (c5079ad89ec65584b63a32d5155ff614d.ContainsKey(oldId))
				{
					Point3d position = c5079ad89ec65584b63a32d5155ff614d[oldId];
					c5079ad89ec65584b63a32d5155ff614d.Remove(oldId);
					c5079ad89ec65584b63a32d5155ff614d.Add(newId, position);
				}
				else if (c780e39418ed5487d9894cc64615dc533.ContainsKey(oldId))
				{
					Point3d position = c780e39418ed5487d9894cc64615dc533[oldId];
					c780e39418ed5487d9894cc64615dc533.Remove(oldId);
					c780e39418ed5487d9894cc64615dc533.Add(newId, position);
				}
				// The slider list is fetched again for each pair. When there are no sliders, only
				// the group collections are updated.
				List<MoldSplitSliderUserControl> sliderControls = c11944b3ab89e5bcf78b161fc19632744();
				if (!sliderControls.Any())
				{
					continue;
				}
				foreach (MoldSplitSliderUserControl sliderControl in sliderControls)
				{
					if (sliderControl.BrepIds.Contains(oldId))
					{
						sliderControl.BrepIds.Remove(oldId);
						sliderControl.BrepIds.Add(newId);
					}
					if (sliderControl.OriginalPositions.ContainsKey(oldId))
					{
						Point3d sliderPosition = sliderControl.OriginalPositions[oldId];
						sliderControl.OriginalPositions.Remove(oldId);
						sliderControl.OriginalPositions.Add(newId, sliderPosition);
					}
				}
			}
		}

		/// <summary>
		/// Writes each saved ObjectAttributes back to its object, skipping empty keys, with the
		/// quiet flag set. Nothing happens when the saved dictionary is null or empty.
		/// </summary>
		private void RestoreOriginalAttributes()
		{
			if (cc70efae1fc325cc5d32bfae4f6734c77 == null || !cc70efae1fc325cc5d32bfae4f6734c77.Any())
			{
				return;
			}
			foreach (KeyValuePair<Guid, ObjectAttributes> entry in cc70efae1fc325cc5d32bfae4f6734c77)
			{
				if (!(entry.Key == Guid.Empty))
				{
					RhinoDoc.ActiveDoc.Objects.ModifyAttributes(entry.Key, entry.Value, true);
				}
			}
		}
	}
}
