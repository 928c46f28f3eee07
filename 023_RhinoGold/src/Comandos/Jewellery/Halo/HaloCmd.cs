namespace RhinoGold.Comandos.Jewellery.Halo
{
    using System;
    using Rhino;
    using Rhino.Commands;
    using EvroTra.Objects;
    using RhinoGold.RhinoGoldSystem.Content;
    using RhinoGold.UI.Controls;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using EvroTra.Geometry;
    using Rhino.DocObjects;
    using Rhino.Input.Custom;
    using Rhino.Geometry;
    using Rhino.UI;
    using System.Linq;

    /// <summary>
    /// The HALO command implementation.
    /// </summary>
    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Determines whether an object is part of the current geometry selection.
        /// </summary>
        /// <param name="o">The object to test.</param>
        /// <returns>True if the object is selected; otherwise false.</returns>
        private bool IsSelectedObject(RhinoObject o) => geometrySelector.ObjectsID.Contains(o.Id);

        /// <summary>
        /// Transforms the source gem object from the world XY plane to the central plane of a multiplane.
        /// </summary>
        /// <param name="dstMultiPlane">The destination MultiPlane.</param>
        /// <returns>The new Id of the transformed gem object.</returns>
        private Guid TransformGemToPlane(MultiPlane dstMultiPlane)
        {
            // Maps the gem from the world origin onto the central plane, so it must be modelled at
            // the origin. Passing false keeps the original and adds a transformed copy, whose Id
            // is returned. This uses the active document, not the command's doc argument.
            return RhinoDoc.ActiveDoc.Objects.Transform(SourceGem, Transform.PlaneToPlane(Plane.WorldXY, dstMultiPlane.CentralPlane), false);
        }
    }

    /// <summary>
    /// Represents a single instance of the HALO command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2d62b726-9afe-4f49-a9d2-96d6047bf5c8")]
    [CommandTrackingInfo(HasUI = true)]
    public class HaloCmd : Command
    {
        private static HaloCmd _instance;

        public HaloCmd()
        {
            // Each construction overwrites the shared reference, so Instance returns the last
            // instance built and is null before any.
            _instance = this;
        }

        /// <summary>
        /// Gets the HaloCmd current instance.
        /// </summary>
        public static HaloCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            // Rhino matches this name on the command line in every language, so it must not be
            // localized.
            get { return RGLocalization.Common.comHalo; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comHalo; }
        }

        /// <summary>
        /// The command implementation.
        /// </summary>
        /// <param name="doc">The current RhinoDoc.</param>
        /// <param name="mode">The run mode of the command.</param>
        /// <returns>A command result.  If successful, <see cref="Result.Success" />.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new panel is built on every run.
            return CommandManager.RunCommand(new HaloUserControl(), false) ? Result.Success : Result.Failure;
        }
    }
}
