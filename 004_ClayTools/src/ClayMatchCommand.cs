/*
 * Matches two chains of edges, or two vertices, on one object or across two objects, optionally
 * welding and averaging them, and writes the result back into the document. The current selection
 * mode picks the path: edge mode runs WeldMatch, vertex mode runs MorphMatch, and any other mode
 * is switched to edge mode first. WeldMatch gathers edges through AskForWeld, then CheckSelection
 * validates them and orders the B edges so that position i in each list pairs with position i in
 * the other before Match runs. MorphMatch gathers one vertex per side through AskForOnlyVertices.
 * Both paths share the first, second and index-list fields, clear them afterwards, and keep the
 * Weld and Average choices in static fields for the next run unless sameObject is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using ClayKernel.Connectivity;
using ClayKernel.Operations;

namespace ClayTools
{
    /// <summary>
    /// Matches a selection of edges or vertices of two objects together.
    /// </summary>
    [Guid("221cbf47-7c0b-48ed-895a-cd2ae84ffeb3"), Triangulation.IxvanorCommandOptions(Triangulation.ClayType.Both, System.Windows.Forms.Keys.M, System.Windows.Forms.Keys.None)]
    public class ClayMatchCommand : ClayEditToOffCommand
    {
	#region Private Member Variables

	/// <summary>
	/// Edge indices of the A side once CheckSelection has grouped, sorted and validated them;
	/// MorphMatch reuses it for the single selected vertex index of the first side. Position i
	/// pairs with position i of componentBEdgeIndices.
	/// </summary>
	private List<int> componentAEdgeIndices;
	/// <summary>
	/// Indices of the B side, reordered by CheckSelection so each position lines up with the same
	/// position in componentAEdgeIndices; holds one vertex index in MorphMatch.
	/// </summary>
	private List<int> componentBEdgeIndices;
	/// <summary>
	/// Object holding the A side. AskForWeld may set it before CheckSelection, which only fills it
	/// when it is still null; both match methods reset it to null when they finish.
	/// </summary>
	private SubdivisionMeshObject first;
	/// <summary>
	/// Object holding the B side, or null when both sides lie on first, which makes Match run on a
	/// single mesh.
	/// </summary>
	private SubdivisionMeshObject second;
	/// <summary>
	/// Objects picked during the prompts, kept parallel to indexList so that indexList[i] holds the
	/// component indices picked on objects[i].
	/// </summary>
	private List<SubdivisionMeshObject> objects;
	/// <summary>
	/// Edge segments drawn by the overlay while edges are picked in AskForWeld.
	/// </summary>
	private List<Line> lines;
	private List<List<int>> indexList;
	/// <summary>
	/// Weld option passed to Match.DoMatch; it also decides whether the second object is deleted or
	/// replaced by its own result.
	/// </summary>
	private bool weldEdges;
	/// <summary>
	/// Set when WeldMatch finds a preselection or MorphMatch finds two preselected objects; while
	/// set, the option values are not saved into lastWeld and lastAverage at the end.
	/// </summary>
	private bool sameObject;
	private bool average;

	/// <summary>
	/// Weld and Average choices remembered across runs of the command; they seed weldEdges and
	/// average at the start of RunCommand and start as weld on, average off.
	/// </summary>
	private static bool lastWeld = true;
	private static bool lastAverage = false;

	#endregion

	public override string EnglishName
	{
	    get { return LocalizationGlobal.Localization.Common._ClayMatch; }
	}

	public override string LocalName
	{
	    get { return LocalizationGlobal.Localization.Localize._ClayMatch; }
	}

	protected override Result RunCommand(RhinoDoc doc, RunMode mode)
	{
	    // Base class setup must succeed before any selection work; any other result is reported as
	    // Failure.
	    if (base.RunCommand(doc, mode) != Result.Success)
                return Result.Failure;

	    // Each run starts from the remembered option values and an empty pair of objects, since
	    // these fields outlive a single run.
	    weldEdges = lastWeld;
	    average = lastAverage;
	    sameObject = false;
	    first = second = null;

	    SharedPanel master = SharedPanel.GetInstance();
	    if (master == null) { return Result.Failure; }
	    // Closes the panel hosted first in the shared panel, so no other open dialog stays active
	    // while matching.
	    if (master.Controls.Count > 0) { ClayDialogPanel vertForm = (ClayDialogPanel)master.Controls[0]; if (vertForm != null) { vertForm.ClosePanel(false); } }
		
	    //If we aren't in edge selection mode, switch into it.
	    if (ClayooPlugIn.Session.Options.CurrentSelectionMode != ClayKernel.SelectionMode.Edge)
	    {
		// Vertex mode is left as it is so MorphMatch can run; any other mode clears the selection,
		// since components picked in that mode do not apply, and moves to edge mode.
		if (ClayooPlugIn.Session.Options.CurrentSelectionMode != ClayKernel.SelectionMode.Vertex)
		{
		    doc.Objects.UnselectAll();
		    ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Edge;
		}
	    }

	    // Edge mode matches edge chains through WeldMatch; the only other mode reaching here is
	    // vertex mode, handled by MorphMatch. A false result from either becomes Result.Nothing,
	    // not Failure.
	    if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Edge)
	    {
                if (!WeldMatch(doc, mode)) 
		    return Result.Nothing;
            }
	    else
                if (!MorphMatch(doc, mode))
		    return Result.Nothing;

	    return Result.Success;
	}

	private bool WeldMatch(RhinoDoc doc, RunMode mode)
	{
	    // Objects that already carry a selection skip the prompt; Weld and Average are then set
	    // on, and sameObject keeps these values from being remembered.
	    var sel = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
	    
	    if (sel.Count == 0)
	    {
		// AskForWeld re-selects every picked edge before returning, so reading the selection again
		// gives the edges gathered across all picks.
		if (AskForWeld(LocalizationGlobal.Localization.Localize.Select_edges_and_press_Enter))
		    sel = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
	    }
	    else
	    {
		sameObject = true;
		weldEdges = true;
		average = true;
	    }

	    // CheckSelection fills first, second and both index lists, and returns false for anything
	    // other than one object with two equal edge groups, or two objects with one group each of
	    // equal size and loop type.
	    if (!CheckSelection(sel))
	    {
                RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_Select_at_least_two_edges_before_call_0_, LocalizationGlobal.Localization.Localize._ClayMatch);
                return false;
	    }              

	    var first_clay = new ClayKernel.Clay(this.first.ClayGeometry);

	    // A null second means CheckSelection found both edge groups on the first object, so Match
	    // works on one Clay and only ResultA is used.
	    if (this.second == null)
	    {
                var J = new Match(first_clay, componentAEdgeIndices, componentBEdgeIndices, Match.MatchMode.Edge);
                J.DoMatch(weldEdges, average);
                ClayKernel.Clay j = J.ResultA;
                if (j != null)
                {
                    // Put the modified clay into a Rhino Mesh and replace the original Rhino Mesh with it.

		    var clay = ClayConverter.CreateClayObject(j, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, this.first.GetSymmetry(), true);
		    ((RhinoObject)clay).Attributes = ((RhinoObject)this.first).Attributes.Duplicate();

		    // The new object was given a duplicate of the old attributes, then replaces the old
		    // object under its Id.
		    var original = new ObjRef(((RhinoObject)this.first).Id);
		    doc.Objects.Replace(original, (RhinoObject)clay);
                }
                else
                {
		    RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sThe_selection_is_invalid, LocalizationGlobal.Localization.Localize._ClayMatch);
		    return false;
                }
            }
            else
            {
		// Two objects: Match gets both Clays and returns a result for each side.
		var second_clay = new ClayKernel.Clay(second.ClayGeometry);
                var J = new Match(first_clay, second_clay, componentAEdgeIndices, componentBEdgeIndices, Match.MatchMode.Edge);
                J.DoMatch(weldEdges, average);
                ClayKernel.Clay j = J.ResultA;
                // A null ResultA means Match rejected the pairing; nothing in the document is
                // changed then.
                if (j == null)
                {
		    RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sThe_selection_is_invalid, LocalizationGlobal.Localization.Localize._ClayMatch);
		    return false;
                }

		var first_clay_after_modification = ClayConverter.CreateClayObject(j, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, this.first.GetSymmetry(), true);
		((RhinoObject)first_clay_after_modification).Attributes = ((RhinoObject)this.first).Attributes.Duplicate();

                var original_first = new ObjRef(((RhinoObject)this.first).Id);
                var replaced_first = doc.Objects.Replace(original_first, (RhinoObject)first_clay_after_modification);

		if (weldEdges)
		{
		    // Delete second_clay because it is returned in the first call.
		    if (j != null)
			doc.Objects.Delete(((RhinoObject)second).Id, true); // true because we want the triangle selection removed
		}
		else
		{
		    // Without welding each object keeps its own result, so the second object is replaced
		    // by ResultB with its own symmetry and attributes.
		    var second_clay_after_modification = ClayConverter.CreateClayObject(J.ResultB, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, this.second.GetSymmetry(), true);
		    ((RhinoObject)second_clay_after_modification).Attributes = ((RhinoObject)this.second).Attributes.Duplicate();

                    // The variables named for the first object are reused here for the second
                    // object's reference and replace result.
                    original_first = new ObjRef(((RhinoObject)this.second).Id);
                    replaced_first = doc.Objects.Replace(original_first, (RhinoObject)second_clay_after_modification);
                }
            }

	    // The gumball is turned off and the selection cleared so no sub-object selection stays on
	    // the replaced objects.
	    GumballManager gumball = GumballManager.GetInstance();
	    gumball.SetEnabled(false);

	    RhinoDoc.ActiveDoc.Objects.UnselectAll();
	    this.first = this.second = null;

	    doc.Views.Redraw();

	    // Options are remembered only when the user went through the prompt, not the values set
	    // for a preselection.
	    if (!sameObject)
	    {
		lastWeld = weldEdges;
		lastAverage = average;
	    }

	    return true;
	}
	private bool MorphMatch(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
	{
	    // Two preselected objects set Weld and Average on and mark sameObject, but the vertex
	    // prompt below still runs and may change the options.
	    var sel = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
	    
	    if (sel.Count == 2)
	    {
		this.sameObject = true;
		this.weldEdges = true;
		this.average = true;
	    }
               
	    // The prompt runs whether or not vertices are already selected; the selection is read
	    // again once it returns.
	    AskForOnlyVertices(LocalizationGlobal.Localization.Localize.sSelect_first_vertex);

	    sel = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();

	    bool selectionError = false;
	    Match match;
            
	    // Two objects: each must carry at most one selected vertex, taken as the A and B vertex in
	    // list order.
	    if (sel.Count == 2)
	    {
				this.componentAEdgeIndices = sel[0].GetSelection().Item1;
				if (this.componentAEdgeIndices.Count > 1)
				{ Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_select_a_correct_vertex, LocalizationGlobal.Localization.Localize._ClayMatch); return false; }

				new ClayKernel.Clay(sel[0].ClayGeometry);
				this.first = sel[0];

				this.componentBEdgeIndices = sel[1].GetSelection().Item1;
				if (this.componentBEdgeIndices.Count > 1)
				{ Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_select_a_correct_vertex, LocalizationGlobal.Localization.Localize._ClayMatch); return false; }

				// If both entries carry the same Id, selectionError routes the match to the
				// single-object form of Match.
				if (((Rhino.DocObjects.RhinoObject)first).Id != ((Rhino.DocObjects.RhinoObject)sel[1]).Id)
				{ 
				    new ClayKernel.Clay(sel[1].ClayGeometry);
				    this.second = sel[1];
				}
				else
				    selectionError = true;

				doc.Objects.UnselectAll();
	    }
	    else if (sel.Count == 1)
	    {
				// One object: objects and indexList are seeded so the overlay can draw the first
				// vertex as a point while the second one is picked.
				this.objects = new List<SubdivisionMeshObject>();
				this.objects.Add(sel[0]);
				
				this.indexList = new List<List<int>>();
				this.indexList.Add(sel[0].GetSelection().Item1);

				this.componentAEdgeIndices = sel[0].GetSelection().Item1;
				// More than two vertices cannot form a pair. Exactly one vertex starts a second
				// prompt; exactly two are split into the A and B vertex on this object.
				if (this.componentAEdgeIndices.Count > 2)
				{ Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_select_a_correct_vertex, LocalizationGlobal.Localization.Localize._ClayMatch); return false; }

				if (this.componentAEdgeIndices.Count == 1)
				{
					new ClayKernel.Clay(sel[0].ClayGeometry);
					this.first = sel[0];
					doc.Objects.UnselectAll();

					// The overlay is attached only around the second prompt and detached right
					// after it.
					Rhino.Display.DisplayPipeline.DrawOverlay += DrawLines_DisplayOverlay;
					AskForOnlyVertices(LocalizationGlobal.Localization.Localize.sSelect_second_vertex);
					Rhino.Display.DisplayPipeline.DrawOverlay -= DrawLines_DisplayOverlay;   

					sel = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
					// The second pick must come from exactly one object with at most one selected
					// vertex; picking on the first object again gives a single-object match.
					if (sel.Count == 1)
					{                        
						this.componentBEdgeIndices = sel[0].GetSelection().Item1;
						if (this.componentBEdgeIndices.Count > 1)
						{ Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_select_a_correct_vertex, LocalizationGlobal.Localization.Localize._ClayMatch); return false; }
                                
						if (((Rhino.DocObjects.RhinoObject)first).Id != ((Rhino.DocObjects.RhinoObject)sel[0]).Id)
						{ 
						    new ClayKernel.Clay(sel[0].ClayGeometry);
						    this.second = sel[0];
						}
						else
						    selectionError = true;
                    
						doc.Objects.UnselectAll();
					}
					else
					{
						Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_select_a_correct_vertex, LocalizationGlobal.Localization.Localize._ClayMatch); 
						return false;
					}
				}
				else
				{
					// Also reached with zero selected vertices, which fails here.
					if (this.componentAEdgeIndices.Count != 2)
					{ 
					    Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_select_a_correct_vertex, LocalizationGlobal.Localization.Localize._ClayMatch); 
					    return false; 
					}
					// A copy is taken because componentAEdgeIndices is reassigned below; the first
					// selected vertex becomes A and the second B, e.g. a selection [12, 40] gives
					// A = [12] and B = [40].
					var componentASelection = new List<int>(componentAEdgeIndices);
					this.first = sel[0];
						// Here selectionError only selects the single-object match, since both
						// vertices lie on first.
						selectionError = true;

						this.componentAEdgeIndices = new List<int> { componentASelection[0] };
						this.componentBEdgeIndices = new List<int> { componentASelection[1] };
				}
                
	    }
	    else
	    {
		Rhino.RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sPlease_select_a_correct_vertex, LocalizationGlobal.Localization.Localize._ClayMatch); 
                return false;
            }

	    // selectionError means both vertices lie on first, so Match runs on its geometry alone and
	    // only ResultA replaces it.
	    if (selectionError)
	    {
                match = new Match(this.first.ClayGeometry, this.componentAEdgeIndices, this.componentBEdgeIndices, Match.MatchMode.Vertexs);
                match.DoMatch(this.weldEdges, this.average);
                var clay = ClayConverter.CreateClayObject(match.ResultA, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, this.first.GetSymmetry(), true);

                ((Rhino.DocObjects.RhinoObject)clay).Attributes = ((Rhino.DocObjects.RhinoObject)this.first).Attributes.Duplicate();

		doc.Objects.Replace(new ObjRef(((RhinoObject)this.first).Id), (RhinoObject)clay);
            }
            else
            {
                // Two objects: Match produces ResultA for the first and, without welding, ResultB
                // for the second.
                match = new Match(this.first.ClayGeometry, this.second.ClayGeometry, this.componentAEdgeIndices, this.componentBEdgeIndices, Match.MatchMode.Vertexs);
                match.DoMatch(this.weldEdges, this.average);

                var first_clay_after_modification = ClayConverter.CreateClayObject(match.ResultA, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, this.first.GetSymmetry(), true);
                ((RhinoObject)first_clay_after_modification).Attributes = ((RhinoObject)this.first).Attributes.Duplicate();

                bool replaced = doc.Objects.Replace(new ObjRef(((RhinoObject)this.first).Id), (RhinoObject)first_clay_after_modification);

                if (this.weldEdges)
                {
                    // Remove the second object, because it is part of the first in this case.
                    doc.Objects.Delete(((RhinoObject)second).Id, true);
                }
                else
                {
		    // Without welding the second object is replaced by its own result, keeping its
		    // symmetry and attributes.
		    var second_clay_after_modification = ClayConverter.CreateClayObject(match.ResultB, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, this.second.GetSymmetry(), true);
                    ((Rhino.DocObjects.RhinoObject)second_clay_after_modification).Attributes = ((Rhino.DocObjects.RhinoObject)this.second).Attributes.Duplicate();

                    var replaced_second = doc.Objects.Replace(new ObjRef(((Rhino.DocObjects.RhinoObject)this.second).Id), (Rhino.DocObjects.RhinoObject)second_clay_after_modification);
                }
            }

	    RhinoDoc.ActiveDoc.Objects.UnselectAll();

	    this.first = second = null;

	    doc.Views.Redraw();

	    // As in WeldMatch, options are saved only when sameObject is not set.
	    if (!sameObject)
	    {
		lastWeld = weldEdges;
		lastAverage = average;
	    }

	    return true;
	}

	#region Weld Match

	private bool CheckSelection(List<SubdivisionMeshObject> select)
	{
	    // Zero or more than two objects cannot give exactly two edge groups to pair.
	    if (select.Count > 2 || select.Count < 1)
	    {
                return false;
	    }

	    if (select.Count == 2)
	    {
                // Objects already chosen during AskForWeld keep their roles; only missing ones
                // come from selection order.
                this.first = this.first ?? select[0];
                this.second = this.second ?? select[1];

                // The selected edges of each object must form exactly one connected group; two
                // separate chains on one object are rejected in this branch.
                var selectionA = ClayKernel.Connectivity.Connectivity.GetConnectedSelectedGroups(this.first.ClayGeometry, this.first.GetSelection().Item1, ClayKernel.Connectivity.Connectivity.ConnectionType.Edge);
                if (selectionA.Count != 1)
                    return false;
                else
                    this.componentAEdgeIndices = new List<int>(selectionA[0]);

                var selectionB = ClayKernel.Connectivity.Connectivity.GetConnectedSelectedGroups(this.second.ClayGeometry, this.second.GetSelection().Item1, ClayKernel.Connectivity.Connectivity.ConnectionType.Edge);
                if (selectionB.Count != 1)
                    return false;
                else
                    this.componentBEdgeIndices = new List<int>(selectionB[0]);

                // Both chains need the same number of edges so each A edge has exactly one B
                // partner.
                if (this.componentAEdgeIndices.Count != this.componentBEdgeIndices.Count)
                    return false;

                LoopAnalysis type1 = ClayKernel.Connectivity.Connectivity.CheckEdgeLoop(this.first.ClayGeometry, this.componentAEdgeIndices, true);
                LoopAnalysis type2 = ClayKernel.Connectivity.Connectivity.CheckEdgeLoop(this.second.ClayGeometry, this.componentBEdgeIndices, true);

                // Both chains must be the same kind of loop; None on A, or any difference between
                // the two, rejects the selection.
                if (type1 == LoopAnalysis.None || type2 != type1)
                    return false;

		// Sorting puts the edges in connected order along each chain, which the
		// position-by-position pairing relies on.
		this.componentAEdgeIndices = ClayKernel.Connectivity.Connectivity.SortConnectedEdges(this.first.ClayGeometry, this.componentAEdgeIndices, false, uint.MaxValue);
		this.componentBEdgeIndices = ClayKernel.Connectivity.Connectivity.SortConnectedEdges(this.second.ClayGeometry, this.componentBEdgeIndices, false, uint.MaxValue);

                // For a closed loop or a single edge only the direction is settled here. If A's
                // first edge lies nearer to B's last edge than to B's first edge, B is reversed so
                // that the two loops run the same way.
                if (type1 == LoopAnalysis.ClosedLoop || componentAEdgeIndices.Count == 1)
                {
                    var estimate1 = SelectionGeometry.GetEdgeMidpoint(this.first.ClayGeometry, componentAEdgeIndices[0]);
                    var estimate2 = SelectionGeometry.GetEdgeMidpoint(this.second.ClayGeometry, componentBEdgeIndices[0]);
                    var estimate3 = SelectionGeometry.GetEdgeMidpoint(this.second.ClayGeometry, componentBEdgeIndices[componentBEdgeIndices.Count-1]);

                    if (estimate1.DistanceTo(estimate2) > estimate1.DistanceTo(estimate3))
                    {
                        componentBEdgeIndices.Reverse();
                    }

                    return true;
                }
                
                // For an open chain of two or more edges, start and direction are found by
                // projection. The B centroid minus the A centroid gives the offset between the
                // chains, used as the span of a line from an A edge midpoint.
                var componentA_Mean_Vertex = SelectionGeometry.GetCentroid(this.first.ClayGeometry, componentAEdgeIndices, ClayKernel.SelectionMode.Edge);
                var componentB_Mean_Vertex = SelectionGeometry.GetCentroid(this.second.ClayGeometry, componentBEdgeIndices, ClayKernel.SelectionMode.Edge) - componentA_Mean_Vertex;

                // The B edge whose midpoint lies nearest the infinite line through A's first edge
                // midpoint along that offset is taken as partner of A's first edge; the same is
                // done for A's second edge.
                var proj1 = new Line(SelectionGeometry.GetEdgeMidpoint(this.first.ClayGeometry, componentAEdgeIndices[0]), componentB_Mean_Vertex);
                var ProjA_1 = GetClosestIndex(second, componentBEdgeIndices, proj1);

                var proj2 = new Line(SelectionGeometry.GetEdgeMidpoint(this.first.ClayGeometry, componentAEdgeIndices[1]), componentB_Mean_Vertex);
                var ProjA_2 = GetClosestIndex(second, componentBEdgeIndices, proj2);

                // If B already starts with the two partners in order, no reordering is needed.
                if (componentBEdgeIndices[0] == ProjA_1 && componentBEdgeIndices[1] == ProjA_2)
		    return true;

                // Otherwise B is treated as circular: rotated to start at the first partner, and
                // reversed if the entry after it is not the second partner. For B = [10, 11, 12,
                // 13] with partners 12 and 11, the rotated list runs 12, 13, so it is reversed.
                var circle = new Utils.CircularList<int>(componentBEdgeIndices);
                circle.SetFirst(ProjA_1);
                int AStep_CheckIndex;
                circle.FindByIndex(1, out AStep_CheckIndex);
                if (AStep_CheckIndex != ProjA_2)
                    circle.ReverseDirection();

                this.componentBEdgeIndices = circle.ToList();

                return true;
	    }
	    else
	    {
                // Single object: the selection must split into exactly two connected edge groups
                // of equal size, A being the first group and B the second.
                this.first = this.first ?? select[0];
                this.second = null;

                var connectionGroups = ClayKernel.Connectivity.Connectivity.GetConnectedSelectedGroups(this.first.ClayGeometry, this.first.GetSelection().Item1, ClayKernel.Connectivity.Connectivity.ConnectionType.Edge);
                if (connectionGroups.Count != 2 || connectionGroups[0].Count != connectionGroups[1].Count)
                    return false;

                this.componentAEdgeIndices = connectionGroups[0];
                this.componentBEdgeIndices = connectionGroups[1];

                this.first.ClayGeometry.GetTag();

                // Loop types are checked as in the two-object case, both on the same geometry.
                LoopAnalysis clayLoopType1 = ClayKernel.Connectivity.Connectivity.CheckEdgeLoop(this.first.ClayGeometry, this.componentAEdgeIndices, true);
                LoopAnalysis clayLoopType2 = ClayKernel.Connectivity.Connectivity.CheckEdgeLoop(this.first.ClayGeometry, this.componentBEdgeIndices, true);
                if (clayLoopType1 == LoopAnalysis.None || clayLoopType2 != clayLoopType1)
                    return false;

                // Closed loops and single edges are aligned by comparing the midpoint of A's first
                // edge with B's first and last edges, reversing B when its last edge is nearer.
                if (clayLoopType1 == LoopAnalysis.ClosedLoop || componentAEdgeIndices.Count == 1)
                {
                    var estimate1 = SelectionGeometry.GetEdgeMidpoint(this.first.ClayGeometry, componentAEdgeIndices[0]);
                    var estimate2 = SelectionGeometry.GetEdgeMidpoint(this.first.ClayGeometry, componentBEdgeIndices[0]);
                    var estimate3 = SelectionGeometry.GetEdgeMidpoint(this.first.ClayGeometry, componentBEdgeIndices[componentBEdgeIndices.Count-1]);

                    if (estimate1.DistanceTo(estimate2) > estimate1.DistanceTo(estimate3))
                    {
                        componentBEdgeIndices.Reverse();
                    }

                    return true;
                }

                // Open chains use the same centroid-offset projection as the two-object case, with
                // both groups measured on first; there is no early return, so the circular
                // rotation always runs.
                var componentA_Mean_Vertex = SelectionGeometry.GetCentroid(this.first.ClayGeometry, componentAEdgeIndices, ClayKernel.SelectionMode.Edge);
                var componentB_Mean_Vertex = SelectionGeometry.GetCentroid(this.first.ClayGeometry, componentBEdgeIndices, ClayKernel.SelectionMode.Edge) - componentA_Mean_Vertex;

		var proj1 = new Line(SelectionGeometry.GetEdgeMidpoint(this.first.ClayGeometry, componentAEdgeIndices[0]), componentB_Mean_Vertex);
                int ProjA_1 = GetClosestIndex(first, componentBEdgeIndices, proj1);

                var proj2 = new Line(SelectionGeometry.GetEdgeMidpoint(this.first.ClayGeometry, componentAEdgeIndices[1]), componentB_Mean_Vertex);
                int ProjA_2 = GetClosestIndex(first, componentBEdgeIndices, proj2);

                var circle = new Utils.CircularList<int>(componentBEdgeIndices);
                circle.SetFirst(ProjA_1);
                int AStep_CheckIndex;
                circle.FindByIndex(1, out AStep_CheckIndex);
                if (AStep_CheckIndex != ProjA_2)
                    circle.ReverseDirection();

                this.componentBEdgeIndices = circle.ToList();

                return true;            
            }        
	}

	private int GetClosestIndex(SubdivisionMeshObject poly, List<int> iPolyIndices, Line line)
	{
	    // Returns -1 for a missing object or an empty index list; a found result is an edge index,
	    // not a list position.
	    if (poly == null || iPolyIndices == null || iPolyIndices.Count == 0)
		return -1;

	    double dist = double.MaxValue;

	    int index = -1;

	    foreach (int iP in iPolyIndices)
	    {
		var pt = SelectionGeometry.GetEdgeMidpoint(poly.ClayGeometry, iP);
		// false measures to the infinite line rather than the segment, so the line only sets a
		// direction through its start point.
		var d = line.DistanceTo(pt, false);
		// Strict comparison keeps the earliest edge on ties.
		if (d < dist)
		{
		    dist = d;
		    index = iP;
		}
	    }

	    return index;
	}

	private bool AskForWeld(string prompt)
	{
	    // Picking mode with the gumball off lasts for the whole prompt; both are restored before
	    // returning.
	    GumballManager.GetInstance().SetEnabled(false);
	    ClayooPlugIn.Session.Options.IsPicking = true;
	    
	    // objects, lines and indexList are rebuilt on each prompt, so picks from a previous run
	    // are not drawn or reused.
	    objects = new List<SubdivisionMeshObject>();
	    lines = new List<Line>();

	    // Toggles start from the current weldEdges and average; their values are read back only
	    // after the loop ends.
	    var choice_weld = new OptionToggle(weldEdges, LocalizationGlobal.Localization.Localize.sNO, LocalizationGlobal.Localization.Localize.sYes);
	    var choice_average = new OptionToggle(average, LocalizationGlobal.Localization.Localize.sNO, LocalizationGlobal.Localization.Localize.sYes);
	    var go = new GetObject { AlreadySelectedObjectSelect = true };
	    go.SetCommandPrompt(prompt);
	    int idx_weld = go.AddOptionToggle(LocalizationGlobal.Localization.Localize.sWeld, ref choice_weld);
	    int idx_average = go.AddOptionToggle(LocalizationGlobal.Localization.Localize.sAverage, ref choice_average);

	    Rhino.Display.DisplayPipeline.DrawOverlay += DrawLines_DisplayOverlay;

	    GetResult rc;

	    indexList = new List<List<int>>();

	    while (true)
	    {
		// Each pick accepts one or more items. Cancel or an empty result ends the loop; option
		// clicks just prompt again.
		rc = go.GetMultiple(1, -1);
		if (rc == GetResult.Cancel || rc == GetResult.Nothing)
		{
                    ClayooPlugIn.Session.Options.IsPicking = false;
		    GumballManager.GetInstance().SetEnabled(true);

		    break;
		}
		else if (rc == GetResult.Object) 
		{
            
		    // Only the first selected object of the pick is handled.
		    List<SubdivisionMeshObject> sel = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
		    if (!objects.Contains(sel[0]))
		    {
			// A newly seen object fills first, then second; a third new object overwrites second
			// while objects keeps all of them.
			if (first == null)
			    first = sel[0];
			else
			    second = sel[0];
                
			indexList.Add(sel[0].GetSelection().Item1);
			// Show all the selected lines.
			foreach (int iEdge in sel[0].GetSelection().Item1)
			    lines.Add(new Line((Rhino.Geometry.Point3d)sel[0].ClayGeometry.Vertices[sel[0].ClayGeometry.Edges[iEdge].I].Location, (Rhino.Geometry.Point3d)sel[0].ClayGeometry.Vertices[sel[0].ClayGeometry.Edges[iEdge].J].Location));
                
			objects.Add(sel[0]);
		    }
		    else
		    {
			int index = -1;
			for (int i = 0; i < objects.Count; i++)
			    if (objects[i] == sel[0])
				index = i;

			// If the first newly picked edge is already stored for this object, the pick is
			// treated as a deselect: the stored edges minus the picked ones remain.
			if (indexList[index].Contains(sel[0].GetSelection().Item1[0]))
			{
			    List<int> iL = new List<int>();
			    if (index != -1)
			    {
				foreach (int xx in indexList[index])
				    if (!sel[0].GetSelection().Item1.Contains(xx))
					iL.Add(xx);

				if (iL.Count > 0)
				    indexList[index] = iL;
				else
				{
				    // When no edges remain, the object leaves both lists; if it was first, a
				    // remaining second object becomes first.
				    indexList.RemoveAt(index);
				    if (objects[index] == first)
				    {
					if (second != null)
					{
					    first = second;
					    second = null;
					}
					else
					    first = null;
				    }
				    if (objects[index] == second)
					second = null;

				    objects.RemoveAt(index);
				}
			    }
			    // Only the line of the first picked edge leaves the overlay; of equal lines, the
			    // last one found is removed.
			    Line xL = new Line((Rhino.Geometry.Point3d)sel[0].ClayGeometry.Vertices[sel[0].ClayGeometry.Edges[sel[0].GetSelection().Item1[0]].I].Location, (Rhino.Geometry.Point3d)sel[0].ClayGeometry.Vertices[sel[0].ClayGeometry.Edges[sel[0].GetSelection().Item1[0]].J].Location);
			    if (lines.Contains(xL))
			    {
				int iFind = 0;
				for (int j = 0; j < lines.Count; j++)
				{
				    if (xL == lines[j])
					iFind = j;
				}
				lines.RemoveAt(iFind);
			    }
			}
			else
			{
			    // Otherwise the picked edges are added to the stored ones and drawn.
			    List<int> iL = new List<int>();
						
			    iL.AddRange(indexList[index]);
			    iL.AddRange(sel[0].GetSelection().Item1);
			    indexList[index] = iL;
			    // Show all the selected lines.
			    foreach (int iFloek in sel[0].GetSelection().Item1)
				lines.Add(new Line((Rhino.Geometry.Point3d)sel[0].ClayGeometry.Vertices[sel[0].ClayGeometry.Edges[iFloek].I].Location, (Rhino.Geometry.Point3d)sel[0].ClayGeometry.Vertices[sel[0].ClayGeometry.Edges[iFloek].J].Location));
                        }

                    }

                    // Clearing the selection after each pick makes the next pick hold only the
                    // newly clicked edges.
                    Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
                }
            }

	    // The gathered edges are applied back as sub-object selections and their objects selected,
	    // so the caller's next read of the selection sees everything picked across the loop.
	    for (int i = 0; i < objects.Count; i++)
	    {
		objects[i].SetSelection(indexList[i], false);
		Rhino.RhinoDoc.ActiveDoc.Objects.Select(((RhinoObject)objects[i]).Id);
	    }
	    Rhino.Display.DisplayPipeline.DrawOverlay -= DrawLines_DisplayOverlay;

	    average = choice_average.CurrentValue;
	    weldEdges = choice_weld.CurrentValue;
	    ClayooPlugIn.Session.Options.IsPicking = false;
	    GumballManager.GetInstance().SetEnabled(true);

	    return true;
	}

	private void DrawLines_DisplayOverlay(Object sender, Rhino.Display.DrawEventArgs e)
	{
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == ClayKernel.SelectionMode.Edge)
	    {
		foreach (Line l in this.lines)
		    e.Display.DrawLine(l, ClayooPlugIn.Session.UserSettings.ColorSelected, 3);
	    }
	    else
	    {
		for (int i = 0; i < this.objects.Count; i++)
		    foreach (int iE in this.indexList[i])
		    {
			Rhino.Geometry.Point3d p = (Rhino.Geometry.Point3d)objects[i].ClayGeometry.Vertices[iE].Location;
			e.Display.DrawPoint(p, ClayooPlugIn.Session.UserSettings.ColorSelected);
		    }
	    }
	}

	#endregion

	#region Morph Match

	private void AskForOnlyVertices(string prompt)
	{
	    GumballManager.GetInstance().SetEnabled(false);
	    ClayooPlugIn.Session.Options.IsPicking = true;

	    // Toggles start from the current option values, which may be the ones MorphMatch set for
	    // two preselected objects.
	    var choice_weld = new OptionToggle(weldEdges, LocalizationGlobal.Localization.Localize.sNO, LocalizationGlobal.Localization.Localize.sYes);
	    var choice_average = new OptionToggle(average, LocalizationGlobal.Localization.Localize.sNO, LocalizationGlobal.Localization.Localize.sYes);
	    var go = new GetObject { AlreadySelectedObjectSelect = true };
	    go.SetCommandPrompt(prompt);
	    go.AddOptionToggle(LocalizationGlobal.Localization.Localize.sWeld, ref choice_weld);
	    go.AddOptionToggle(LocalizationGlobal.Localization.Localize.sAverage, ref choice_average);

	    GetResult rc;
	    while (true)
	    {
		// Unlike AskForWeld the selection is left as picked, since MorphMatch reads it right
		// after; Cancel, an object result or an empty result ends the loop, while option clicks
		// prompt again.
		rc = go.GetMultiple(1, -1);
		if (rc == GetResult.Cancel)
		{ 
		    break;
		}

		if (rc == GetResult.Object || rc == GetResult.Nothing)
		{            
                    break;
		}
	    }

	    // The options are read back even after Cancel, and MorphMatch then goes on to check
	    // whatever is selected.
	    ClayooPlugIn.Session.Options.IsPicking = false;
	    GumballManager.GetInstance().SetEnabled(true);
	    average = choice_average.CurrentValue;
	    weldEdges = choice_weld.CurrentValue;
	    ClayooPlugIn.Session.Options.IsPicking = false;
	    GumballManager.GetInstance().SetEnabled(true);
        }

	#endregion
    }
}
