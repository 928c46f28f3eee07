/*
 * Defines the HeadStudio command and a filter that passes only objects whose Id is in the gem list
 * held by SelectGeom. When the command runs, it scans the current selection for head objects. If
 * any are found, it edits them through ContentManager. Otherwise it launches
 * HeadStudioElementsCtrl through CommandManager to create new heads.
 */
using Rhino;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Controllers.Cat;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using EvroTra.Objects;
using EvroTra.Services.Events;
using EvroTra.Services.Exceptions;
using EvroTra.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public partial class HeadStudioCtrl : UserControl
    {
        /// <summary>
        /// Must be assigned before RhinoObjectFilter is called, because the filter reads its
        /// IGemsID list directly.
        /// </summary>
        private SelectGeometry SelectGeom;

        /// <summary>
        /// Filter the selected objects further checking if the object is in the IGemsID list
        /// </summary>
        private bool RhinoObjectFilter(Rhino.DocObjects.RhinoObject obj)
        {
            return SelectGeom.IGemsID.Contains(obj.Id);
        }
    }
}

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using Rhino;
    using Rhino.Geometry;
    using Rhino.Input;
    using Rhino.Input.Custom;
    using Rhino.Commands;
    using Rhino.Render;
    using Rhino.PlugIns;
    using RhinoGold.RhinoGoldSystem.Content;
    using EvroTra.Objects;


    [System.Runtime.InteropServices.Guid("fad6cb37-b851-436a-838d-411b7cfa02c3")]
    public class HeadStudio : Command
    {
        //Constructor
        static HeadStudio _instance;
        public HeadStudio()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created command object, or null before any is created.
            _instance = this;
        }

        ///<summary>The only instance of the HeadStudio command.</summary>
        public static HeadStudio Instance
        {
            get { return _instance; }
        }

        // Command's English Name.
        public override string EnglishName
        {
            get { return RGLocalization.Common.comHeadStudio; }
        }

        // Command's Localized Name (from string resources).
        public override string LocalName
        {
            get { return RGLocalization.Localize.comHeadStudio; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Set to true if at least one selected object (lights and grips excluded) is a
            // HeadObject; the loop keeps scanning after the first match, but the result is the
            // same.
            bool HeadObjsSelected = false;
            //initial selection check
            foreach (Rhino.DocObjects.RhinoObject obj in Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false))
            {
                if (obj is HeadObject)
                {
                    HeadObjsSelected = true;
                }
            }

            // A single head anywhere in the selection is enough to take the edit branch instead of
            // creating new heads.
            if (HeadObjsSelected)
            {
                //edit the selected Head objects
                ContentManager.EditSelectedObjects();
            }
            else
            {
                //return command Run
                if (CommandManager.RunCommand(new HeadStudioElementsCtrl(), this.EnglishName) == false)
                    return Result.Failure;
            }

            // The edit branch always reaches this line; Failure comes only from a false return by
            // CommandManager.RunCommand.
            return Result.Success;
        }
    }
}
