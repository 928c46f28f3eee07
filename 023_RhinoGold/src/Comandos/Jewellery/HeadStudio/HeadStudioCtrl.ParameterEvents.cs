/*
 * Handles the parameter panel's events for the head editor. Edits in the numeric inputs become
 * deltas against the last selected head's ring and are pushed to every selected head. Curve
 * changes set a new base curve on the selected heads, and the Show methods copy head or gem values
 * back into the inputs. isBusy is raised while the Show methods write to the inputs, so the change
 * handlers ignore those writes. After an edit, each changed head's parameters go into
 * headSnapshots at the head's index in GetHeads. UpdateProngsAndRails then reapplies every
 * snapshot's prong curves and ring rails before the view is redrawn.
 */
using Icons;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RGLocalization;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
	public partial class HeadStudioCtrl : UserControl
	{
		/// <summary>
		/// Applies the input values as increments: each value minus the last selected head's ring
		/// value gives a delta. The same deltas are then sent to all selected heads.
		/// </summary>
		private void OnParameterChanged(object sender, EventArgs e)
		{
			if (!this.isBusy)
			{
				if (this.headEditor != null)
				{
					double diameterDelta = this.diameterInput.Value;
					double positionDelta = this.positionInput.Value;
					double xFactorDelta = this.prongHeightInput.Value;
					double yFactorDelta = this.prongAngleInput.Value;
					// The offset is read in degrees and passed in radians, matching ShowRingInfo.
					// Unlike the other values, it is not turned into a delta.
					double gemOffset = Rhino.RhinoMath.ToRadians(this.gemOffsetInput.Value);
					// Head height is halved before RadiusBend is subtracted, so an input of 3.0
					// against a RadiusBend of 1.0 gives a delta of 0.5.
					double radiusBendDelta = this.headHeightInput.Value / 2.0;
					List<HeadRingsProngs> heads = this.headEditor.GetHeads();
					List<HeadRingsProngs> selectedHeads = this.headEditor.GetSelectedHeads();
					int ringIndex;
					HeadRingsProngs lastSelected = this.headEditor.GetLastSelected(out ringIndex);
					if (lastSelected != null)
					{
						EvroTra.Geometry.Head.HeadRingInfoArgs headRingInfoArgs = lastSelected.GetRingInfo(ringIndex);
						if (headRingInfoArgs != null)
						{
							// Example: an input diameter of 5.0 against a ring diameter of 4.2
							// gives a diameterDelta of 0.8, which every selected head receives.
							diameterDelta -= headRingInfoArgs.Diameter;
							positionDelta -= headRingInfoArgs.Position;
							xFactorDelta -= headRingInfoArgs.XFactor;
							yFactorDelta -= headRingInfoArgs.YFactor;
							radiusBendDelta -= headRingInfoArgs.RadiusBend;
							foreach (HeadRingsProngs item in selectedHeads)
							{
								if (item != null)
								{
									// The X and Y factor deltas are halved at this call, while the
									// other values go through as computed.
									item.SetNewRingParamsInc(diameterDelta, positionDelta, xFactorDelta / 2.0, yFactorDelta / 2.0, gemOffset, radiusBendDelta);
									List<EvroTra.Geometry.Head.HeadRingParameters> ringParameters;
									List<EvroTra.Geometry.Head.HeadProngs.HeadProngParameters> prongParameters;
									item.GetCurrentParameters(out prongParameters, out ringParameters);
									// Only ring parameters are refreshed here, and the snapshot is
									// found by the head's position in the full head list.
									this.headSnapshots[heads.IndexOf(item)].UpdateParameters(ringParameters);
								}
							}
							// Reapplies the stored prong curves and rails to every head, not just
							// the selected ones.
							this.UpdateProngsAndRails();
							Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
						}
					}
				}
			}
		}

		/// <summary>
		/// The Return key commits the typed value by running the change handler with null event
		/// args, which that handler never reads.
		/// </summary>
		private void OnInputKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.OnParameterChanged(sender, null);
			}
		}

		/// <summary>
		/// Runs only when heads were built from picked elements. It deletes those gems from the
		/// active document and turns off prong and ring editing on each head. It then clears the
		/// selector's and the control's gem ids and rebuilds the heads.
		/// </summary>
		private void OnElementsFlagCleared(object sender, EventArgs e)
		{
			if (this.FromElements)
			{
				using (List<EvroTra.Objects.GemObject>.Enumerator enumerator = this.gemSelector.Gems.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						EvroTra.Objects.GemObject gem = enumerator.Current;
						Rhino.RhinoDoc.ActiveDoc.Objects.Delete(gem.Id, true);
					}
				}
				this.FromElements = false;
				if (this.headEditor != null)
				{
					using (List<HeadRingsProngs>.Enumerator headEnumerator = this.headEditor.GetHeads().GetEnumerator())
					{
						while (headEnumerator.MoveNext())
						{
							HeadRingsProngs head = headEnumerator.Current;
							head.ProngEditing = false;
							head.RingsEditing = false;
						}
					}
				}
				this.gemSelector.SetObjectsIDs(new List<Guid>());
				this.gemObjectIds = new List<Guid>();
				this.RebuildHeadsFromGems();
			}
		}

		/// <summary>
		/// Gives each selected head the selector's base curve and stores both its prong and ring
		/// parameters in that head's snapshot.
		/// </summary>
		private void OnGeometryChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
		{
			if (this.headEditor != null)
			{
				// A DynamicCapException on one head does not stop the loop. The failure is
				// remembered, and a single message is shown once all heads and rails are updated.
				bool capFailed = false;
				List<HeadRingsProngs> heads = this.headEditor.GetHeads();
				List<HeadRingsProngs> selectedHeads = this.headEditor.GetSelectedHeads();
				foreach (HeadRingsProngs current in selectedHeads)
				{
					try
					{
						EvroTra.Geometry.RGCurve baseCurve = this.curveSelector.BaseCurve;
						current.SetCurve(baseCurve);
						List<EvroTra.Geometry.Head.HeadRingParameters> ringParameters;
						List<EvroTra.Geometry.Head.HeadProngs.HeadProngParameters> prongParameters;
						current.GetCurrentParameters(out prongParameters, out ringParameters);
						this.headSnapshots[heads.IndexOf(current)].UpdateParameters(prongParameters, ringParameters);
					}
					catch (EvroTra.Geometry.DynamicCapException)
					{
						capFailed = true;
					}
				}
				this.UpdateProngsAndRails();
				if (capFailed)
				{
					MessageBox.Show(EvroTra.Geometry.DynamicCapException.ProngsMessage);
				}
			}
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Only repaints the views; no head data changes.
		/// </summary>
		private void OnGeometryRedraw(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
		{
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Clears the head editor and fills the gem inputs from the first gem before rebuilding the
		/// heads. With a null or empty gem list it does nothing.
		/// </summary>
		private void LoadFirstGem()
		{
			if (!(this.gems == null || this.gems.Count == 0))
			{
				if (this.gems.Count > 0)
				{
					this.headEditor = null;
					this.ShowGemInfo(this.gems[0]);
				}
				this.RebuildHeadsFromGems();
			}
		}

		/// <summary>
		/// Copies each snapshot's prong curves and ring rails onto the head at the same index.
		/// heads needs at least as many entries as headSnapshots, and each head needs as many
		/// prongs and rings as its snapshot lists.
		/// </summary>
		private void UpdateProngsAndRails(List<HeadRingsProngs> heads)
		{
			if (heads != null && heads.Count != 0 && this.headSnapshots != null)
			{
				if (heads.Count > 0)
				{
					for (int i = 0; i < this.headSnapshots.Count; i++)
					{
						for (int j = 0; j < this.headSnapshots[i].ProngParameters.Count; j++)
						{
							heads[i].Prongs[j].SetCurveG(this.headSnapshots[i].ProngParameters[j].ProngGCurve);
							heads[i].Prongs[j].SetCurveT(this.headSnapshots[i].ProngParameters[j].ProngTCurve);
							heads[i].Prongs[j].SetCurveP(this.headSnapshots[i].ProngParameters[j].ProngPCurve);
						}
						for (int k = 0; k < this.headSnapshots[i].RingParameters.Count; k++)
						{
							heads[i].Rings[k].SetRail(this.headSnapshots[i].RingParameters[k].Rail);
						}
					}
				}
			}
		}

		/// <summary>
		/// Does nothing when no head editor exists yet.
		/// </summary>
		private void UpdateProngsAndRails()
		{
			if (this.headEditor != null)
			{
				List<HeadRingsProngs> heads = this.headEditor.GetHeads();
				this.UpdateProngsAndRails(heads);
			}
		}

		/// <summary>
		/// Copies a prong's values into the inputs with isBusy set so the change handlers skip
		/// them. The three diameters are also kept in the last* fields. The base curve is replaced
		/// only when a shape is supplied.
		/// </summary>
		private void ShowProngInfo(EvroTra.Geometry.Head.HeadProngInfoArgs e)
		{
			if (e != null)
			{
				this.isBusy = true;
				this.girdleDiameterInput.Value = (this.lastGirdleDiameter = e.DiameterProngGirdle);
				this.tableDiameterInput.Value = (this.lastTableDiameter = e.DiameterProngTable);
				this.pavilionDiameterInput.Value = (this.lastPavilionDiameter = e.DiameterProngPavillion);
				this.totalHeightInput.Value = e.TotalHeigth;
				this.belloGemInput.Value = e.BelloGem;
				this.capHeightInput.Value = e.CapHeight;
				this.prongCountInput.Value = e.ProngsNum;
				this.gemInsideInput.Value = e.GemInside;
				if (e.Shape != null)
				{
					this.curveSelector.BaseCurve = e.Shape;
				}
				this.gemsSwitch.Value = e.Straight;
				this.isBusy = false;
			}
		}

		/// <summary>
		/// Orient is held in radians and shown in degrees, so 0.5236 radians shows as about 30.
		/// </summary>
		private void ShowRingInfo(EvroTra.Geometry.Head.HeadRingInfoArgs e)
		{
			if (e != null)
			{
				this.isBusy = true;
				this.gemCountInput.Value = e.RingsNum;
				this.positionInput.Value = e.Position;
				this.prongHeightInput.Value = e.XFactor;
				this.prongAngleInput.Value = e.YFactor;
				this.gemOffsetInput.Value = Rhino.RhinoMath.ToDegrees(e.Orient);
				this.diameterInput.Value = e.Diameter;
				if (e.Shape != null)
				{
					this.curveSelector.BaseCurve = e.Shape;
				}
				this.isBusy = false;
			}
		}

		/// <summary>
		/// Derives the three diameter inputs from the gem's size and remembers them. For example, a
		/// GetX of 50 gives a girdle diameter of 5.0, and a pavilion Z of 10 gives 9.6.
		/// </summary>
		private void ShowGemInfo(EvroTra.Objects.IGem gem)
		{
			if (gem != null)
			{
				this.isBusy = true;
				this.girdleDiameterInput.Value = (this.lastGirdleDiameter = gem.GetX() * 0.1);
				this.pavilionDiameterInput.Value = (this.lastPavilionDiameter = gem.GetPavillionZ() * 0.96);
				this.tableDiameterInput.Value = (this.lastTableDiameter = gem.GetCrownZ() * 0.1);
				this.isBusy = false;
			}
		}

		/// <summary>
		/// Copies the incremental switch onto every selected head; it is skipped while the inputs
		/// are being filled.
		/// </summary>
		private void OnIncrementalChanged(object sender, EventArgs e)
		{
			if (!this.isBusy)
			{
				if (this.headEditor != null)
				{
					using (List<HeadRingsProngs>.Enumerator enumerator = this.headEditor.GetSelectedHeads().GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							HeadRingsProngs head = enumerator.Current;
							head.Incremental = this.incrementalSwitch.Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Passes the switch value straight to the editor; unlike the other handlers, it also runs
		/// while isBusy is set.
		/// </summary>
		private void OnModifyAllChanged(object sender, EventArgs e)
		{
			if (this.headEditor != null)
			{
				this.headEditor.ModifyAll = this.modifyAllSwitch.Value;
			}
		}

		/// <summary>
		/// Switches the editor to prong editing and redraws so the viewport shows the new mode.
		/// </summary>
		private void OnProngsTabClicked(object sender, EventArgs e)
		{
			if (!this.isBusy)
			{
				if (this.headEditor != null)
				{
					this.headEditor.SetEditionMode(HeadEditionMode.Prongs);
					Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
				}
			}
		}

		/// <summary>
		/// Switches the editor to rail editing and redraws so the viewport shows the new mode.
		/// </summary>
		private void OnRailsTabClicked(object sender, EventArgs e)
		{
			if (!this.isBusy)
			{
				if (this.headEditor != null)
				{
					this.headEditor.SetEditionMode(HeadEditionMode.Rails);
					Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
				}
			}
		}

		/// <summary>
		/// One ToolTip serves all the picture boxes. Popups appear after 500 ms, stay for 5
		/// seconds, and show even when the form is not active.
		/// </summary>
		private void InitializeToolTips()
		{
			ToolTip toolTip = new ToolTip();
			toolTip.AutoPopDelay = 5000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 500;
			toolTip.ShowAlways = true;
			toolTip.SetToolTip(this.gemInsidePicture, Localize.sGemInside);
			toolTip.SetToolTip(this.prongsNumberPicture, Localize.sProngs_number);
			toolTip.SetToolTip(this.gemIconBox, Localize.sHeight);
			toolTip.SetToolTip(this.bellowGemPicture, Localize.sDepthBellowGem);
			toolTip.SetToolTip(this.offsetIconBox, Localize.sTop_diameter);
			toolTip.SetToolTip(this.angleIconBox, Localize.sMidDiameter);
			toolTip.SetToolTip(this.bottomDiameterPicture, Localize.sBottomDiameter);
			toolTip.SetToolTip(this.capHeightPicture, Localize.sCap_Height);
			toolTip.SetToolTip(this.anglePicture, Localize.sAngle);
			string text = string.Format(StringTable2.ReadString(148498), Localize.sGumballs, Localize.sIncrement);
			toolTip.SetToolTip(this.gapIconBox, text);
			toolTip.SetToolTip(this.straightPicture, Localize.sStraight);
			toolTip.SetToolTip(this.countIconBox, Localize.sRings_Number);
			toolTip.SetToolTip(this.girdleDistancePicture, Localize.sDistance_to_Girdle);
			toolTip.SetToolTip(this.diameterPicture, Localize.sDiameter);
			toolTip.SetToolTip(this.loadIconBox, Localize.sThick);
			toolTip.SetToolTip(this.resetIconBox, Localize.sHeight);
			toolTip.SetToolTip(this.orientationPicture, Localize.sOrientation);
			toolTip.SetToolTip(this.infoIconBox, Localize.sRing_Diameter);
			this.prongsTab2.Tooltip = Localize.sProngs;
			this.prongsTab.Tooltip = Localize.sRails;
			this.ringsVisibleCheckBox.Text = StringTable2.ReadString(189187) + Localize.sRings_Visible;
			ThemeColors.SetForegroundColor(this.statusLabel);
		}

		/// <summary>
		/// Disposes the designer components only on an explicit dispose, then lets the base class
		/// release the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
