using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using RhinoGold.IXVANOR.Controls.Prongs;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Geometry;
using EvroTra.Geometry.Cluster;
using EvroTra.Geometry.Head;
using static EvroTra.Kernel;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RhinoGold.UI.Controls;
using RGLocalization;
using EvroTra.Geometry.Prongs;
using EvroTra.Gumballs;

namespace RhinoGold.Comandos.Jewellery.Cluster
{
	public partial class UserControlCluster : RhinoGoldPresetsUserControl
	{
        #region "Events"

        /// <summary>
        /// Head ring parameters change event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateGemRings(Object sender, EventArgs e)
		{
			// Skips while the panel is filling its inputs from code, so loading values does not
			// recompute the rings once per input.
			if (cluster == null || isSettingValues)
				return;

			// The current ring list is copied before it is cleared, because the new list is built
			// from this copy.
			var tProperties = new List<HeadRingParameters>(cluster.Parameters.GemsRingsProperties);
			cluster.Parameters.GemsRingsProperties.Clear();

			for (var index = 0; index < gemCountInput.Value; index++)
			{
				if (index >= tProperties.Count)
				{
					var lastIndex = index - 1;
					// Walks back to the last existing entry. For example, with 3 entries and index
					// 5, lastIndex goes 4, 3, 2.
					while (lastIndex >= tProperties.Count)
						lastIndex--;

					var lastProperties = tProperties[lastIndex];

					// Each extra ring starts from the last existing ring, shifted by
					// YProfileSizeFactor times the girdle width. For example, 0.5 × 2.0 moves it
					// 1.0.
					lastProperties.Position += lastProperties.YProfileSizeFactor * gem.GemSizes.XGirdle;
					cluster.Parameters.GemsRingsProperties.Add(new HeadRingParameters(lastProperties));
				}
				else
					cluster.Parameters.GemsRingsProperties.Add(new HeadRingParameters(tProperties[index]));
				// Update the properties with the new parameters
				cluster.Parameters.GemsRingsProperties[index].Shape = shapeSelector.BaseCurve;
				cluster.Parameters.GemsRingsProperties[index].RailDiameter = Convert.ToDouble(railDiameterInput.Value);
				cluster.Parameters.GemsRingsProperties[index].XProfileSizeFactor = Convert.ToDouble(xProfileSizeInput.Value);
				cluster.Parameters.GemsRingsProperties[index].YProfileSizeFactor = Convert.ToDouble(yProfileSizeInput.Value);
				// The input is in degrees and the ring parameters take radians.
				cluster.Parameters.GemsRingsProperties[index].ProfileOrientation = RhinoMath.ToRadians(Convert.ToDouble(profileOrientationInput.Value));
			}

			// The rings are computed before the labels and the rebuild, since both read the new
			// rings.
			cluster.ComputeGemsRings();
			UpdateLabels();
			RebuildGemsRings();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Gumball change event handler
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnGumballChanged(Object sender, EventArgs e)
		{
			// The gumball position is passed to the cluster before the gems are recomputed, so the
			// gems follow the slide.
			cluster?.SetT(curveGumball.T);
			ComputeCluster(ClusterCompute.Gems, null);
			UpdateLabels();
		}

		/// <summary>
		/// Event handler that manages the document selection events.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnRhinoObjectsSelected(Object sender, RhinoObjectSelectionEventArgs e)
		{
			// Only selections that include a cluster member rebuild the panel.
			if (!e.RhinoObjects.Any(IsClusterMember))
				return;
			UpdateFromSelection(null, null);
		}

		/// <summary>
		/// Manages the selection change in the geometry button.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnShapeSelectionChanged(Object sender, GeometryArgs e)
		{
			UpdateGemRings(null, null);
		}

		/// <summary>
		/// Rebuilds the cluster from the geometry selected in the geometry button.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void UpdateFromSelection(Object sender, GeometryArgs e)
		{
			if (isSettingValues)
				return;

			isLoading = false;
			if (gemSelector.RhinoObjects == null || gemSelector.RhinoObjects.Count <= 0)
				return;

			//Find the gem in the selection
			var gemIndex = 0;
			// If several gems are selected, the last one wins. If none is a gem, index 0 is used.
			for (var index = 0; index < gemSelector.RhinoObjects.Count; index++)
			{
				if (gemSelector.RhinoObjects[index] is IGem)
					gemIndex = index;
			}

			var parameters = ReadClusterParameters();
			if (parameters == null)
				return;

			// Only the first ring takes its position from the UI. The others keep their computed
			// positions.
			if (parameters.GemsRingsProperties.Count > 0)
				parameters.GemsRingsProperties[0].Position = Convert.ToDouble(positionInput.Value);
			parameters.MainGemRingParameters.Position = headRingProperties.GetDistanceToGirdle();

			//Create a new cluster
			cluster = new EvroTra.Geometry.Cluster.Cluster(parameters);
			ComputeCluster(ClusterCompute.All, null);

			var tProperties = new List<HeadRingParameters>(cluster.Parameters.GemsRingsProperties);
			cluster.Parameters.GemsRingsProperties.Clear();

			for (var index = 0; index < gemCountInput.Value; index++)
			{
				if (index >= tProperties.Count)
				{
					// Rings past the computed count are added the same way as in UpdateGemRings.
					var lastProperties = tProperties.Last();

					lastProperties.Position += lastProperties.YProfileSizeFactor * gem.GemSizes.XGirdle;
					cluster.Parameters.GemsRingsProperties.Add(new HeadRingParameters(lastProperties));
				}
				else
					cluster.Parameters.GemsRingsProperties.Add(new HeadRingParameters(tProperties[index]));
			}

			cluster.ComputeGemsRings();

			var gemObject = gemSelector.RhinoObjects[gemIndex] as IGem;
			if (gemObject != null)
			{
				// The rail gumball is only offered for templates whose name contains one of these
				// words.
				if (gemObject.GetTemplateName().Contains("Diamond") || gemObject.GetTemplateName().Contains("Stone") || gemObject.GetTemplateName().Contains("Custom"))
				{
					double t;
					// The gumball starts at the rail point closest to the first gem's centre.
					cluster.GemsRail.ClosestPoint(cluster.Gems[0].CentralPlane.Origin, out t);

					// The previous gumball is disposed before it is replaced, so its change
					// handler no longer fires.
					curveGumball?.Dispose();
					curveGumball = new GumballOnCurve(cluster.GemsRail, t) {Enabled = true};
					curveGumball.OnChange += OnGumballChanged;
				}
			}

			UpdateLabels();
		}

		/// <summary>
		/// Redraws the views.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void OnRedrawRequested(Object sender, GeometryArgs e)
		{
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Initializes the cluster from the pre-selected cluster object or the document selection.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void InitializeCluster(Object sender, EventArgs e)
		{
			SetElementsFolder(Icons.StringTable2.ReadString(40395));
			if (clusterObject != null)
			{
				var idGem = clusterObject.GetMotherID();
				// An empty mother ID means the cluster has no main gem, so nothing is hidden or
				// rebuilt.
				if (idGem != Guid.Empty)
				{
					//Hide the cluster object from the document
					RhinoDoc.ActiveDoc.Groups.Hide(clusterObject.GemsGroup);
					RhinoDoc.ActiveDoc.Objects.Hide(clusterObject.Id, true);
					//New selection
					gemSelector.SetGemIDs(new List<Guid> { idGem });
					//Copy the parameters
					var objectParameters = new ClusterParameters(clusterObject.Parameters);
					//Updating the gem center and adjusting the cluster object to the new position of the gem
					var mainGem = RhinoDoc.ActiveDoc.Objects.Find(idGem);
					if (mainGem is IGem)
					{
						// The stored parameters are moved to where the main gem is now, in case it
						// moved after the cluster was made.
						objectParameters.UpdateMainGemPosition(mainGem as IGem);
						//Create a new cluster
						cluster = new EvroTra.Geometry.Cluster.Cluster(objectParameters);
						// The inputs are loaded before computing, so the compute uses the stored
						// values.
						LoadParameters(objectParameters);
						ComputeCluster(ClusterCompute.All, null);

						var gemObject = mainGem as IGem;
						if (gemObject.GetTemplateName().Contains("Diamond") || gemObject.GetTemplateName().Contains("Stone") || gemObject.GetTemplateName().Contains("Custom"))
						{
							double t;
							cluster.GemsRail.ClosestPoint(cluster.Gems[0].CentralPlane.Origin, out t);

							curveGumball = new GumballOnCurve(cluster.GemsRail, t) {Enabled = true};
							curveGumball.OnChange += OnGumballChanged;
						}
					}
				}

				UpdateLabels();
				tabControl.SelectedTab = tabItemAdvanced;
			}
			else
				gemSelector.LoadRhinoPreSelectedGeometry(null, true);
			//Synchronize the materials with the document
			SyncMaterialsFromDocument();
            DisplayPipeline.PostDrawObjects += DrawClusterPreview;
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            RhinoDoc.SelectObjects += OnRhinoObjectsSelected;

            //Prongs changed parameters
            externalProngControl.ThrowEvent();
            internalProngControl.ThrowEvent();
		}

		/// <summary>
		/// Computes the weigh to the current cluster after the head ring has been edited
		/// </summary>
		private void UpdateLabels()
		{
			// With no cluster or no gems, the labels keep their previous text.
			if (cluster?.Gems?.Count > 0)
			{
				gemCountLabel.Text = $@"{cluster.Gems.Count} {Localize.sGems}:";
				var gemsWeightInQt = gem.GetWeightInQt(gemMaterialSelector.Material);
				// Total = weight of one gem × gem count, rounded to 3 decimals. For example,
				// 0.0125 × 12 = 0.15 QT.
				var totalWeightInQt = Math.Round(gemsWeightInQt*cluster.Gems.Count, 3);

				totalWeightLabel.Text = $@"{totalWeightInQt} QT";
			}
		}

		/// <summary>
		/// Gem parameters change event handler, recalculates the cluster with the current parameters
		/// </summary>
		private void OnGemParametersChanged(Object sender, EventArgs e)
		{
			if (cluster?.Parameters is null || isSettingValues)
				return;

			//Collect the parameters
			var size = Convert.ToDouble(gemSizeInput.Value);
			//Set the parameters to the cluster computation
			gem = LibraryGemTemplates.GetGem("Diamond", size);
			cluster.Parameters.GemParameters.Size = size;
			cluster.Parameters.GemParameters.Inclination = Convert.ToInt32(inclinationInput.Value);
			cluster.Parameters.GemParameters.Distance = Convert.ToDouble(distanceInput.Value);
			cluster.Parameters.GemParameters.DistanceBetweenGems = Convert.ToDouble(distanceBetweenGemsInput.Value);
			cluster.Parameters.GemParameters.Height = Convert.ToDouble(heightInput.Value);
			//Update the values on the UI
			railDiameterInput.Value = Convert.ToDecimal(size - DefaultIncrement);
			//Recalculate the cluster
            ComputeCluster(ClusterCompute.Gems, null);
			//Update the gem gumball
		    curveGumball?.SetCurve(cluster.GemsRail, curveGumball.T);
			//Recalculate weights
			UpdateLabels();
		}

		/// <summary>
		/// External prongs change event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExternalProngsChanged(Object sender, ProngsEventArgs e)
		{
			if (cluster == null)
				return;

			// The orientation is read before the prong properties are replaced, then written back
			// onto the new properties.
			var orientationCopy = cluster.Parameters.ExternalProngProperties.Orientation;

			//Prongs
			if (e.ProngNumber == 3)
				cluster.Parameters.ProngNumber = ProngConfiguration.Three;
			else if (e.ProngNumber == 4)
				cluster.Parameters.ProngNumber = ProngConfiguration.Four;
			else
				cluster.Parameters.ProngNumber = ProngConfiguration.Six;

            cluster.Parameters.ExternalProngProperties = e.Parameters;
			// The control gives GemInside as a percentage and the cluster takes a fraction. For
			// example, 30 becomes 0.3.
			cluster.Parameters.ExternalProngProperties.GemInside /= 100;
			cluster.Parameters.ExternalProngProperties.Orientation = orientationCopy;

			try
			{
				// If the dynamic cap cannot be built, the caps of both prong sets are flattened
				// and the prongs are recomputed with false.
				cluster.Compute(ClusterCompute.Prongs, true);
			}
			catch (DynamicCapException)
			{
				MessageBox.Show(DynamicCapException.ProngsMessage);
				cluster.Parameters.ExternalProngProperties.CapHeight = 0;
				cluster.Parameters.ExternalProngProperties.SmoothCap = false;
				cluster.Parameters.InternalProngProperties.CapHeight = 0;
				cluster.Parameters.InternalProngProperties.SmoothCap = false;
				cluster.Compute(ClusterCompute.Prongs, false);
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Internal prongs change event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInternalProngsChanged(Object sender, ProngsEventArgs e)
		{
			if (cluster == null)
				return;

			var orientationCopy = cluster.Parameters.InternalProngProperties.Orientation;

			//Prongs
			cluster.Parameters.InternalProngProperties = e.Parameters;
			// Same percentage-to-fraction conversion as for the external prongs.
			cluster.Parameters.InternalProngProperties.GemInside /= 100;
			cluster.Parameters.InternalProngProperties.Orientation = orientationCopy;

			try
			{
				cluster.Compute(ClusterCompute.Prongs, true);
			}
			catch (DynamicCapException)
			{
				MessageBox.Show(DynamicCapException.ProngsMessage);
				cluster.Parameters.ExternalProngProperties.CapHeight = 0;
				cluster.Parameters.ExternalProngProperties.SmoothCap = false;
				cluster.Parameters.InternalProngProperties.CapHeight = 0;
				cluster.Parameters.InternalProngProperties.SmoothCap = false;
				cluster.Compute(ClusterCompute.Prongs, false);
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Deletes the current cluster.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event arguments</param>
		private void DeleteCluster(Object sender, EventArgs e)
		{
			if (clusterId == Guid.Empty)
				return;

            // Clearing the ID, selection, gumballs and cluster lets a second delete and the change
            // handlers return early.
            RhinoDoc.ActiveDoc.Objects.Delete(clusterId, true);
            clusterId = Guid.Empty;

            gemSelector.SetObjectsIDs(new List<Guid>());
            SetGumballsEnabled(false);
		    cluster = null;
        }

		#endregion
	}
}
