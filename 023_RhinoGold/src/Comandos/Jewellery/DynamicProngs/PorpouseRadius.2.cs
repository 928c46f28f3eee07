/*
 * Wraps one double radius in an EventArgs subclass so that a radius value can travel as the
 * payload of a standard .NET event.
 */
using System;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

using EvroTra.Geometry.Shanks;
using RhinoGold.Comandos.Jewellery.ProngEditor;
using EvroTra.Communication.UserInput;
using Rectangle = System.Drawing.Rectangle;
using RhinoGold.Geometry.Solids.Shanks.Best_Path;

using EvroTra;
using ExtensionLibrary.Rhino;
using EvroTra.Geometry.CSG;
using EvroTra.Geometry.Prongs;
using EvroTra.Helpers.Rhino;
using EvroTra.Tools;
using EvroTra.UI.Material;

using IXVANOR2;

namespace RhinoGold.Comandos.Jewellery.DynamicProngs
{
    public class PorpouseRadius : EventArgs
    {
        /// <summary>
        /// Public mutable field: it holds whatever value the constructor received, and handlers may
        /// read or overwrite it directly.
        /// </summary>
        public double Radius;

        public PorpouseRadius(double rad)
        {
            Radius = rad;
        }
    }   
}
