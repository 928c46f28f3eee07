/*
 * Sets the linetype of curves. Interactive runs hand over to Rhino's own Linetype command through
 * a script. Other run modes read a linetype number as text, ask for curves and write that number
 * into each curve's attributes.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using RhinoGold;
using RGLocalization;

namespace RhinoGold.Comandos.Engraving.ChangeLineType
{
    [System.Runtime.InteropServices.Guid("46e24051-1dc7-4889-8813-f9dfd70e8fa8")]
    public class ChangeLineType : Command
    {
        private static ChangeLineType _instance;

        public ChangeLineType()
        {
            _instance = this;
        }

        public static ChangeLineType Instance
        {
            get { return _instance; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comChangeLineType; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comChangeLineType; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);


            // Only the scripted path below changes attributes directly.
            if (mode == RunMode.Interactive)
            {
                RhinoApp.RunScript("_Linetype", true);
            }
            else
            {
                
                var valor = string.Empty;
                var res = RhinoGet.GetString("Numero de linea 0 al 6", false, ref valor);

                // An empty answer fails before any curves are asked for.
                if (string.IsNullOrEmpty(valor))
                {
                    return Result.Failure;
                }

                ObjRef[] btnObjectRefs;
                var btnObjectsRes = RhinoGet.GetMultipleObjects(Localize.sSelect_curves, true, Rhino.DocObjects.ObjectType.Curve, out btnObjectRefs);

                if(btnObjectRefs == null)
                    return Result.Failure;

                int linenumber;
                // Parsing happens after the curve selection, so a non-numeric answer such as "abc"
                // fails only once curves have been picked. Any integer that parses, such as "3",
                // is used as the index as it stands.
                if (!Int32.TryParse(valor, out linenumber))
                    return Result.Failure;
                foreach (var objRef in btnObjectRefs)
                {
                    var attributes = objRef.Object().Attributes;
                    // LinetypeFromObject makes the object's own LinetypeIndex apply instead of the
                    // layer's linetype.
                    attributes.LinetypeSource = ObjectLinetypeSource.LinetypeFromObject;
                    attributes.LinetypeIndex = linenumber;
                    // Each curve's attribute copy is written back with quiet set to true, and its
                    // bool result is not checked.
                    var bool4 = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, attributes, true);

                    
                }

                var uno = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            }

            

            return Result.Success;
        }
    }
}
