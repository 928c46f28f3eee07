using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RhinoGold.Comandos.Mold.Split
{
	[System.Runtime.InteropServices.Guid("31d27af8-207b-4822-aeac-789510400570")]

[CommandStyle(Style.ScriptRunner)]
  
  public class SplitUnsignedSurfaceCommand : Rhino.Commands.Command
  {
  	static SplitUnsignedSurfaceCommand _instance ;
  	public SplitUnsignedSurfaceCommand()
    {
      _instance = this ;
    }
  	public static SplitUnsignedSurfaceCommand Instance { get {return _instance; } }
    
    		public override string EnglishName {
                get { return RGLocalization.Common.comMoldSplitUnsignedSurfaces; }
            }

		public override string LocalName {
			get { return RGLocalization.Localize.comMoldSplitUnsignedSurfaces ; }
		}
  	
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
		// Selects surfaces
		ObjRef[] objRefs;
		Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_surfaces, true, ObjectType.Surface, out objRefs);
		if (objRefs == null)
			return Rhino.Commands.Result.Failure;
      
      		// Each surface is split on its own, and an unsuccessful split leaves that surface and
      		// its curves in place. The curves selected with the surfaces cut each of them: a split
      		// changes the selection, so they are selected again for each surface, and they are
      		// deleted once all are done, when a surface was split (a split surface is deleted).
      		List<Guid> cutters = doc.Objects.GetSelectedObjects(false, false).OfType<CurveObject>().Select(c => c.Id).ToList();
      		foreach (ObjRef objr in objRefs)
      		{
      			doc.Objects.Select(cutters);
      			SplitUnsigned(objr.ObjectId);
      		}
      		if (objRefs.Any(o => doc.Objects.FindId(o.ObjectId) == null))
      			doc.Objects.Delete(cutters, true);

      		return Result.Success;
    }
    
		public void SplitUnsigned( Guid id)
		{
      		// turn off redraw to help make script run faster
      		Rhino.RhinoDoc.ActiveDoc.Views.RedrawEnabled =false;
      		
      		// select the surface
      		Rhino.RhinoDoc.ActiveDoc.Objects.Select(id,true);
      		
      		// The viewport is captured before the script runs, so the pop acts on the viewport
      		// that was active at that moment.
      		Rhino.Display.RhinoViewport viewport0 = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
      		bool success = Rhino.RhinoApp.RunScript("_-SetObjectData PushToBRep -Page Functions -Map Planar No Yes",false);
      		success = viewport0.PopViewProjection();

      		// Create Curve list, Add selected Curves to list
      		List<Guid> list_id_crvs = new List<Guid>();
      		// Only curve objects from the current selection are collected; the cast drops the
      		// surface and any other object type.
      		IEnumerable<RhinoObject> curves = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
      		foreach (RhinoObject curve in curves)
      		{
      			Rhino.DocObjects.CurveObject curveobj = curve as Rhino.DocObjects.CurveObject;
      			if (curveobj == null)
					continue;
				list_id_crvs.Add(curveobj.Id);
      		}
      		
      		// With no curves there is nothing to split, and redraw must be switched back on here
      		// because this early return skips the restore at the end.
      		if (list_id_crvs.Count()==0)
      		{
      			Rhino.RhinoDoc.ActiveDoc.Views.RedrawEnabled =true;
      			return;
      		}
      		
      		success = Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll()> 0;
      		success = Rhino.RhinoDoc.ActiveDoc.Objects.Select(id);
      		string script = "_-ExtractIsoCurve ";

      		foreach(Guid gd in list_id_crvs)
      		{
      			// All curves are picked by id inside one ExtractIsoCurve script, which _Enter then
      			// finishes.
      			string fmt_script = string.Format("_SelID {0} ",gd);
      			script += fmt_script;
      		}
      		script +=" _Enter ";
      		success = Rhino.RhinoApp.RunScript(script, false);
      		
      		IEnumerable<RhinoObject> new_curves = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
      		List<Guid> list_new_crvs = new List<Guid>();
      		foreach(RhinoObject c in new_curves)
      		{			
      			if (c != null)
					list_new_crvs.Add(c.Id);
			}
      		
      		// The surface is deleted only when more than one selected object remains after
      		// extraction; otherwise it stays in the document. Its curves are deleted by RunCommand.
      		if( list_new_crvs.Count>1)
      		{
      			Rhino.RhinoDoc.ActiveDoc.Objects.Delete(id, true);
      		}

      		success = Rhino.RhinoApp.RunScript("_-Invert_State", false);
      		
      		// turn on redraw
      		Rhino.RhinoDoc.ActiveDoc.Views.RedrawEnabled =true;
      		return;
		}
		
}
}
