/*
 * Rhino command that walks the current selection and, for each object implementing IGem, adds the
 * gem's plane to the document and places a numbered text dot at the plane origin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Input;
using Rhino.DocObjects;
using Extension_Library;
using EvroTra;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Testing
{
    [System.Runtime.InteropServices.Guid("dc50eed4-538e-453c-90ad-6947b3aee836")]
    public class TestGemOrder : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed instance.
        /// </summary>
        static TestGemOrder _instance;
        public TestGemOrder()
        {
            _instance = this;
        }

        ///<summary>The only instance of the TestGemOrder command.</summary>
        public static TestGemOrder Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "TestGemOrder"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The selection is copied into a list, leaving out lights and grips.
            List<RhinoObject> objs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

            // Only gems advance the counter, so a selection of gem, curve, gem gives dots 0 and 1.
            int count = 0;

            // Itera sobre cada objeto seleccionado
            foreach (RhinoObject obj in objs)
            {
                if (obj is IGem)
                {
                    IGem gem = obj as IGem;
                    Plane gemPlane = gem.GetPlane();

                    List<Guid> gumballGuids = gemPlane.AddToDoc();

                    RhinoDoc.ActiveDoc.Objects.AddTextDot(count.ToString(), gemPlane.Origin);
                    count++;
                }
            }

            return Result.Success;
        }
    }
}
