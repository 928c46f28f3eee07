/*
 * Runs two interactive point-picking sessions on the target mesh, one for a tree support and one
 * for a vertical support, and adds the finished support to the active Rhino document. Each method
 * puts a placeholder support in the shared currentSupport field and then calls Get on the shared
 * pointPicker. Each picked point becomes a branch, and each option edit is applied to the support
 * and saved with Register.SaveOnCu. On the first result that is neither a point nor an option, the
 * branches are turned into a base position. A support with a mesh is added inside an undo record
 * and its id goes to createdIds; when auto select is checked it is also wrapped in a
 * SupportGumballBase and added to supportItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Icons;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Objects.Support;
using RGLocalization;
using System.Globalization;
using Register = IXVANOR.Register;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        //TREE
        private List<Guid> CreateTreeSupports()
        {
            // Builds one tree support from picked points and returns the ids that were also
            // wrapped as gumball items. The list stays empty when auto select is off; null means
            // there was no target mesh or no gumball could be made for the new support.
            if (targetMesh == null) return null;
            List<Guid> added_supports = new List<Guid>();

            RhinoApp.ReleaseMouseCapture();

            // The picker lives in the pointPicker field while picking runs, and the using block
            // disposes it when the session ends.
            using (pointPicker = new GetPoint())
            {
                pointPicker.SetCommandPrompt(Localize.sSelect_points);

                if (targetMesh != null && targetMesh.IsValid) pointPicker.Constrain(targetMesh, false);

                pointPicker.DynamicDraw += OnDynamicDraw;
                pointPicker.MouseMove += OnTreeMouseMove;
                RhinoApp.ReleaseMouseCapture();

                // Each double option starts from the value in its field and, through the
                // lower-limit flag, cannot be set below 0.01. The ends option starts from
                // columnSpacing, which is also the field the ends radius is written back to.
                OptionDouble odblRadiusBase = new OptionDouble(baseRadius, true, 0.01);
                OptionDouble odblRadiusMiddle = new OptionDouble(middleRadius, true, 0.01);
                OptionDouble odblRadiusEnds = new OptionDouble(columnSpacing, true, 0.01);
                OptionDouble odblHeight = new OptionDouble(fixedHeight, true, 0.01);


                // The toggle shows the flat label for false and the rounded label for true.
                OptionToggle odblRound = new OptionToggle(roundedEnds, Localize.sFlat, Localize.sRounded);
                int updateRadiusBase = pointPicker.AddOptionDouble(Localize.sRadius_base, ref odblRadiusBase, Localize.sRadius_base);
                int updateRadiusMiddle = pointPicker.AddOptionDouble(Localize.sRadius_middle, ref odblRadiusMiddle, Localize.sRadius_middle);
                int updateRadiusEnds = pointPicker.AddOptionDouble(Localize.sRadius_ends, ref odblRadiusEnds, Localize.sRadius_ends);
                int updateHeight = pointPicker.AddOptionDouble(Localize.sHeight, ref odblHeight, Localize.sHeight);


                int updateRounded = pointPicker.AddOptionToggle(Localize.sEnds_style, ref odblRound);

                // Undo gets an index like the other options; the loop compares OptionIndex against
                // these indices to tell which one was picked.
                int optionUndo = pointPicker.AddOption(Localize.sUndo);

                if (targetMesh != null) pointPicker.Constrain(targetMesh, true);

                // The placeholder has its base at the origin, height 10 and one branch at
                // (0,0,20), and uses the option values. fixedHeight is not used here; it only
                // applies at the finish step once heightOverride is set.
                currentSupport = new TreeSupportObject(new Point3d(0, 0, 0), 10, odblRadiusBase.CurrentValue, odblRadiusMiddle.CurrentValue, odblRound.CurrentValue, odblRadiusEnds.CurrentValue, new List<Point3d>() { new Point3d(0, 0, 20) });

                GetResult get_result;
                // The loop repeats while the user picks points or changes options. Any other
                // result runs the finishing branch once, and then the loop ends.
                do
                {
                    get_result = pointPicker.Get();
                    if (currentSupport != null)
                    {
                        TreeSupportObject treeObject = currentSupport as TreeSupportObject;

                        // Inside a do-while, continue jumps to the condition, so a support that is
                        // not a tree only re-prompts when the last result was a point or an
                        // option.
                        if (treeObject == null) continue;
                        if (get_result == GetResult.Point)
                        {
                            treeObject.AddBranch(pointPicker.Point());
                        }
                        else if (get_result == GetResult.Option)
                        {
                            int option = pointPicker.OptionIndex();

                            if (option == updateRadiusBase)
                            {

                                // Each option updates its field and saves it as an
                                // invariant-culture string, so 0.5 is never written as 0,5. It
                                // then pushes the value into the live support.
                                baseRadius = odblRadiusBase.CurrentValue;
                                bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "SupportTreeRadius_B", baseRadius.ToString(CultureInfo.InvariantCulture));
                                treeObject.SetRadius(baseRadius);
                            }
                            else if (option == updateRadiusMiddle)
                            {

                                middleRadius = odblRadiusMiddle.CurrentValue;
                                bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "SupportTreeRadius_M", middleRadius.ToString(CultureInfo.InvariantCulture));
                                treeObject.SetRadiusTop(middleRadius);
                            }
                            else if (option == updateRadiusEnds)
                            {
                                columnSpacing = odblRadiusEnds.CurrentValue;
                                bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "UserControlMainSupport_Radius3", columnSpacing.ToString(CultureInfo.InvariantCulture));
                                // The ends radius is applied to every existing branch, and
                                // GetBranches is read again on each pass.
                                for (int i = 0; i < treeObject.GetBranches().Count; i++)
                                {
                                    var branch = treeObject.GetBranches()[i];
                                    branch.SetRadius(columnSpacing);
                                }

                            }
                            else if (option == updateHeight)
                            {
                                fixedHeight = odblHeight.CurrentValue;
                                bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "UserControlMainSupport_Height_Tree", fixedHeight.ToString(CultureInfo.InvariantCulture));
                                // Once set, heightOverride stays true for later calls on this
                                // control, because nothing here resets it. Later trees then use
                                // fixedHeight instead of half the lowest branch height.
                                heightOverride = true;
                                treeObject.Setheight(fixedHeight);
                            }
                            else if (option == updateRounded)
                            {
                                // This uses the same key as the vertical method's toggle, and
                                // roundedEnds is the same field, so the flat or rounded choice
                                // carries over between both support types.
                                roundedEnds = odblRound.CurrentValue;
                                bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "UserControlMainSupport_Rounded", roundedEnds.ToString());
                                treeObject.SetRounded(roundedEnds);
                            }
                            else if (option == optionUndo && treeObject.GetBranches().Count > 1)
                                treeObject.RemoveLastBranch();

                        }
                        else
                        {


                            // The finish step drops the last branch in the list. If none are left,
                            // the tree is abandoned by setting currentSupport to null, so nothing
                            // is added.
                            TreeSupportObject treeObject1 = (TreeSupportObject)currentSupport;
                            bool removeresult = treeObject1.GetBranches().Remove((treeObject1.GetBranches().Last()));
                            if (treeObject1.GetBranches().Count == 0)
                            {
                                currentSupport = null;
                                break;
                            }


                            // The base goes under the XY average of the branch positions at Z 0,
                            // and the top point goes at that average with Z set to the height. For
                            // example, branches at (0,0,4) and (2,2,6) average to (1,1,5) with
                            // minZ 4. Without an override the height is 2, the base is (1,1,0) and
                            // the top is (1,1,2).
                            Point3d middlePoint = Point3d.Unset;
                            double minZ = double.MaxValue;
                            for (int i = 0; i < treeObject1.GetBranches().Count; i++)
                            {

                                Branch branch = treeObject1.GetBranches()[i];
                                Point3d pt = branch.GetPosition();

                                // The first point is assigned rather than added, so Point3d.Unset
                                // never enters the sum.
                                if (i == 0)
                                    middlePoint = pt;
                                else
                                    middlePoint += pt;

                                if (pt.Z < minZ)
                                    minZ = pt.Z;
                            }
                            middlePoint = middlePoint / treeObject1.GetBranches().Count;
                            middlePoint.Z = heightOverride ? fixedHeight : minZ / 2;
                            treeObject1.SetPosition(new Point3d(middlePoint.X, middlePoint.Y, 0));
                            treeObject1.Setheight(middlePoint.Z);
                            treeObject1.SetPositionTop(middlePoint);
                            treeObject1.UpdateMesh(false, detailedMesh);

                        }
                    }


                } while (get_result == GetResult.Point || get_result == GetResult.Option);

                // Only these three results commit the tree; the loop has already run the finish
                // step for them.
                if (get_result == GetResult.Cancel || get_result == GetResult.NoResult
                    || get_result == GetResult.Nothing)
                {
                    if (currentSupport != null)
                    {
                        // When ComputeMesh returns null, nothing is added and no undo record is
                        // opened.
                        Mesh mesh = currentSupport.ComputeMesh(false, detailedMesh);

                        if (mesh != null)
                        {
                            // The document add is wrapped in an undo record labelled with the
                            // create and support texts plus a fixed tree tag.
                            uint urh = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} #{2}", Localize.sCreate, Localize.sSupport, "UserControlMainSupport_TreeSupport"));

                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject((MeshObject)currentSupport, mesh);
                            // createdIds gets every committed support, whether or not auto select
                            // is on.
                            createdIds.Add(currentSupport.Id);

                            // Only auto-selected supports are returned and wrapped as gumball
                            // items. Each item is activated, subscribed to OnSupportChanged and
                            // OnApplyButtonChecked, and kept in supportItems.
                            if (autoSelectButton.Checked && supportItems != null)
                            {
                                added_supports.Add(currentSupport.Id);
                                SupportGumballBase support = SupportGumballBase.Instance(currentSupport);
                                if (support == null) return null;
                                support.SetSupportsActive(true);
                                support.SupportAux_UpdateMesh += new EventHandler<SupportEventArgs>(OnSupportChanged);

                                support.IsremovableItem += OnApplyButtonChecked;
                                supportItems.Add(support);
                            }
                            RhinoDoc.ActiveDoc.EndUndoRecord(urh);
                        }
                    }
                    else if (currentSupport is TreeSupportObject treeSupport)
                    {
                        treeSupport.CleanAuxData();
                    }
                }

                // Clears the shared field and redraws the active document's views before the
                // picker is disposed.
                currentSupport = null;
                RhinoDoc.ActiveDoc.Views.Redraw();

            }
            return added_supports;
        }

        //VERTICAL
        private List<Guid> CreateVerticalSupports()
        {
            // Builds one vertical support the same way as the tree method, with its own fields and
            // saved keys and no height option. It returns the same kind of id list, or null on the
            // same failures and also when the branch list or a branch is null.
            if (targetMesh == null) return null;
            List<Guid> added_supports = new List<Guid>();

            RhinoApp.ReleaseMouseCapture();

            using (pointPicker = new GetPoint())
            {
                pointPicker.SetCommandPrompt(Localize.sSelect_points);

                if (targetMesh != null && targetMesh.IsValid) pointPicker.Constrain(targetMesh, false);

                pointPicker.DynamicDraw += OnDynamicDraw;
                pointPicker.MouseMove += OnVerticalMouseMove;
                RhinoApp.ReleaseMouseCapture();

                // The base, middle and ends values come from edgeMargin, pointRadius and
                // pointOffset, and each is kept at or above 0.01.
                OptionDouble odblRadiusBase_Vertical = new OptionDouble(edgeMargin, true, 0.01);
                OptionDouble odblRadiusMiddle_Vertical = new OptionDouble(pointRadius, true, 0.01);
                OptionDouble odblRadiusEnds_Vertical = new OptionDouble(pointOffset, true, 0.01);


                OptionToggle odblRound = new OptionToggle(roundedEnds, Localize.sFlat, Localize.sRounded);
                // Options here use fixed English names, and the localized strings are passed only
                // as the prompt text.
                int updateRadiusBase = pointPicker.AddOptionDouble("RadiusBase_Vertical", ref odblRadiusBase_Vertical, Localize.sRadius_base);
                int updateRadiusMiddle = pointPicker.AddOptionDouble("RadiusMiddle_Vertical", ref odblRadiusMiddle_Vertical, Localize.sRadius_middle);
                int updateRadiusEnds = pointPicker.AddOptionDouble("RadiusEnds_Vertical", ref odblRadiusEnds_Vertical, Localize.sRadius_ends);
                int updateRounded = pointPicker.AddOptionToggle("EndStyle_Vertical", ref odblRound);

                int optionUndo = pointPicker.AddOption(Localize.sUndo);

                if (targetMesh != null) pointPicker.Constrain(targetMesh, true);

                // This is the same placeholder layout as the tree: origin base, height 10 and one
                // branch at (0,0,20).
                currentSupport = new VerticalSupportObject(new Point3d(0, 0, 0), 10, odblRadiusBase_Vertical.CurrentValue,
                    odblRadiusMiddle_Vertical.CurrentValue, odblRound.CurrentValue, odblRadiusEnds_Vertical.CurrentValue,
                    new List<Point3d>() { new Point3d(0, 0, 20) });

                if (currentSupport == null) return null;
                GetResult get_result;
                do
                {
                    get_result = pointPicker.Get();


                    VerticalSupportObject verticalSupportObject = (VerticalSupportObject)currentSupport;
                    if (verticalSupportObject == null) continue;
                    if (get_result == GetResult.Point)
                    {
                        verticalSupportObject.AddBranch(pointPicker.Point());
                    }
                    else if (get_result == GetResult.Option)
                    {
                        int option = pointPicker.OptionIndex();

                        // Option handling follows the tree pattern: update the field, save the
                        // setting, then apply it to the live support.
                        if (option == updateRadiusBase)
                        {
                            edgeMargin = odblRadiusBase_Vertical.CurrentValue;
                            bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "SupportVerticalRadius_B", edgeMargin.ToString(CultureInfo.InvariantCulture));
                            verticalSupportObject.SetRadius(edgeMargin);

                        }
                        else if (option == updateRadiusMiddle)
                        {
                            pointRadius = odblRadiusMiddle_Vertical.CurrentValue;
                            bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "SupportVerticalRadius_M", pointRadius.ToString(CultureInfo.InvariantCulture));
                            verticalSupportObject.SetRadiusTop(pointRadius);
                        }
                        else if (option == updateRadiusEnds)
                        {
                            pointOffset = odblRadiusEnds_Vertical.CurrentValue;
                            bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "UserControlMainSupport_VerticalRadius3", pointOffset.ToString(CultureInfo.InvariantCulture));
                            for (int i = 0; i < verticalSupportObject.GetBranches().Count; i++)
                            {
                                var branch = verticalSupportObject.GetBranches()[i];
                                branch.SetRadius(pointOffset);
                            }

                        }
                        else if (option == updateRounded)
                        {
                            // The rounded setting shares its key and its roundedEnds field with
                            // the tree method.
                            roundedEnds = odblRound.CurrentValue;
                            bool result = Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "UserControlMainSupport_Rounded", roundedEnds.ToString());
                            verticalSupportObject.SetRounded(roundedEnds);
                        }
                        else if (option == optionUndo && verticalSupportObject.GetBranches().Count > 1)
                            verticalSupportObject.RemoveLastBranch();

                    }
                    else
                    {

                        // The finish step drops the last branch and abandons the support when none
                        // remain. Otherwise it sets the base at the XY average of the remaining
                        // branches at Z 0; unlike the tree, the height and top point are left as
                        // they are. For example, branches at (1,0,3) and (3,2,5) put the base at
                        // (2,1,0).
                        var verticalobj = ((VerticalSupportObject)currentSupport);

                        var branches = verticalobj.GetBranches();

                        // A null branch list, like a null branch below, ends the method with null.
                        // That skips the commit, the final clear and the redraw.
                        if (branches == null) return null;

                        bool removeresult = branches.Remove((branches.Last()));
                        if (branches.Count == 0)
                        {
                            currentSupport = null;
                            break;
                        }

                        Point3d middlePoint = Point3d.Unset;
                        double minZ = double.MaxValue;
                        for (int i = 0; i < verticalobj.GetBranches().Count; i++)
                        {
                            Branch branch = verticalobj.GetBranches()[i];

                            if (branch == null) return null;

                            Point3d pt = branch.GetPosition();

                            if (i == 0)
                                middlePoint = pt;
                            else
                                middlePoint += pt;

                            if (pt.Z < minZ)
                                minZ = pt.Z;
                        }
                        middlePoint = middlePoint / verticalobj.GetBranches().Count;
                        verticalobj.SetPosition(new Point3d(middlePoint.X, middlePoint.Y, 0));
                        verticalobj.UpdateMesh(false, detailedMesh);

                    }
                } while (get_result == GetResult.Point || get_result == GetResult.Option);

                // Only these three results commit the vertical support, through the same undo,
                // createdIds and gumball steps as the tree.
                if (get_result == GetResult.Cancel || get_result == GetResult.NoResult
                    || get_result == GetResult.Nothing)
                {
                    if (currentSupport != null)
                    {
                        Mesh mesh = currentSupport.ComputeMesh(false, detailedMesh);

                        if (mesh != null)
                        {

                            uint urh = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} #{2}", Localize.sCreate, Localize.sSupport, Localize.sVertical));

                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject((MeshObject)currentSupport, mesh);

                            // The id is recorded whether or not auto select is on; only
                            // auto-selected supports are also returned.
                            createdIds.Add(currentSupport.Id);

                            if (autoSelectButton.Checked && supportItems != null)
                            {
                                added_supports.Add(currentSupport.Id);
                                SupportGumballBase support = SupportGumballBase.Instance(currentSupport);
                                if (support == null) return null;
                                support.SetSupportsActive(true);
                                support.SupportAux_UpdateMesh += new EventHandler<SupportEventArgs>(OnSupportChanged);

                                support.IsremovableItem += OnApplyButtonChecked;
                                supportItems.Add(support);
                            }
                            RhinoDoc.ActiveDoc.EndUndoRecord(urh);
                        }
                    }
                }
                else if (currentSupport is VerticalSupportObject verticalSupport)
                {
                    verticalSupport.CleanAuxData();
                }

                // Clears the shared field and redraws the active document's views before the
                // picker is disposed.
                currentSupport = null;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            return added_supports;
        }
    }
}
