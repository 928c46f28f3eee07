/*
 * Builds a chain preview in Rhino: copies of one selected object are placed at every transform
 * that an EvroTra Chain computes along a selected curve, and on accept those copies are added to
 * the document. When the panel loads, GenerateChain creates the Chain and hooks two display
 * conduits, which draw the selected object at each entry of _chain.Transforms until KillControl
 * unhooks them. The numeric boxes write element count and even/odd rotations into _chain, and the
 * rotation gumballs feed back into those boxes. The Chain raises OnPlanesRefreshed so the gumballs
 * can follow its planes. KillControl is the single exit path: it unlocks the selections,
 * optionally writes grouped geometry inside one undo record, and detaches every handler before
 * calling the base.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;

using DevComponents.DotNetBar;

using RhinoGold.IXVANOR.Controls.SelectGeometry;

using EvroTra.Gumballs;
using EvroTra.Geometry;
using EvroTra.Tools;

using RhinoGold.UI.Controls;
using RGLocalization;

using Icons;

namespace RhinoGold.Comandos.Jewellery.Chain {
	using Transform = Rhino.Geometry.Transform;

	/// <summary>
	/// Panel bound to the Common.comChain command; all state lives in the fields below and is torn
	/// down only in KillControl.
	/// </summary>
	public class UserControlChain : MainRhinoGoldUserControl {
			
		#region Fields
		/// <summary>
		/// Rotation gumballs for the odd elements, one per axis; each exists only while the
		/// matching odd plane of _chain is set.
		/// </summary>
		private GumballRotate1D _gumballRotateX;
		private GumballRotate1D _gumballRotateY;
		private GumballRotate1D _gumballRotateZ;
		/// <summary>
		/// Rotation gumballs for the even elements, created and cleared in the same way as the odd
		/// ones.
		/// </summary>
		private GumballRotate1D _gumballRotateEvenX;
		private GumballRotate1D _gumballRotateEvenY;
		private GumballRotate1D _gumballRotateEvenZ;
		/// <summary>
		/// Handles sliding on the selected curve, placed at its domain start and end; dragging them
		/// writes _chain.T0 and _chain.T1.
		/// </summary>
		private GumballOnCurve _gumballSize0;
		private GumballOnCurve _gumballSize1;
		/// <summary>
		/// Stays null until the Load handler runs, so most handlers check it before touching the
		/// chain.
		/// </summary>
		private EvroTra.Geometry.Chain _chain;
		/// <summary>
		/// Attributes of the selected element, reused for every copy added on accept; its layer is
		/// replaced with the current layer at that moment.
		/// </summary>
		private ObjectAttributes _attrib;
		#endregion Fields
		
		/// <summary>
		/// InitializeComponent must run first, because the style and text setup below use the
		/// controls it creates.
		/// </summary>
		public UserControlChain() : base(Common.comChain) {
			InitializeComponent();
			InitialStyle();
			InitialMultilanguaje();
		}
		
		#region InitialActions
		private void InitialStyle() {
			//Paint
			ThemeColors.SetForegroundColor(groupPanelRotation);
			ThemeColors.SetForegroundColor(groupPanelOptions);
			ThemeColors.SetForegroundColor(yLabel);
			ThemeColors.SetForegroundColor(zLabel);
			ThemeColors.SetForegroundColor(xLabel);
			ThemeColors.SetForegroundColor(checkBoxFitCurve);
		}
		/// <summary>
		/// Applies localized texts to the panel titles, the checkbox and the topic, then attaches
		/// tooltips to the buttons and icons.
		/// </summary>
		private void InitialMultilanguaje() {
			groupPanelRotation.Text = Localize.sRotation;
			groupPanelOptions.Text = Localize.sOptions;
			checkBoxFitCurve.Text = Localize.sAdapt_to_Curve;
			groupPanelRotation.Text = Localize.sRotation;
			groupPanelOptions.Text = Localize.sOptions;

			SetTopic(Localize.sChain);

			// The delays are in milliseconds: a tip appears after 500 ms and stays for 5000 ms,
			// and ShowAlways keeps tips working when the control is not focused.
			ToolTip t = new ToolTip();
			t.AutoPopDelay = 5000;
			t.InitialDelay = 500; t.ReshowDelay = 500;
			t.ShowAlways = true;

			t.SetToolTip(buttonXAccept, Localize.sOK);
			t.SetToolTip(buttonXHelp, Localize.sHelp);
			t.SetToolTip(buttonXCancel, Localize.sCancel);
			t.SetToolTip(pictureBox3, Localize.sInclude_ends);
			t.SetToolTip(pictureBox2, Localize.sNumberOfElements);
			t.SetToolTip(pictureBox1, Localize.sOdd);
			t.SetToolTip(pictureBox0, Localize.sEven);
		}
		#endregion InitialActions
		#region ControlActions
		/// <summary>
		/// Selections are unlocked and disposed first, then the chain is optionally written, then
		/// conduits and gumball handlers are removed, and the base runs last. Passing false
		/// (Cancel) skips only the write.
		/// </summary>
		public override void KillControl(bool addToDoc = true) {
			if (selectGeometry_Chain != null) {
				selectGeometry_Chain.UnlockObjects();
				selectGeometry_Chain.Dispose();
			}
			if (selectGeometry_ChainRails != null) {
				selectGeometry_ChainRails.UnlockObjects();
				selectGeometry_ChainRails.Dispose();
			}
			if (addToDoc) {
				// Add final element
				if (_chain != null) {
					// Attributes
					if (_attrib == null) _attrib = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
					else _attrib.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
					// Add to doc
					uint record = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comChain);
					// One document object is created per transform, so 5 transforms give 5
					// objects, which are then gathered into one group.
					List<Guid> ids = new List<Guid>();
					foreach (Transform t in _chain.Transforms) {
						// The element is duplicated for every transform because Transform changes
						// the geometry in place; reusing one instance would stack the transforms
						// on top of each other.
						GeometryBase geometry = _chain.ChainGeometry.Duplicate();
						geometry.Transform(t);
						ids.Add(RhinoDoc.ActiveDoc.Objects.Add(geometry, _attrib));
					}
					// A fresh GUID in the group name keeps repeated runs of the command from
					// reusing a group name.
					string groupName = Localize.sChain + "_" + Guid.NewGuid();
					RhinoDoc.ActiveDoc.Groups.Add(groupName, ids);
					// Closing the record here lets a single undo remove every copy and the group
					// together.
					RhinoDoc.ActiveDoc.EndUndoRecord(record);
				}
			}
			// Conduits
			DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(this.ConduitCalculateBoundingBox);
			// Removing the conduits stops the preview drawing after the panel closes. The removal
			// matches because delegates compare by target and method.
			DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(this.ConduitDraw);
			// Events
			if (_gumballSize0 != null) _gumballSize0.OnDragging -= new EventHandler(this.AlterBaseT0);
			// Drag handlers are detached before the gumballs are disabled, so a late drag cannot
			// write into boxes that are being torn down.
			if (_gumballSize1 != null) _gumballSize1.OnDragging -= new EventHandler(this.AlterBaseT1);
			if (_gumballRotateEvenX != null) _gumballRotateEvenX.OnDragging -= new EventHandler(this.AlterRotationEvenX);
			if (_gumballRotateEvenY != null) _gumballRotateEvenY.OnDragging -= new EventHandler(this.AlterRotationEvenY);
			if (_gumballRotateEvenZ != null) _gumballRotateEvenZ.OnDragging -= new EventHandler(this.AlterRotationEvenZ);
			if (_gumballRotateX != null) _gumballRotateX.OnDragging -= new EventHandler(this.AlterRotationX);
			if (_gumballRotateY != null) _gumballRotateY.OnDragging -= new EventHandler(this.AlterRotationY);
			if (_gumballRotateZ != null) _gumballRotateZ.OnDragging -= new EventHandler(this.AlterRotationZ);
			// Disabling each gumball stops it showing in the viewport. GumballVisualize(false)
			// does the same but also clears the fields.
			if (_gumballRotateX != null) _gumballRotateX.Enabled = false;
			if (_gumballRotateY != null) _gumballRotateY.Enabled = false;
			if (_gumballRotateZ != null) _gumballRotateZ.Enabled = false;
			if (_gumballRotateEvenX != null) _gumballRotateEvenX.Enabled = false;
			if (_gumballRotateEvenY != null) _gumballRotateEvenY.Enabled = false;
			if (_gumballRotateEvenZ != null) _gumballRotateEvenZ.Enabled = false;
			if (_gumballSize0 != null) _gumballSize0.Enabled = false;
			if (_gumballSize1 != null) _gumballSize1.Enabled = false;
			base.KillControl(addToDoc);
		}
		
		private void OpenHelp(object sender, EventArgs e) {
			EvroTra.Tools.Help.RunHelp(@"Elements-Chain.htm");
		}
		/// <summary>
		/// Cancel closes the panel without adding anything to the document.
		/// </summary>
		private void CancelCommand(object sender, EventArgs e) {
			KillControl(false);
		}
		private void Accept(object sender, EventArgs e) {
			KillControl();
		}
		/// <summary>
		/// Raised by the chain when its planes change; the existing gumballs are moved rather than
		/// rebuilt.
		/// </summary>
		private void ExecuteRefresh(object sender, EventArgs e) {
			GumballVisualizeAlteration();
		}
		#region NumericUpDownElements
		/// <summary>
		/// Pressing Return reuses the ValueChanged handler with null event args, which that handler
		/// never reads.
		/// </summary>
		private void AlterElements(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) AlterElementsValueChanged(sender, null);
		}
		/// <summary>
		/// Convert.ToInt32 on a decimal rounds to the nearest integer, halves to even. The box
		/// range is 1 to 10000, or 2 to 10000 while ends are included.
		/// </summary>
		private void AlterElementsValueChanged(object sender, EventArgs e) {
			if (_chain != null) { 
				_chain.Elements = Convert.ToInt32(elementCountBox.Value);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		/// <summary>
		/// Even-element X rotation. The box range is -360 to 360, and the value reaches the chain
		/// as a whole number.
		/// </summary>
		private void AlterRotationValueX(object sender, EventArgs e) {
			if (_chain != null) {
				_chain.XRotationEven = Convert.ToInt32(xRotationEvenBox.Value);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		private void AlterRotationKeyX(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) AlterRotationValueX(sender, null);
		}
		private void AlterRotationValueY(object sender, EventArgs e) {
			if (_chain != null) {
				_chain.YRotationEven = Convert.ToInt32(yRotationEvenBox.Value);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		private void AlterRotationKeyY(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) AlterRotationValueY(sender, null);
		}
		private void AlterRotationValueZ(object sender, EventArgs e) {
			if (_chain != null) {
				_chain.ZRotationEven = Convert.ToInt32(zRotationEvenBox.Value);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		private void AlterRotationKeyZ(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) AlterRotationValueZ(sender, null);
		}
		/// <summary>
		/// Odd-element counterpart of the handlers above; it follows the same rounding and range.
		/// </summary>
		private void AlterRotationOddX(object sender, EventArgs e) {
			if (_chain != null) {
				_chain.XRotationOdd = Convert.ToInt32(xRotationOddBox.Value);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		private void AlterRotationKeyOddX(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) AlterRotationOddX(sender, null);
		}
		private void AlterRotationOddY(object sender, EventArgs e) {
			if (_chain != null) {
				_chain.YRotationOdd = Convert.ToInt32(yRotationOddBox.Value);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		private void AlterRotationKeyOddY(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) AlterRotationOddY(sender, null);
		}
		private void AlterRotationOddZ(object sender, EventArgs e) {
			if (_chain != null) {
				_chain.ZRotationOdd = Convert.ToInt32(zRotationOddBox.Value);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		private void AlterRotationKeyOddZ(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) AlterRotationOddZ(sender, null);
		}
		#endregion NumericUpDownElements
		#region Visualizers
		/// <summary>
		/// Reacts only when exactly one curve is selected: that curve becomes the chain's rail, and
		/// the gumballs are rebuilt for the new planes.
		/// </summary>
		private void VisualizeBail(object sender, GeometryArgs e) {
			if (selectGeometry_Chain.CurvesID.Count == 1) {
				_chain.CurveRailId = selectGeometry_Chain.CurvesID[0];
				GumballVisualize(true);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		/// <summary>
		/// The selected object becomes the repeated element, and its attributes are kept for the
		/// final copies.
		/// </summary>
		private void VisualizeRails(object sender, GeometryArgs e) {
			if (selectGeometry_ChainRails.Objects.Count == 1) {
				_attrib = selectGeometry_ChainRails.RhinoObjects[0].Attributes;
				_chain.ChainGeometry = selectGeometry_ChainRails.Objects[0];
				GumballVisualize(true);
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		#endregion Visualizers
		/// <summary>
		/// Runs on Load, creating a new Chain each time. Preselected Rhino objects are offered to
		/// both selectors before the conduits start drawing.
		/// </summary>
		private void GenerateChain(object sender, EventArgs e) {
			_chain = new EvroTra.Geometry.Chain();
			// Subscribing here means gumball positions track every plane recalculation of the
			// chain.
			_chain.OnPlanesRefreshed += new EventHandler(this.ExecuteRefresh);
			this.selectGeometry_Chain.LoadRhinoPreSelectedGeometry(null, true);
			this.selectGeometry_ChainRails.LoadRhinoPreSelectedGeometry(new List<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType>() { RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve }, false);
			// Conduits
			DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(this.ConduitCalculateBoundingBox);
			DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(this.ConduitDraw);
			// Redraw
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		/// <summary>
		/// With true, clears the old gumballs and creates one for each chain plane that is not
		/// Plane.Unset, then adds curve handles when exactly one curve is selected. With false,
		/// only disables and nulls them. X is blue, Y red and Z green, all drawn at half scale.
		/// </summary>
		private void GumballVisualize(bool viewRedraw) {
			if (viewRedraw) {
				// Clearing first keeps a rebuild from leaving earlier gumballs enabled next to the
				// new ones.
				GumballVisualize(false);
				// There is gumballs
				if (_chain != null && _chain.PlaneOddOverZ != Plane.Unset) {
					_gumballRotateZ = new GumballRotate1D(_chain.PlaneOddOverZ, false, false) { Color = System.Drawing.Color.Green };
					_gumballRotateZ.OnDragging += new EventHandler(this.AlterRotationZ);
					_gumballRotateZ.Enabled = true;
					_gumballRotateZ.ScaleFactor = 0.5;
				}
				if (_chain != null && _chain.PlaneOddOverY != Plane.Unset) {
					_gumballRotateY = new GumballRotate1D(_chain.PlaneOddOverY, false, false) { Color = System.Drawing.Color.Red };
					_gumballRotateY.OnDragging += new EventHandler(this.AlterRotationY);
					_gumballRotateY.Enabled = true;
					_gumballRotateY.ScaleFactor = 0.5;
				}
				if (_chain != null && _chain.PlaneOddOverX != Plane.Unset) {
					_gumballRotateX = new GumballRotate1D(_chain.PlaneOddOverX, false, false) { Color = System.Drawing.Color.Blue };
					_gumballRotateX.OnDragging += new EventHandler(this.AlterRotationX);
					_gumballRotateX.Enabled = true;
					_gumballRotateX.ScaleFactor = 0.5;
				}
				if (_chain != null && _chain.PlaneEvenOverZ != Plane.Unset) {
					_gumballRotateEvenZ = new GumballRotate1D(_chain.PlaneEvenOverZ, false, false) { Color = System.Drawing.Color.Green };
					_gumballRotateEvenZ.OnDragging += new EventHandler(this.AlterRotationEvenZ);
					_gumballRotateEvenZ.Enabled = true;
					_gumballRotateEvenZ.ScaleFactor = 0.5;
				}
				if (_chain != null && _chain.PlaneEvenOverY != Plane.Unset) {
					_gumballRotateEvenY = new GumballRotate1D(_chain.PlaneEvenOverY, false, false) { Color = System.Drawing.Color.Red };
					_gumballRotateEvenY.OnDragging += new EventHandler(this.AlterRotationEvenY);
					_gumballRotateEvenY.Enabled = true;
					_gumballRotateEvenY.ScaleFactor = 0.5;
				}
				if (_chain != null && _chain.PlaneEvenOverX != Plane.Unset) {
					_gumballRotateEvenX = new GumballRotate1D(_chain.PlaneEvenOverX, false, false) { Color = System.Drawing.Color.Blue };
					_gumballRotateEvenX.OnDragging += new EventHandler(this.AlterRotationEvenX);
					_gumballRotateEvenX.Enabled = true;
					_gumballRotateEvenX.ScaleFactor = 0.5;
				}
				// The handles start at the curve's domain ends, so a curve with domain [0, 10]
				// gets handles at t = 0 and t = 10.
				if (selectGeometry_Chain.Curves.Count == 1) {
					Curve curve = selectGeometry_Chain.Curves[0];
					_gumballSize0 = new GumballOnCurve(curve, curve.Domain.Min);
					_gumballSize0.OnDragging += new EventHandler(this.AlterBaseT0);
					_gumballSize0.Enabled = true;
					_gumballSize1 = new GumballOnCurve(curve, curve.Domain.Max);
					_gumballSize1.OnDragging += new EventHandler(this.AlterBaseT1);
					_gumballSize1.Enabled = true;
				}
			} else {
				if (_gumballRotateX != null) {
					_gumballRotateX.Enabled = false;
					_gumballRotateX = null;
				}
				if (_gumballRotateY != null) {
					_gumballRotateY.Enabled = false;
					_gumballRotateY = null;
				}
				if (_gumballRotateZ != null) {
					_gumballRotateZ.Enabled = false;
					_gumballRotateZ = null;
				}
				if (_gumballRotateEvenX != null) {
					_gumballRotateEvenX.Enabled = false;
					_gumballRotateEvenX = null;
				}
				if (_gumballRotateEvenY != null) {
					_gumballRotateEvenY.Enabled = false;
					_gumballRotateEvenY = null;
				}
				if (_gumballRotateEvenZ != null) {
					_gumballRotateEvenZ.Enabled = false;
					_gumballRotateEvenZ = null;
				}
				if (_gumballSize0 != null) {
					_gumballSize0.Enabled = false;
					_gumballSize0 = null;
				}
				if (_gumballSize1 != null) {
					_gumballSize1.Enabled = false;
					_gumballSize1 = null;
				}
			}
			// Redraw
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		/// <summary>
		/// A drag writes its angle into the box rather than into the chain. The box's ValueChanged
		/// handler then updates the chain, so both input paths share one route.
		/// </summary>
		private void AlterRotationEvenX(object sender, EventArgs e) {
			xRotationEvenBox.Value = Convert.ToDecimal(_gumballRotateEvenX.Angle);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		private void AlterRotationEvenY(object sender, EventArgs e) {
			yRotationEvenBox.Value = Convert.ToDecimal(_gumballRotateEvenY.Angle);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		private void AlterRotationEvenZ(object sender, EventArgs e) {
			zRotationEvenBox.Value = Convert.ToDecimal(_gumballRotateEvenZ.Angle);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		/// <summary>
		/// Odd-element gumballs feed the odd boxes in the same way.
		/// </summary>
		private void AlterRotationX(object sender, EventArgs e) {
			xRotationOddBox.Value = Convert.ToDecimal(_gumballRotateX.Angle);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		private void AlterRotationY(object sender, EventArgs e) {
			yRotationOddBox.Value = Convert.ToDecimal(_gumballRotateY.Angle); ;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		private void AlterRotationZ(object sender, EventArgs e) {
			zRotationOddBox.Value = Convert.ToDecimal(_gumballRotateZ.Angle);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		/// <summary>
		/// T is the handle's parameter on the curve, handed to the chain unchanged.
		/// </summary>
		private void AlterBaseT0(object sender, EventArgs e) {
			if (_chain != null) _chain.T0 = _gumballSize0.T;
		}
		private void AlterBaseT1(object sender, EventArgs e) {
			if (_chain != null) _chain.T1 = _gumballSize1.T;
		}
		/// <summary>
		/// Moves each live gumball onto the chain's current plane. A gumball whose plane is now
		/// unset stays where it was.
		/// </summary>
		private void GumballVisualizeAlteration() {
			if (_gumballRotateEvenZ != null && _chain.PlaneEvenOverZ != Plane.Unset) _gumballRotateEvenZ.CurrentPlane = _chain.PlaneEvenOverZ;
			if (_gumballRotateEvenY != null && _chain.PlaneEvenOverY != Plane.Unset) _gumballRotateEvenY.CurrentPlane = _chain.PlaneEvenOverY;
			if (_gumballRotateEvenX != null && _chain.PlaneEvenOverX != Plane.Unset) _gumballRotateEvenX.CurrentPlane = _chain.PlaneEvenOverX;
			if (_gumballRotateZ != null && _chain.PlaneOddOverZ != Plane.Unset) _gumballRotateZ.CurrentPlane = _chain.PlaneOddOverZ;
			if (_gumballRotateY != null && _chain.PlaneOddOverY != Plane.Unset) _gumballRotateY.CurrentPlane = _chain.PlaneOddOverY;
			if (_gumballRotateX != null && _chain.PlaneOddOverX != Plane.Unset) _gumballRotateX.CurrentPlane = _chain.PlaneOddOverX;
		}
		/// <summary>
		/// With ends included, at least 2 elements are required. Raising Minimum above the current
		/// Value makes NumericUpDown raise Value to it (1 becomes 2), which fires ValueChanged and
		/// updates the chain.
		/// </summary>
		private void IncludeEnds(object sender, EventArgs e) {
			elementCountBox.Minimum = Convert.ToDecimal(switchButtonIsClosed.Value ? 2 : 1);
			if (_chain != null) {
				_chain.IncludeEnds = switchButtonIsClosed.Value;
				RhinoDoc.ActiveDoc.Views.Redraw();
			}
		}
		#endregion ControlActions
		
		#region Conduits
		/// <summary>
		/// Grows the scene box by the element's box moved to each placement, so zoom-extents and
		/// clipping include the preview. Nothing is added while the selection is missing or the
		/// chain has no transforms.
		/// </summary>
		public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e) {
			// It needs a selection
			if (selectGeometry_ChainRails.Objects.Count == 1) {
				if (_chain != null && _chain.Transforms.Count > 0) {
					foreach (var t in _chain.Transforms) {
						BoundingBox box = selectGeometry_ChainRails.Objects[0].GetBoundingBox(true);
						box.Transform(t);
						e.IncludeBoundingBox(box);
					}
				}
			}
		}
		/// <summary>
		/// Draws the selected Rhino object once per transform without adding anything to the
		/// document; this is the live preview replaced on accept.
		/// </summary>
		public void ConduitDraw(object sender, DrawEventArgs e) {
			// It needs a selection
			if (selectGeometry_ChainRails.RhinoObjects.Count == 1) {
				if (_chain != null && _chain.Transforms.Count > 0) {
					foreach (var t in _chain.Transforms) e.Display.DrawObject(selectGeometry_ChainRails.RhinoObjects[0], t);
				}
			}
		}
		#endregion Conduits

		#region Designer
		private DevComponents.DotNetBar.ButtonX buttonXHelp;
		private DevComponents.DotNetBar.ButtonX buttonXCancel;
		private DevComponents.DotNetBar.ButtonX buttonXAccept;
		/// <summary>
		/// Its Minimum changes at runtime in IncludeEnds.
		/// </summary>
		internal System.Windows.Forms.NumericUpDown elementCountBox;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Chain;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_ChainRails;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRotation;
		internal System.Windows.Forms.NumericUpDown zRotationOddBox;
		internal System.Windows.Forms.NumericUpDown yRotationOddBox;
		internal System.Windows.Forms.NumericUpDown xRotationOddBox;
		internal System.Windows.Forms.Label xLabel;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanelOptions;
		private System.Windows.Forms.CheckBox checkBoxFitCurve;
		internal System.Windows.Forms.Label zLabel;
		internal System.Windows.Forms.Label yLabel;
		internal System.Windows.Forms.NumericUpDown xRotationEvenBox;
		internal System.Windows.Forms.NumericUpDown yRotationEvenBox;
		internal System.Windows.Forms.NumericUpDown zRotationEvenBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRotation;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOptions;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSelection;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.PictureBox pictureBox0;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFitCurve;
		private System.Windows.Forms.PictureBox pictureBox3;
		/// <summary>
		/// Its ValueChanged drives IncludeEnds, which sets both the chain flag and the element
		/// minimum.
		/// </summary>
		private DevComponents.DotNetBar.Controls.SwitchButton switchButtonIsClosed;
		private System.Windows.Forms.Panel panelContent;
		/// <summary>
		/// Filled by the designer; Dispose releases it together with the control.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires events: Load runs GenerateChain, the selectors call
		/// VisualizeBail and VisualizeRails, and each box has ValueChanged and KeyUp handlers.
		/// Defaults are 5 elements, odd X -45 and even X 45; the rotation boxes range from -360 to
		/// 360, the sign set in the decimal's flags word.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChain));
			this.buttonXHelp = new DevComponents.DotNetBar.ButtonX();
			this.buttonXCancel = new DevComponents.DotNetBar.ButtonX();
			this.buttonXAccept = new DevComponents.DotNetBar.ButtonX();
			this.elementCountBox = new System.Windows.Forms.NumericUpDown();
			this.selectGeometry_Chain = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.selectGeometry_ChainRails = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.groupPanelRotation = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanelRotation = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBox0 = new System.Windows.Forms.PictureBox();
			this.zLabel = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.zRotationOddBox = new System.Windows.Forms.NumericUpDown();
			this.yLabel = new System.Windows.Forms.Label();
			this.zRotationEvenBox = new System.Windows.Forms.NumericUpDown();
			this.xRotationOddBox = new System.Windows.Forms.NumericUpDown();
			this.xRotationEvenBox = new System.Windows.Forms.NumericUpDown();
			this.yRotationEvenBox = new System.Windows.Forms.NumericUpDown();
			this.yRotationOddBox = new System.Windows.Forms.NumericUpDown();
			this.xLabel = new System.Windows.Forms.Label();
			this.groupPanelOptions = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanelOptions = new System.Windows.Forms.TableLayoutPanel();
			this.switchButtonIsClosed = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanelFitCurve = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxFitCurve = new System.Windows.Forms.CheckBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelSelection = new System.Windows.Forms.TableLayoutPanel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.panelContent = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.elementCountBox)).BeginInit();
			this.groupPanelRotation.SuspendLayout();
			this.tableLayoutPanelRotation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zRotationOddBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zRotationEvenBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xRotationOddBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xRotationEvenBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yRotationEvenBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yRotationOddBox)).BeginInit();
			this.groupPanelOptions.SuspendLayout();
			this.tableLayoutPanelOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.tableLayoutPanelFitCurve.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.tableLayoutPanelMain.SuspendLayout();
			this.tableLayoutPanelSelection.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonXHelp
			// 
			this.buttonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonXHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonXHelp.Image")));
			this.buttonXHelp.Location = new System.Drawing.Point(77, 3);
			this.buttonXHelp.Name = "buttonXHelp";
			this.buttonXHelp.Size = new System.Drawing.Size(33, 35);
			this.buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXHelp.TabIndex = 100;
			this.buttonXHelp.Click += new System.EventHandler(this.OpenHelp);
			// 
			// buttonXCancel
			// 
			this.buttonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonXCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonXCancel.Image")));
			this.buttonXCancel.Location = new System.Drawing.Point(40, 3);
			this.buttonXCancel.Name = "buttonXCancel";
			this.buttonXCancel.Size = new System.Drawing.Size(33, 35);
			this.buttonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXCancel.TabIndex = 99;
			this.buttonXCancel.Click += new System.EventHandler(this.CancelCommand);
			// 
			// buttonXAccept
			// 
			this.buttonXAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.buttonXAccept.Image = ((System.Drawing.Image)(resources.GetObject("buttonXAccept.Image")));
			this.buttonXAccept.Location = new System.Drawing.Point(3, 3);
			this.buttonXAccept.Name = "buttonXAccept";
			this.buttonXAccept.Size = new System.Drawing.Size(33, 35);
			this.buttonXAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXAccept.TabIndex = 98;
			this.buttonXAccept.Click += new System.EventHandler(this.Accept);
			// 
			// elementCountBox
			// 
			this.elementCountBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementCountBox.Location = new System.Drawing.Point(41, 10);
			this.elementCountBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.elementCountBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.elementCountBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.elementCountBox.Name = "elementCountBox";
			this.elementCountBox.Size = new System.Drawing.Size(1087, 20);
			this.elementCountBox.TabIndex = 106;
			this.elementCountBox.TabStop = false;
			this.elementCountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.elementCountBox.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.elementCountBox.ValueChanged += new System.EventHandler(this.AlterElementsValueChanged);
			this.elementCountBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AlterElements);
			// 
			// selectGeometry_Chain
			// 
			this.selectGeometry_Chain.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometry_Chain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry_Chain.BackgroundImage")));
			this.selectGeometry_Chain.BailCurve = null;
			this.selectGeometry_Chain.BaseCurve = null;
			this.selectGeometry_Chain.ChannelProfile = null;
			this.selectGeometry_Chain.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometry_Chain.CustomDisplayText = null;
			this.selectGeometry_Chain.CustomToolTipBottomLeftText = null;
			this.selectGeometry_Chain.CustomToolTipBottomRightText = null;
			this.selectGeometry_Chain.CustomToolTipMainText = null;
			this.selectGeometry_Chain.CustomToolTipTopLeftText = null;
			this.selectGeometry_Chain.CustomToolTipTopRightText = null;
			this.selectGeometry_Chain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometry_Chain.Flash = true;
			this.selectGeometry_Chain.Flip = false;
			this.selectGeometry_Chain.GemTemplate = null;
			this.selectGeometry_Chain.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
			this.selectGeometry_Chain.HideElements = false;
			this.selectGeometry_Chain.HideMainButton = false;
			this.selectGeometry_Chain.ImagePath = null;
			this.selectGeometry_Chain.IsSelecting = false;
			this.selectGeometry_Chain.LoadDefaultElement = true;
			this.selectGeometry_Chain.Location = new System.Drawing.Point(571, 3);
			this.selectGeometry_Chain.LockElements = true;
			this.selectGeometry_Chain.Material = null;
			this.selectGeometry_Chain.Name = "selectGeometry_Chain";
			this.selectGeometry_Chain.Profile = null;
			this.selectGeometry_Chain.QuantityInterval = false;
			this.selectGeometry_Chain.QuantityToSelect = 1u;
			this.selectGeometry_Chain.Required = true;
			this.selectGeometry_Chain.RhinoMold = false;
			this.selectGeometry_Chain.SecondRing = null;
			this.selectGeometry_Chain.ShankCurve = null;
			this.selectGeometry_Chain.ShowAddButton = false;
			this.selectGeometry_Chain.ShowFlipButton = false;
			this.selectGeometry_Chain.ShowTextInViewport = true;
			this.selectGeometry_Chain.SideCurve = null;
			this.selectGeometry_Chain.SignetTopCurve = null;
			this.selectGeometry_Chain.Size = new System.Drawing.Size(563, 75);
			this.selectGeometry_Chain.SubObjectSelection = false;
			this.selectGeometry_Chain.TabIndex = 111;
			this.selectGeometry_Chain.Texture = null;
			this.selectGeometry_Chain.WorkAsButton = false;
			this.selectGeometry_Chain.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.VisualizeBail);
			// 
			// selectGeometry_ChainRails
			// 
			this.selectGeometry_ChainRails.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometry_ChainRails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry_ChainRails.BackgroundImage")));
			this.selectGeometry_ChainRails.BailCurve = null;
			this.selectGeometry_ChainRails.BaseCurve = null;
			this.selectGeometry_ChainRails.ChannelProfile = null;
			this.selectGeometry_ChainRails.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometry_ChainRails.CustomDisplayText = null;
			this.selectGeometry_ChainRails.CustomToolTipBottomLeftText = null;
			this.selectGeometry_ChainRails.CustomToolTipBottomRightText = null;
			this.selectGeometry_ChainRails.CustomToolTipMainText = null;
			this.selectGeometry_ChainRails.CustomToolTipTopLeftText = null;
			this.selectGeometry_ChainRails.CustomToolTipTopRightText = null;
			this.selectGeometry_ChainRails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometry_ChainRails.Flash = true;
			this.selectGeometry_ChainRails.Flip = false;
			this.selectGeometry_ChainRails.GemTemplate = null;
			this.selectGeometry_ChainRails.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
			this.selectGeometry_ChainRails.HideElements = false;
			this.selectGeometry_ChainRails.HideMainButton = false;
			this.selectGeometry_ChainRails.ImagePath = null;
			this.selectGeometry_ChainRails.IsSelecting = false;
			this.selectGeometry_ChainRails.LoadDefaultElement = true;
			this.selectGeometry_ChainRails.Location = new System.Drawing.Point(3, 3);
			this.selectGeometry_ChainRails.LockElements = true;
			this.selectGeometry_ChainRails.Material = null;
			this.selectGeometry_ChainRails.Name = "selectGeometry_ChainRails";
			this.selectGeometry_ChainRails.Profile = null;
			this.selectGeometry_ChainRails.QuantityInterval = false;
			this.selectGeometry_ChainRails.QuantityToSelect = 1u;
			this.selectGeometry_ChainRails.Required = true;
			this.selectGeometry_ChainRails.RhinoMold = false;
			this.selectGeometry_ChainRails.SecondRing = null;
			this.selectGeometry_ChainRails.ShankCurve = null;
			this.selectGeometry_ChainRails.ShowAddButton = false;
			this.selectGeometry_ChainRails.ShowFlipButton = false;
			this.selectGeometry_ChainRails.ShowTextInViewport = true;
			this.selectGeometry_ChainRails.SideCurve = null;
			this.selectGeometry_ChainRails.SignetTopCurve = null;
			this.selectGeometry_ChainRails.Size = new System.Drawing.Size(562, 75);
			this.selectGeometry_ChainRails.SubObjectSelection = false;
			this.selectGeometry_ChainRails.TabIndex = 112;
			this.selectGeometry_ChainRails.Texture = null;
			this.selectGeometry_ChainRails.WorkAsButton = false;
			this.selectGeometry_ChainRails.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.VisualizeRails);
			// 
			// groupPanelRotation
			// 
			this.groupPanelRotation.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelRotation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelRotation.Controls.Add(this.tableLayoutPanelRotation);
			this.groupPanelRotation.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelRotation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelRotation.Location = new System.Drawing.Point(3, 191);
			this.groupPanelRotation.Name = "groupPanelRotation";
			this.groupPanelRotation.Size = new System.Drawing.Size(1137, 115);
			this.groupPanelRotation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelRotation.Style.BackColorGradientAngle = 90;
			this.groupPanelRotation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelRotation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelRotation.Style.BorderBottomWidth = 1;
			this.groupPanelRotation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelRotation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelRotation.Style.BorderLeftWidth = 1;
			this.groupPanelRotation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelRotation.Style.BorderRightWidth = 1;
			this.groupPanelRotation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelRotation.Style.BorderTopWidth = 1;
			this.groupPanelRotation.Style.CornerDiameter = 4;
			this.groupPanelRotation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelRotation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelRotation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelRotation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelRotation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelRotation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelRotation.TabIndex = 113;
			this.groupPanelRotation.Text = StringTable2.ReadString(154628);
			// 
			// tableLayoutPanelRotation
			// 
			this.tableLayoutPanelRotation.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelRotation.ColumnCount = 4;
			this.tableLayoutPanelRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelRotation.Controls.Add(this.pictureBox0, 0, 2);
			this.tableLayoutPanelRotation.Controls.Add(this.zLabel, 3, 0);
			this.tableLayoutPanelRotation.Controls.Add(this.pictureBox1, 0, 1);
			this.tableLayoutPanelRotation.Controls.Add(this.zRotationOddBox, 3, 1);
			this.tableLayoutPanelRotation.Controls.Add(this.yLabel, 2, 0);
			this.tableLayoutPanelRotation.Controls.Add(this.zRotationEvenBox, 3, 2);
			this.tableLayoutPanelRotation.Controls.Add(this.xRotationOddBox, 1, 1);
			this.tableLayoutPanelRotation.Controls.Add(this.xRotationEvenBox, 1, 2);
			this.tableLayoutPanelRotation.Controls.Add(this.yRotationEvenBox, 2, 2);
			this.tableLayoutPanelRotation.Controls.Add(this.yRotationOddBox, 2, 1);
			this.tableLayoutPanelRotation.Controls.Add(this.xLabel, 1, 0);
			this.tableLayoutPanelRotation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelRotation.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelRotation.Name = "tableLayoutPanelRotation";
			this.tableLayoutPanelRotation.RowCount = 3;
			this.tableLayoutPanelRotation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelRotation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelRotation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelRotation.Size = new System.Drawing.Size(1131, 94);
			this.tableLayoutPanelRotation.TabIndex = 102;
			// 
			// pictureBox0
			// 
			this.pictureBox0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox0.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox0.Image")));
			this.pictureBox0.Location = new System.Drawing.Point(3, 61);
			this.pictureBox0.Name = "pictureBox0";
			this.pictureBox0.Size = new System.Drawing.Size(32, 32);
			this.pictureBox0.TabIndex = 104;
			this.pictureBox0.TabStop = false;
			// 
			// zLabel
			// 
			this.zLabel.AutoSize = true;
			this.zLabel.BackColor = System.Drawing.Color.Transparent;
			this.zLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zLabel.Location = new System.Drawing.Point(769, 0);
			this.zLabel.Name = "zLabel";
			this.zLabel.Size = new System.Drawing.Size(359, 20);
			this.zLabel.TabIndex = 111;
			this.zLabel.Text = StringTable2.ReadString(24151);
			this.zLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 23);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 103;
			this.pictureBox1.TabStop = false;
			// 
			// zRotationOddBox
			// 
			this.zRotationOddBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zRotationOddBox.Location = new System.Drawing.Point(769, 28);
			this.zRotationOddBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.zRotationOddBox.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.zRotationOddBox.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.zRotationOddBox.Name = "zRotationOddBox";
			this.zRotationOddBox.Size = new System.Drawing.Size(359, 20);
			this.zRotationOddBox.TabIndex = 109;
			this.zRotationOddBox.TabStop = false;
			this.zRotationOddBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.zRotationOddBox.ValueChanged += new System.EventHandler(this.AlterRotationOddZ);
			this.zRotationOddBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AlterRotationKeyOddZ);
			// 
			// yLabel
			// 
			this.yLabel.AutoSize = true;
			this.yLabel.BackColor = System.Drawing.Color.Transparent;
			this.yLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.yLabel.Location = new System.Drawing.Point(405, 0);
			this.yLabel.Name = "yLabel";
			this.yLabel.Size = new System.Drawing.Size(358, 20);
			this.yLabel.TabIndex = 110;
			this.yLabel.Text = StringTable2.ReadString(23576);
			this.yLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// zRotationEvenBox
			// 
			this.zRotationEvenBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zRotationEvenBox.Location = new System.Drawing.Point(769, 66);
			this.zRotationEvenBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.zRotationEvenBox.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.zRotationEvenBox.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.zRotationEvenBox.Name = "zRotationEvenBox";
			this.zRotationEvenBox.Size = new System.Drawing.Size(359, 20);
			this.zRotationEvenBox.TabIndex = 115;
			this.zRotationEvenBox.TabStop = false;
			this.zRotationEvenBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.zRotationEvenBox.ValueChanged += new System.EventHandler(this.AlterRotationValueZ);
			this.zRotationEvenBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AlterRotationKeyZ);
			// 
			// xRotationOddBox
			// 
			this.xRotationOddBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xRotationOddBox.Location = new System.Drawing.Point(41, 28);
			this.xRotationOddBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.xRotationOddBox.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.xRotationOddBox.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.xRotationOddBox.Name = "xRotationOddBox";
			this.xRotationOddBox.Size = new System.Drawing.Size(358, 20);
			this.xRotationOddBox.TabIndex = 107;
			this.xRotationOddBox.TabStop = false;
			this.xRotationOddBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.xRotationOddBox.Value = new decimal(new int[] { 45, 0, 0, -2147483648 });
			this.xRotationOddBox.ValueChanged += new System.EventHandler(this.AlterRotationOddX);
			this.xRotationOddBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AlterRotationKeyOddX);
			// 
			// xRotationEvenBox
			// 
			this.xRotationEvenBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xRotationEvenBox.Location = new System.Drawing.Point(41, 66);
			this.xRotationEvenBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.xRotationEvenBox.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.xRotationEvenBox.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.xRotationEvenBox.Name = "xRotationEvenBox";
			this.xRotationEvenBox.Size = new System.Drawing.Size(358, 20);
			this.xRotationEvenBox.TabIndex = 113;
			this.xRotationEvenBox.TabStop = false;
			this.xRotationEvenBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.xRotationEvenBox.Value = new decimal(new int[] { 45, 0, 0, 0 });
			this.xRotationEvenBox.ValueChanged += new System.EventHandler(this.AlterRotationValueX);
			this.xRotationEvenBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AlterRotationKeyX);
			// 
			// yRotationEvenBox
			// 
			this.yRotationEvenBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.yRotationEvenBox.Location = new System.Drawing.Point(405, 66);
			this.yRotationEvenBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.yRotationEvenBox.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.yRotationEvenBox.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.yRotationEvenBox.Name = "yRotationEvenBox";
			this.yRotationEvenBox.Size = new System.Drawing.Size(358, 20);
			this.yRotationEvenBox.TabIndex = 114;
			this.yRotationEvenBox.TabStop = false;
			this.yRotationEvenBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.yRotationEvenBox.ValueChanged += new System.EventHandler(this.AlterRotationValueY);
			this.yRotationEvenBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AlterRotationKeyY);
			// 
			// yRotationOddBox
			// 
			this.yRotationOddBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.yRotationOddBox.Location = new System.Drawing.Point(405, 28);
			this.yRotationOddBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.yRotationOddBox.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.yRotationOddBox.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.yRotationOddBox.Name = "yRotationOddBox";
			this.yRotationOddBox.Size = new System.Drawing.Size(358, 20);
			this.yRotationOddBox.TabIndex = 108;
			this.yRotationOddBox.TabStop = false;
			this.yRotationOddBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.yRotationOddBox.ValueChanged += new System.EventHandler(this.AlterRotationOddY);
			this.yRotationOddBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AlterRotationKeyOddY);
			// 
			// xLabel
			// 
			this.xLabel.AutoSize = true;
			this.xLabel.BackColor = System.Drawing.Color.Transparent;
			this.xLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xLabel.Location = new System.Drawing.Point(41, 0);
			this.xLabel.Name = "xLabel";
			this.xLabel.Size = new System.Drawing.Size(358, 20);
			this.xLabel.TabIndex = 102;
			this.xLabel.Text = StringTable2.ReadString(23468);
			this.xLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupPanelOptions
			// 
			this.groupPanelOptions.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelOptions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelOptions.Controls.Add(this.tableLayoutPanelOptions);
			this.groupPanelOptions.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelOptions.Location = new System.Drawing.Point(3, 90);
			this.groupPanelOptions.Name = "groupPanelOptions";
			this.groupPanelOptions.Size = new System.Drawing.Size(1137, 95);
			this.groupPanelOptions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelOptions.Style.BackColorGradientAngle = 90;
			this.groupPanelOptions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelOptions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelOptions.Style.BorderBottomWidth = 1;
			this.groupPanelOptions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelOptions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelOptions.Style.BorderLeftWidth = 1;
			this.groupPanelOptions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelOptions.Style.BorderRightWidth = 1;
			this.groupPanelOptions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelOptions.Style.BorderTopWidth = 1;
			this.groupPanelOptions.Style.CornerDiameter = 4;
			this.groupPanelOptions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelOptions.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelOptions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelOptions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelOptions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelOptions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelOptions.TabIndex = 116;
			this.groupPanelOptions.Text = StringTable2.ReadString(123137);
			// 
			// tableLayoutPanelOptions
			// 
			this.tableLayoutPanelOptions.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelOptions.ColumnCount = 2;
			this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelOptions.Controls.Add(this.switchButtonIsClosed, 1, 1);
			this.tableLayoutPanelOptions.Controls.Add(this.elementCountBox, 1, 0);
			this.tableLayoutPanelOptions.Controls.Add(this.pictureBox2, 0, 0);
			this.tableLayoutPanelOptions.Controls.Add(this.tableLayoutPanelFitCurve, 0, 1);
			this.tableLayoutPanelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelOptions.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
			this.tableLayoutPanelOptions.RowCount = 2;
			this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelOptions.Size = new System.Drawing.Size(1131, 74);
			this.tableLayoutPanelOptions.TabIndex = 101;
			// 
			// switchButtonIsClosed
			// 
			this.switchButtonIsClosed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.switchButtonIsClosed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.switchButtonIsClosed.Location = new System.Drawing.Point(41, 47);
			this.switchButtonIsClosed.Name = "switchButtonIsClosed";
			this.switchButtonIsClosed.Size = new System.Drawing.Size(65, 20);
			this.switchButtonIsClosed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.switchButtonIsClosed.TabIndex = 180;
			this.switchButtonIsClosed.ValueChanged += new System.EventHandler(this.IncludeEnds);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(3, 3);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.TabIndex = 101;
			this.pictureBox2.TabStop = false;
			// 
			// tableLayoutPanelFitCurve
			// 
			this.tableLayoutPanelFitCurve.ColumnCount = 2;
			this.tableLayoutPanelFitCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelFitCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelFitCurve.Controls.Add(this.checkBoxFitCurve, 1, 0);
			this.tableLayoutPanelFitCurve.Controls.Add(this.pictureBox3, 0, 0);
			this.tableLayoutPanelFitCurve.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelFitCurve.Location = new System.Drawing.Point(0, 38);
			this.tableLayoutPanelFitCurve.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelFitCurve.Name = "tableLayoutPanelFitCurve";
			this.tableLayoutPanelFitCurve.RowCount = 1;
			this.tableLayoutPanelFitCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelFitCurve.Size = new System.Drawing.Size(38, 38);
			this.tableLayoutPanelFitCurve.TabIndex = 117;
			// 
			// checkBoxFitCurve
			// 
			this.checkBoxFitCurve.AutoSize = true;
			this.checkBoxFitCurve.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxFitCurve.Location = new System.Drawing.Point(41, 3);
			this.checkBoxFitCurve.Name = "checkBoxFitCurve";
			this.checkBoxFitCurve.Size = new System.Drawing.Size(1, 17);
			this.checkBoxFitCurve.TabIndex = 116;
			this.checkBoxFitCurve.Text = StringTable2.ReadString(155233);
			this.checkBoxFitCurve.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.checkBoxFitCurve.UseVisualStyleBackColor = false;
			this.checkBoxFitCurve.Visible = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(3, 3);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(32, 32);
			this.pictureBox3.TabIndex = 102;
			this.pictureBox3.TabStop = false;
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSelection, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.groupPanelRotation, 0, 2);
			this.tableLayoutPanelMain.Controls.Add(this.groupPanelOptions, 0, 1);
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(2, 2);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 3;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 121F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(1143, 308);
			this.tableLayoutPanelMain.TabIndex = 117;
			// 
			// tableLayoutPanelSelection
			// 
			this.tableLayoutPanelSelection.ColumnCount = 2;
			this.tableLayoutPanelSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelSelection.Controls.Add(this.selectGeometry_ChainRails, 0, 0);
			this.tableLayoutPanelSelection.Controls.Add(this.selectGeometry_Chain, 1, 0);
			this.tableLayoutPanelSelection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelSelection.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanelSelection.Name = "tableLayoutPanelSelection";
			this.tableLayoutPanelSelection.RowCount = 1;
			this.tableLayoutPanelSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelSelection.Size = new System.Drawing.Size(1137, 81);
			this.tableLayoutPanelSelection.TabIndex = 118;
			// 
			// panelButtons
			// 
			this.panelButtons.BackColor = System.Drawing.Color.Transparent;
			this.panelButtons.Controls.Add(this.buttonXAccept);
			this.panelButtons.Controls.Add(this.buttonXHelp);
			this.panelButtons.Controls.Add(this.buttonXCancel);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 719);
			this.panelButtons.Margin = new System.Windows.Forms.Padding(0);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(1153, 42);
			this.panelButtons.TabIndex = 119;
			// 
			// panelContent
			// 
			this.panelContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelContent.AutoScroll = true;
			this.panelContent.Controls.Add(this.tableLayoutPanelMain);
			this.panelContent.Location = new System.Drawing.Point(2, 22);
			this.panelContent.Name = "panelContent";
			this.panelContent.Size = new System.Drawing.Size(1148, 696);
			this.panelContent.TabIndex = 120;
			// 
			// UserControlChain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panelContent);
			this.Controls.Add(this.panelButtons);
			this.Name = "UserControlChain";
			this.Size = new System.Drawing.Size(1153, 761);
			this.Load += new System.EventHandler(this.GenerateChain);
			this.Controls.SetChildIndex(this.panelButtons, 0);
			this.Controls.SetChildIndex(this.panelContent, 0);
			((System.ComponentModel.ISupportInitialize)(this.elementCountBox)).EndInit();
			this.groupPanelRotation.ResumeLayout(false);
			this.tableLayoutPanelRotation.ResumeLayout(false);
			this.tableLayoutPanelRotation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zRotationOddBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zRotationEvenBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xRotationOddBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xRotationEvenBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yRotationEvenBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yRotationOddBox)).EndInit();
			this.groupPanelOptions.ResumeLayout(false);
			this.tableLayoutPanelOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.tableLayoutPanelFitCurve.ResumeLayout(false);
			this.tableLayoutPanelFitCurve.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelSelection.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Designer
	}
}
