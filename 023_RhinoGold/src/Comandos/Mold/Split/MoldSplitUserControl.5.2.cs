using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using RGLocalization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Mold.Split
{
    /// <summary>
    /// Represents the internal class used to show the tool's user interface
    /// </summary>
    public partial class MoldSplitUserControl : MainRhinoGoldUserControl
    {
    }
    [System.Runtime.InteropServices.Guid("38e93ac7-9797-4f4a-992d-c02fb481c24b")]
    public class RhinoMoldSplit : Command
    {
        static RhinoMoldSplit _instance;

        public RhinoMoldSplit()
        {
            _instance = this;
        }

        ///<summary>The only instance of the MoldSplitCommand command.</summary>
        public static RhinoMoldSplit Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comMoldSplit; }
        }

        public override string LocalName
        {
            get { return Localize.comMoldSplit; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<MoldSplitUserControl>(new MoldSplitUserControl(), this.EnglishName))
            {
                return Result.Failure;
            }

            return Result.Success;
        }
    }
    [System.Runtime.InteropServices.Guid("31d27af8-207b-4822-aeac-789510400570")]
    [Rhino.Commands.CommandStyleAttribute(Rhino.Commands.Style.ScriptRunner)]
    public class SplitUnsignedSurfaceCommand : Command
    {
        static SplitUnsignedSurfaceCommand _instance;

        public SplitUnsignedSurfaceCommand()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SplitUnsignedSurfaceCommand command.</summary>
        public static SplitUnsignedSurfaceCommand Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comMoldSplitUnsignedSurfaces; }
        }

        public override string LocalName
        {
            get { return Localize.comMoldSplitUnsignedSurfaces; }
        }

        /// <summary>
        /// Objects picked before the command starts are accepted, and each surface is split on its
        /// own.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            ObjRef[] objs;
            var preselect = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, true, ObjectType.Surface, out objs);
            // objs is null when the pick is cancelled, so nothing is split.
            if (objs == null) return Result.Failure;
            // The curves selected with the surfaces cut each of them: a split changes the selection,
            // so they are selected again for each surface, and they are deleted once all are done,
            // when a surface was split (a split surface is deleted).
            var cutters = doc.Objects.GetSelectedObjects(false, false).OfType<CurveObject>().Select(c => c.Id).ToList();
            foreach (var item in objs)
            {
                doc.Objects.Select(cutters);
                SplitUnsigned(item.ObjectId);
            }
            if (objs.Any(o => doc.Objects.FindId(o.ObjectId) == null))
                doc.Objects.Delete(cutters, true);
            return Result.Success;
        }
        public void SplitUnsigned(Guid id)
        {
            // Redraw stays off while scripted commands switch views and change the selection, and
            // is turned back on at the end.
            RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;
            // Adds the surface to whatever the user already has selected, so the selected curves
            // can be collected next.
            RhinoDoc.ActiveDoc.Objects.Select(id, true);

            RhinoViewport vp = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
            bool x = RhinoApp.RunScript("_-SetActiveViewport Set Parallel -90,0 Enter ", false);

            // Restores the view projection that was saved before the side view was set by the
            // script.
            vp.PopViewProjection();

            List<Guid> ls = new List<Guid>();
            var curves = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            foreach (var c in curves)
            {
                // Only curve objects are kept as cutters, so the selected surface itself is never
                // in the list.
                var poly = c as CurveObject;
                if (poly != null)
                    ls.Add(poly.Id);
            }
            // With no selected curves there is nothing to split with.
            if (ls.Count() == 0) { RhinoDoc.ActiveDoc.Views.RedrawEnabled = true; return; }
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            // The selection is cleared and then holds only the surface, so the _Selected option in
            // the script acts on it alone.
            RhinoDoc.ActiveDoc.Objects.Select(id);

            var cmd = "_-Intersect _Selected _Enter _Delete ";
            foreach (var lsl in ls)
            {
                var single = String.Format("_Polysurface nonplanar Belronix '_Delete线_Z-_{0} _Enter ", lsl);
                cmd += single;
            }
            cmd += "_Enter ";
            var a = RhinoApp.RunScript(cmd, false);
            // The script leaves its results selected, and they are collected here.
            var csosbbv = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            var ids = new List<Guid>();
            foreach (var csosb in csosbbv)
            {
                if (csosb != null)
                    ids.Add(csosb.Id);
            }
            // More than one selected result means the surface was split into pieces. Only then is
            // the original surface deleted. A single result keeps it. The cutter curves are
            // deleted by RunCommand.
            if(ids.Count() > 1)
            {
                RhinoDoc.ActiveDoc.Objects.Delete(id, true);
            }
            
            RhinoApp.RunScript("_-DisplayMode _Wireframe", false);
            RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
        }

    }
}
