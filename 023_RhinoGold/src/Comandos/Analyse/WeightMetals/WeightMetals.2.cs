using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold;
using RGLocalization;
using EvroTra;
using EvroTra.Materials;

namespace RhinoGold.Comandos.Analyse.WeightMetals
{
    /// <summary>
    /// Registered command identity used by the host to recognise this command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("d481e633-4a36-4e39-b7b9-f2c20a41cc3e")]
    public class WeightMetals : Command
    {
        private static WeightMetals _instance;

        /// <summary>
        /// The fields hold the state of the last run because the draw callback reads them after the
        /// command has set them.
        /// </summary>
        private int _objectCount; //Numero de objetos seleccionados
        private List<ObjectWeight> _objectWeights; //Listado de los objetos para calculo individual y de grupo
        private List<Rhino.DocObjects.ObjRef> _objectWithoutMaterial; //Listado de los objetos que aun no se les ha asignado materiales
        private List<Rhino.DocObjects.ObjRef> _objectOpenBrep; //Listado de objetos que son abirtos (no pueden ser analizados)
        private string _weightUnit; // Unidad de peso: gramos u onzas
        private double _weightTotal; //Peso total de todas los objetos seleccionados

        public static WeightMetals Instance
        {
            get { return _instance; }
        }

        public WeightMetals()
        {
            _instance = this;
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comWeightMetal; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comWeightMetal; }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("MetalWeight.html");
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if(!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            //Obtiene la unidad de medida que esta configurada por el usuario (Gramos u onzas)
            _weightUnit = RhinoGoldSettings.Settings.WeightUnit == RhinoGoldSettings.WeightUnits.Grams ? "gr" : "oz";

            //Inicializa las listas de objetos sin material y de objetos abiertos
            _objectWithoutMaterial = new List<Rhino.DocObjects.ObjRef>();
            // The lists are rebuilt on every run so warnings from an earlier run are not drawn
            // again.
            _objectOpenBrep = new List<Rhino.DocObjects.ObjRef>();

            //Deja en 0 los calculos de peso para cada una de las selecciones
            _weightTotal = 0;
            // Count and total start again at zero each run; they are added to only in the loop
            // after selection.
            _objectCount = 0;

            // Permite selecionar múltiples objetos de todos los tipos
            Rhino.DocObjects.ObjRef[] weightMetalObjectRefs;
            var objectsRes = RhinoGet.GetMultipleObjects("Select Objects to Calculate Metal Weight", true,
                    Rhino.DocObjects.ObjectType.AnyObject, out weightMetalObjectRefs);

            // Termina la ejecución del comando si no se selecciona ningún objeot
            if(null == weightMetalObjectRefs)
                return Result.Cancel;

            //Si ya existia una lista de objetos de peso, los elimina para crear una nueva
            if(_objectWeights != null)         
                foreach (ObjectWeight objectWeight in _objectWeights)                    
                    objectWeight.Enable = false;

            _objectWeights = new List<ObjectWeight>();

            //Activa la función de dibujar
            DisplayPipeline.DrawForeground += On_DrawForeground;

            // Crea un objeto de peso por cada objeto seleccionado
            foreach (Rhino.DocObjects.ObjRef objectRef in weightMetalObjectRefs)
            {
                //Si es tipo Brep
                if(objectRef.Object().Geometry is Rhino.Geometry.Brep)
                {
                    int matIndex = objectRef.Object().Attributes.MaterialIndex;

                    //Si no tiene material se añade a la lista de objetos sin material
                    if( matIndex == -1)
                    {
                        _objectWithoutMaterial.Add(objectRef);
                        continue;
                    }

                    var brep = objectRef.Object().Geometry as Rhino.Geometry.Brep;
                    if (brep != null)
                    {
                        //Si no tiene volumen se añade a la lista de solidos abiertos
                        if (!brep.IsSolid)
                        {
                            _objectOpenBrep.Add(objectRef);
                            continue;
                        }
                    }

                    //Obtiene el material de la biblioteca actual según el index de
                    //material al que esta asociado el objeto
                    string matId;
                    // An id that is not found or is not a valid Guid skips the object.
                    bool result = Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(matIndex, out matId);
                    Guid matGuid;
                    if (!result || !Guid.TryParse(matId, out matGuid))
                        continue;

                    RhinoGoldMaterial material;
                    Kernel.LibraryMaterial.GetMaterialFromId(matGuid, out material);        //Obtiene el material 

                    // A material id that is not in the library skips the object without any
                    // warning.
                    if (material == null)
                        continue;

                    //Crea un nuevo objeto de peso
                    var objectWeight = new ObjectWeight(objectRef.Brep(), material) {Enable = true};
                    _objectWeights.Add(objectWeight);
                }

                //Si es tipo Extrusion
                if (objectRef.Object().Geometry is Rhino.Geometry.Extrusion)
                {
                    int matIndex = objectRef.Object().Attributes.MaterialIndex;

                    //Si no tiene material se añade a la lista de objetos sin material
                    if (matIndex == -1)
                    {
                        _objectWithoutMaterial.Add(objectRef);
                        continue;
                    }

                    var extrusion = objectRef.Object().Geometry as Rhino.Geometry.Extrusion;
                    if (extrusion != null)
                    {
                        //Si no tiene volumen se añade a la lista de solidos abiertos
                        if (!extrusion.IsSolid)
                        {
                            _objectOpenBrep.Add(objectRef);
                            continue;
                        }
                    }

                    //Obtiene el material de la biblioteca actual según el index de
                    //material al que esta asociado el objeto
                    string matId;
                    bool result = Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(matIndex, out matId);
                    Guid matGuid;
                    if (!result || !Guid.TryParse(matId, out matGuid))
                        continue;

                    RhinoGoldMaterial material;
                    result = Kernel.LibraryMaterial.GetMaterialFromId(matGuid, out material);        //Obtiene el material 

                    if (material == null)
                        continue;

                    //Crea un nuevo objeto de peso
                    var objectWeight = new ObjectWeight(objectRef.Brep(), material) { Enable = true };
                    _objectWeights.Add(objectWeight);
                }

                //Si es tipo Mesh
                if(objectRef.Object().Geometry is Rhino.Geometry.Mesh)
                {
                    int matIndex = objectRef.Object().Attributes.MaterialIndex;

                    //Si no tiene material se añade a la lista de objetos sin material
                    if(matIndex == -1)                  
                        _objectWithoutMaterial.Add(objectRef);                   
                    else
                    {
                        var mesh = objectRef.Object().Geometry as Rhino.Geometry.Mesh;
                        if (mesh != null)
                        {
                            //Si la malla no es cerrada, el objeto se añade a la lista de objetos abiertos
                            if (mesh.SolidOrientation() == 0)
                            {
                                _objectOpenBrep.Add(objectRef);
                                continue;
                            }
                        }

                        //Obtiene el material de la biblioteca actual según el index de
                        //material al que esta asociado el objeto
                        string matId;
                        bool result = Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(matIndex, out matId);
                        Guid matGuid;
                        if (!result || !Guid.TryParse(matId, out matGuid))
                            continue;

                        RhinoGoldMaterial material;
                        Kernel.LibraryMaterial.GetMaterialFromId(matGuid, out material);

                        //Crea un nuevo objeto de peso
                        if (material != null)
                        {
                            var objectWeight = new ObjectWeight(objectRef.Mesh(), material) { Enable = true };

                            _objectWeights.Add(objectWeight);
                        }
                    }
                }

            }

            //Todos los objetos son deseleccionados para poder hacer los cálculos y mostrarlos en pantalla
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            //Calcula el peso individual y el peso total de los objetos seleccionados
            foreach (ObjectWeight objWeight in _objectWeights)
            {              
                // Count holds only the objects that got a weight; objects without material, open
                // objects and unknown materials are left out.
                _objectCount++;                
                _weightTotal = _weightTotal + objWeight.Weight;

            }

            // Refresca el VIewport
            RhinoDoc.ActiveDoc.Views.Redraw();

            //Solicita presionar ENTER para terminar la ejecución del comando
            var resetValue = String.Empty;
            // The command waits here while the overlay is on screen; any answer, including cancel,
            // finishes it.
            var res = RhinoGet.GetString(RGLocalization.Localize.sPress_Enter_to_finish, true, ref resetValue);

            //Termina la ejecución del método para dibujar
            DisplayPipeline.DrawForeground -= On_DrawForeground;

            //Deshabilita la función de calculo de peso para cada objeto individual
            foreach (ObjectWeight objWeight in _objectWeights)
                objWeight.Enable = false;

            return Result.Success;
        }

        /// <summary>
        /// Dibuja las propiedades del objeto seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_DrawForeground(object sender, DrawEventArgs e)
        {
            
            int left, right, bottom, top;
            
            // The last two outputs are discarded; only the four screen edges are used to find the
            // horizontal centre.
            e.Viewport.GetScreenPort(out left, out right, out bottom, out top, out _, out _);
            int center = (right + left) / 2;

            //Si el viewport activo es el mismo en  que itenta dibujar lo dibuja, si no, no dibuja, así evita los dibujos en los otros viewports
            if (e.RhinoDoc.Views.ActiveView == e.Display.Viewport.ParentView)
            {
                    Color color = Color.Black;
                    // The Mercury skin uses a dark background, so white text is used there.
                    if (RhinoGoldSettings.Settings.SkinScheme == RhinoGoldSettings.SkinSchemes.Mercury)
                        color = Color.White;
                 

                e.Display.Draw2dText(string.Format(RGLocalization.Localize.s_Objects___, _objectCount, _weightTotal, _weightUnit), color,
                    new Point2d(center, 15), true, 14, Rhino.ApplicationSettings.AppearanceSettings.DefaultFontFaceName);

                double processed = RhinoGoldSettings.Settings.WeightProcessedPercentage;
                double moldPerc = RhinoGoldSettings.Settings.WeightMoldPercentage;
                double finished = RhinoGoldSettings.Settings.WeightFinnishedPercentage;

                // Each loss is taken from what remains after the previous one. Example: 10 gr with
                // 10%, 5% and 2% gives 9, then 8.55, then 8.379 gr.
                var p = _weightTotal - (_weightTotal * processed) / 100;
                var p2 = p - (p * moldPerc) / 100;
                var p3 = p2 - (p2 * finished) / 100;

                // The extra argument is passed to the format, but only placeholders in the format
                // text are printed.
                e.Display.Draw2dText(string.Format(RGLocalization.Localize.s_Objects___ + " - Processed, Mold and Finished", _objectCount, p3, _weightUnit, RGLocalization.Localize.sFinished), color,
                    new Point2d(center, 30), true, 14, Rhino.ApplicationSettings.AppearanceSettings.DefaultFontFaceName);
            }

            // Warnings are drawn in every viewport at each object's bounding box centre, unlike
            // the totals above.
            foreach (Rhino.DocObjects.ObjRef objectRef in _objectWithoutMaterial)
            {
                var position = objectRef.Object().Geometry.GetBoundingBox(false).Center;
                e.Display.Draw2dText(RGLocalization.Localize.sTHIS_OBJECT_DOES_NOT_HAVE_MATERIAL, Color.Red,
                    position, true);
            }

            foreach (Rhino.DocObjects.ObjRef objectRef in _objectOpenBrep)
            {
                var position = objectRef.Object().Geometry.GetBoundingBox(false).Center;
                e.Display.Draw2dText(RGLocalization.Localize.sTHIS_OBJECT_IS_NOT_SOLID, Color.Red,
                    position, true);
            }         
        }
    }
}
