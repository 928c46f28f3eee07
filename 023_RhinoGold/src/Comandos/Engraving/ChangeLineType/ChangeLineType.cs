/*
 * Assigns a linetype to curves, but only when the enterprise license check passes. Interactive
 * runs hand off to the -_TLAssignToObj script command. Scripted runs read a linetype index as
 * text, ask for curves, and write that index into each curve's attributes with the object set as
 * the linetype source. They then clear the selection.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;

namespace RhinoGold.Comandos.Engraving.ChangeLineType
{
    [Guid("46e24051-1dc7-4889-8813-f9dfd70e8fa8")]
    public class ChangeLineType : Command
    {
        /// <summary>
        /// Rhino creates the command once, and the constructor stores that object so Instance can
        /// return it.
        /// </summary>
        public ChangeLineType()
        {
            Instance = this;
        }

        public static ChangeLineType Instance { get; private set; }

        public override string EnglishName
        {
            get { return Common.comChangeLineType; }
        }

        public override string LocalName
        {
            get { return Localize.comChangeLineType; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseChecker.IsEnterprise())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            // The scripted command's result is not inspected, so this branch reaches Success once
            // the license check has passed.
            if (mode == RunMode.Interactive)
            {
                var TheScriptTLAssigntobj = RhinoApp.RunScript("-_TLAssignToObj", true);
            }
            else
            {
                string LineTypeItems = string.Empty;


                Result r = RhinoGet.GetString(RhinoGold.Loc.Commands.ChangeLineTypeResx.sIndex, false, ref LineTypeItems);
                // An empty string entry ends the command before any curve is selected.
                if (string.IsNullOrEmpty(LineTypeItems))
                    return Result.Failure;

                ObjRef[] addedobjrefs;
                Result t = RhinoGet.GetMultipleObjects(Localize.sSelect_curves, true, ObjectType.Curve, out addedobjrefs);
                if (addedobjrefs == null)
                    return Result.Failure;

                // int.Parse throws on text that is not an integer, such as "2a". Text such as "3"
                // becomes linetype index 3.
                int TheLineType = int.Parse(LineTypeItems);

                foreach (ObjRef objRef in addedobjrefs)
                {
                    ObjectAttributes objAtt = objRef.Object().Attributes;
                    // LinetypeFromObject makes Rhino display the index stored on the object; with
                    // a layer source the layer's linetype would show instead.
                    objAtt.LinetypeSource = ObjectLinetypeSource.LinetypeFromObject;
                    objAtt.LinetypeIndex = TheLineType;
                    // Passing true as the last argument runs ModifyAttributes in quiet mode, so
                    // failures raise no warning message.
                    bool res = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objRef, objAtt, true);
                }

                int selections = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            }

            return Result.Success;
        }
    }
}
