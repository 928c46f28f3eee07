/*
 * Manages the lifetime of the cluster editing panel: committing or discarding the generated
 * cluster when the control closes, switching gumballs on and off per tab, applying presets, and
 * turning the input controls into ClusterParameters. KillControl builds a brep from the current
 * cluster. It then either replaces the edited ClusterObject or adds a new one inside one undo
 * record, grouping copies of the gems placed at the cluster's gem transforms. ComputeCluster feeds
 * ReadClusterParameters (or explicit preset parameters) into cluster.Compute and then rebuilds the
 * gumballs that the recomputed pieces invalidate. The methods share the cluster, clusterObject,
 * clusterId, gem, isLoading, gemSelector and gumball fields, so the order in which they are set
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Geometry.Cluster;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.Prongs;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;

namespace RhinoGold.Comandos.Jewellery.Cluster
{
    public partial class UserControlCluster : RhinoGoldPresetsUserControl
    {
        public override void KillControl(bool addToDoc = true)
        {
            // Detached first so that adding, replacing and deleting objects below does not
            // re-enter the selection handler; the failure path attaches it again before returning.
            RhinoDoc.SelectObjects -= OnRhinoObjectsSelected;
            if (addToDoc && cluster != null)
            {
                Brep dump;

                // The brep is generated at a tenth of the model tolerance, e.g. 0.001 becomes
                // 0.0001, and the brep is returned through dump.
                var error = cluster.GetGeometryBrep(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance / 10, out dump);
                // Committing needs both a successful generation and at least one gem ID. If
                // generation succeeds but there are no gems, the switch below has no Succeded
                // case, so the user gets the unexpected-error message.
                if (error == ClusterGeneration.Succeded && gemSelector.IGemsID.Count > 0)
                {
                    var undoDescription = clusterObject != null ? Localize.sClusterEdit : Localize.sAddingCluster;
                    // Everything up to EndUndoRecord, including the gem copies, is undone as one
                    // step, labelled as an edit or as an addition depending on clusterObject.
                    var rc = RhinoDoc.ActiveDoc.BeginUndoRecord(undoDescription);
                    // CopyGemsAtTransforms adds one gem per cluster transform to the document, and
                    // the new group index is stored in the ClusterObject so the gems stay linked
                    // to it; cluster is non-null here, so the list is not null.
                    var groupIndex = RhinoDoc.ActiveDoc.Groups.Add(CopyGemsAtTransforms());
                    var idMainGem = gemSelector.IGemsID[0];
                    var addCluster = new ClusterObject(dump, cluster.Parameters, groupIndex, idMainGem);
                    if (clusterObject != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(clusterObject.Id, true); //Show to be able to replace
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(clusterObject.Id), addCluster);
                        // Replace keeps the old attributes, so the duplicated attributes are
                        // rewritten with the material chosen in the cluster material selector.
                        var attributes = clusterObject.Attributes.Duplicate();
                        attributes.MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                            clusterMaterialSelector.Material, true);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(clusterObject.Id, attributes, true);
                    }
                    else
                    {
                        // A new cluster takes the selected material directly when it is added.
                        EvroTra.Tools.Objects.AddObjectToTheDocument(addCluster, clusterMaterialSelector.Material);
                    }
                    RhinoDoc.ActiveDoc.EndUndoRecord(rc);
                }
                else
                {
                    // Maps each failing stage of generation to its localized message; any other
                    // value falls to the generic message.
                    string errorMessage;
                    switch (error)
                    {
                        case ClusterGeneration.Gems:
                            errorMessage = Localize.sError_generating_the_gems_Check_the_gems_parameters;
                            break;
                        case ClusterGeneration.BottomRing:
                            errorMessage = Localize.sError_generating_the_bottom_metal_ring_Check_the_bottom_ring_parameters;
                            break;
                        case ClusterGeneration.GemRing:
                            errorMessage = Localize.sError_generating_the_gems_metal_ring_Check_the_gems_ring_parameters_parameters;
                            break;
                        case ClusterGeneration.Prong:
                            errorMessage = Localize.sError_generating_the_prongs_Check_the_prongs_parameters;
                            break;
                        case ClusterGeneration.MainRailExternalProngsUnion:
                            errorMessage = Localize.sError_in_the_boolean_union_of_the_main_rail_with_the_external_prongs;
                            break;
                        case ClusterGeneration.PronsGemRailsUnion:
                            errorMessage = Localize.sError_in_the_boolean_union_of_the_internal_prongs_with_the_gems_rails;
                            break;
                        case ClusterGeneration.GemRailsExternalProngsUnion:
                            errorMessage = Localize.sError_in_the_boolean_union_of_the_gem_rails_with_the_external_prongs;
                            break;
                        default:
                            errorMessage = Localize.sUnexpected_error;
                            break;
                    }
                    // On failure the control stays open: the handler is reattached and teardown is
                    // skipped, so the user can correct the parameters and close again.
                    MessageBox.Show(errorMessage);
                    RhinoDoc.SelectObjects += OnRhinoObjectsSelected;
                    return;
                }
            }
            // Reached both on cancel and after a successful commit; removing these handlers stops
            // the live preview and its bounding box from affecting the viewports.
            DisplayPipeline.PostDrawObjects -= DrawClusterPreview;
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
            // clusterId can hold the gem that PresetClick adds to the document, so cancelling
            // removes it.
            if (!addToDoc)
            {
                // to delete the gem
                RhinoDoc.ActiveDoc.Objects.Delete(clusterId, true);
            }
            if (gemSelector.ObjectsID.Count > 0)
            {
                //Unlock the main gem
                RhinoDoc.ActiveDoc.Objects.Unlock(gemSelector.ObjectsID[0], false);
            }

            // When editing, the original gem group is shown again. On commit, the members of
            // gemsGroup are deleted because fresh copies were already grouped with the new cluster
            // above.
            if (clusterObject != null)
            {
                RhinoDoc.ActiveDoc.Groups.Show(clusterObject.GemsGroup);
                if (addToDoc)
                {
                    //Delete the previous gems
                    var groupMembers = RhinoDoc.ActiveDoc.Groups.GroupMembers(gemsGroup);
                    foreach (var rhinoObject in groupMembers)
                    {
                        RhinoDoc.ActiveDoc.Objects.Delete(rhinoObject.Id, true);
                    }
                }
            }
            // Each gumball is unhooked and disabled only if it was created, since any of them can
            // still be null when the control closes early.
            if (curveGumball != null)
            {
                curveGumball.OnChange -= OnGumballChanged;
                curveGumball.Enabled = false;
            }
            if (ringGumball != null)
            {
                ringGumball.Changed -= OnMainRingChanged;
                ringGumball.Enabled = false;
            }
            if (ringGumballs != null)
            {
                foreach (var rotationRingGumball in ringGumballs)
                {
                    rotationRingGumball.Changed -= OnGemsRingChanged;
                    rotationRingGumball.Enabled = false;
                }
            }
            // The selectors are disposed before the base teardown, which receives the same
            // addToDoc flag.
            gemSelector.Dispose();
            clusterMaterialSelector.Dispose();
            gemMaterialSelector.Dispose();
            headRingProperties.DisposeSelectors();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Advanced Environment Options Tab.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            // Without gem ring gumballs nothing is enabled, not even the curve or main ring
            // gumball, which are only created together with the cluster display.
            if (ringGumballs == null)
            {
                return;
            }
            foreach (var rotationRingGumball in ringGumballs)
            {
                rotationRingGumball.Enabled = true;
            }
            if (curveGumball != null)
            {
                curveGumball.Enabled = true;
            }

            if (ringGumball != null)
            {
                ringGumball.Enabled = true;
            }
            // A redraw makes the newly enabled gumballs appear at once.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Elements Option Tab.
        /// </summary>
        protected override void ElementsTabClick()
        {
            // Mirrors AdvancedTabClick but hides every gumball, so editing in the elements tab has
            // no draggable handles in the viewport.
            if (ringGumballs == null)
            {
                return;
            }
            foreach (var rotationRingGumball in ringGumballs)
            {
                rotationRingGumball.Enabled = false;
            }
            if (curveGumball != null)
            {
                curveGumball.Enabled = false;
            }

            if (ringGumball != null)
            {
                ringGumball.Enabled = false;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Preset Option Tab. Open preset with default values.
        /// </summary>
        protected override void PresetClick()
        {
            // The gem selector is cleared before the preset is read, so stale IDs from an earlier
            // selection are not reused.
            gemSelector.SetGemAndCabochonIDs(null);
            var preset = new ClusterPreset(PresetPath);
            // An unreadable preset aborts before redrawing is disabled, so no viewport is left
            // frozen.
            if (preset.Parameters == null)
            {
                return;
            }
            var parameters = preset.Parameters as ClusterParameters;
            // Redrawing stays off for the whole batch of document changes and is switched back on
            // at the end; no path between here and there returns early.
            RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;
            //Set the profile values
            LoadParameters(parameters);

            // With a gem selected, and not after an earlier preset load, the preset is fitted to
            // that gem. Otherwise the selected or a newly created gem becomes the main gem.
            if (gemSelector.IGems.Any() && !isLoading)
            {
                //There is a gem selected (we want to user its size)
                var idgem = gemSelector.IGemsID[0];
                var rhinoFind = RhinoDoc.ActiveDoc.Objects.Find(idgem);
                if (rhinoFind is IGem)
                {
                    // The preset parameters are moved onto the selected gem before a new cluster
                    // is built from them, replacing any previous cluster.
                    parameters.UpdateMainGemPosition(rhinoFind as IGem);
                    cluster = new EvroTra.Geometry.Cluster.Cluster(parameters);
                    ComputeCluster(ClusterCompute.Gems | ClusterCompute.GemRing | ClusterCompute.Prong);

                    // Update the rail when preset mode is applied
                    if (curveGumball != null)
                    {
                        var ttemp = parameters.T;
                        // The rail curve changed, so the curve gumball is moved onto the new gems
                        // rail at the preset's parameter T.
                        curveGumball.SetCurve(cluster.GemsRail,ttemp);
                    }
                }

            }
            else
            {
                // Apply the preset size to the pave gem 
                GemObject gem = null;
                // The loop overwrites gem for each GemObject, so the last one in the returned
                // order wins.
                var selectedRhinoObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
                //Use the last selected gem object if there is one
                foreach (var rhinoObject in selectedRhinoObjects)
                {
                    if (!(rhinoObject is GemObject))
                    {
                        continue;
                    }
                    gem = rhinoObject as GemObject;
                }
                if (gem == null)
                {
                    Gem newGem;
                    GemTemplate gemTemplate;
                    // The preset's gem template is looked up by name, and the default template is
                    // used when the preset has none or the name is not found.
                    if (preset.MainGem != null)
                    {
                        if (!LibraryGemTemplates.FindByName(preset.MainGem.GemTempName, out gemTemplate))
                        {
                            gemTemplate = LibraryGemTemplates.GetDefaultTemplate();
                        }
                    }
                    else
                    {
                        gemTemplate = LibraryGemTemplates.GetDefaultTemplate();
                    }
                    newGem = new Gem(gemTemplate);
                    // A freshly created main gem always gets a unified size of 5.0.
                    newGem.SetUnifiedSize(5.0);
                    gem = new GemObject(newGem);
                    // A gem from an earlier preset click is deleted first, so repeated clicks do
                    // not pile up gems.
                    if (clusterId != Guid.Empty)
                    {
                        RhinoDoc.ActiveDoc.Objects.Delete(clusterId, true);
                    }
                    EvroTra.Tools.Objects.AddObjectToTheDocument(gem, EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial);
                    // Recording the new gem here lets KillControl delete it on cancel and the next
                    // preset click replace it.
                    clusterId = gem.Id;
                }
                parameters.MainGem = gem;
                gemSelector.SetGemAndCabochonIDs(new List<Guid> { gem.Id });
                UpdateFromSelection(null, null);
                // The explicit preset parameters take precedence over values read from the
                // controls; ComputeCluster does nothing if no cluster exists yet.
                ComputeCluster(ClusterCompute.Gems | ClusterCompute.GemRing | ClusterCompute.Prong, parameters);
                // this.gem is the round reference gem that ReadClusterParameters uses to space the
                // gem rings when there is no cluster.
                this.gem = LibraryGemTemplates.GetGem(GemTemplate.FindDefaultByPriority(GemGeneratorSets.GemTypes.Round), parameters.GemParameters.Size);
                // From now on the first branch is skipped even with a gem selected, so later
                // preset clicks keep reusing this path.
                isLoading = true;
            }
            // Applying a preset leaves the user in the preset tab, so its gumball state is applied
            // too.
            PresetTabClick();
            RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;

        }

        /// <summary>
        /// Preset Option Tab.
        /// </summary>
        protected override void PresetTabClick()
        {
            // Same as ElementsTabClick: all gumballs are hidden while presets are shown.
            if (ringGumballs == null)
            {
                return;
            }
            foreach (var rotationRingGumball in ringGumballs)
            {
                rotationRingGumball.Enabled = false;
            }
            if (curveGumball != null)
            {
                curveGumball.Enabled = false;
            }
            if (ringGumball != null)
            {
                ringGumball.Enabled = false;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #region Other methods

        /// <summary>
        /// Builds one round gem at the cluster's gem size on WorldXY and adds it to the document
        /// temporarily. TransformGem then produces one placed copy per cluster transform, and the
        /// temporary gem is deleted again. The returned IDs follow the order of GemTransforms, and
        /// the result is null when there is no cluster.
        /// </summary>
        private List<Guid> CopyGemsAtTransforms()
        {
            var snowPav = new GemObjectHolder();
            if (cluster == null)
            {
                return null;
            }
            var gemPave = LibraryGemTemplates.GetGem(GemTemplate.FindDefaultByPriority(GemGeneratorSets.GemTypes.Round),
                cluster.GemsParameters.Size);
            gemPave.Plane = Plane.WorldXY;
            snowPav.Gem = new GemObject(gemPave, gemPave.GemMesh);
            // The temporary gem and therefore its copies use the gem material selector's material.
            EvroTra.Tools.Objects.AddObjectToTheDocument(snowPav.Gem, gemMaterialSelector.Material);
            var gemsID =
                cluster.GemTransforms.Select(transform => snowPav.TransformGem(transform))
                    .ToList();
            RhinoDoc.ActiveDoc.Objects.Delete(snowPav.Gem, true);
            return gemsID;
        }

        /// <summary>
        /// Creates or modifies the cluster geometry.
        /// </summary>
        /// <param name="compute"> Compute only the peice you want to update.</param>
        private void ComputeCluster(ClusterCompute compute, ClusterParameters parameters = null)
        {
            // Without a cluster there is nothing to recompute or attach gumballs to.
            if (cluster == null)
            {
                return;
            }
            try
            {
                // The controls are read even when parameters are supplied, so the work done inside
                // ReadClusterParameters, such as ApplyRingParameters, still happens.
                var controlParameters = ReadClusterParameters();
                cluster.Parameters = parameters ?? controlParameters;
                cluster.Compute(compute, true);
            }
            catch (DynamicCapException)
            {
                // A prong cap that cannot be built is handled by removing the caps: height 0 and
                // no smoothing on both prong sets. Only the prongs are then recomputed, with false
                // as the second argument.
                MessageBox.Show(DynamicCapException.ProngsMessage);
                cluster.Parameters.ExternalProngProperties.CapHeight = 0;
                cluster.Parameters.ExternalProngProperties.SmoothCap = false;
                cluster.Parameters.InternalProngProperties.CapHeight = 0;
                cluster.Parameters.InternalProngProperties.SmoothCap = false;
                cluster.Compute(ClusterCompute.Prong, false);
            }
            //Update the gumball

            if (ringGumballs == null || compute.HasFlag(ClusterCompute.GemRing))
            {
                RebuildGemsRings();
            }
            if (ringGumball == null || compute.HasFlag(ClusterCompute.Gems))
            {
                UpdateMainGumball();
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Gets the head ring properties.
        /// </summary>
        /// <returns></returns>
        private HeadRingParameters BuildRailParameters()
        {
            // The five rail inputs are converted to double; the result is used as the template for
            // every gem ring.
            var result = new HeadRingParameters
            {
                RailDiameter = Convert.ToDouble(railDiameterInput.Value),
                XProfileSizeFactor = Convert.ToDouble(xProfileSizeInput.Value),
                YProfileSizeFactor = Convert.ToDouble(yProfileSizeInput.Value),
                ProfileOrientation = Convert.ToDouble(profileOrientationInput.Value),
                Shape = shapeSelector.BaseCurve
            };
            return result;
        }

        /// <summary>
        /// Gets the cluster parameters from control.
        /// </summary>
        /// <returns></returns>
        private ClusterParameters ReadClusterParameters()
        {
            // Returns null when there is no selected object or the first one is not a gem, so
            // callers must handle a null result.
            if (gemSelector.RhinoObjects == null || gemSelector.RhinoObjects.Count <= 0)
                return null;
            if (!(gemSelector.RhinoObjects[0] is IGem))
                return null;

            var result = new ClusterParameters
            {
                MainGem = (IGem)gemSelector.RhinoObjects[0],
                InternalProngProperties =
                    internalProngControl.GetParameters(),
                ExternalProngProperties =
                    externalProngControl.GetParameters(),
                GemParameters =
                {
                    Size = Convert.ToDouble(gemSizeInput.Value),
                    Height = Convert.ToDouble(heightInput.Value),
                    Inclination= Convert.ToDouble(inclinationInput.Value),
                    Distance = Convert.ToDouble(distanceInput.Value),
                    DistanceBetweenGems = Convert.ToDouble(distanceBetweenGemsInput.Value)
                }
            };

            var numberProngs = this.internalProngControl.GetProngsNumber();

            // Only 4 and 5 map to their own configuration; any other count, such as 3 or 8,
            // becomes SixProngs.
            if (numberProngs == 4)
            {
                result.ProngNumber = ProngConfiguration.FourProngs;
            }
            else if (numberProngs == 5)
            {
                result.ProngNumber = ProngConfiguration.FiveProngs;
            }
            else // if is 6 or whatever
            {
                result.ProngNumber = ProngConfiguration.SixProngs;
            }

            var gemRingProperties = BuildRailParameters();
            result.GemsRingsProperties = new List<HeadRingParameters>();

            // T defaults to 0 and stays 0 when no curve gumball exists yet.
            result.T = 0;
            // the gem rail value from either cluster if exists or ResetPreset Value
            if (cluster != null)
            {
                double ttemp = 0;
                if (curveGumball != null) ttemp = curveGumball.T;
                result.T = ttemp;

                // With an existing cluster, the input values are applied to its rings, and the
                // cluster's own ring list is reused instead of creating new rings.
                ApplyRingParameters(gemRingProperties);
                result.GemsRingsProperties = cluster.Parameters.GemsRingsProperties;
            }
            else
            {
                //Distribute every ring at the side of the gem
                if (gem == null)
                    gem = LibraryGemTemplates.GetGem(GemTemplate.FindDefaultByPriority(GemGeneratorSets.GemTypes.Round), Convert.ToDouble(gemSizeInput.Value));

                // Without a cluster, the rings are stacked from the girdle height upward in equal
                // steps of YProfileSizeFactor times the girdle width. For example, a ZGirdle of
                // 0.2, a factor of 0.5, an XGirdle of 4 and three gems give positions 0.2, 2.2 and
                // 4.2.
                var previousRingPosition = gem.GemSizes.ZGirdle;
                for (var i = 0; i < gemCountInput.Value; i++)
                {
                    var gemRingParameters = new HeadRingParameters(gemRingProperties)
                    {
                        Position = previousRingPosition
                    };
                    previousRingPosition += gemRingParameters.YProfileSizeFactor * gem.GemSizes.XGirdle;
                    result.GemsRingsProperties.Add(gemRingParameters);
                }
            }
            // The main ring takes its parameters and shape from the head ring controls, and its
            // curve and plane from the main gem.
            result.MainGemRingParameters = headRingProperties.GetParameters();
            result.MainGemRingParameters.GemCurve = result.MainGem.GetCurve();
            result.MainGemRingParameters.GemPlane = result.MainGem.GetPlane();
            result.MainGemRingParameters.Shape = headRingProperties.GetShape();
            var pzgem = result.MainGem.GetPavillionZ();
            // The existing cluster's main ring position is kept. When cluster is null, the gem's
            // pavilion Z is used, or DefaultRingPosition if that Z is below DefaultIncrement.
            result.MainGemRingParameters.Position = cluster?.GetMainRingPosition() ??
                                                    (pzgem < DefaultIncrement ? DefaultRingPosition : pzgem);
            return result;
        }

        /// <summary>
        /// Loads the materials of the edited cluster and of its gems into the material selectors.
        /// </summary>
        private void SyncMaterialsFromDocument()
        {
            // Only an edited cluster has document materials to load; for a new cluster the
            // selectors keep their current values.
            if (clusterObject != null)
            {
                var materialIdx = clusterObject.Attributes.MaterialIndex;
                // The index is checked against the document material table before lookup. Any
                // failed step leaves the selector unchanged instead of throwing, except that new
                // Guid would throw on an ID that is not a GUID.
                if (materialIdx > -1 && materialIdx < RhinoDoc.ActiveDoc.Materials.Count)
                {
                    string matId;
                    if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(materialIdx, out matId))
                    {
                        RhinoGoldMaterial mat;
                        if (LibraryMaterial.GetMaterialFromId(new Guid(matId), out mat))
                            clusterMaterialSelector.Material = mat;
                    }
                }
                // A GemsGroup of -1 means no gems are grouped with the cluster.
                if (clusterObject.GemsGroup != -1)
                {
                    var groupMembers = RhinoDoc.ActiveDoc.Groups.GroupMembers(clusterObject.GemsGroup);
                    if (groupMembers != null && groupMembers.Any())
                    {
                        // The first group member's material stands for the whole gem group.
                        var materialIndex = groupMembers[0].Attributes.MaterialIndex;
                        if (materialIndex > -1 && materialIndex < RhinoDoc.ActiveDoc.Materials.Count)
                        {
                            string matId;
                            if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(materialIndex, out matId))
                            {
                                RhinoGoldMaterial mat;
                                if (LibraryMaterial.GetMaterialFromId(new Guid(matId), out mat))
                                    gemMaterialSelector.Material = mat;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
