/*
 * Resets the active viewport's construction plane to world XY as an undoable command. RunCommand
 * stores the current plane as the tag of a custom undo event and only then replaces it. The undo
 * handler puts the stored plane back and registers itself again with the plane it is replacing, so
 * undo and redo can keep alternating.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
    /// <summary>
    /// The clay reset plane command class.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8548b433-aeb8-435c-bbd8-97a34606a1b8")]
    public class ClayResetPlane : Rhino.Commands.Command
    {
        static ClayResetPlane m_instance;

        /// <summary>
        /// Keeps this command instance reachable through the static Instance property.
        /// </summary>
        public ClayResetPlane() { m_instance = this; }

        //------------------------------------------------------------------------------
        /// <summary>The only instance of the ClayResetPlane command.</summary>
        public static ClayResetPlane Instance
        {
            get { return m_instance; }
        }

        //------------------------------------------------------------------------------
        public override string EnglishName
        {
            get
            { return Localization.Common._ClayResetPlane; }
        }

        //------------------------------------------------------------------------------
        public override string LocalName
        {
            get
            { return Localization.Localize._ClayResetPlane; }
        }

        //------------------------------------------------------------------------------
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {

            // The current plane is captured as the undo tag before it is overwritten on the next
            // line; reversing the order would store WorldXY and make undo restore nothing.
            bool success = doc.AddCustomUndoEvent(LocalName, UndoReSetConstructionPlane, doc.Views.ActiveView.ActiveViewport.ConstructionPlane());
            doc.Views.ActiveView.ActiveViewport.SetConstructionPlane(Plane.WorldXY);
            doc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
        void UndoReSetConstructionPlane(object sender, CustomUndoEventArgs e)
        {
            // Before restoring, the plane about to be replaced is registered as a new undo event
            // handled by this same method, which lets redo apply it again.
            bool success = e.Document.AddCustomUndoEvent(LocalName, UndoReSetConstructionPlane, RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane());
            // The tag is unboxed as a Plane, matching the value stored by RunCommand or by the
            // previous pass of this handler.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetConstructionPlane((Plane)e.Tag);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
