/*
 * Lets the user build one tree-shaped or one vertical support by picking points on Surface, then
 * adds the finished support to the active Rhino document. Both methods share one flow. Each
 * constrains the point getter to Surface, seeds prompt options from the temp* fields and creates a
 * preview support in the shared field tempSupport. It then loops on Get: a picked point adds a
 * branch, and an option updates its temp* field, persists it through Register.SaveOnCu and applies
 * it to the preview. Any other result drops the trailing branch, recenters the base and ends the
 * loop. Object, Number or Nothing adds the support inside an undo record, while any other exit
 * discards it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using EvroTra.Objects.Support;
using EvroTra.Tools;
using RGLocalization;
using IXVANOR.UI.Controls;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport
    {
        /// <summary>
        /// Returns null when Surface is null. Otherwise it returns a list that holds the placed
        /// support's Id only when uc_AutoGetPoint is checked and _supports is not null, and is
        /// empty in every other case.
        /// </summary>
        private List<Guid> PlaceTreeSupports()
        {
            if (Surface == null)
            {
                return null;
            }
            List<Guid> terminalPointObjectIds = new List<Guid>();

            bool flag1 = RhinoApp.ReleaseMouseCapture();
            // gp is a class field rather than a local, so other members of the class can reach the
            // active getter while picking runs; the using block disposes it when placement ends.
            using (gp = new GetPoint())
            {
                gp.SetCommandPrompt(Localize.sSelect_points);
                if (Surface != null && Surface.IsValid == true)
                {
                   // This constraint is replaced by the Constrain call further down, whose second
                   // argument is true, so that later setting is the one in force during Get.
                   bool flag2= gp.Constrain(Surface, false);
                }
                // Both handlers are attached before Get so the preview is drawn and updated while
                // the cursor moves.
                gp.DynamicDraw += gpGetSupports_DynamicDraw;
                gp.MouseMove += gpGetSupports_MouseMove;
                bool flag3 = RhinoApp.ReleaseMouseCapture();

               
                // Each option starts from the last used value kept in its temp* field and has a
                // lower limit of 0.01.
                OptionDouble baseRadius = new OptionDouble(tempRadiusBranch, true, 0.01);
                OptionDouble topRadius = new OptionDouble(tempRadiusTop, true, 0.01);
                OptionDouble endsRadius = new OptionDouble(tempRadiusEnds, true, 0.01);
                OptionDouble height = new OptionDouble(tempHeight, true, 0.01);
                // A false value shows as sFlat and true as sRounded.
                OptionToggle endsStyle = new OptionToggle(tempBoolEndsStyle, Localize.sFlat, Localize.sRounded);

                // The indices returned here are compared with gp.OptionIndex() in the loop to tell
                // which option was clicked.
                int optRadiusBase = gp.AddOptionDouble(Localize.sRadius_base, ref baseRadius, Localize.sRadius_base);
                int optRadiusTop = gp.AddOptionDouble(Localize.sRadius_middle, ref topRadius, Localize.sRadius_middle);
                int optRadiusEnds = gp.AddOptionDouble(Localize.sRadius_ends, ref endsRadius, Localize.sRadius_ends);
                int optHeight = gp.AddOptionDouble(Localize.sHeight, ref height, Localize.sHeight);
                int optEndstyle = gp.AddOptionToggle(Localize.sEnds_style, ref endsStyle);

                // Undo is a plain option with no value; the loop treats its index as a request to
                // drop the newest picked branch.
                int optundo = gp.AddOption(Localize.sUndo);

                if (Surface != null)
                {
                    bool flag4=gp.Constrain(Surface, true);
                }
                
                
                // The preview starts at the origin with height 10, not tempHeight, and holds one
                // branch at (0,0,20). Per the undo comment below, the last branch is the
                // unfinished one, so this initial entry is the working branch that later picks are
                // added alongside.
                tempSupport = new TreeSupportObject(Point3d.Origin, 10, baseRadius.CurrentValue, topRadius.CurrentValue, endsStyle.CurrentValue, endsRadius.CurrentValue, new List<Point3d>() { new Point3d(0, 0, 20) });

                GetResult res;
                do
                {
                    // Blocks until the user picks a point, clicks an option or ends the prompt;
                    // the result decides which branch below runs.
                    res = gp.Get();
                    if (tempSupport != null)
                    {
                        //change support, undo, add branch

                        if (tempSupport is TreeSupportObject tsupp)
                        {

                            if (res == GetResult.Point) //add branch
                            {
                                
                                // Each picked point on the surface becomes a branch end of the
                                // preview tree.
                                tsupp.AddBranch(gp.Point());

                            }
                            else if (res == GetResult.Option)
                            {
                                
                                int optionidx = gp.OptionIndex();

                               
                                if (optionidx == optRadiusBase)
                                {
                                    tempRadiusBranch = baseRadius.CurrentValue;
                                    // Values are stored with the invariant culture, so 1.5 is
                                    // always written as "1.5" and never "1,5", whatever the
                                    // locale.
                                    bool flag5 = Register.SaveOnCu("TempRadiusTreeBranch", tempRadiusBranch.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                    tsupp.SetRadius(tempRadiusBranch);

                                }

                                else if (optionidx == optRadiusTop)
                                {
                                    tempRadiusTop = topRadius.CurrentValue;
                                    bool flag6 = Register.SaveOnCu("TempRadiusTreeTop", tempRadiusTop.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                    tsupp.SetRadiusTop(tempRadiusTop);
                                }
                                else if (optionidx == optRadiusEnds)
                                {
                                    tempRadiusEnds = endsRadius.CurrentValue;
                                    bool flag7 = Register.SaveOnCu("TempRadiusTreeEnds", tempRadiusEnds.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                    // The ends radius is pushed to every branch, including the
                                    // trailing working one, so the preview matches the new value
                                    // at once.
                                    for (int i = 0; i < tsupp.GetBranches().Count; i++)
                                    {
                                        tsupp.GetBranches()[i].SetRadius(tempRadiusEnds);
                                    }
                                }
                                else if (optionidx == optHeight)
                                {
                                    tempHeight = height.CurrentValue;
                                    bool flag8=Register.SaveOnCu("TempHeightTree", tempHeight.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                    // Setting tempBoolHeight makes the finishing step use
                                    // tempHeight for the top height instead of half the lowest
                                    // branch Z.
                                    tempBoolHeight = true;
                                    tsupp.Setheight(tempHeight);
                                }
                                else if (optionidx == optEndstyle)
                                {
                                    tempBoolEndsStyle = endsStyle.CurrentValue;
                                    // The bool is saved through ToString, and the key
                                    // "TempEndsStyle" is also used by PlaceVerticalSupports, so
                                    // both support kinds share one ends-style setting.
                                    bool flag9 = Register.SaveOnCu("TempEndsStyle", tempBoolEndsStyle.ToString());
                                    tsupp.SetRounded(tempBoolEndsStyle);
                                }
                                else if (optionidx == optundo)
                                {
                                    //undo
                                    if (tsupp.GetBranches().Count > 1)//the last one is de most recent added (without finish) 
                                    {
                                        // Undo keeps at least one branch, so the working branch is
                                        // never removed by this option.
                                        tsupp.RemoveLastBranch();
                                    }
                                }
                            }
                            else if (tempSupport != null) //change support for next one
                            {
                                
                                //remove last one. Add top point and change support

                                TreeSupportObject tempTree = (TreeSupportObject)tempSupport;
                                // Any result other than Point or Option lands here. The working
                                // branch is removed, and because res now fails the loop condition,
                                // the loop ends after this block.
                                List<Branch> tbranches = tempTree.GetBranches();
                                bool flag10 = tbranches.Remove(tbranches.Last());
                                // No branch left means no point was picked, so the preview is
                                // cleared and nothing is added to the document.
                                if (tbranches.Count == 0)
                                {
                                    tempSupport = null;
                                    break;
                                }
                                

                                //change center depending from the branches
                                Point3d mid = Point3d.Unset;
                                // Starts at MaxValue so the first branch Z always becomes the
                                // minimum.
                                double minHeight = double.MaxValue;
                                // The loop sums the branch positions to average them and tracks
                                // the lowest Z among them.
                                for (int i = 0; i < tempTree.GetBranches().Count; i++)
                                {
                                    Point3d branchposition = tempTree.GetBranches()[i].GetPosition();
                                    if (i == 0)
                                    {
                                        mid = branchposition;
                                    }
                                    else
                                    {
                                        mid += branchposition;
                                    }
                                    if (branchposition.Z < minHeight)
                                    {
                                        minHeight = branchposition.Z;
                                    }
                                }
                                // For example, branches at (0,0,8) and (4,2,12) give mid (2,1,10)
                                // and minHeight 8, so mid.Z becomes 4 unless tempBoolHeight is
                                // set, in which case it becomes tempHeight.
                                mid = mid / tempTree.GetBranches().Count;
                                mid.Z = tempBoolHeight == true ? tempHeight : minHeight / 2;

                                // The base sits on z = 0 under the branch centroid, and the top
                                // point is the centroid raised to the chosen height.
                                tempTree.SetPosition(new Point3d(mid.X, mid.Y, 0));
                                tempTree.Setheight(mid.Z);
                                tempTree.SetPositionTop(mid);
                              
                                SupportObject xx = (SupportObject)tempTree;
                                // Rebuilds the preview mesh with the new base, height and top
                                // before the loop exits.
                                xx.UpdateMesh(true);


                            }
                        }
                    }
                } while (res == GetResult.Point || res == GetResult.Option);

                // Nothing is returned when the user presses Enter. Cancel or any other result
                // skips this block, so the preview is discarded without adding anything.
                if (res == GetResult.Object || res == GetResult.Number || res == GetResult.Nothing)
                {
                    //place support and escape
                    if (tempSupport != null)
                    {

                        // The mesh is computed first; a null mesh means nothing is added and no
                        // undo record is opened.
                        Mesh tempMesh = tempSupport.ComputeMesh(true);

                        if (tempMesh != null)
                        {

                            // Adding the object and its helper is wrapped in one undo record named
                            // from the localized create, support and tree words.
                            uint recordundo = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} {2}", Localize.sCreate, Localize.sSupport, Localize.sTree));
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(tempSupport, tempMesh);
                           // Records the new object's Id in the plugin's own object collection
                           // next to the document entry.
                           bool flag11=_objectsRhinoGold.Add(tempSupport.Id);

                            // With automatic point placement on, a CreateSupport helper is built
                            // for the new support. It places its points, is subscribed to the
                            // change and hide events, and is kept in _supports, and the support's
                            // Id is returned to the caller.
                            if (uc_AutoGetPoint.Checked && _supports != null)
                            {
                                terminalPointObjectIds.Add(tempSupport.Id);

                                Supports.SupportsUI.CreateSupport calUnitarySupport = CreateSupport.CalSupport(tempSupport);
                                if (calUnitarySupport == null)
                                {
                                    // Returns null to the caller even though the support was
                                    // already added to the document.
                                    return null;
                                }
                                calUnitarySupport.PlaceSupportPoints(true);
                                calUnitarySupport.ChangedSupport += CalUnitarySupport_ChangedSupport;
                                calUnitarySupport.HidePointsCargingBar += CalUnitarySupport_HidePointsCargingBar;
                                _supports.Add(calUnitarySupport);
                            }
                            bool flag12 = RhinoDoc.ActiveDoc.EndUndoRecord(recordundo);
                        }

                    }
                }

                // Clearing tempSupport ends the preview, and the redraw removes any leftover
                // preview drawing from the views.
                tempSupport = null;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }


            return terminalPointObjectIds;
        }

        #region Support

        /// <summary>
        /// Follows the same flow as PlaceTreeSupports but offers no height option and stores its
        /// radii in the tempRadiusVert* fields and keys. Finishing only moves the base to the
        /// branch centroid at z = 0, without setting height or top. It returns null when Surface is
        /// null and when a null branch list or branch is met while finishing.
        /// </summary>
        private List<Guid> PlaceVerticalSupports()
        {
            if (Surface == null)
            {
                return null;
            }
            List<Guid> terminalPointObjectIds = new List<Guid>();

            #region Start place surface

            bool flag1=RhinoApp.ReleaseMouseCapture();
            using (gp = new GetPoint())
            {

                gp.SetCommandPrompt(Localize.sSelect_points);
                // The first constraint is applied only to a valid surface, and it is replaced by
                // the second Constrain call further down.
                if (Surface != null)
                {
                    if (Surface.IsValid == true)
                    {
                        bool flag2=gp.Constrain(Surface, false);
                    }
                }

                

                gp.DynamicDraw += gpGetSupports_DynamicDraw;
                gp.MouseMove += gpGetVerticalSupports_MouseMove;

                bool flag3=RhinoApp.ReleaseMouseCapture();
                // The radii are seeded from the vertical-specific temp fields, while the ends
                // style reads the same tempBoolEndsStyle that the tree method uses.
                Rhino.Input.Custom.OptionDouble baseRadius = new Rhino.Input.Custom.OptionDouble(tempRadiusVertBranch, true, 0.01);
                Rhino.Input.Custom.OptionDouble topRadius = new Rhino.Input.Custom.OptionDouble(tempRadiusVertTop, true, 0.01);
                Rhino.Input.Custom.OptionDouble endsRadius = new Rhino.Input.Custom.OptionDouble(tempRadiusVertEnds, true, 0.01);
                Rhino.Input.Custom.OptionToggle endsStyle = new Rhino.Input.Custom.OptionToggle(tempBoolEndsStyle, Localize.sFlat, Localize.sRounded);

                int optRadiusBase = gp.AddOptionDouble(Localize.sRadius_base, ref baseRadius, Localize.sRadius_base);
                int optRadiusTop = gp.AddOptionDouble(Localize.sRadius_middle, ref topRadius, Localize.sRadius_middle);
                int optRadiusEnds = gp.AddOptionDouble(Localize.sRadius_ends, ref endsRadius, Localize.sRadius_ends);
                int optEndstyle = gp.AddOptionToggle(Localize.sEnds_style, ref endsStyle);

                int optundo = gp.AddOption(Localize.sUndo);

                if (Surface != null)
                {
                    bool flag4=gp.Constrain(Surface, true);
                }
                #endregion

                // The preview uses the same placeholder base, height 10 and single working branch
                // at (0,0,20) as the tree method.
                tempSupport = new VerticalSupportObject(Point3d.Origin, 10, baseRadius.CurrentValue, topRadius.CurrentValue, endsStyle.CurrentValue, endsRadius.CurrentValue, new List<Point3d>() { new Point3d(0, 0, 20) });
               
                if(tempSupport==null)
                {
                    return null;
                }
                GetResult res;
                do
                {
                    res = gp.Get();
                    // This is a direct cast, so a tempSupport of an unrelated type throws rather
                    // than yielding null. The type test below then selects the vertical branch.
                    SupportObject tsupp = (SupportObject)tempSupport;
                    if (tsupp != null)
                    {
                        //change support, undo, add branch
                        if (tsupp is VerticalSupportObject vsupp)
                        {
                            if (res == GetResult.Point) //add branch
                            {
                                
                                // Each picked point adds one branch end to the vertical preview.
                                vsupp.AddBranch(gp.Point());

                            }
                            else if (res == GetResult.Option)
                            {
                                
                                int optionidx = gp.OptionIndex();
                               
                                if (optionidx == optRadiusBase)
                                {
                                    tempRadiusVertBranch = baseRadius.CurrentValue;
                                    // Uses the vertical-specific keys, so tree and vertical radii
                                    // persist separately.
                                    bool flag5 = Register.SaveOnCu("TempRadiusVertBranch", tempRadiusVertBranch.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                    vsupp.SetRadius(tempRadiusVertBranch);
                                }

                                else if (optionidx == optRadiusTop)
                                {
                                    tempRadiusVertTop = topRadius.CurrentValue;
                                    bool flag6 = Register.SaveOnCu("TempRadiusVertTop", tempRadiusVertTop.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                    vsupp.SetRadiusTop(tempRadiusVertTop);
                                }
                                else if (optionidx == optRadiusEnds)
                                {
                                    tempRadiusVertEnds = endsRadius.CurrentValue;
                                    bool flag7 = Register.SaveOnCu("TempRadiusVertEnds", tempRadiusVertEnds.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                    // Every branch, including the working one, takes the new ends
                                    // radius.
                                    for (int i = 0; i < vsupp.GetBranches().Count; i++)
                                    {
                                        vsupp.GetBranches()[i].SetRadius(tempRadiusVertEnds);
                                    }
                                }
                                else if (optionidx == optEndstyle)
                                {
                                    tempBoolEndsStyle = endsStyle.CurrentValue;
                                    // Shares the "TempEndsStyle" key with the tree method.
                                    bool flag8 = Register.SaveOnCu("TempEndsStyle", tempBoolEndsStyle.ToString());
                                    vsupp.SetRounded(tempBoolEndsStyle);
                                }
                                else if (optionidx == optundo)
                                {
                                    //undo
                                    if (vsupp.GetBranches().Count > 1)//the last one is de most recent added (without finish) 
                                    {
                                        vsupp.RemoveLastBranch();
                                    }
                                }
                            }
                            else if (tempSupport != null) //change support for next one
                            {
                                //remove last one and change support
                                
                                VerticalSupportObject tempVertical = (VerticalSupportObject)tempSupport;
                                // This path runs for any result other than Point or Option, and
                                // the loop then exits because res fails the loop condition.
                                List<Branch> tbranches = tempVertical.GetBranches();
                                if(tbranches==null)
                                {
                                    // Returns null while tempSupport is still set, so the cleanup
                                    // at the end of the method is skipped.
                                    return null;
                                }
                                bool flag9 = tbranches.Remove(tbranches.Last());
                                // With no picked branches left, the preview is dropped and the
                                // method returns an empty list.
                                if (tbranches.Count == 0)
                                {
                                    tempSupport = null;
                                    break;
                                }
                                //change center depending from the branches
                                Point3d mid = Point3d.Unset;
                                double minHeight = double.MaxValue;
                                for (int i = 0; i < tempVertical.GetBranches().Count; i++)
                                {
                                    Branch branch = tempVertical.GetBranches()[i];
                                    if(branch==null)
                                    {
                                        return null;
                                    }
                                    Point3d branchposition = branch.GetPosition();
                                    if (i == 0)
                                    {
                                        mid = branchposition;
                                    }
                                    else
                                    {
                                        mid += branchposition;
                                    }
                                    if (branchposition.Z < minHeight)
                                    {
                                        minHeight = branchposition.Z;
                                    }
                                }
                                // For example, branches at (0,0,8) and (4,2,12) average to
                                // (2,1,10), which places the base at (2,1,0).
                                mid = mid / tempVertical.GetBranches().Count;

                                // Only the base position changes here; the height and top are left
                                // as they were.
                                tempVertical.SetPosition(new Point3d(mid.X, mid.Y, 0));
                                tempVertical.UpdateMesh(true);
                            }
                        }
                    }
                } while (res == GetResult.Point || res == GetResult.Option);

                // Object, Number or Nothing adds the support, and every other result, such as
                // Cancel, discards it.
                if (res == GetResult.Object || res == GetResult.Number || res == GetResult.Nothing)
                {
                    //place support and escape
                    if (tempSupport != null)
                    {
                        Mesh tempMesh = tempSupport.ComputeMesh(true);
                        if (tempMesh != null)
                        {
                            // Opens one undo record so adding the vertical support and its helper
                            // is a single undo step.
                            uint recordundo = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} {2}", Localize.sCreate, Localize.sSupport, Localize.sVertical));
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(tempSupport, tempMesh);
                            bool flag10=_objectsRhinoGold.Add(tempSupport.Id);


                            // As in the tree method, the helper is created and tracked and the Id
                            // is returned only when automatic point placement is checked.
                            if (uc_AutoGetPoint.Checked && _supports != null)
                            {
                                terminalPointObjectIds.Add(tempSupport.Id);

                                Supports.SupportsUI.CreateSupport calUnitarySupport = Supports.SupportsUI.CreateSupport.CalSupport(tempSupport);
                                if (calUnitarySupport == null)
                                {
                                    return null;
                                }
                                calUnitarySupport.PlaceSupportPoints(true);
                                calUnitarySupport.ChangedSupport += CalUnitarySupport_ChangedSupport;
                                calUnitarySupport.HidePointsCargingBar += CalUnitarySupport_HidePointsCargingBar;
                                _supports.Add(calUnitarySupport);
                            }
                            bool flag11 = RhinoDoc.ActiveDoc.EndUndoRecord(recordundo);

                        }
                    }
                }
                // Clears the preview field and redraws so no preview remains once placement ends.
                tempSupport = null;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            return terminalPointObjectIds;
        }
        #endregion
    }
}
