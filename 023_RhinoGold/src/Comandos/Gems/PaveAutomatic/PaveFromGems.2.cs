/*
 * Defines a palette of colours and display materials for pave drawing, plus a Rhino command that
 * starts the advanced pave tool. The command asks for mesh gems, collects their object ids, and
 * passes them to an AdvancedPaveUserControl through CommandManager, along with the stored
 * SurfaceId and SubObjectIndex. Instance exposes the last constructed command, so SurfaceId and
 * SubObjectIndex can be set on it before a run. SurfaceId is cleared after each run.
 */
using RhinoGold.RhinoGoldSystem;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    /// <summary>
    /// Holds colours for circles, distances and nodes, and shaded materials for the mesh, prongs
    /// and gem states.
    /// </summary>
    public class PaveColors
    {
        public Color CircleOver = Color.Yellow;
        public Color CircleFixed = Color.DarkSlateBlue;
        public Color Circle = Color.Green;
        public Color CircleBound = Color.DarkSlateGray;
        public Color Distance = Color.Green;
        public Color DistanceGt = Color.YellowGreen;
        public Color DistanceLt = Color.Red;
        public Color BadNode = Color.Red;

        /// <summary>
        /// The second argument is the transparency, so the mesh draws partly see-through.
        /// </summary>
        public Rhino.Display.DisplayMaterial MeshMaterial = new Rhino.Display.DisplayMaterial(Color.SandyBrown, 0.35);
        public Rhino.Display.DisplayMaterial ProngMaterial = new Rhino.Display.DisplayMaterial(Color.Tan);
        public Rhino.Display.DisplayMaterial Gem = new Rhino.Display.DisplayMaterial(Color.DarkGray);
        public Rhino.Display.DisplayMaterial GemOver = new Rhino.Display.DisplayMaterial(Color.LightGoldenrodYellow);
        public Rhino.Display.DisplayMaterial GemSelected = new Rhino.Display.DisplayMaterial(Color.CornflowerBlue);
        public Rhino.Display.DisplayMaterial GemLock = new Rhino.Display.DisplayMaterial(Color.DarkSlateGray);
        public Rhino.Display.DisplayMaterial GemBad = new Rhino.Display.DisplayMaterial(Color.Red);

        /// <summary>
        /// Only Gem, GemOver and GemSelected are made two-sided; GemLock and GemBad keep the
        /// default.
        /// </summary>
        public PaveColors()
        {
            this.Gem.IsTwoSided = true;
            this.GemOver.IsTwoSided = true;
            this.GemSelected.IsTwoSided = true;
        }
    }

    /// <summary>
    /// The fixed Guid gives the command a stable identity inside Rhino.
    /// </summary>
    [
    System.Runtime.InteropServices.Guid("2f966fd8-98a8-4442-ace1-51821414c58a")
    ]
    public class PaveFromGems : Rhino.Commands.Command
    {
        #region static

        static PaveFromGems _instance;
        /// <summary>
        /// Each construction overwrites _instance, so Instance returns the most recently built
        /// command.
        /// </summary>
        public PaveFromGems()
        {
            _instance = this;
            SurfaceId = Guid.Empty;
        }
        public static PaveFromGems Instance
        {
            get { return _instance; }
        }
        #endregion

        #region Ids
        Guid _surfaceId;
        public Guid SurfaceId
        {
            get { return _surfaceId; }
            set { _surfaceId = value; }
        }
        /// <summary>
        /// Unlike SurfaceId, this is not reset after a run, so its value carries over to later
        /// runs.
        /// </summary>
        int _subObjectIndex;
        public int SubObjectIndex
        {
            get { return _subObjectIndex; }
            set { _subObjectIndex = value; }
        }
        #endregion

        public override string EnglishName
        {
            get { return RGLocalization.Common.comPaveFromGems; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comPaveFromGems; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            Rhino.DocObjects.ObjRef[] gems;
            var gp = Rhino.Input.RhinoGet.GetMultipleObjects
                (RGLocalization.Localize.sSelect_gems_to_create_a_Pave, false, Rhino.DocObjects.ObjectType.Mesh, out gems);
            List<Guid> ids = new List<Guid>();
            // A null array ends the command with Failure before any id is collected.
            if (gems == null)
                return Rhino.Commands.Result.Failure;
            foreach (var obj in gems) ids.Add(obj.ObjectId);
            RhinoGoldSystem.Content.CommandManager.RunCommand<AdvancedPaveUserControl>(new AdvancedPaveUserControl(ids, SurfaceId, SubObjectIndex), EnglishName);
            // Clearing the id means a later run passes Guid.Empty unless a surface is set again.
            SurfaceId = Guid.Empty;
            return Rhino.Commands.Result.Success;

        }
    }
}
