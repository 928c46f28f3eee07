/*
 * Holds the colors and display materials used to draw the parts of a pave preview: circles,
 * distance markers, bad nodes, the base mesh, prongs and each gem state. Every instance builds its
 * own DisplayMaterial objects, so editing the materials of one instance leaves other instances
 * unchanged.
 */
using System.Drawing;
using Rhino.Display;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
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
        /// The second argument is the material transparency, so the base mesh is drawn partly
        /// see-through over the gems.
        /// </summary>
        public DisplayMaterial MeshMaterial = new DisplayMaterial(Color.SandyBrown, 0.35);
        public DisplayMaterial ProngMaterial = new DisplayMaterial(Color.Tan);
        public DisplayMaterial Gem = new DisplayMaterial(Color.DarkGray);
        public DisplayMaterial GemOver = new DisplayMaterial(Color.LightGoldenrodYellow);
        public DisplayMaterial GemSelected = new DisplayMaterial(Color.CornflowerBlue);
        public DisplayMaterial GemLock = new DisplayMaterial(Color.DarkSlateGray);
        public DisplayMaterial GemBad = new DisplayMaterial(Color.Red);

        public PaveColors()
        {
            // Only the normal, hover and selected gem materials are made two-sided, so those gems
            // render from either side; the locked and bad materials keep the default.
            Gem.IsTwoSided = true;
            GemOver.IsTwoSided = true;
            GemSelected.IsTwoSided = true;
        }
    }
}
