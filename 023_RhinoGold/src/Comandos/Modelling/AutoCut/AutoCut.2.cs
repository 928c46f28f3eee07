/*
 * Cuts each selected polysurface with a set of planar curves and replaces it in the document with
 * the resulting pieces. The command checks the license first. It then asks for a keep-inside
 * yes/no option, the cutting curves and the objects to cut, in that order. Each object is passed
 * to EvroTra.Tools.Geometry.AutoCut together with every curve that resolved. When the cut returns
 * pieces, they take the original's attributes and the original is deleted.
 */
using Rhino;
using Rhino.Input.Custom;
using Rhino.Input;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Linq;
using RGLocalization;
using Rhino.UI;

namespace RhinoGold.Comandos.Modelling.AutoCut
{
    [System.Runtime.InteropServices.Guid("f47eb726-1286-42b3-94eb-af86ee9c5e47")]
    public class AutoCut : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so TheCommand stays null until an instance has been created.
        /// </summary>
        static AutoCut _instance;
        public AutoCut()
        {
            _instance = this;
        }

        ///<summary>The only instance of the AutoCut command.</summary>
        public static AutoCut TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get
            {
                return Common.comAutoCut;
            }
        }

        public override string LocalName
        {
            get
            {
                return Localize.comAutoCut;
            }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("AutoCut");
            base.OnHelp();
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The license is checked before analytics and before any prompt, so a failed check
            // records nothing and asks nothing.
            if (!RhinoGoldPlugIn.ThePlugin._accountApplication.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            bool keepCut = false;
            // Starts at false (NO). The option name below swaps spaces for underscores because
            // Rhino command-line option names cannot contain spaces.
            OptionToggle keepCutToggle = new OptionToggle(false, new LocalizeStringPair(Common.sNO, Localize.sNO), new LocalizeStringPair(Common.sYES, Localize.sYES));
            GetOption giveAnswerGo = new GetOption();
            giveAnswerGo.SetCommandPrompt(Localize.sKeepInside);
            giveAnswerGo.AddOptionToggle(new LocalizeStringPair(Common.sKeepInside.Replace(' ', '_'), Localize.sKeepInside.Replace(' ', '_')), ref keepCutToggle);

            while (giveAnswerGo.Get() != GetResult.Cancel) ;
            // The loop above prompts again after each option click and stops only when Get returns
            // Cancel, so the toggle is read once, after the user leaves that prompt.
            keepCut = keepCutToggle.CurrentValue;

            GetObject getCurve = new GetObject()
            {
                GroupSelect = true,
                GeometryFilter = ObjectType.Curve
            };
            getCurve.SetCommandPrompt(Localize.sSelect_planar_curves);
            // GetMultiple(1, 0) asks for at least one object with no upper limit. The GetResult is
            // not checked, so a cancelled pick shows up as a null Objects array, which is handled
            // below.
            GetResult resulCurve = getCurve.GetMultiple(1, 0);
            ObjRef[] objrefCurve = getCurve.Objects();

            GetObject getToCut = new GetObject()
            {
                GroupSelect = true,
                GeometryFilter = ObjectType.Brep
            };
            getToCut.SetCommandPrompt(Localize.sSelectObjectsToCut);
            GetResult resultToCut = getToCut.GetMultiple(1, 0);
            ObjRef[] objrefToCut = getToCut.Objects();

            // Both prompts run before either selection is checked, so the user is asked for
            // objects even when no curves were picked.
            if (objrefCurve == null)
            {
                return Result.Failure;
            }
            if (objrefToCut == null || objrefToCut.Length<1)
            {
                return Result.Failure;
            }

            foreach (ObjRef objref in objrefToCut)
            {
                Brep[] resultBrep;
                string nameToLayer;
                // Curve references that do not resolve to a curve are filtered out. AutoCut
                // reports success through its return value and gives the pieces through
                // resultBrep; nameToLayer is not used here.
                if (EvroTra.Tools.Geometry.AutoCut(objref.Brep(), objrefCurve.Select(cb => cb.Curve()).Where(c0 => c0 != null).ToArray(), out resultBrep, keepCut, out nameToLayer))
                {
                    ObjectAttributes objAtrib = objref.Object().Attributes;
                    // The original is replaced only when at least one piece came back. A
                    // successful call with an empty or null result leaves the object untouched.
                    if (resultBrep != null && resultBrep.Length >= 1)
                    {
                        foreach (Brep brep in resultBrep)
                        {
                            Guid resultGuid = Rhino.RhinoDoc.ActiveDoc.Objects.AddBrep(brep, objAtrib);
                        }
                        Rhino.RhinoDoc.ActiveDoc.Objects.Delete(objref, true);
                    }
                }
            }

            // The views are redrawn once after all objects are processed, and Success is returned
            // even if no object was cut.
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
    }
}
