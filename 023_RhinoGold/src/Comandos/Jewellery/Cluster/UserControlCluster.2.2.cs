/*
 * Drives the cluster editing panel: it picks a root gem, builds a Cluster kernel from preset or
 * stored parameters, recomputes it as the inputs change, and commits or discards the result when
 * the panel closes. On load it either restores an existing cluster object, hiding the original and
 * its gem group, or takes the preselected geometry, then hooks display-pipeline and selection
 * events that KillControl unhooks. Selection changes and preset clicks lead into
 * selectGeometry1_GumballChange, which creates kernelCluster and rebuilds its gem ring list. Most
 * other handlers only change kernelCluster.Parameters and call RedoCluster with ClusterCompute
 * flags. KillControl turns the kernel into a Brep plus a group of transformed gem copies inside
 * one undo record.
 */
namespace RhinoGold.Comandos.Jewellery.Cluster
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using RhinoGold;
    using EvroTra;
    using EvroTra.Geometry;
    using EvroTra.Geometry.Acus;
    using EvroTra.Geometry.Cluster;
    using EvroTra.Geometry.Euclidean;
    using EvroTra.Geometry.Head;
    using EvroTra.Gumballs;
    using EvroTra.Kernel;
    using EvroTra.Tools;
    using EvroTra.Objects;
    using EvroTra.Presets;
    using EvroTra.RhinoGoldSettings;
    using EvroTra.UndoRedoManager;
    using Rhino;
    using Rhino.DocObjects;
    using Rhino.Display;
    using Rhino.Geometry;
    using RhinoGold.IXVANOR.Controls.HeadRings;
    using RhinoGold.IXVANOR.Controls.MaterialsEditor;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;
    using RGLocalization;
    using Sys = System;

    public partial class UserControlCluster
    : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Rebuilds the whole cluster around the current selection. Clearing
        /// selectSeveralRhinoElements makes the next PresetClick update this cluster in place
        /// instead of creating a placeholder gem.
        /// </summary>
        void selectGeometry1_GumballChange(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            selectSeveralRhinoElements = false;

            if (selectGeometry1.RhinoObjects != null)
            {
                if (selectGeometry1.RhinoObjects.Count > 0)
                {
                    // The last IGem in the list wins, and index 0 is used when none is an IGem.
                    // Example: objects [curve, gemA, gemB] give selectedIndex 2; [curve] gives 0,
                    // so rootGem is the curve's id.
                    int selectedIndex = 0;
                    for (int i = 0; i < selectGeometry1.RhinoObjects.Count; i++)
                        if (selectGeometry1.RhinoObjects[i] is IGem)
                            selectedIndex = i;

                    rootGem = selectGeometry1.RhinoObjects[selectedIndex].Id;

                    // When there is no preset, the method stops here and kernelCluster is left as
                    // it was.
                    ClusterParameters clusterParameters = GetPreset();
                    if (clusterParameters == null)
                        return;

                    // Only the first gem ring takes the position from numericPosition; the other
                    // rings keep the preset positions.
                    if (clusterParameters.GemsRingsProperties.Count > 0)
                        clusterParameters.GemsRingsProperties[0].Position = (double)numericPosition.Value;

                    kernelCluster = new Cluster(clusterParameters);

                    RedoCluster(ClusterCompute.All);

                    // Snapshot of the ring list after the full compute. The live list is then
                    // cleared and refilled so that its length matches numRingsGems.
                    List<HeadRingParameters> ringProperties = new List<HeadRingParameters>(kernelCluster.Parameters.GemsRingsProperties);

                    kernelCluster.Parameters.GemsRingsProperties.Clear();
                    for (int i = 0; (decimal)i < numRingsGems.Value; i++)
                    {
                        // Rings beyond the snapshot are cloned from its last entry, because
                        // nextvalue steps down to Count - 1. Example: 2 stored rings and 4
                        // requested gives i = 2 and i = 3, both reading index 1.
                        if (i >= ringProperties.Count)
                        {
                            int nextvalue = i - 1;
                            while (nextvalue >= ringProperties.Count)
                                nextvalue--;

                            // An empty snapshot makes nextvalue -1 on the first pass, so the loop
                            // ends and the cluster has no gem rings.
                            if (nextvalue < 0)
                                break;

                            HeadRingParameters headRing = ringProperties[nextvalue];
                            // Each added ring is shifted outward by its profile height times the
                            // girdle width. Example: YProfileSizeFactor 1.0 and XGirdle 2.5 move
                            // Position by 2.5.
                            headRing.Position += headRing.YProfileSizeFactor * kernelGemTemplate.GemSizes.XGirdle;

                            kernelCluster.Parameters.GemsRingsProperties.Add(new HeadRingParameters(headRing));
                        }
                        else
                        {
                            // Entries are added through the copy constructor, so the live list
                            // never holds the snapshot's own instances.
                            kernelCluster.Parameters.GemsRingsProperties.Add(new HeadRingParameters(ringProperties[i]));
                        }
                    }

                    // Only the gem rings are recomputed here, using the rebuilt list; the rest
                    // stays as RedoCluster left it.
                    kernelCluster.ComputeGemsRings();

                    IGem mainGem = selectGeometry1.RhinoObjects[selectedIndex] as IGem;

                    if (mainGem != null)
                        if (mainGem.GetTemplateName().Contains("candLilyGems23.0") || (mainGem.GetTemplateName().Contains("candLilyGems24.0") || mainGem.GetTemplateName().Contains("candLilyGems20.0")))
                        {
                            double t;
                            // The rail parameter nearest the first gem's centre gives the gumball
                            // its start position. This needs at least one entry in
                            // kernelCluster.Gems.
                            bool result = kernelCluster.GemsRail.ClosestPoint(kernelCluster.Gems[0].CentralPlane.Origin, out t);

                            // Any earlier gumball is disposed before it is replaced, so only one
                            // stays live.
                            if (gumballOnCurve != null)
                                gumballOnCurve.Dispose();

                            gumballOnCurve = new GumballOnCurve(kernelCluster.GemsRail, t) { Enabled = true };
                            gumballOnCurve.OnChange += new EventHandler(gumballGem_OnChange);
                        }
                }
            }
        }
        /// <summary>
        /// Called when the rail gumball is dragged: its curve parameter becomes the cluster's T,
        /// followed by a partial UpdateCluster recompute.
        /// </summary>
        void gumballGem_OnChange(object sender, EventArgs e)
        {
            if (kernelCluster != null)
                kernelCluster.SetT(gumballOnCurve.T);

            RedoCluster(ClusterCompute.UpdateCluster);
        }
        /// <summary>
        /// Copies every gem input from gemEditControl into the kernel's gem parameters. Does
        /// nothing until a kernel with parameters exists.
        /// </summary>
        void gemEditControl_GemSizeChanged(object sender, EventArgs e)
        {
            if (kernelCluster == null || kernelCluster.Parameters == null)
                return;

            double gemsize = Sys.Convert.ToDouble(gemEditControl.DoubleInput_Size.Value);
            // kernelGemTemplate is swapped for one at the new size, so later ring spacing, which
            // uses GemSizes.XGirdle, follows the gem size.
            kernelGemTemplate = LibraryGemTemplates.GetGem("candLilyGems23.0", gemsize);

            kernelCluster.Parameters.GemParameters.Size = gemsize;
            kernelCluster.Parameters.GemParameters.Inclination = Sys.Convert.ToInt32(gemEditControl.ComboInput_Inclination.Value);
            kernelCluster.Parameters.GemParameters.Distance = Sys.Convert.ToDouble(gemEditControl.DoubleInput_Distance.Value);
            kernelCluster.Parameters.GemParameters.DistanceBetweenGems = Sys.Convert.ToDouble(gemEditControl.DoubleInput_DistanceBetweenGems.Value);
            kernelCluster.Parameters.GemParameters.Height = Sys.Convert.ToDouble(gemEditControl.DoubleInput_Height.Value);

            // Example: a gem size of 3.0 puts 2.9 into DoubleInput_T.
            clusterEditPanel1.DoubleInput_T.Value = Sys.Convert.ToDecimal(gemsize - 0.1);

            RedoCluster(ClusterCompute.UpdateCluster);

            // The recompute can reshape GemsRail, so the gumball is moved onto the new rail and
            // keeps its current T.
            if (gumballOnCurve != null)
                gumballOnCurve.SetCurve(kernelCluster.GemsRail, gumballOnCurve.T);
        }
        /// <summary>
        /// In edit mode, the kernel is built from the stored parameters of the edited object.
        /// Otherwise the control starts from whatever is already selected.
        /// </summary>
        void UserControlCluster_Load(object sender, EventArgs e)
        {
            SetHelpTopic("Cluster");

            if (objectToEdit != null)
            {
                Guid motherId = objectToEdit.GetMotherID();
                if (motherId != Guid.Empty)
                {
                    // The original cluster and its gems are hidden so they don't overlap the live
                    // preview. KillControl shows them again, and on commit it deletes them.
                    RhinoDoc.ActiveDoc.Groups.Hide(objectToEdit.GemsGroup);
                    RhinoDoc.ActiveDoc.Objects.Hide(objectToEdit.Id, true);
                    selectGeometry1.SetGemIDs(new Guid[] { motherId });

                    // The stored parameters are copied before the main gem's current placement is
                    // applied, so objectToEdit.Parameters itself is not changed here.
                    ClusterParameters clusterParameters = new ClusterParameters(objectToEdit.Parameters);
                    RhinoObject motherObject = RhinoDoc.ActiveDoc.Objects.Find(motherId);

                    if (motherObject is IGem)
                    {
                        clusterParameters.UpdateMainGemPosition(motherObject as IGem);

                        kernelCluster = new Cluster(clusterParameters);
                        RedoCluster(ClusterCompute.All);

                        // Runs after the full compute, so it works on a cluster that already has
                        // geometry.
                        UpdateClusterAndPartametersDependingOnMainStone(clusterParameters);

                        IGem mainGem = motherObject as IGem;
                        if (mainGem.GetTemplateName().Contains("candLilyGems23.0") || (mainGem.GetTemplateName().Contains("candLilyGems24.0") || mainGem.GetTemplateName().Contains("candLilyGems20.0")))
                        {
                            double t;
                            bool result = kernelCluster.GemsRail.ClosestPoint(kernelCluster.Gems[0].CentralPlane.Origin, out t);

                            gumballOnCurve = new GumballOnCurve(kernelCluster.GemsRail, t) { Enabled = true };
                            gumballOnCurve.OnChange += new EventHandler(gumballGem_OnChange);
                        }
                    }
                }

                // The advanced tab opens for any edited object, even one whose mother id is empty.
                tabControlMain.SelectedTab = tabItemAdvanced;
            }
            else
            {
                selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);
            }

            CheckTypeOfBand();

            // Both bounding-box events share one handler. All three subscriptions are removed in
            // KillControl.
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(DisplayPipeline_PostDrawObjects);
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
            DisplayPipeline.CalculateBoundingBoxZoomExtents += new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);

            RhinoDoc.SelectObjects += new EventHandler<RhinoObjectSelectionEventArgs>(RhinoDoc_SelectObjects);
        }

        /// <summary>
        /// Any selection that includes at least one IGem rebuilds the cluster from scratch through
        /// the selection handler.
        /// </summary>
        void RhinoDoc_SelectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            if (e.RhinoObjects.Any(x => x is IGem) == true)
                selectGeometry1_GumballChange(null, null);
        }

        /// <summary>
        /// Selects every preset tab once, in order, and then returns to the first tab.
        /// </summary>
        private void PresetTabClick()
        {
            for (int i = 0; i < tabControlPresets.Tabs.Count; i++)
                tabControlPresets.SelectedTab = tabControlPresets.Tabs[i];

            tabControlPresets.SelectedTab = tabControlPresets.Tabs[0];
        }

        /// <summary>
        /// Copies the ring shape settings from the editor into the main gem ring.
        /// </summary>
        void railPropertiesControl1_GemRailValuedChanged_1(object sender, UserControlHeadRingPropertiesEventArgs e)
        {
            if (kernelCluster == null)
                return;

            HeadRingParameters changedProperties = e.Parameters;

            // Actualiza los valores en el propio kernelCluster
            kernelCluster.Parameters.MainGemRingParameters.ProfileOrientation = changedProperties.ProfileOrientation;
            kernelCluster.Parameters.MainGemRingParameters.Shape = changedProperties.Shape;
            kernelCluster.Parameters.MainGemRingParameters.RailDiameter = changedProperties.RailDiameter;
            kernelCluster.Parameters.MainGemRingParameters.XProfileSizeFactor = changedProperties.XProfileSizeFactor;
            kernelCluster.Parameters.MainGemRingParameters.YProfileSizeFactor = changedProperties.YProfileSizeFactor;
            kernelCluster.Parameters.MainGemRingParameters.RadiusBend = changedProperties.RadiusBend;

            // Position is compared before it is overwritten, so the flag records whether the
            // editor actually moved the ring.
            bool positionchanled = (changedProperties.Position != kernelCluster.Parameters.MainGemRingParameters.Position);
            kernelCluster.Parameters.MainGemRingParameters.Position = changedProperties.Position;

            // The bottom ring and the gem crowns are recomputed on every change, so the flag added
            // for a position change adds nothing beyond this set.
            ClusterCompute action = ClusterCompute.ComputeBottomRing | ClusterCompute.ComputeGemsCrowns;

            if (positionchanled)
                action |= ClusterCompute.ComputeGemsCrowns;

            RedoCluster(action);
        }
        /// <summary>
        /// Only redraws the views; the geometry is unchanged.
        /// </summary>
        void selectGeometry1_GumballChange_1(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #region GemsRings
        /// <summary>
        /// Uses the same resize rule as the selection handler: reducing the count drops trailing
        /// rings, and raising it clones the last stored ring, shifted by YProfileSizeFactor *
        /// XGirdle.
        /// </summary>
        private void numRingsGems_ValueChanged(object sender, EventArgs e)
        {
            if (kernelCluster == null)
                return;

            List<HeadRingParameters> ringProperties = new List<HeadRingParameters>(kernelCluster.Parameters.GemsRingsProperties);

            kernelCluster.Parameters.GemsRingsProperties.Clear();
            for (int i = 0; (decimal)i < numRingsGems.Value; i++)
            {
                if (i >= ringProperties.Count)
                {
                    int nextvalue = i - 1;
                    while (nextvalue >= ringProperties.Count)
                        nextvalue--;

                    HeadRingParameters headRing = ringProperties[nextvalue];
                    headRing.Position += headRing.YProfileSizeFactor * kernelGemTemplate.GemSizes.XGirdle;

                    kernelCluster.Parameters.GemsRingsProperties.Add(new HeadRingParameters(headRing));
                }
                else
                {
                    kernelCluster.Parameters.GemsRingsProperties.Add(new HeadRingParameters(ringProperties[i]));
                }
            }

            kernelCluster.ComputeGemsRings(); // update the loft and paths

            // The ring editors are rebuilt to match the new count before the views redraw.
            ShowGemRingsPropertiesEditControls();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        void ringGemsProperties_OnValuedChanged(object sender, GeometryArgs e)
        {
        }
        #endregion
        /// <summary>
        /// The order matters: the selection hook is removed first, the cluster is committed if
        /// requested, and the hidden objects, gumballs and pipeline hooks are released last.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            RhinoDoc.SelectObjects -= new EventHandler<RhinoObjectSelectionEventArgs>(RhinoDoc_SelectObjects);

            if (addToDoc && kernelCluster != null)
            {
                Brep result;
                // The Brep is built at one tenth of the model tolerance; for example 0.01 becomes
                // 0.001.
                ClusterGeneration state = kernelCluster.GetGeometryBrep(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance / 10f, out result);
                // A successful build with no gem id falls to the default case and shows the
                // unexpected-error message.
                if (state == ClusterGeneration.Success && selectGeometry1.IGemsID.Count > 0)
                {
                    string title = objectToEdit == null ? Localize.sAddingCluster : Localize.sClusterEdit;
                    var undo = RhinoDoc.ActiveDoc.BeginUndoRecord(title);

                    // Create the image of one gem
                    Gem gem = LibraryGemTemplates.GetGem("candLilyGems23.0", kernelCluster.GemsParameters.Size);
                    // The template gem sits on WorldXY, so each GemTransform places one copy from
                    // the origin.
                    gem.Plane = Plane.WorldXY;
                    // The temporary gem gets the gem material and the current layer before
                    // copying, so every transformed copy carries them too.
                    int materialtemporalindex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(materialEditorGems.Material, true);
                    GemObject temporalgem = new GemObject(gem, gem.GemMesh);
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(temporalgem);
                    ObjectAttributes attributes = new ObjectAttributes()
                    {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = materialtemporalindex,
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(temporalgem, attributes, true);

                    // Get the Id of the rootGem, the grouped transformed gems and the unified group number
                    Guid rootGem = selectGeometry1.IGemsID[0];
                    List<Guid> transformedGems = new List<Guid>();

                    // Transform with deleteOriginal false returns the id of a new copy, one for
                    // each transform. The template is deleted afterwards.
                    foreach (Transform transform in kernelCluster.GemTransforms)
                        transformedGems.Add(RhinoDoc.ActiveDoc.Objects.Transform(temporalgem, transform, false));

                    RhinoDoc.ActiveDoc.Objects.Delete(temporalgem, true);

                    // The group index of the copies is stored in the ClusterObject together with
                    // the Brep, the parameters and the root gem id, and the band material is
                    // applied.
                    int group = RhinoDoc.ActiveDoc.Groups.Add(transformedGems);

                    EvroTra.Tools.Objects.AddObjectToTheDocument(new ClusterObject(result, kernelCluster.Parameters, group, rootGem), materialEditorBands.Material);

                    RhinoDoc.ActiveDoc.EndUndoRecord(undo);
                }
                else
                {
                    // Each generation stage that can fail maps to its own localized message.
                    string error;
                    switch (state)
                    {
                        case ClusterGeneration.MainRail:
                            error = Localize.sError_generating_the_gems_Check_the_gems_parameters;
                            break;
                        case ClusterGeneration.BottomRing:
                            error = Localize.sError_generating_the_bottom_metal_ring_Check_the_bottom_ring_parameters;
                            break;
                        case ClusterGeneration.Crown:
                            error = Localize.sError_generating_the_gems_metal_ring_Check_the_gems_ring_parameters_parameters;
                            break;
                        case ClusterGeneration.Prongs:
                            error = Localize.sError_generating_the_prongs_Check_the_prongs_parameters;
                            break;
                        case ClusterGeneration.BooleanMainRailWithExternalProngs:
                            error = Localize.sError_in_the_boolean_union_of_the_main_rail_with_the_external_prongs;
                            break;
                        case ClusterGeneration.BooleanInternalProngsWithGemsRails:
                            error = Localize.sError_in_the_boolean_union_of_the_internal_prongs_with_the_gems_rails;
                            break;
                        case ClusterGeneration.BooleanRailsWithExternalProngs:
                            error = Localize.sError_in_the_boolean_union_of_the_gem_rails_with_the_external_prongs;
                            break;
                        default:
                            error = Localize.sUnexpected_error;
                            break;
                    }

                    MessageBox.Show(error);
                    // Returning here skips every release step below, so the pipeline hooks,
                    // gumballs and hidden objects stay in place.
                    return;
                }
            }

            // When discarding, the placeholder gem that PresetClick may have created is removed.
            if (!addToDoc)
                RhinoDoc.ActiveDoc.Objects.Delete(temporalgroundingGem, true);

            #region To release geometries

            // Desenen los hijos gemas de la banda
            if (selectGeometry1.ObjectsID.Count > 0)
                RhinoDoc.ActiveDoc.Objects.Unlock(selectGeometry1.ObjectsID[0], false);

            // Edit mode: the hidden original objects are shown again. On commit, the original
            // cluster and every member of groupGems are then deleted, so no copy of the old
            // cluster is left behind.
            if (objectToEdit != null)
            {
                // Visualizan el grupo que habían ocultado
                RhinoDoc.ActiveDoc.Groups.Show(objectToEdit.GemsGroup);
                // Desoculta las gemas que habían ocultado
                RhinoDoc.ActiveDoc.Objects.Show(objectToEdit.Id, true);

                if (addToDoc && kernelCluster != null)
                {
                    // En cualquier caso ya borramos la banda original que habíamos ocultado - para que NO nos quedemos con un backup
                    RhinoDoc.ActiveDoc.Objects.Delete(objectToEdit.Id, true);
                    foreach (RhinoObject rhinoObject in RhinoDoc.ActiveDoc.Groups.GroupMembers(groupGems))
                        RhinoDoc.ActiveDoc.Objects.Delete(rhinoObject.Id, true);
                }
            }
            #endregion

            // Each gumball's handler is detached and the gumball disabled, so no edit events
            // arrive after the panel closes.
            if (gumballOnCurve != null)
            {
                gumballOnCurve.OnChange -= new EventHandler(gumballGem_OnChange);
                gumballOnCurve.Enabled = false;
            }

            if (gumballGem != null)
            {
                gumballGem.Changed -= new EventHandler(gumballGem_Changed);
                gumballGem.Enabled = false;
            }

            if (gumballers != null)
            {
                foreach (GumballRingModifier gumballer in gumballers)
                {
                    gumballer.Changed -= new EventHandler(gumballer_Changed);
                    gumballer.Enabled = false;
                }
            }

            // The selector, material editors and panel selectors are disposed before the display
            // hooks are removed.
            selectGeometry1.Dispose();

            materialEditorBands.Dispose();
            materialEditorGems.Dispose();

            clusterEditPanel1.DisposeSelectors();
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(DisplayPipeline_PostDrawObjects);
            DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);

            // The base teardown runs last, after every local resource is released.
            base.KillControl(addToDoc);
        }
        /// <summary>
        /// Loads the preset at _presetPath. With a real gem selected, the cluster is rebuilt in
        /// place; otherwise a gem is found or created and the full selection path is run.
        /// </summary>
        protected override void PresetClick()
        {
            ClusterPreset preset = new ClusterPreset(_presetPath);

            if (preset.Parameters == null)
                return;

            ClusterParameters clusterParameters = preset.Parameters;

            // The in-place branch needs at least one selected gem and a selection that did not
            // come from the placeholder path.
            if (selectGeometry1.IGems.Any() && !selectSeveralRhinoElements)
            {
                // Deben existir ya los parámetros del cluster 
                // ya que deben ser actualizados todos los parámetros del cluster excepto el tema, gemstones and parameters.MainStoneParameters
                UpdateClusterAndPartametersDependingOnMainStone(clusterParameters);

                Guid theRootGem = selectGeometry1.IGemsID[0];
                RhinoObject theRootObject = RhinoDoc.ActiveDoc.Objects.Find(theRootGem);

                if (theRootObject is IGem)
                {
                    // The main gem's placement depends on the chosen stone, so it is applied to
                    // each loaded preset before the kernel is built.
                    clusterParameters.UpdateMainGemPosition(theRootObject as IGem); // La posición de esta es distinta en cada iteración al depender del Main Stone y no poder predeterminarse junto con los GemsParameters

                    kernelCluster = new Cluster(clusterParameters);
                    RedoCluster(ClusterCompute.All);

                    // The gumball moves onto the new rail at the preset's T.
                    if (gumballOnCurve != null)
                    {
                        double t = clusterParameters.T;
                        gumballOnCurve.SetCurve(kernelCluster.GemsRail, t);
                    }
                }
            }
            else
            {
                GemObject gemc = null;
                // Among the selected objects, the last GemObject wins.
                foreach (RhinoObject rhinoObject in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList())
                    if (rhinoObject is GemObject)
                        gemc = rhinoObject as GemObject;

                // With no gem selected, a placeholder is built from the preset's main gem
                // template. It falls back to the default template when the name isn't found or the
                // preset has no main gem.
                if (gemc == null) // The gem has removed
                {
                    GemTemplate template;
                    if (preset.MainGem != null)
                    {
                        if (!LibraryGemTemplates.FindByName(preset.MainGem.GemTempName, out template))
                            template = LibraryGemTemplates.GetDefaultTemplate();
                    }
                    else
                    {
                        template = LibraryGemTemplates.GetDefaultTemplate();
                    }

                    Gem gem = new Gem(template);

                    // The placeholder is given a unified size of 5 and the default gem material.
                    bool isok = gem.SetUnifiedSize(5f);
                    gemc = new GemObject(gem);

                    int materialIndexGem = LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial, true);
                    ObjectAttributes attributesGem = new ObjectAttributes()
                    {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = materialIndexGem
                    };
                    // Any earlier placeholder is deleted first, so only one exists. Its id is kept
                    // so KillControl can remove it when the result is discarded.
                    if (temporalgroundingGem != Guid.Empty)
                        RhinoDoc.ActiveDoc.Objects.Delete(temporalgroundingGem, true);

                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemc);
                    temporalgroundingGem = gemc.Id;
                    bool result = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemc, attributesGem, true);
                }

                // Setting the flag after the rebuild sends the next preset click through this
                // branch again, unless a later gem selection clears the flag.
                selectGeometry1.SetGemAndCabochonIDs(new List<Guid>() { gemc.Id });

                selectGeometry1_GumballChange(null, null);
                selectSeveralRhinoElements = true;
            }

            // The preset tabs are cycled after every successful preset load.
            PresetTabClick();
        }
    }
}
