/*
 * Deforms a selected edge loop of a subdivision clay object so that it follows a picked curve, and
 * lets the user adjust the matched span while the command runs. RunCommand checks the selection
 * and asks for the curve through IsValide. UpdateIt then builds a MatchToCurve matcher, applies it
 * once and places two handles on the curve. While the prompt is open, each pick of the Flip option
 * reruns the match. Dragging either handle sets a new Min or Max and reruns it. Every rerun
 * rebuilds the document object through ReplaceMesh, which uses the stored object reference,
 * symmetry and edge selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Triangulation;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using ClayKernel.Operations;
using ClayKernel;
using ClayKernel.Symmetry;


namespace ClayTools
{
    [IxvanorCommandOptions(ClayType.Surface, Keys.None, Keys.None)]
    [System.Runtime.InteropServices.Guid("3c6c623e-ea61-4b0c-91ae-5c96b92c9e6b")]
    public class MatchToCurveCommand : ClayEditToOffCommand
    {
        /// <summary>
        /// Parameter bounds of the matched span on the source curve. UpdateIt sets them from the
        /// curve domain, and the handle callbacks update them.
        /// </summary>
        private double min;
        private double max;
        /// <summary>
        /// Draggable points on the source curve. UpdateIt creates them, and RunCommand disables,
        /// detaches and clears them when the option loop ends.
        /// </summary>
        private CurveHandle minHandle;
        private CurveHandle maxHandle;
        /// <summary>
        /// The matcher is kept across option and handle events, so each rerun keeps the last Min,
        /// Max and InvertCurve values set on it.
        /// </summary>
        private MatchToCurve curveMatch;
        /// <summary>
        /// Reference to the object being edited. Every ReplaceMesh call in this class passes it, so
        /// the same document object is replaced each time.
        /// </summary>
        private ObjRef Cpm_ObjectToMatch;
        /// <summary>
        /// Edge indices that ReplaceMesh reapplies as the selection on every rebuilt object.
        /// </summary>
        private List<int> SelectedEdgesInfoBackup;
        private Guid SelectedObjectId;
        /// <summary>
        /// Symmetry of the original object, passed to each rebuilt object.
        /// </summary>
        private SymmetryInfo SelectedObjectSymmetryInfo;

        public MatchToCurveCommand()
        { }

        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClayMatchToCurve; }
        }

        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClayMatchToCurve; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Any result other than Success from the base command is reported as Cancel.
            if (base.RunCommand(doc, mode) != Rhino.Commands.Result.Success)
                return Rhino.Commands.Result.Cancel;
            // IsValide returns null for an empty selection, for edges that form no group, or for a
            // failed curve pick. In all three cases the command ends with Nothing.
            var SelectionInfo = IsValide(ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>());
            if (SelectionInfo == null)
                return Rhino.Commands.Result.Nothing;

            Cpm_ObjectToMatch = new ObjRef(SelectionInfo.ProfileSettings.Id);
            SelectedObjectId = SelectionInfo.ProfileSettings.Id;
            SelectedObjectSymmetryInfo = SelectionInfo.ProfileSettings.GetSymmetry();

            UpdateIt(doc, SelectionInfo);

            Rhino.Input.Custom.GetOption getOption = new Rhino.Input.Custom.GetOption();
            Rhino.Input.Custom.OptionToggle flip = new Rhino.Input.Custom.OptionToggle(false, LocalizationGlobal.Localization.Localize.sfalse, LocalizationGlobal.Localization.Localize.strue);
            getOption.AddOptionToggle(LocalizationGlobal.Localization.Localize.sFlip, ref flip);
            // The loop repeats only while the user picks the Flip option, and any other input
            // result ends it. Each pick copies the toggle into InvertCurve and reruns the match
            // with the current Min and Max.
            while (getOption.Get() == GetResult.Option)
             {
                 curveMatch.InvertCurve = flip.CurrentValue;
                 curveMatch.DoMatch();
                 ReplaceMesh(curveMatch.GetResult(), Cpm_ObjectToMatch);
             }

            // The handles are disabled and their events detached before they are dropped, so later
            // point moves no longer rerun the match on this command's state.
            maxHandle.Enabled = false;
            minHandle.Enabled = false;
            maxHandle.PointMoved -= OnMaxHandleMoved;
            minHandle.PointMoved -= OnMinHandleMoved;
            maxHandle = null;
            minHandle = null;

            // UpdateIt disabled the gumball, so it is enabled again here after the handles are
            // released.
            GumballManager.GetInstance().SetEnabled(true);
            doc.Views.Redraw();
            
            return Rhino.Commands.Result.Success;
        }


        /// <summary>
        /// Only the first selected object is used. EdgeConnectivity groups its selected edges (the
        /// first item of GetSelection), and only the first sorted group becomes the rail. An empty
        /// selection also clears IsSelectionValid. After a valid group, the user must pick a curve.
        /// A cancelled pick, a null reference or a reference without a curve returns null.
        /// </summary>
        private static RailSource IsValide(IList<SubdivisionMeshObject> ClayooObjects)
        {
            if (!ClayooObjects.Any())
            {
                RhinoApp.WriteLine(string.Format(LocalizationGlobal.Localization.Localize.sPlease_Select_at_least_one_edge_before_call_0_, LocalizationGlobal.Localization.Localize._ClayMatchToCurve));
                ClayooPlugIn.Session.Options.IsSelectionValid = false;
                return null;
            }

            EdgeConnectivity edgeConnectivity = new EdgeConnectivity(ClayooObjects[0].ClayGeometry, ClayooObjects[0].GetSelection().Item1);

            if (edgeConnectivity.SortedEdgesGroups.Count == 0)
            {
                RhinoApp.WriteLine(string.Format(LocalizationGlobal.Localization.Localize.sSelection_must_be_loop));
                return null;
            }

            var EdgeList = edgeConnectivity.SortedEdgesGroups[0];

            var curveMatchInfo = new RailSource(){
                            Indices = EdgeList,
                            ProfileSettings = ClayooObjects[0]
                        };            

            Rhino.DocObjects.ObjRef result;

            if (Rhino.Input.RhinoGet.GetOneObject(LocalizationGlobal.Localization.Localize.sSelect_a_Curve, false, Rhino.DocObjects.ObjectType.Curve, out result) != Rhino.Commands.Result.Success || result == null || result.Curve() == null)
            {
                return null;
            }
            
            curveMatchInfo.SourceCurve = result.Curve();
            return curveMatchInfo;
             
        }

        /// <summary>
        /// Builds the matcher, applies the first match and creates the two handles at the curve's
        /// domain ends. It must run before the option loop, which relies on curveMatch, minHandle and
        /// maxHandle.
        /// </summary>
        private void UpdateIt(RhinoDoc doc, RailSource curveMatchInfo)
        {
            GumballManager.GetInstance().SetEnabled(false);

            RailSource matchInfo = curveMatchInfo;

            // Saved so that ReplaceMesh can reapply this edge selection to every rebuilt object.
            SelectedEdgesInfoBackup = matchInfo.Indices;

            matchInfo.ProfileSettings.SetSelection(matchInfo.Indices, false);

            var clayObjectToMacht = matchInfo.ProfileSettings.ClayGeometry;

            // The edges are grouped again to get the loop's vertices in sorted order. Only the
            // first vertex group is passed to the matcher.
            var edgeConnectvity = new EdgeConnectivity(clayObjectToMacht, matchInfo.Indices);
            var vertexSortedList = edgeConnectvity.SortedVerticesGroups[0];
            curveMatch = new MatchToCurve(clayObjectToMacht, vertexSortedList, matchInfo.SourceCurve);
            curveMatch.DoMatch();

            ReplaceMesh(curveMatch.GetResult(), Cpm_ObjectToMatch);
            
            var ok = doc.Objects.Hide(matchInfo.ProfileSettings.Id, false);

            // The handles start at the two ends of the curve's domain. For example, a curve with
            // domain 0 to 1 gets handles at parameters 0 and 1.
            min = matchInfo.SourceCurve.Domain.Min;
            max = matchInfo.SourceCurve.Domain.Max;

            minHandle = new CurveHandle(matchInfo.SourceCurve, min);

            maxHandle = new CurveHandle(matchInfo.SourceCurve, max);
 
            minHandle.PointMoved += OnMinHandleMoved;
            maxHandle.PointMoved += OnMaxHandleMoved;

            ok = doc.Objects.Show(curveMatchInfo.ProfileSettings.Id, false);

            
            minHandle.Enabled = true;
            maxHandle.Enabled = true;

        }

        private void OnMaxHandleMoved(Object sender, EventArgs e)
        {
            // The event is ignored when both handles sit at the same parameter, because that range
            // would be empty. For example, with min at 0.3 and max dragged to 0.3, the previous
            // Max stays.
            if (maxHandle.CurveParameter == minHandle.CurveParameter)
                return;

            max = maxHandle.CurveParameter;
            curveMatch.Max = max;
            curveMatch.DoMatch();
            ReplaceMesh(curveMatch.GetResult(), Cpm_ObjectToMatch);
        }

        private void OnMinHandleMoved(Object sender, EventArgs e)
        {
            // Uses the same equal-parameter guard as OnMaxHandleMoved before min is written into
            // the matcher.
            if (maxHandle.CurveParameter == minHandle.CurveParameter)
                return;

            min = minHandle.CurveParameter;
            curveMatch.Min = min;
            curveMatch.DoMatch();
            ReplaceMesh(curveMatch.GetResult(), Cpm_ObjectToMatch);
        }

        /// <summary>
        /// Builds a new subdivision object from the matcher result, using the session crease angle,
        /// the session smooth level and the stored symmetry. It restores the saved edge selection,
        /// then replaces the referenced object, or adds the object when no reference is given, and
        /// redraws.
        /// </summary>
        private void ReplaceMesh(ClayKernel.ClayBase Clay, ObjRef Cpm_ObjectToMatch = null)
        {
            SubdivisionMeshObject mesh = null;
            if (Clay != null)
            {
                mesh = ClayConverter.CreateClayObject(Clay as ClayKernel.Clay, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, SelectedObjectSymmetryInfo, true);
                mesh.SetSelection(SelectedEdgesInfoBackup, false);
            }
            if (Cpm_ObjectToMatch == null)
                Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(mesh, mesh.MeshGeometry);
            else
            {
                Rhino.RhinoDoc.ActiveDoc.Objects.Replace(Cpm_ObjectToMatch, mesh);
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
