/*
 * Lets the user edit prong objects already in the Rhino document through a panel and an
 * interactive ProngMouseTool. Picking prongs stores their ids in _originalProng, hides them and
 * builds _pe from each prong's parameters, with an optional target object. Panel edits go through
 * CreateParameters into _pe. The tool's ParametersChanged event writes values back into the panel,
 * with _forceUpdateValues blocking the echo. OK calls KillControl(true), which writes the tool's
 * prongs into the document as one undo step; Cancel calls KillControl(false), which only shows the
 * originals again.
 */
using Icons;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using Extension_Library;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Jewellery.ProngEditor;
using RhinoGold.Properties;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Prongs;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using ProngParametersArgs = RhinoGold.Comandos.Jewellery.ProngEditor.ProngParametersArgs;

namespace RhinoGold.Comandos.Gems.ProngEditor
{
	public class ProngEditorCtrl : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Counts, for every group index, how many of the given objects belong to it, and returns
		/// the first group whose count equals ids.Count, or -1. Example: A in groups {2,5}, B in
		/// {5} gives {2:1, 5:2}; with two ids, 5 is returned. An empty list, or an id that is not
		/// found (it adds no counts), usually yields -1.
		/// </summary>
		public int GetCommonGroup(List<Guid> ids)
		{
			Dictionary<int, int> dictionary = new Dictionary<int, int>();
			foreach (Guid id in ids)
			{
				int[] groupList = Rhino.RhinoDoc.ActiveDoc.Objects.Find(id)?.GetGroupList();
				if (groupList != null)
				{
					foreach (int groupIndex in groupList)
					{
						if (dictionary.ContainsKey(groupIndex))
						{
							dictionary[groupIndex]++;
						}
						else
						{
							dictionary.Add(groupIndex, 1);
						}
					}
				}
			}
			// When several groups are shared by all objects, the one returned depends on the
			// dictionary's enumeration order.
			foreach (KeyValuePair<int, int> keyValuePair in dictionary)
			{
				if (keyValuePair.Value == ids.Count)
				{
					return keyValuePair.Key;
				}
			}
			return -1;
		}

		/// <summary>
		/// Replaces the designer's fixed label texts with localized strings and gives the icon-only
		/// buttons tooltips.
		/// </summary>
		public ProngEditorCtrl() : base(RGLocalization.Common.comProngEditor)
		{
			this.InitializeComponent();
			this.labelX16.Text = RGLocalization.Localize.sTop;
			this.labelX15.Text = RGLocalization.Localize.sOrientation;
			this.labelX14.Text = RGLocalization.Localize.sMid;
			this.labelX13.Text = RGLocalization.Localize.sHeight;
			this.labelX18.Text = RGLocalization.Localize.sCap_Height;
			this.labelX17.Text = RGLocalization.Localize.sBottom;
			this.smoothCapCheckBox.Text = RGLocalization.Localize.sSmooth_Cap;
			base.SetTopic(RGLocalization.Localize.sProng_Editor);
			System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
			toolTip.AutoPopDelay = 5000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 500;
			toolTip.ShowAlways = true;
			toolTip.SetToolTip(this.okButton, RGLocalization.Localize.sOK);
			toolTip.SetToolTip(this.helpButton, RGLocalization.Localize.sHelp);
			toolTip.SetToolTip(this.cancelButton, RGLocalization.Localize.sCancel);
			toolTip.SetToolTip(this.addButton, RGLocalization.Localize.sAdd);
		}

		/// <summary>
		/// Has two paths. With no prongs picked, it only disposes the tool and detaches the static
		/// event. Otherwise, when addToDoc is true, it writes every tool prong into the document,
		/// then shows the originals and detaches all handlers wired in Load.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			this.prongSelector.UnlockObjects();
			this.prongSelector.ResetControl();
			if (this._originalProng == null)
			{
				if (this._pe != null)
				{
					this._pe.Dispose();
				}
				// ParametersChanged is static, so this handler must be removed or the tool type
				// keeps calling into a closed panel.
				ProngMouseTool.ParametersChanged -= this.pe_UpdatePoingParameters;
				base.KillControl(addToDoc);
				return;
			}
			if (this._pe != null)
			{
				this._pe.Dispose();
				if (addToDoc)
				{
					// Redraw stays off while objects are replaced, added and deleted, and is
					// turned back on at the end.
					RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;
					int materialIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(this.metalSelector.Material, true);
					// Must run before the loop, because the loop removes ids from _originalProng
					// as it consumes them.
					int commonGroup = this.GetCommonGroup(this._originalProng);
					ContentManager.Lock = true;
					// Every replace, add and delete below falls inside this record, so one undo
					// reverts the whole edit.
					uint undoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(StringTable2.ReadString(249404));
					using (IEnumerator<Prong> enumerator = this._pe.GetProngs().GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							Prong prong = enumerator.Current;
							Brep geometry = prong.Brep();
							ProngParameters parameters = prong.Parameters;
							if (geometry != null && parameters != null)
							{
								ProngObject prongObject = new ProngObject(geometry, parameters, this._objectId);
								int layerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
								// Built prongs replace the remaining originals in order, taking
								// their place in the document. Example: with 3 originals and 4
								// tool prongs, the first three replace them and the fourth is
								// added as a new object.
								if (this._originalProng != null && this._originalProng.Any<Guid>())
								{
									RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(this._originalProng[0]), prongObject);
									layerIndex = prongObject.Attributes.LayerIndex;
									this._originalProng.RemoveAt(0);
								}
								else
								{
									// A prong with no original left is added with the material
									// from metalSelector, the current layer and, when there is
									// one, the group shared by all originals.
									RhinoDoc.ActiveDoc.Objects.AddRhinoObject(prongObject, prongObject.BrepGeometry);
									ObjectAttributes objectAttributes = prongObject.Attributes.Duplicate();
									objectAttributes.MaterialIndex = materialIndex;
									// MaterialFromObject makes the MaterialIndex set above take
									// effect rather than the layer's material.
									objectAttributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
									objectAttributes.LayerIndex = layerIndex;
									RhinoDoc.ActiveDoc.Objects.ModifyAttributes(prongObject.Id, objectAttributes, true);
									if (commonGroup != -1)
									{
										RhinoDoc.ActiveDoc.Groups.AddToGroup(commonGroup, prongObject.Id);
									}
								}
							}
						}
					}
					// Deletes the originals left over when the tool returned fewer prongs than
					// were picked, e.g. 3 originals and 2 prongs leaves one to delete.
					if (this._originalProng != null)
					{
						this._originalProng.ForEach(id => RhinoDoc.ActiveDoc.Objects.Delete(id, true));
					}
					RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerialNumber);
					ContentManager.Lock = false;
					RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
				}
			}
			// The originals were hidden when picked; this shows the listed ids again, which on
			// cancel restores them untouched.
			foreach (Guid guid in this._originalProng)
			{
				bool shown = RhinoDoc.ActiveDoc.Objects.Show(guid, true);
			}
			ProngMouseTool.ParametersChanged -= this.pe_UpdatePoingParameters;
			this.targetSelector.FinishSelecting -= this.targetSelector_FinishSelecting;
			this.targetSelector.StartSelecting -= this.targetSelector_StartSelecting;
			this.prongSelector.StartSelecting -= this.prongSelector_StartSelecting;
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// Geometry filter for the command-line pick in prongSelector_StartSelecting: accepts only
		/// ProngObject instances.
		/// </summary>
		private static bool Predicate(RhinoObject rhinoObject, GeometryBase geometryBase, ComponentIndex componentIndex)
		{
			return rhinoObject is ProngObject;
		}

		/// <summary>
		/// Rebuilds the tool's prongs from the current panel values; does nothing before prongs are
		/// picked.
		/// </summary>
		private void addButton_Click(object sender, EventArgs e)
		{
			if (this._pe == null)
			{
				return;
			}
			ProngParameters parameters = this.CreateParameters();
			this._pe.RebuildProngs(parameters, false, false);
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.KillControl(false);
		}

		private void helpButton_Click(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(249433));
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			this.KillControl(true);
		}

		/// <summary>
		/// Enter runs the same path as a value change, so a typed value is applied when the key is
		/// pressed.
		/// </summary>
		private void textBoxTopsize_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.textBoxTopsize_ValueChanged(sender, null);
			}
		}

		private void textBoxMidsize_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.textBoxMidsize_ValueChanged(sender, null);
			}
		}

		private void textBoxBottomSize_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.textBoxBottomSize_ValueChanged(sender, null);
			}
		}

		/// <summary>
		/// The panel shows diameters and degrees, while ProngParameters stores radii and radians.
		/// TableHeight is head height minus prong height: head 1.0 and height 0.5 give TableHeight
		/// 0.5 and PavillionHeight 0.5, which pe_UpdatePoing turns back into the same two fields.
		/// </summary>
		private ProngParameters CreateParameters()
		{
			return new ProngParameters
			{
				PlaneProng = Plane.Unset,
				Orientation = RhinoMath.ToRadians((double)this.textBoxPropOrientation.Value),
				RadiusBottom = this.textBoxBottomSize.Value / 2.0,
				RadiusMid = this.textBoxMidsize.Value / 2.0,
				RadiusTop = this.textBoxTopsize.Value / 2.0,
				PavillionHeight = this.textBoxHeight.Value,
				Shape = this.baseCurveSelector.BaseCurve,
				SmoothCap = this.smoothCapCheckBox.Checked,
				TableHeight = this.textBoxHeadHeigth.Value - this.textBoxHeight.Value,
				CapHeight = this.textBoxCapHeight.Value
			};
		}

		/// <summary>
		/// Returns early without a tool, and while pe_UpdatePoing is filling the panel, so
		/// tool-driven updates are not sent back to the tool.
		/// </summary>
		private void OnParametersChanged(object sender, EventArgs e)
		{
			if (this._pe == null)
			{
				return;
			}
			if (this._forceUpdateValues)
			{
				return;
			}
			ProngParameters parameters = this.CreateParameters();
			// These stored diameters are the baseline from which the next size change computes its
			// lock delta.
			this._prevMidSize = parameters.RadiusMid * 2.0;
			this._prevTopsize = parameters.RadiusTop * 2.0;
			this._prevBottomSize = parameters.RadiusBottom * 2.0;
			this._pe.ApplyParametersToSelected(parameters);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Shared Enter handler for orientation, cap height, prong height and head height, which
		/// all feed OnParametersChanged directly.
		/// </summary>
		private void textBoxOrientation_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.OnParametersChanged(sender, null);
			}
		}

		/// <summary>
		/// Control.Invoke runs pe_UpdatePoing on the control's own thread and waits, so the inputs
		/// are written on that thread whichever thread raises the event.
		/// </summary>
		private void pe_UpdatePoingParameters(object sender, ProngParametersArgs e)
		{
			ParametersHandler handler = new ParametersHandler(this.pe_UpdatePoing);
			base.Invoke(handler, new object[]
			{
				e.Parameters
			});
		}

		/// <summary>
		/// Builds the tool's target mesh from visible breps (excluding prongs and gems), surfaces
		/// and extrusions. An object is included when its bounding-box centre lies within 3.0 units
		/// of a prong, or when a prong has no brep. It is appended once for each prong that meets
		/// this test. The tool exists only when prongs were pre-selected; with none, no mesh is set.
		/// </summary>
		private void ProngEditorCtrl_Load(object sender, EventArgs e)
		{
			// Every subscription made here is removed in KillControl.
			ProngMouseTool.ParametersChanged += this.pe_UpdatePoingParameters;
			this.targetSelector.FinishSelecting += this.targetSelector_FinishSelecting;
			this.targetSelector.StartSelecting += this.targetSelector_StartSelecting;
			this.prongSelector.StartSelecting += this.prongSelector_StartSelecting;
			this.prongSelector.LoadRhinoPreSelectedGeometry(null, true);
			// HiddenObjects is set so prongs hidden by the selection handler still count in the
			// proximity test.
			List<ProngObject> prongs = (from o in RhinoDoc.ActiveDoc.Objects.GetObjectList(new ObjectEnumeratorSettings
			{
				ActiveObjects = true,
				HiddenObjects = true,
				ClassTypeFilter = typeof(ProngObject)
			})
			select o as ProngObject).ToList<ProngObject>();
			if (prongs?.Count < 1)
			{
				return;
			}
			List<RhinoObject> brepObjects = (from o in RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep).ToArray<RhinoObject>()
			where !(o is ProngObject)
			select o).ToList<RhinoObject>();
			List<RhinoObject> surfaceObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Surface).ToList<RhinoObject>();
			List<RhinoObject> extrusionObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Extrusion).ToList<RhinoObject>();
			if (!brepObjects.Any<RhinoObject>() && !surfaceObjects.Any<RhinoObject>() && !extrusionObjects.Any<RhinoObject>())
			{
				return;
			}
			Mesh mesh = new Mesh();
			foreach (RhinoObject rhinoObject in brepObjects)
			{
				if (!rhinoObject.IsHidden && !(rhinoObject is IGem))
				{
					Brep brep = rhinoObject.Geometry as Brep;
					if (!(brep == null) && prongs != null)
					{
						foreach (ProngObject prongObject in prongs)
						{
							Brep prongBrep = prongObject.BrepGeometry;
							bool isFar;
							if (prongBrep == null)
							{
								isFar = false;
							}
							else
							{
								Point3d closestPoint = prongBrep.ClosestPoint(brep.GetBoundingBox(false).Center);
								isFar = (closestPoint.DistanceTo(brep.GetBoundingBox(false).Center) > 3.0);
							}
							if (!isFar)
							{
								mesh.Append(brep.ToMesh(MeshingParameters.Smooth));
							}
						}
					}
				}
			}
			foreach (RhinoObject surfaceObject in surfaceObjects)
			{
				if (!surfaceObject.IsHidden)
				{
					Surface surface = surfaceObject.Geometry as Surface;
					if (!(surface == null) && prongs != null)
					{
						foreach (ProngObject prongObject in prongs)
						{
							Brep prongBrep = prongObject.BrepGeometry;
							bool isFar;
							if (prongBrep == null)
							{
								isFar = false;
							}
							else
							{
								Point3d closestPoint = prongBrep.ClosestPoint(surface.GetBoundingBox(false).Center);
								isFar = (closestPoint.DistanceTo(surface.GetBoundingBox(false).Center) > 3.0);
							}
							if (!isFar)
							{
								mesh.Append(surface.ToMesh(MeshingParameters.Smooth));
							}
						}
					}
				}
			}
			using (List<RhinoObject>.Enumerator enumerator = extrusionObjects.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					RhinoObject extrusionObject = enumerator.Current;
					if (!extrusionObject.IsHidden)
					{
						Extrusion extrusion = extrusionObject.Geometry as Extrusion;
						// Unlike breps and surfaces, which are meshed again for each nearby prong,
						// an extrusion is meshed once and that mesh is appended for each prong.
						Mesh extrusionMesh = extrusion?.ToBrep()?.ToMesh(MeshingParameters.Smooth);
						if (!(extrusionMesh == null) && prongs != null)
						{
							foreach (ProngObject prongObject in prongs)
							{
								Brep brepGeometry = prongObject.BrepGeometry;
								bool isFar;
								if (brepGeometry == null)
								{
									isFar = false;
								}
								else
								{
									Point3d closestPoint = brepGeometry.ClosestPoint(extrusionMesh.GetBoundingBox(false).Center);
									isFar = (closestPoint.DistanceTo(extrusionMesh.GetBoundingBox(false).Center) > 3.0);
								}
								if (!isFar)
								{
									mesh.Append(extrusionMesh);
								}
							}
						}
					}
				}
			}
			// _pe is null when no prongs were pre-selected, and the mesh is then dropped.
			this._pe?.SetTargetMesh(mesh);
		}

		/// <summary>
		/// With lockSizesCheckBox checked, the change is added to the other two sizes. Example:
		/// bottom 0.5 to 0.6 with mid 0.4 and top 0.3 gives a delta of 0.1, so mid becomes 0.5 and
		/// top 0.4. _setAllValues keeps those two writes from re-entering their own handlers.
		/// </summary>
		private void textBoxBottomSize_ValueChanged(object sender, EventArgs e)
		{
			if (this._setAllValues || this._forceUpdateValues)
			{
				return;
			}
			this._sizeDelta = this.textBoxBottomSize.Value - this._prevBottomSize;
			if (this.lockSizesCheckBox.Checked)
			{
				this._setAllValues = true;
				this.textBoxMidsize.Value += this._sizeDelta;
				this.textBoxTopsize.Value += this._sizeDelta;
				this._setAllValues = false;
			}
			this.OnParametersChanged(null, null);
		}

		/// <summary>
		/// Same lock logic as the bottom size, measured from the last mid diameter.
		/// </summary>
		private void textBoxMidsize_ValueChanged(object sender, EventArgs e)
		{
			if (this._setAllValues || this._forceUpdateValues)
			{
				return;
			}
			this._sizeDelta = this.textBoxMidsize.Value - this._prevMidSize;
			if (this.lockSizesCheckBox.Checked)
			{
				this._setAllValues = true;
				this.textBoxBottomSize.Value += this._sizeDelta;
				this.textBoxTopsize.Value += this._sizeDelta;
				this._setAllValues = false;
			}
			this.OnParametersChanged(null, null);
		}

		/// <summary>
		/// Same lock logic as the bottom size, measured from the last top diameter.
		/// </summary>
		private void textBoxTopsize_ValueChanged(object sender, EventArgs e)
		{
			if (this._setAllValues || this._forceUpdateValues)
			{
				return;
			}
			this._sizeDelta = this.textBoxTopsize.Value - this._prevTopsize;
			if (this.lockSizesCheckBox.Checked)
			{
				this._setAllValues = true;
				this.textBoxMidsize.Value += this._sizeDelta;
				this.textBoxBottomSize.Value += this._sizeDelta;
				this._setAllValues = false;
			}
			this.OnParametersChanged(null, null);
		}

		/// <summary>
		/// Starting a new prong pick drops the current edit: the originals are shown again, the
		/// tool is disposed and the id list is cleared. The user then picks prongs on the command
		/// line. In GetMultiple(1, 0), 1 is the minimum and 0 means no upper limit. Any result
		/// other than picked objects closes the panel without writing.
		/// </summary>
		private void prongSelector_StartSelecting(object sender, EventArgs e)
		{
			if (this._originalProng == null || this._originalProng.Count == 0)
			{
				return;
			}
			foreach (Guid id in this._originalProng)
			{
				RhinoDoc.ActiveDoc.Objects.Show(id, true);
			}
			this._pe.Dispose();
			this._pe = null;
			this._originalProng.Clear();
			this.prongSelector.ResetControl();
			GetObject getObject = new GetObject();
			getObject.SetCustomGeometryFilter(new GetObjectGeometryFilter(ProngEditorCtrl.Predicate));
			getObject.AcceptNothing(false);
			GetResult result = getObject.GetMultiple(1, 0);
			if (result == GetResult.Object)
			{
				RhinoDoc.ActiveDoc.Objects.Select(getObject.Objects());
			}
			else
			{
				this.KillControl(false);
			}
		}

		/// <summary>
		/// Starts an edit from the picked ids: copies them, reads the metal from the first prong,
		/// builds one Prong per id that is still a ProngObject, creates the tool, fills the panel
		/// and hides the originals.
		/// </summary>
		private void prongSelector_SelectedGeometry(object sender, GeometryArgs e)
		{
			if (this.prongSelector.ProngsID == null || this.prongSelector.ProngsID.Count < 1)
			{
				return;
			}
			this._originalProng = new List<Guid>(this.prongSelector.ProngsID);
			RhinoGoldMaterial material;
			RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(this._originalProng[0]);
			if (!(rhinoObject is ProngObject))
			{
				return;
			}
			ProngObject prongObject = rhinoObject as ProngObject;
			Rhino.DocObjects.Material rhinoMaterial = RhinoDoc.ActiveDoc.Materials[prongObject.Attributes.MaterialIndex];
			// The user string holds a library material id; new Guid throws FormatException if the
			// text is not a Guid.
			string userString = rhinoMaterial.GetUserString("Material");
			if (!string.IsNullOrEmpty(userString))
			{
				Guid id = new Guid(userString);
				if (EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(id, out material))
				{
					this.metalSelector.Material = material;
				}
				else
				{
					material = ((EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial != null) ? EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial : EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial());
				}
			}
			else
			{
				material = ((EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial != null) ? EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial : EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial());
			}
			// Ids that no longer resolve to a ProngObject are skipped, so this list can be shorter
			// than _originalProng.
			List<Prong> prongs = new List<Prong>();
			using (List<Guid>.Enumerator enumerator = this._originalProng.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Guid prongId = enumerator.Current;
					RhinoObject prongRhinoObject = RhinoDoc.ActiveDoc.Objects.Find(prongId);
					if (prongRhinoObject is ProngObject)
					{
						ProngObject selectedProng = prongRhinoObject as ProngObject;
						prongs.Add(new Prong(selectedProng.Parameters));
					}
				}
			}
			// Target priority is none, then the first mesh, then the first brep, then the first
			// surface; a target of none of these kinds is treated as none.
			if (this.targetSelector.RhinoObjects.Count == 0)
			{
				this._pe = new ProngMouseTool(prongs, true);
			}
			else if (this.targetSelector.Meshes.Count != 0)
			{
				this._pe = new ProngMouseTool(prongs, this.targetSelector.Meshes[0], true);
			}
			else if (this.targetSelector.Breps.Count != 0)
			{
				this._pe = new ProngMouseTool(prongs, this.targetSelector.Breps[0], true);
			}
			else if (this.targetSelector.Surfaces.Count != 0)
			{
				this._pe = new ProngMouseTool(prongs, this.targetSelector.Surfaces[0], true);
			}
			else
			{
				this._pe = new ProngMouseTool(prongs, true);
			}
			this._pe.SetActive(true);
			// The panel shows the first prong's parameters.
			if (prongs.Count > 0)
			{
				this.pe_UpdatePoing(prongs[0].Parameters);
			}
			// The originals are hidden so that only the tool's preview is seen; KillControl and
			// prongSelector_StartSelecting show them again.
			using (List<Guid>.Enumerator enumerator2 = this._originalProng.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					Guid prongId = enumerator2.Current;
					RhinoDoc.ActiveDoc.Objects.Hide(prongId, true);
				}
			}
		}

		/// <summary>
		/// A new base curve is applied to the selected prongs through the normal parameter path.
		/// </summary>
		private void baseCurveSelector_SelectedGeometry(object sender, GeometryArgs e)
		{
			this.OnParametersChanged(null, null);
		}

		/// <summary>
		/// The tool is switched off for the span of a target pick and on again here.
		/// </summary>
		private void targetSelector_FinishSelecting(object sender, EventArgs e)
		{
			if (this._pe != null)
			{
				this._pe.SetActive(true);
			}
		}

		private void targetSelector_StartSelecting(object sender, EventArgs e)
		{
			if (this._pe != null)
			{
				this._pe.SetActive(false);
			}
		}

		/// <summary>
		/// Returns without a tool or without any usable brep, mesh or surface in the target.
		/// </summary>
		private void targetSelector_SelectedGeometry(object sender, GeometryArgs e)
		{
			if (this.targetSelector.RhinoObjects.Count == 0)
			{
				return;
			}
			if (this.targetSelector.BrepsID.Count == 0 && this.targetSelector.Meshes.Count == 0 && this.targetSelector.Surfaces.Count == 0)
			{
				return;
			}
			if (this._pe == null)
			{
				return;
			}
			// Breps and surfaces are meshed coarsely. Picked meshes are used only when there are no
			// breps or surfaces.
			Mesh mesh = new Mesh();
			if (this.targetSelector.Breps.Any<Brep>() || this.targetSelector.Surfaces.Any<Surface>())
			{
				foreach (Brep geometry in this.targetSelector.Breps.Concat(this.targetSelector.Surfaces.Select(surface => surface.ToBrep())))
				{
					Mesh[] source = Mesh.CreateFromBrep(geometry, MeshingParameters.Coarse);
					if (source != null && source.Any<Mesh>())
					{
						foreach (Mesh brepMesh in source)
						{
							mesh.Append(brepMesh);
						}
					}
				}
			}
			else if (this.targetSelector.Meshes.Any<Mesh>())
			{
				foreach (Mesh selectedMesh in this.targetSelector.Meshes)
				{
					mesh.Append(selectedMesh);
				}
			}
			// The first picked object's id is passed to every ProngObject built in KillControl.
			this._objectId = this.targetSelector.ObjectsID[0];
			this._pe.SetTargetMesh(mesh);
		}

		/// <summary>
		/// _forceUpdateValues is raised first so that each assignment's ValueChanged handler
		/// returns early. Storing the displayed diameters in the _prev fields makes the next locked
		/// change relative to them. Example: PavillionHeight 0.5 and TableHeight 0.3 show head 0.8
		/// and height 0.5.
		/// </summary>
		private void pe_UpdatePoing(ProngParameters p)
		{
			this._forceUpdateValues = true;
			if (p == null)
			{
				return;
			}
			this.textBoxBottomSize.Value = (this._prevBottomSize = p.RadiusBottom * 2.0);
			this.textBoxMidsize.Value = (this._prevMidSize = p.RadiusMid * 2.0);
			this.textBoxTopsize.Value = (this._prevTopsize = p.RadiusTop * 2.0);
			double value = p.PavillionHeight + p.TableHeight;
			this.textBoxHeadHeigth.Value = value;
			this.textBoxHeight.Value = value - p.TableHeight;
			this.textBoxPropOrientation.Value = RhinoMath.ToDegrees(p.Orientation);
			this.textBoxCapHeight.Value = p.CapHeight;
			this.baseCurveSelector.BaseCurve = p.Shape;
			this.smoothCapCheckBox.Checked = p.SmoothCap;
			this._forceUpdateValues = false;
		}

		/// <summary>
		/// Disposes the designer component container before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Besides placement, it wires the three size boxes to their own
		/// ValueChanged and KeyUp handlers, the other numeric boxes and the smooth-cap check box to
		/// OnParametersChanged, the prong, base curve and target selectors to their
		/// SelectedGeometry handlers, and Load to ProngEditorCtrl_Load.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ProngEditorCtrl));
			this.prongSelector = new SelectGeometry();
			this.baseCurveSelector = new SelectGeometry();
			this.metalSelector = new SelectGeometry();
			this.helpButton = new ButtonX();
			this.cancelButton = new ButtonX();
			this.okButton = new ButtonX();
			this.textBoxTopsize = new DoubleInput();
			this.textBoxMidsize = new DoubleInput();
			this.textBoxBottomSize = new DoubleInput();
			this.textBoxPropOrientation = new DoubleInput();
			this.textBoxCapHeight = new DoubleInput();
			this.smoothCapCheckBox = new CheckBoxX();
			this.labelX18 = new LabelX();
			this.labelX15 = new LabelX();
			this.labelX16 = new LabelX();
			this.labelX14 = new LabelX();
			this.labelX17 = new LabelX();
			this.labelX19 = new LabelX();
			this.labelX13 = new LabelX();
			this.textBoxHeight = new DoubleInput();
			this.textBoxHeadHeigth = new DoubleInput();
			this.groupPanel2 = new GroupPanel();
			this.tableLayoutPanel4 = new TableLayoutPanel();
			this.tableLayoutPanel6 = new TableLayoutPanel();
			this.tableLayoutPanel7 = new TableLayoutPanel();
			this.panel3 = new Panel();
			this.tableLayoutPanel5 = new TableLayoutPanel();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.lockSizesCheckBox = new CheckBoxX();
			this.targetSelector = new SelectGeometry();
			this.addButton = new ButtonX();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			((ISupportInitialize)this.textBoxTopsize).BeginInit();
			((ISupportInitialize)this.textBoxMidsize).BeginInit();
			((ISupportInitialize)this.textBoxBottomSize).BeginInit();
			((ISupportInitialize)this.textBoxPropOrientation).BeginInit();
			((ISupportInitialize)this.textBoxCapHeight).BeginInit();
			((ISupportInitialize)this.textBoxHeight).BeginInit();
			((ISupportInitialize)this.textBoxHeadHeigth).BeginInit();
			((Control)this.groupPanel2).SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.prongSelector.BackColor = Color.Transparent;
			this.prongSelector.BackgroundImage = (Image)resources.GetObject("selectGeometry1.BackgroundImage");
			this.prongSelector.BailCurve = null;
			this.prongSelector.BaseCurve = null;
			this.prongSelector.ChannelProfile = null;
			this.prongSelector.CurveType = CurveType.Any;
			this.prongSelector.CustomDisplayText = null;
			this.prongSelector.CustomToolTipBottomLeftText = null;
			this.prongSelector.CustomToolTipBottomRightText = null;
			this.prongSelector.CustomToolTipMainText = null;
			this.prongSelector.CustomToolTipTopLeftText = null;
			this.prongSelector.CustomToolTipTopRightText = null;
			this.prongSelector.Dock = DockStyle.Fill;
			this.prongSelector.Flash = true;
			this.prongSelector.Flip = false;
			this.prongSelector.GemTemplate = null;
			this.prongSelector.GeometryType = GeometryType.Prong;
			this.prongSelector.HideElements = true;
			this.prongSelector.HideMainButton = false;
			this.prongSelector.ImagePath = null;
			this.prongSelector.IsSelecting = false;
			this.prongSelector.LoadDefaultElement = true;
			this.prongSelector.Location = new Point(3, 3);
			this.prongSelector.LockElements = true;
			this.prongSelector.Material = null;
			this.prongSelector.Name = "selectGeometry1";
			this.prongSelector.Profile = null;
			this.prongSelector.QuantityInterval = false;
			this.prongSelector.QuantityToSelect = 0U;
			this.prongSelector.Required = true;
			this.prongSelector.RhinoMold = false;
			this.prongSelector.SecondRing = null;
			this.prongSelector.ShankCurve = null;
			this.prongSelector.ShowAddButton = false;
			this.prongSelector.ShowFlipButton = false;
			this.prongSelector.ShowTextInViewport = true;
			this.prongSelector.SideCurve = null;
			this.prongSelector.SignetTopCurve = null;
			this.prongSelector.Size = new Size(168, 76);
			this.prongSelector.SubObjectSelection = false;
			this.prongSelector.TabIndex = 1;
			this.prongSelector.Texture = null;
			this.prongSelector.WorkAsButton = false;
			this.prongSelector.SelectedGeometry += this.prongSelector_SelectedGeometry;
			this.baseCurveSelector.BackColor = Color.Transparent;
			this.baseCurveSelector.BackgroundImage = (Image)resources.GetObject("selectGeometry2.BackgroundImage");
			this.baseCurveSelector.BailCurve = null;
			this.baseCurveSelector.BaseCurve = null;
			this.baseCurveSelector.ChannelProfile = null;
			this.baseCurveSelector.CurveType = CurveType.Any;
			this.baseCurveSelector.CustomDisplayText = null;
			this.baseCurveSelector.CustomToolTipBottomLeftText = null;
			this.baseCurveSelector.CustomToolTipBottomRightText = null;
			this.baseCurveSelector.CustomToolTipMainText = null;
			this.baseCurveSelector.CustomToolTipTopLeftText = null;
			this.baseCurveSelector.CustomToolTipTopRightText = null;
			this.baseCurveSelector.Dock = DockStyle.Fill;
			this.baseCurveSelector.Flash = true;
			this.baseCurveSelector.Flip = false;
			this.baseCurveSelector.GemTemplate = null;
			this.baseCurveSelector.GeometryType = GeometryType.BaseCurve;
			this.baseCurveSelector.HideElements = false;
			this.baseCurveSelector.HideMainButton = false;
			this.baseCurveSelector.ImagePath = null;
			this.baseCurveSelector.IsSelecting = false;
			this.baseCurveSelector.LoadDefaultElement = true;
			this.baseCurveSelector.Location = new Point(177, 3);
			this.baseCurveSelector.LockElements = true;
			this.baseCurveSelector.Material = null;
			this.baseCurveSelector.Name = "selectGeometry2";
			this.baseCurveSelector.Profile = null;
			this.baseCurveSelector.QuantityInterval = false;
			this.baseCurveSelector.QuantityToSelect = 0U;
			this.baseCurveSelector.Required = true;
			this.baseCurveSelector.RhinoMold = false;
			this.baseCurveSelector.SecondRing = null;
			this.baseCurveSelector.ShankCurve = null;
			this.baseCurveSelector.ShowAddButton = false;
			this.baseCurveSelector.ShowFlipButton = false;
			this.baseCurveSelector.ShowTextInViewport = true;
			this.baseCurveSelector.SideCurve = null;
			this.baseCurveSelector.SignetTopCurve = null;
			this.baseCurveSelector.Size = new Size(168, 76);
			this.baseCurveSelector.SubObjectSelection = false;
			this.baseCurveSelector.TabIndex = 2;
			this.baseCurveSelector.Texture = null;
			this.baseCurveSelector.WorkAsButton = false;
			this.baseCurveSelector.SelectedGeometry += this.baseCurveSelector_SelectedGeometry;
			this.metalSelector.BackColor = Color.Transparent;
			this.metalSelector.BackgroundImage = (Image)resources.GetObject("selectGeometry3.BackgroundImage");
			this.metalSelector.BailCurve = null;
			this.metalSelector.BaseCurve = null;
			this.metalSelector.ChannelProfile = null;
			this.metalSelector.CurveType = CurveType.Any;
			this.metalSelector.CustomDisplayText = null;
			this.metalSelector.CustomToolTipBottomLeftText = null;
			this.metalSelector.CustomToolTipBottomRightText = null;
			this.metalSelector.CustomToolTipMainText = null;
			this.metalSelector.CustomToolTipTopLeftText = null;
			this.metalSelector.CustomToolTipTopRightText = null;
			this.metalSelector.Flash = true;
			this.metalSelector.Flip = false;
			this.metalSelector.GemTemplate = null;
			this.metalSelector.GeometryType = GeometryType.MaterialMetal;
			this.metalSelector.HideElements = false;
			this.metalSelector.HideMainButton = false;
			this.metalSelector.ImagePath = null;
			this.metalSelector.IsSelecting = false;
			this.metalSelector.LoadDefaultElement = true;
			this.metalSelector.Location = new Point(3, 3);
			this.metalSelector.LockElements = true;
			this.metalSelector.Material = null;
			this.metalSelector.Name = "selectGeometry3";
			this.metalSelector.Profile = null;
			this.metalSelector.QuantityInterval = false;
			this.metalSelector.QuantityToSelect = 0U;
			this.metalSelector.Required = true;
			this.metalSelector.RhinoMold = false;
			this.metalSelector.SecondRing = null;
			this.metalSelector.ShankCurve = null;
			this.metalSelector.ShowAddButton = false;
			this.metalSelector.ShowFlipButton = false;
			this.metalSelector.ShowTextInViewport = true;
			this.metalSelector.SideCurve = null;
			this.metalSelector.SignetTopCurve = null;
			this.metalSelector.Size = new Size(71, 75);
			this.metalSelector.SubObjectSelection = false;
			this.metalSelector.TabIndex = 3;
			this.metalSelector.Texture = null;
			this.metalSelector.WorkAsButton = false;
			this.helpButton.AccessibleRole = AccessibleRole.PushButton;
			this.helpButton.ColorTable = (eButtonColor)8;
			this.helpButton.Image = Resources.help;
			this.helpButton.Location = new Point(70, 4);
			this.helpButton.Name = "buttonX3";
			this.helpButton.Size = new Size(25, 30);
			this.helpButton.Style = (eDotNetBarStyle)9;
			this.helpButton.TabIndex = 82;
			this.helpButton.Click += this.helpButton_Click;
			this.cancelButton.AccessibleRole = AccessibleRole.PushButton;
			this.cancelButton.ColorTable = (eButtonColor)8;
			this.cancelButton.Image = Resources.delete;
			this.cancelButton.Location = new Point(36, 3);
			this.cancelButton.Name = "buttonX4";
			this.cancelButton.Size = new Size(25, 30);
			this.cancelButton.Style = (eDotNetBarStyle)9;
			this.cancelButton.TabIndex = 81;
			this.cancelButton.Click += this.cancelButton_Click;
			this.okButton.AccessibleRole = AccessibleRole.PushButton;
			this.okButton.ColorTable = (eButtonColor)8;
			this.okButton.Image = Resources.ICO_ACCEPT;
			this.okButton.Location = new Point(3, 3);
			this.okButton.Name = "buttonX2";
			this.okButton.Size = new Size(25, 30);
			this.okButton.Style = (eDotNetBarStyle)9;
			this.okButton.TabIndex = 80;
			this.okButton.Click += this.okButton_Click;
			this.textBoxTopsize.BackgroundStyle.Class = "DateTimeInputBackground";
			this.textBoxTopsize.BackgroundStyle.CornerType = eCornerType.Square;
			this.textBoxTopsize.ButtonFreeText.Checked = true;
			this.textBoxTopsize.ButtonFreeText.Shortcut = eShortcut.F2;
			this.textBoxTopsize.Dock = DockStyle.Fill;
			this.textBoxTopsize.FreeTextEntryMode = true;
			this.textBoxTopsize.Increment = 0.05;
			this.textBoxTopsize.InputHorizontalAlignment = (eHorizontalAlignment)1;
			this.textBoxTopsize.Location = new Point(55, 3);
			this.textBoxTopsize.MinValue = 0.01;
			this.textBoxTopsize.Name = "textBoxTopsize";
			this.textBoxTopsize.ShowUpDown = true;
			this.textBoxTopsize.Size = new Size(331, 20);
			this.textBoxTopsize.TabIndex = 85;
			this.textBoxTopsize.Value = 0.1;
			this.textBoxTopsize.ValueChanged += this.textBoxTopsize_ValueChanged;
			this.textBoxTopsize.KeyUp += this.textBoxTopsize_KeyUp;
			this.textBoxMidsize.BackgroundStyle.Class = "DateTimeInputBackground";
			this.textBoxMidsize.BackgroundStyle.CornerType = eCornerType.Square;
			this.textBoxMidsize.ButtonFreeText.Checked = true;
			this.textBoxMidsize.ButtonFreeText.Shortcut = eShortcut.F2;
			this.textBoxMidsize.Dock = DockStyle.Fill;
			this.textBoxMidsize.FreeTextEntryMode = true;
			this.textBoxMidsize.Increment = 0.05;
			this.textBoxMidsize.InputHorizontalAlignment = (eHorizontalAlignment)1;
			this.textBoxMidsize.Location = new Point(55, 26);
			this.textBoxMidsize.MinValue = 0.01;
			this.textBoxMidsize.Name = "textBoxMidsize";
			this.textBoxMidsize.ShowUpDown = true;
			this.textBoxMidsize.Size = new Size(331, 20);
			this.textBoxMidsize.TabIndex = 86;
			this.textBoxMidsize.Value = 0.1;
			this.textBoxMidsize.ValueChanged += this.textBoxMidsize_ValueChanged;
			this.textBoxMidsize.KeyUp += this.textBoxMidsize_KeyUp;
			this.textBoxBottomSize.BackgroundStyle.Class = "DateTimeInputBackground";
			this.textBoxBottomSize.BackgroundStyle.CornerType = eCornerType.Square;
			this.textBoxBottomSize.ButtonFreeText.Checked = true;
			this.textBoxBottomSize.ButtonFreeText.Shortcut = eShortcut.F2;
			this.textBoxBottomSize.Dock = DockStyle.Fill;
			this.textBoxBottomSize.FreeTextEntryMode = true;
			this.textBoxBottomSize.Increment = 0.05;
			this.textBoxBottomSize.InputHorizontalAlignment = (eHorizontalAlignment)1;
			this.textBoxBottomSize.Location = new Point(55, 49);
			this.textBoxBottomSize.MinValue = 0.01;
			this.textBoxBottomSize.Name = "textBoxBottomSize";
			this.textBoxBottomSize.ShowUpDown = true;
			this.textBoxBottomSize.Size = new Size(331, 20);
			this.textBoxBottomSize.TabIndex = 87;
			this.textBoxBottomSize.Value = 0.1;
			this.textBoxBottomSize.ValueChanged += this.textBoxBottomSize_ValueChanged;
			this.textBoxBottomSize.KeyUp += this.textBoxBottomSize_KeyUp;
			this.textBoxPropOrientation.BackgroundStyle.Class = "DateTimeInputBackground";
			this.textBoxPropOrientation.BackgroundStyle.CornerType = eCornerType.Square;
			this.textBoxPropOrientation.ButtonFreeText.Checked = true;
			this.textBoxPropOrientation.ButtonFreeText.Shortcut = eShortcut.F2;
			this.textBoxPropOrientation.Dock = DockStyle.Fill;
			this.textBoxPropOrientation.FreeTextEntryMode = true;
			this.textBoxPropOrientation.Increment = 1.0;
			this.textBoxPropOrientation.InputHorizontalAlignment = (eHorizontalAlignment)1;
			this.textBoxPropOrientation.Location = new Point(172, 59);
			this.textBoxPropOrientation.MaxValue = 360.0;
			this.textBoxPropOrientation.MinValue = 0.0;
			this.textBoxPropOrientation.Name = "textBoxPropOrientation";
			this.textBoxPropOrientation.ShowUpDown = true;
			this.textBoxPropOrientation.Size = new Size(337, 20);
			this.textBoxPropOrientation.TabIndex = 91;
			this.textBoxPropOrientation.ValueChanged += this.OnParametersChanged;
			this.textBoxPropOrientation.KeyUp += this.textBoxOrientation_KeyUp;
			this.textBoxCapHeight.BackgroundStyle.Class = "DateTimeInputBackground";
			this.textBoxCapHeight.BackgroundStyle.CornerType = eCornerType.Square;
			this.textBoxCapHeight.ButtonFreeText.Checked = true;
			this.textBoxCapHeight.ButtonFreeText.Shortcut = eShortcut.F2;
			this.textBoxCapHeight.Dock = DockStyle.Fill;
			this.textBoxCapHeight.FreeTextEntryMode = true;
			this.textBoxCapHeight.Increment = 0.05;
			this.textBoxCapHeight.InputHorizontalAlignment = (eHorizontalAlignment)1;
			this.textBoxCapHeight.Location = new Point(172, 87);
			this.textBoxCapHeight.MinValue = 0.01;
			this.textBoxCapHeight.Name = "textBoxCapHeight";
			this.textBoxCapHeight.ShowUpDown = true;
			this.textBoxCapHeight.Size = new Size(337, 20);
			this.textBoxCapHeight.TabIndex = 92;
			this.textBoxCapHeight.Value = 0.2;
			this.textBoxCapHeight.ValueChanged += this.OnParametersChanged;
			this.textBoxCapHeight.KeyUp += this.textBoxOrientation_KeyUp;
			this.smoothCapCheckBox.BackColor = Color.Transparent;
			this.smoothCapCheckBox.BackgroundStyle.CornerType = eCornerType.Square;
			this.smoothCapCheckBox.Dock = DockStyle.Fill;
			this.smoothCapCheckBox.Location = new Point(3, 212);
			this.smoothCapCheckBox.Name = "checkBoxX2";
			this.smoothCapCheckBox.RightToLeft = RightToLeft.Yes;
			this.smoothCapCheckBox.Size = new Size(512, 15);
			this.smoothCapCheckBox.Style = (eDotNetBarStyle)9;
			this.smoothCapCheckBox.TabIndex = 93;
			this.smoothCapCheckBox.Text = "Smooth Cap: ";
			this.smoothCapCheckBox.CheckedChanged += this.OnParametersChanged;
			this.labelX18.BackColor = Color.Transparent;
			this.labelX18.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX18.Dock = DockStyle.Fill;
			this.labelX18.Location = new Point(3, 87);
			this.labelX18.Name = "labelX18";
			this.labelX18.Size = new Size(163, 24);
			this.labelX18.TabIndex = 94;
			this.labelX18.Text = "Cap Height";
			this.labelX18.TextAlignment = StringAlignment.Far;
			this.labelX15.BackColor = Color.Transparent;
			this.labelX15.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX15.Dock = DockStyle.Fill;
			this.labelX15.Location = new Point(3, 59);
			this.labelX15.Name = "labelX15";
			this.labelX15.Size = new Size(163, 22);
			this.labelX15.TabIndex = 95;
			this.labelX15.Text = "Orientation :";
			this.labelX15.TextAlignment = StringAlignment.Far;
			this.labelX16.BackColor = Color.Transparent;
			this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX16.Dock = DockStyle.Fill;
			this.labelX16.Location = new Point(3, 3);
			this.labelX16.Name = "labelX16";
			this.labelX16.Size = new Size(46, 17);
			this.labelX16.TabIndex = 96;
			this.labelX16.Text = "Top :";
			this.labelX16.TextAlignment = StringAlignment.Far;
			this.labelX14.BackColor = Color.Transparent;
			this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX14.Dock = DockStyle.Fill;
			this.labelX14.Location = new Point(3, 26);
			this.labelX14.Name = "labelX14";
			this.labelX14.Size = new Size(46, 17);
			this.labelX14.TabIndex = 97;
			this.labelX14.Text = "Mid :";
			this.labelX14.TextAlignment = StringAlignment.Far;
			this.labelX17.BackColor = Color.Transparent;
			this.labelX17.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX17.Dock = DockStyle.Fill;
			this.labelX17.Location = new Point(3, 49);
			this.labelX17.Name = "labelX17";
			this.labelX17.Size = new Size(46, 17);
			this.labelX17.TabIndex = 98;
			this.labelX17.Text = "Bottom:";
			this.labelX17.TextAlignment = StringAlignment.Far;
			this.labelX19.BackColor = Color.Transparent;
			this.labelX19.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX19.Dock = DockStyle.Fill;
			this.labelX19.Location = new Point(3, 31);
			this.labelX19.Name = "labelX19";
			this.labelX19.Size = new Size(163, 22);
			this.labelX19.TabIndex = 102;
			this.labelX19.Text = "Top Height";
			this.labelX19.TextAlignment = StringAlignment.Far;
			this.labelX13.BackColor = Color.Transparent;
			this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX13.Dock = DockStyle.Fill;
			this.labelX13.Location = new Point(3, 3);
			this.labelX13.Name = "labelX13";
			this.labelX13.Size = new Size(163, 22);
			this.labelX13.TabIndex = 101;
			this.labelX13.Text = "Prong Height:";
			this.labelX13.TextAlignment = StringAlignment.Far;
			this.textBoxHeight.BackgroundStyle.Class = "DateTimeInputBackground";
			this.textBoxHeight.BackgroundStyle.CornerType = eCornerType.Square;
			this.textBoxHeight.ButtonFreeText.Checked = true;
			this.textBoxHeight.ButtonFreeText.Shortcut = eShortcut.F2;
			this.textBoxHeight.Dock = DockStyle.Fill;
			this.textBoxHeight.FreeTextEntryMode = true;
			this.textBoxHeight.Increment = 0.05;
			this.textBoxHeight.InputHorizontalAlignment = (eHorizontalAlignment)1;
			this.textBoxHeight.Location = new Point(172, 31);
			this.textBoxHeight.MinValue = 0.01;
			this.textBoxHeight.Name = "textBoxHeight";
			this.textBoxHeight.ShowUpDown = true;
			this.textBoxHeight.Size = new Size(337, 20);
			this.textBoxHeight.TabIndex = 100;
			this.textBoxHeight.Value = 0.5;
			this.textBoxHeight.ValueChanged += this.OnParametersChanged;
			this.textBoxHeight.KeyUp += this.textBoxOrientation_KeyUp;
			this.textBoxHeadHeigth.BackgroundStyle.Class = "DateTimeInputBackground";
			this.textBoxHeadHeigth.BackgroundStyle.CornerType = eCornerType.Square;
			this.textBoxHeadHeigth.ButtonFreeText.Checked = true;
			this.textBoxHeadHeigth.ButtonFreeText.Shortcut = eShortcut.F2;
			this.textBoxHeadHeigth.Dock = DockStyle.Fill;
			this.textBoxHeadHeigth.FreeTextEntryMode = true;
			this.textBoxHeadHeigth.Increment = 0.05;
			this.textBoxHeadHeigth.InputHorizontalAlignment = (eHorizontalAlignment)1;
			this.textBoxHeadHeigth.Location = new Point(172, 3);
			this.textBoxHeadHeigth.MinValue = 0.01;
			this.textBoxHeadHeigth.Name = "textBoxHeadHeigth";
			this.textBoxHeadHeigth.ShowUpDown = true;
			this.textBoxHeadHeigth.Size = new Size(337, 20);
			this.textBoxHeadHeigth.TabIndex = 99;
			this.textBoxHeadHeigth.Value = 1.0;
			this.textBoxHeadHeigth.ValueChanged += this.OnParametersChanged;
			this.textBoxHeadHeigth.KeyUp += this.textBoxOrientation_KeyUp;
			this.groupPanel2.CanvasColor = SystemColors.Control;
			this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel2.Controls.Add(this.tableLayoutPanel4);
			this.groupPanel2.DisabledBackColor = Color.Empty;
			this.groupPanel2.Dock = DockStyle.Fill;
			this.groupPanel2.Location = new Point(3, 91);
			this.groupPanel2.Name = "groupPanel2";
			this.groupPanel2.Size = new Size(524, 251);
			this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.groupPanel2.Style.BackColorGradientAngle = 90;
			this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderBottomWidth = 1;
			this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderLeftWidth = 1;
			this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderRightWidth = 1;
			this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderTopWidth = 1;
			this.groupPanel2.Style.CornerDiameter = 4;
			this.groupPanel2.Style.CornerType = eCornerType.Rounded;
			this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
			this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel2.TabIndex = 103;
			this.groupPanel2.Text = "Prong Parameters:";
			this.tableLayoutPanel4.ColumnCount = 1;
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.smoothCapCheckBox, 0, 2);
			this.tableLayoutPanel4.Dock = DockStyle.Fill;
			this.tableLayoutPanel4.Location = new Point(0, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 3;
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 42.58373f));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 57.41627f));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel4.Size = new Size(518, 230);
			this.tableLayoutPanel4.TabIndex = 105;
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 169f));
			this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8f));
			this.tableLayoutPanel6.Controls.Add(this.labelX13, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.textBoxHeadHeigth, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.textBoxCapHeight, 1, 3);
			this.tableLayoutPanel6.Controls.Add(this.textBoxPropOrientation, 1, 2);
			this.tableLayoutPanel6.Controls.Add(this.labelX19, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.labelX18, 0, 3);
			this.tableLayoutPanel6.Controls.Add(this.textBoxHeight, 1, 1);
			this.tableLayoutPanel6.Controls.Add(this.labelX15, 0, 2);
			this.tableLayoutPanel6.Dock = DockStyle.Fill;
			this.tableLayoutPanel6.Location = new Point(3, 92);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 4;
			this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel6.Size = new Size(512, 114);
			this.tableLayoutPanel6.TabIndex = 107;
			this.tableLayoutPanel7.ColumnCount = 2;
			this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
			this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 98f));
			this.tableLayoutPanel7.Controls.Add(this.metalSelector, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.panel3, 1, 0);
			this.tableLayoutPanel7.Dock = DockStyle.Fill;
			this.tableLayoutPanel7.Location = new Point(3, 3);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel7.Size = new Size(512, 83);
			this.tableLayoutPanel7.TabIndex = 106;
			this.panel3.BackColor = Color.Transparent;
			this.panel3.BorderStyle = BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.tableLayoutPanel5);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(80, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(429, 77);
			this.panel3.TabIndex = 104;
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32f));
			this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel3, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.lockSizesCheckBox, 0, 0);
			this.tableLayoutPanel5.Dock = DockStyle.Fill;
			this.tableLayoutPanel5.Location = new Point(0, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel5.Size = new Size(427, 75);
			this.tableLayoutPanel5.TabIndex = 104;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 52f));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel3.Controls.Add(this.labelX16, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.labelX17, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.textBoxBottomSize, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.labelX14, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.textBoxTopsize, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.textBoxMidsize, 1, 1);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Location = new Point(35, 3);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 3;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanel3.Size = new Size(389, 69);
			this.tableLayoutPanel3.TabIndex = 105;
			this.lockSizesCheckBox.Anchor = AnchorStyles.None;
			this.lockSizesCheckBox.BackColor = Color.Transparent;
			this.lockSizesCheckBox.BackgroundStyle.CornerType = eCornerType.Square;
			this.lockSizesCheckBox.CheckBoxImageChecked = Resources.buttonLockLock_Image;
			this.lockSizesCheckBox.CheckBoxImageUnChecked = Resources.buttonLockUnlock_Image;
			this.lockSizesCheckBox.Location = new Point(3, 26);
			this.lockSizesCheckBox.Name = "checkBoxX1";
			this.lockSizesCheckBox.Size = new Size(26, 23);
			this.lockSizesCheckBox.Style = (eDotNetBarStyle)9;
			this.lockSizesCheckBox.TabIndex = 103;
			this.targetSelector.BackColor = Color.Transparent;
			this.targetSelector.BackgroundImage = (Image)resources.GetObject("selectGeometry4.BackgroundImage");
			this.targetSelector.BailCurve = null;
			this.targetSelector.BaseCurve = null;
			this.targetSelector.ChannelProfile = null;
			this.targetSelector.CurveType = CurveType.Any;
			this.targetSelector.CustomDisplayText = null;
			this.targetSelector.CustomToolTipBottomLeftText = null;
			this.targetSelector.CustomToolTipBottomRightText = null;
			this.targetSelector.CustomToolTipMainText = null;
			this.targetSelector.CustomToolTipTopLeftText = null;
			this.targetSelector.CustomToolTipTopRightText = null;
			this.targetSelector.Dock = DockStyle.Fill;
			this.targetSelector.Flash = true;
			this.targetSelector.Flip = false;
			this.targetSelector.GemTemplate = null;
			this.targetSelector.GeometryType = GeometryType.Any;
			this.targetSelector.HideElements = false;
			this.targetSelector.HideMainButton = false;
			this.targetSelector.ImagePath = null;
			this.targetSelector.IsSelecting = false;
			this.targetSelector.LoadDefaultElement = true;
			this.targetSelector.Location = new Point(351, 3);
			this.targetSelector.LockElements = true;
			this.targetSelector.Material = null;
			this.targetSelector.Name = "selectGeometry4";
			this.targetSelector.Profile = null;
			this.targetSelector.QuantityInterval = false;
			this.targetSelector.QuantityToSelect = 1U;
			this.targetSelector.Required = false;
			this.targetSelector.RhinoMold = false;
			this.targetSelector.SecondRing = null;
			this.targetSelector.ShankCurve = null;
			this.targetSelector.ShowAddButton = false;
			this.targetSelector.ShowFlipButton = false;
			this.targetSelector.ShowTextInViewport = true;
			this.targetSelector.SideCurve = null;
			this.targetSelector.SignetTopCurve = null;
			this.targetSelector.Size = new Size(170, 76);
			this.targetSelector.SubObjectSelection = false;
			this.targetSelector.TabIndex = 104;
			this.targetSelector.Texture = null;
			this.targetSelector.WorkAsButton = false;
			this.targetSelector.SelectedGeometry += this.targetSelector_SelectedGeometry;
			this.addButton.AccessibleRole = AccessibleRole.PushButton;
			this.addButton.ColorTable = (eButtonColor)3;
			this.addButton.Dock = DockStyle.Fill;
			this.addButton.Image = (Image)resources.GetObject("buttonX1.Image");
			this.addButton.Location = new Point(3, 348);
			this.addButton.Name = "buttonX1";
			this.addButton.Size = new Size(524, 37);
			this.addButton.SplitButton = true;
			this.addButton.Style = (eDotNetBarStyle)9;
			this.addButton.TabIndex = 105;
			this.addButton.Click += this.addButton_Click;
			this.tableLayoutPanel1.BackColor = Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupPanel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.addButton, 0, 2);
			this.tableLayoutPanel1.Dock = DockStyle.Top;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 88f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 257f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 43f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
			this.tableLayoutPanel1.Size = new Size(530, 389);
			this.tableLayoutPanel1.TabIndex = 106;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tableLayoutPanel2.Controls.Add(this.prongSelector, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.baseCurveSelector, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.targetSelector, 2, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel2.Size = new Size(524, 82);
			this.tableLayoutPanel2.TabIndex = 0;
			this.panel1.BackColor = Color.Transparent;
			this.panel1.Controls.Add(this.okButton);
			this.panel1.Controls.Add(this.helpButton);
			this.panel1.Controls.Add(this.cancelButton);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 840);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(530, 39);
			this.panel1.TabIndex = 106;
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.tableLayoutPanel1);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(0, 19);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(530, 821);
			this.panel2.TabIndex = 107;
			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoScroll = false;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "ProngEditorCtrl";
			this.Size = new Size(530, 879);
			base.Load += this.ProngEditorCtrl_Load;
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			((ISupportInitialize)this.textBoxTopsize).EndInit();
			((ISupportInitialize)this.textBoxMidsize).EndInit();
			((ISupportInitialize)this.textBoxBottomSize).EndInit();
			((ISupportInitialize)this.textBoxPropOrientation).EndInit();
			((ISupportInitialize)this.textBoxCapHeight).EndInit();
			((ISupportInitialize)this.textBoxHeight).EndInit();
			((ISupportInitialize)this.textBoxHeadHeigth).EndInit();
			((Control)this.groupPanel2).ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel7.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Last top diameter shown or applied; the baseline for the top-size lock delta.
		/// </summary>
		private double _prevTopsize;

		private double _prevMidSize;

		private double _prevBottomSize;

		/// <summary>
		/// Difference between a size box's new value and its stored baseline, added to the other
		/// sizes when locked.
		/// </summary>
		private double _sizeDelta;

		/// <summary>
		/// Ids of the prongs being edited; KillControl consumes them in order as replacement
		/// targets.
		/// </summary>
		private List<Guid> _originalProng;

		/// <summary>
		/// Set while locked sizes are written, so the other size handlers ignore those writes.
		/// </summary>
		private bool _setAllValues;

		/// <summary>
		/// The interactive prong tool; null until prongs are picked and after a new pick starts.
		/// </summary>
		private ProngMouseTool _pe;

		/// <summary>
		/// Set while pe_UpdatePoing fills the panel, so value-change handlers skip their work.
		/// </summary>
		private bool _forceUpdateValues;

		private Guid _objectId = Guid.Empty;

		private IContainer components = null;

		private SelectGeometry prongSelector;

		private SelectGeometry baseCurveSelector;

		private SelectGeometry metalSelector;

		private ButtonX helpButton;

		private ButtonX cancelButton;

		private ButtonX okButton;

		private DoubleInput textBoxTopsize;

		private DoubleInput textBoxMidsize;

		private DoubleInput textBoxBottomSize;

		private DoubleInput textBoxPropOrientation;

		private DoubleInput textBoxCapHeight;

		private CheckBoxX smoothCapCheckBox;

		private LabelX labelX18;

		private LabelX labelX15;

		private LabelX labelX16;

		private LabelX labelX14;

		private LabelX labelX17;

		private LabelX labelX19;

		private LabelX labelX13;

		private DoubleInput textBoxHeight;

		private DoubleInput textBoxHeadHeigth;

		private GroupPanel groupPanel2;

		private SelectGeometry targetSelector;

		private ButtonX addButton;

		private CheckBoxX lockSizesCheckBox;

		private Panel panel1;

		private Panel panel2;

		private TableLayoutPanel tableLayoutPanel4;

		private TableLayoutPanel tableLayoutPanel6;

		private TableLayoutPanel tableLayoutPanel7;

		private Panel panel3;

		private TableLayoutPanel tableLayoutPanel5;

		private TableLayoutPanel tableLayoutPanel3;

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		/// <summary>
		/// Signature used to pass pe_UpdatePoing to Control.Invoke with the new parameters.
		/// </summary>
		private delegate void ParametersHandler(ProngParameters p);
	}
}
