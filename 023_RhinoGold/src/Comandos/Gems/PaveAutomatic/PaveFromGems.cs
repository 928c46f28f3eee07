using System;
using System.Collections.Generic;

using RhinoGold.RhinoGoldSystem.Content;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
namespace RhinoGold.Comandos.Gems.PaveAutomatic {
    /// <summary>
    /// Asks the user to select some gems and the surface for the pave. Then the pave user control
    /// will open and let the user specify some other settings before generating the pave.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2f966fd8-98a8-4442-ace1-51821414c58a")]
    [CommandTrackingInfo(HasUI = true)]
    public class PaveFromGems : Command {

        #region Private Members
        private static PaveFromGems _Instance;

        // Variables para almacenar el subindice y la superficie del pave si existiera.
        private int subObjectIndex;
        private Guid surfaceId;

        #endregion
        #region Constructor

        public PaveFromGems() {
            // The most recently constructed command is the one exposed through Instance.
            _Instance = this;
            SurfaceId = Guid.Empty;
        }

        public static PaveFromGems Instance {
            get { return _Instance; }

        }
        #endregion
        #region Names

        public override string EnglishName {
            get { return RGLocalization.Common.comPaveFromGems; }
        }

        public override string LocalName {
            get { return RGLocalization.Localize.comPaveFromGems; }
        }
        #endregion

        /// <summary>
        /// Índice del subobjeto seleccionado para el pave. 0 si es otra cosa que no sea un pave.
        /// </summary>
        public int SubObjectIndex {
            get { return subObjectIndex; }
            set { subObjectIndex = value; }
        }

        /// <summary>
        /// Id de la superficie seleccionada para el pave. Encaso de que sea otra cosa, se le asignará Guid.Empty.
        /// </summary>
        public Guid SurfaceId {
            get { return surfaceId; }
            set { surfaceId = value; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode) {
            //1- Select Gems
            var sGetGems = RGLocalization.Localize.sSelect_gems_to_create_a_Pave;
            ObjRef[] selectedObjects;
            RhinoGet.GetMultipleObjects(sGetGems, false,Rhino.DocObjects.ObjectType.Mesh,out selectedObjects);

            //1- Select Pave/Prong Surface
            ObjRef selectedObject;
            RhinoGet.GetOneObject(RGLocalization.Localize.sSelectSurface,
                false, Rhino.DocObjects.ObjectType.Surface, out selectedObject);

            // A cancelled surface pick leaves SurfaceId and SubObjectIndex as they were, which is
            // Guid.Empty on a fresh run.
            if (selectedObject != null) {
                SurfaceId = selectedObject.ObjectId;
                // A pick on one face of a solid keeps that face's index. Any other pick falls back
                // to 0 and uses the whole object.
                if (selectedObject.GeometryComponentIndex.ComponentIndexType == ComponentIndexType.BrepFace)
                    SubObjectIndex = selectedObject.GeometryComponentIndex.Index;
                else
                    SubObjectIndex = 0;
            }

            //Intentamos añadir las gemas seleccionadas a una lista al userControl
            List<Guid> gemIdList = new List<Guid>();
            // With no gems there is nothing to lay out, so the panel never opens. The surface pick
            // above is still stored in SurfaceId.
            if (selectedObjects == null)
                return Result.Failure;
            foreach (ObjRef item in selectedObjects)
                gemIdList.Add(item.ObjectId);
            //Show the UserControl Where the user creates the Pave
            AdvancedPaveUserControl control = new AdvancedPaveUserControl(gemIdList, SurfaceId, SubObjectIndex);
            RhinoGoldSystem.Content.CommandManager.RunCommand(control, false);
            // Reset after the panel has taken its copy of the id, so a later run without a surface
            // pick does not reuse this surface.
            SurfaceId = Guid.Empty;
            return Result.Success;
        }
    }
}
