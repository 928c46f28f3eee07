/*
 * Cuts selected solids with selected curves and replaces each cut solid with its pieces.
 * RunCommand runs the steps in a fixed order: license check, the keep-inside toggle prompt, curve
 * selection, then solid selection. Each solid is passed on its own to
 * EvroTra.Tools.Geometry.AutoCut with all the selected curves. When a cut gives pieces, they are
 * added with the solid's attributes, the original is deleted, and the views are redrawn once at
 * the end.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Modelling.AutoCut
{
    [Guid("f47eb726-1286-42b3-94eb-af86ee9c5e47")]
    public class AutoCut : Rhino.Commands.Command
    {
        public AutoCut()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            TheCommand = this;
        }
 
        /// <summary>
        /// Set only by the constructor, so it holds the single instance Rhino created.
        /// </summary>
        public static AutoCut TheCommand
        {
            private set;
            get;
        }
        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comAutoCut;
            }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comAutoCut;
            }
        }

        /// <summary>
        /// Opens the help topic whose identifier is read from a resource string table, then runs
        /// the base help.
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp(ResourceStrings.StringTable2.ReadString(140348));
            base.OnHelp();
        }

        /// <summary>
        /// Without a license the command stops with Cancel before it shows any prompt.
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.GetLicense())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }
            // Opcion segregar o no
            bool moveInside = false;
            // Starts at false (NO), so keep-inside stays off unless the user switches it.
            OptionToggle optionInterval = new OptionToggle(false, new Rhino.UI.LocalizeStringPair(RGLocalization.Common.sNO, RGLocalization.Localize.sNO), new Rhino.UI.LocalizeStringPair(RGLocalization.Common.sYES, RGLocalization.Localize.sYES));
            GetOption gsInside = new GetOption();
            gsInside.SetCommandPrompt(RGLocalization.Localize.sKeepInside);

            // Rhino option names cannot contain spaces, so spaces in both the English and the
            // localized labels become underscores.
            int optInterIndex = gsInside.AddOptionToggle(new Rhino.UI.LocalizeStringPair(RGLocalization.Common.sKeepInside.Replace(' ', '_'), RGLocalization.Localize.sKeepInside.Replace(' ', '_')), ref optionInterval);
            
            // The loop ends only when Get returns Cancel, so each option click toggles the value
            // and the prompt appears again. The toggle keeps its last value after the prompt is
            // cancelled.
            GetResult resultado = gsInside.Get();

            while (resultado != GetResult.Cancel)
            {
                resultado = gsInside.Get();
            }
            moveInside = optionInterval.CurrentValue;
            GetObject go = new GetObject();

            //Seleccionar curvas
            go.GroupSelect = true;
            go.GeometryFilter = ObjectType.Curve;
            go.SetCommandPrompt(RGLocalization.Localize.sSelect_planar_curves);
            // Minimum 1 and maximum 0 means at least one curve, with no upper limit.
            GetResult rs = go.GetMultiple(1, 0);
            ObjRef[] objRefs = go.Objects();

            //Seleccionar sólidos a cortar
            GetObject goBreps = new GetObject();
            goBreps.GroupSelect = true;
            goBreps.GeometryFilter = ObjectType.Brep;
            goBreps.SetCommandPrompt(RGLocalization.Localize.sSelectObjectsToCut);
            GetResult rsB = goBreps.GetMultiple(1, 0);
            ObjRef[] objBRefs = goBreps.Objects();

            // Both prompts run before these checks, so cancelling the curve prompt still shows the
            // solid prompt.
            if (null == objRefs) return Result.Cancel;
            if (null == objBRefs || objBRefs.Length < 1) return Result.Cancel;

            foreach (ObjRef breferences in objBRefs)
            {
               Brep brep = breferences.Brep();
                Brep[] result;
                string info;

                // Curve references that give no curve are dropped, so only real curves reach the
                // cut. The keep-inside choice is passed through.
                if (EvroTra.Tools.Geometry.AutoCut(brep, objRefs.Select(el=>el.Curve()).Where(curve=>curve!=null).ToArray(), out result, moveInside, out info))
                {
                    // Every piece reuses the original solid's attributes, so it keeps properties
                    // such as layer and colour.
                    ObjectAttributes atts = breferences.Object().Attributes;

                    // With no pieces, the loop goes on to the next solid and this original stays
                    // in the document.
                    if (null == result)
                    {
                        continue;
                    }

                    if (result.Length < 1)
                    {
                        continue;
                    }

                    foreach (Brep b in result)
                    {
                         Guid guid = RhinoDoc.ActiveDoc.Objects.AddBrep(b, atts);
                    }

                    //Remove old object
                    bool bDeleted = RhinoDoc.ActiveDoc.Objects.Delete(breferences,true);

                }
            }

            // One redraw after all solids are processed, not one per solid.
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Result.Success;
        }
    }
}
