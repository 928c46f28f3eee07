/*
 * Keeps the mold split panel and the Rhino document in step. It shows or hides objects by id and
 * recolors the top, bottom, middle-curve and unassigned surface groups, plus the breps owned by
 * each slider control in panelSliders. OnLoadForm fills in the localized labels and tooltips.
 * Slider controls are gathered and numbered in panel order, and their five events are wired or
 * unwired as a set. A replace-object handler keeps the cached center points of the bottom,
 * unassigned and top surfaces in step with moved geometry; while spinStart is set it only raises
 * isTransforming, which the transform-finish handler clears.
 */
using DevComponents.DotNetBar;
using Rhino.DocObjects;
using RhinoGold.Comandos.Mold.Split.OperationsHelpers;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Mold;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Mold.Split
{
    public partial class MoldSplitUserControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Hides or shows every id in the list in the active document. A null or empty list returns
        /// at once, with no redraw.
        /// </summary>
        private void ShowObjectsInDoc(List<Guid> myList, bool isShow)
        {
            if (myList == null || !(myList.Any())) return;
            // Both Show and Hide get true as their second argument, so the two paths differ only
            // in the call made.
            if (isShow)
            {
                foreach (var guid in myList)
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(guid, true);
            }
            else
            {
                foreach (var guid in myList)
                    Rhino.RhinoDoc.ActiveDoc.Objects.Hide(guid, true);
            }
            // The view is redrawn once, after the whole list is processed, rather than once per
            // object.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Gives each group its own object color: topObjects get topColor, bottomMidObjects get
        /// bottomColor, midCurves get onEntityAddedColor and unknowMidObjects get unknowColor. Ids
        /// no longer in the document are skipped. No redraw happens here, so callers must redraw to
        /// see the change.
        /// </summary>
        private void UpdateSplitMoldSurfaces()
        {
            foreach (Guid g in topObjects)
            {
                var myObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(g);
                if (myObj != null)
                {
                    // The attributes are duplicated, edited and written back through
                    // ModifyAttributes, so the object only changes when that call runs.
                    var atts = myObj.Attributes.Duplicate();
                    // The color source must be set to the object, or an object whose color comes
                    // from its layer would keep showing the layer color and ignore ObjectColor.
                    atts.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    atts.ObjectColor = topColor;
                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(g, atts, true);
                }
            }
            foreach (Guid b in bottomMidObjects)
            {
                var myObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(b);
                if (myObj != null)
                {
                    var atts = myObj.Attributes.Duplicate();
                    atts.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    atts.ObjectColor = bottomColor;
                    bool r = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(b, atts, true);
                }
            }
            foreach (Guid m in midCurves)
            {
                var myObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(m);
                if (myObj != null)
                {
                    var atts = myObj.Attributes.Duplicate();
                    atts.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    atts.ObjectColor = onEntityAddedColor;
                    bool r = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(m, atts, true);
                }
            }
            foreach (Guid g in unknowMidObjects)
            {
                var myObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(g);
                if (myObj != null)
                {
                    var atts = myObj.Attributes.Duplicate();
                    atts.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    atts.ObjectColor = unknowColor;
                    bool r = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(g, atts, true);
                }
            }
        }
        /// <summary>
        /// Paints the breps of each slider control in that slider's own Color. Missing ids are
        /// skipped. Like UpdateSplitMoldSurfaces, it does not redraw.
        /// </summary>
        private void UpdateSliderUserControlsSurfaces()
        {
            foreach (var obj in GetMoldSplitSliderUserControls())
            {
                if (obj.BrepIds.Any())
                {
                    foreach (var objId in obj.BrepIds)
                    {
                        var myObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(objId);
                        if (myObj != null)
                        {
                            var atts = myObj.Attributes.Duplicate();
                            atts.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                            atts.ObjectColor = obj.Color;
                            var r = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objId, atts, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Paints every object in bottomObjects with unknowColor, the unassigned color, not
        /// bottomColor, then redraws the views.
        /// </summary>
        private void UpdateBottomAndUnknowSurfaces()
        {
            foreach (Guid guid in bottomObjects)
            {
                var myObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(guid);
                if (myObj != null)
                {
                    var atts = myObj.Attributes.Duplicate();
                    atts.ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject;
                    atts.ObjectColor = unknowColor;
                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(guid, atts, true);
                }
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Sets the panel topic, the group and label captions and the button tooltips from the
        /// localization table. All four hide buttons start with the "show" tooltip.
        /// </summary>
        private void OnLoadForm()
        {
            this.SetTopic(RGLocalization.Localize.sMold_Split_Cavity_Core);
            groupPanel1.Text = RGLocalization.Localize.sParameters;
            var toolt = RhinoGold.UI.Mold.ToolTipMaker.GetToopTip();
            toolt.SetToolTip(btnHideVEcavity, RGLocalization.Localize.sShow);
            toolt.SetToolTip(btnHideUnKnow, RGLocalization.Localize.sShow);
            toolt.SetToolTip(btnHideVEcore, RGLocalization.Localize.sShow);
            toolt.SetToolTip(btnShowEntities, RGLocalization.Localize.sShow);

            toolt.SetToolTip(btnTopColor, RGLocalization.Localize.sSelect_color_for_top_surfaces);
            toolt.SetToolTip(btnUnKnowColor, RGLocalization.Localize.sSelect_color_for_unsigned_surfaces);
            toolt.SetToolTip(btnColorBottom, RGLocalization.Localize.sSelect_color_for_bottom_surfaces);
            toolt.SetToolTip(btnPickCavitySurface, RGLocalization.Localize.sSelect_color_for_partition_lines);

            toolt.SetToolTip(btnAttachVEcore, RGLocalization.Localize.sAttach_to_top_group);
            toolt.SetToolTip(btnAttachUnKnow, RGLocalization.Localize.sAttach_to_unsigned_group);
            toolt.SetToolTip(btnAttachVEcavity, RGLocalization.Localize.sAttach_to_bottom_group);
            toolt.SetToolTip(btnPickDieSurface, RGLocalization.Localize.sSelectBottomSurfaces);
            toolt.SetToolTip(btnPickUnKnow, RGLocalization.Localize.sSelectUnsignedSurfaces);
            toolt.SetToolTip(btnPickTop, RGLocalization.Localize.sSelectTopSurfaces);
            toolt.SetToolTip(btnPickPartition, RGLocalization.Localize.sSelectPartitionCurvesAndSurfaces);
            labelX1.Text = RGLocalization.Localize.sTop;
            labelX3.Text = RGLocalization.Localize.sBottom;
            labelX4.Text = RGLocalization.Localize.sUnsigned;
            labelX2.Text = RGLocalization.Localize.sPartitions;

            toolt.SetToolTip(buttonAddCutter, RGLocalization.Localize.sAdd_Split_Slider);
        }
        /// <summary>
        /// Returns only the MoldSplitSliderUserControl children of panelSliders, in panel order.
        /// Other controls are ignored, and an empty list comes back when there are none.
        /// </summary>
        private List<MoldSplitSliderUserControl> GetMoldSplitSliderUserControls()
        {
            var listToReturn = new List<MoldSplitSliderUserControl>();
            if (panelSliders.Controls.Count > 0)
            {
                for (int i = 0; i < panelSliders.Controls.Count; i++)
                {
                    var ctrl = panelSliders.Controls[i];
                    if (ctrl is MoldSplitSliderUserControl)
                    {
                        listToReturn.Add(ctrl as MoldSplitSliderUserControl);
                    }
                }
            }
            return listToReturn;
        }
        /// <summary>
        /// Numbers the sliders from 1 using their index among all children of panelSliders, not
        /// just the sliders. For example, if a non-slider control sits at index 0, the first slider
        /// is labelled "2".
        /// </summary>
        private void UpdateComponetsIdInControls()
        {
            for (int i = 0; i < panelSliders.Controls.Count; i++)
            {
                var ctrl = panelSliders.Controls[i] as MoldSplitSliderUserControl;
                if (ctrl != null)
                    ctrl.labelNumberPosition.Text = (i + 1).ToString(CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Adds or removes all five slider handlers together. A slider subscribed twice would fire
        /// each handler twice. A slider removed without unsubscribing stays attached to this
        /// control's handlers.
        /// </summary>
        private void SubscribeSliderUserControlEvents(MoldSplitSliderUserControl newSlider, bool doSubscribe)
        {
            if (doSubscribe)
            {
                newSlider.OnAttachBrepClick += OnUserControlEntityAddedClick;
                newSlider.OnColorClick += OnColorUserControlClick;
                newSlider.OnDeleteClick += OnUserControlDeleteClick;
                newSlider.OnShowClick += OnUserControlShowClick;
                newSlider.OnVectorClick += OnUserControlVectorClick;
            }
            else
            {
                newSlider.OnAttachBrepClick -= OnUserControlEntityAddedClick;
                newSlider.OnColorClick -= OnColorUserControlClick;
                newSlider.OnDeleteClick -= OnUserControlDeleteClick;
                newSlider.OnShowClick -= OnUserControlShowClick;
                newSlider.OnVectorClick -= OnUserControlVectorClick;
            }
        }
        /// <summary>
        /// Refreshes the cached center points when a tracked object is replaced. While spinStart is
        /// set, it only records that a transform is in progress and leaves the caches alone.
        /// </summary>
        private void RhinoDoc_ObjectTransformed(object sender, Rhino.DocObjects.RhinoReplaceObjectEventArgs e)
        {
            if (spinStart)
            {
                isTransforming = true;
                return;
            }
            else
            {
                // An id present in more than one dictionary is updated in each of them.
                if (bottomPoints.ContainsKey(e.ObjectId))
                {
                    //update
                    var centerpoint = new Rhino.Geometry.Point3d(e.NewRhinoObject.Geometry.GetBoundingBox(true).Center);
                    if (currentUcs != null)
                    {
                        // A zero-length UCS vector is skipped, so the raw center is stored.
                        if (currentUcs.Vector.Length != 0)
                        {
                            // Bottom centers are moved back by the UCS vector. With a vector of
                            // (0,0,10), a new center at (0,0,5) is stored as (0,0,-5).
                            centerpoint.Transform(Rhino.Geometry.Transform.Translation(-currentUcs.Vector));
                        }
                    }
                    bottomPoints[e.ObjectId] = centerpoint;
                }
                if (unknowPoints.ContainsKey(e.ObjectId))
                {
                    // Unassigned centers are stored as measured, with no UCS offset.
                    unknowPoints[e.ObjectId] = e.NewRhinoObject.Geometry.GetBoundingBox(true).Center;
                }
                if (topPoints.ContainsKey(e.ObjectId))
                {
                    var centerpoint = new Rhino.Geometry.Point3d(e.NewRhinoObject.Geometry.GetBoundingBox(true).Center);
                    if (currentUcs != null)
                    {
                        if (currentUcs.Vector.Length != 0)
                        {
                            // Top centers are moved forward by the UCS vector. The same (0,0,10)
                            // vector turns a center at (0,0,5) into (0,0,15).
                            centerpoint.Transform(Rhino.Geometry.Transform.Translation(currentUcs.Vector));
                        }
                    }
                    topPoints[e.ObjectId] = centerpoint;
                }
            }

        }
        /// <summary>
        /// Ends the transform state that the replace handler set while spinStart was on.
        /// </summary>
        private void RhinoDoc_ObjectTransformFinish(object sender, RhinoObjectEventArgs e)
        {
            if (isTransforming)
            {
                isTransforming = false;
            }
        }
        /// <summary>
        /// Follows the designer pattern: the components container is disposed only on an explicit
        /// dispose, and the base class always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
