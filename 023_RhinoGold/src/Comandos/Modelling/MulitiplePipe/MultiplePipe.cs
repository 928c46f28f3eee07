/*
 * Builds pipe Breps along the selected curves using one shared EvroTra Pipe object. The curves are
 * loaded into the Pipe, and the options prompt then edits its start, mid and end diameters and its
 * cap flags. End diameter and the cap options are offered only when at least one curve is open.
 * Enter with a positive end diameter leaves the loop, after which Compute runs and each resulting
 * Brep is added to the active document.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra;
using EvroTra.Geometry;


namespace RhinoGold.Comandos.Modelling.MulitiplePipe
{
    [System.Runtime.InteropServices.Guid("eff02c09-daf5-4f06-8b6a-9716b097b813")]
    public class MultiplePipe : Command
    {
        static MultiplePipe _instance;
        public MultiplePipe()
        {
            _instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static MultiplePipe TheCommand
        {
            get { return _instance; }
        }
        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comMultiplePipe; }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comMultiplePipe;
            }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp(ResourceStrings.StringTable2.ReadString(140274));
            base.OnHelp();
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.VerificarLicencia())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            // Pipe carries the curves, diameters and cap flags; Compute fills Breps from them.
            Pipe pipe = new Pipe();
            ObjRef[] objref;
            var result_objs = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_curves, false, ObjectType.Curve, out objref);
            if (objref == null) { return Result.Failure; }



            foreach (ObjRef obj1 in objref)
            {
                pipe.Curves.Add(obj1.Curve());
            }
            // True as soon as any curve is open. For example, two closed rings and one open arc
            // give true and unlock the end-diameter and cap options.
            bool IsReggae = false;

            foreach (var c_1 in pipe.Curves)
            {
                var cur_1 = c_1;
                if (!cur_1.IsClosed)
                {
                    IsReggae = true;
                    break;
                }
            }
            // The options start from the Pipe's own default diameters.
            var opEndDiameter = new OptionDouble(pipe.EndDiameter);
            var opStartDiameter = new OptionDouble(pipe.StartDiameter);
            var opMidDiameter = new OptionDouble(pipe.MidDiameter);
            var opCaps = new OptionToggle(false, RGLocalization.Localize.vbNo, RGLocalization.Localize.vbYes);
            var opRounds = new OptionToggle(false, RGLocalization.Localize.vbNo, RGLocalization.Localize.vbYes);

            var gp = new GetOption();
            gp.SetCommandPrompt(RGLocalization.Localize.sPressENTERtoAccept);
            gp.AcceptNothing(true);

            while (true)
            {
                // The option set is rebuilt each pass because Round caps appears only after Cap is
                // set to Yes.
                gp.ClearCommandOptions();
                var oStartD = gp.AddOptionDouble(RGLocalization.Localize.sStartDiameter, ref opStartDiameter);
                var oMidD = gp.AddOptionDouble(RGLocalization.Localize.sMidDiameter, ref opMidDiameter);
                if (IsReggae)
                {
                    var oEndD = gp.AddOptionDouble(RGLocalization.Localize.sEndDiameter, ref opEndDiameter);
                }

                var opSet = gp.AddOption(RGLocalization.Localize.sSetAll);

                if (IsReggae)
                {
                    var opCap = gp.AddOptionToggle(RGLocalization.Localize.sCap, ref opCaps);
                }
                if (IsReggae)
                    if (opCaps.CurrentValue)
                    {
                        var opRound = gp.AddOptionToggle(RGLocalization.Localize.sRoundCaps, ref opRounds);
                    }

                GetResult result = gp.Get();
                if (result == GetResult.Cancel)
                {
                    return Result.Cancel;
                }
                else if (result == GetResult.Option)
                {
                    var opt = gp.Option();
                    if (opt != null)
                    {
                        int i = opt.Index;
                        if ((result == GetResult.Option) && (i == opSet))
                        {
                            // Set all asks for one diameter of at least the model absolute
                            // tolerance. Enter or any non-number returns to the options prompt
                            // with nothing changed.
                            GetNumber gn = new GetNumber();
                            gn.SetCommandPrompt(RGLocalization.Localize.sDiameter);
                            gn.SetLowerLimit(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, false);
                            gn.AcceptNumber(true, true);
                            gn.AcceptNothing(true);
                            GetResult gr = gn.Get();
                            if (gr != GetResult.Number)
                            { continue; }

                            if (gr == GetResult.Number)
                            {
                                // New OptionDouble objects replace the old ones, so the next
                                // prompt shows the shared value for all three diameters.
                                opStartDiameter = new OptionDouble(gn.Number());
                                opEndDiameter = new OptionDouble(gn.Number());
                                opMidDiameter = new OptionDouble(gn.Number());
                                pipe.StartDiameter = opStartDiameter.CurrentValue;
                                pipe.MidDiameter = opMidDiameter.CurrentValue;
                                pipe.EndDiameter = opEndDiameter.CurrentValue;
                            }

                        }
                        else
                        {

                            // Every other option copies all current option values into the Pipe;
                            // this is the only place the cap flags reach it.
                            pipe.StartDiameter = opStartDiameter.CurrentValue;
                            pipe.MidDiameter = opMidDiameter.CurrentValue;
                            pipe.EndDiameter = opEndDiameter.CurrentValue;
                            pipe.IsCap = opCaps.CurrentValue;
                            pipe.IsRound = opRounds.CurrentValue;
                        }
                        // Each option pick loops back, so the command finishes only on Enter.
                        continue;
                    }
                }
                // A non-positive end diameter prints a warning and re-prompts instead of
                // computing.
                if (opEndDiameter.CurrentValue <= 0 && opEndDiameter.CurrentValue <= 0)
                {
                    RhinoApp.Write(RGLocalization.Localize.sPleasecheckthevalue);
                }
                else
                {
                    RhinoDoc.ActiveDoc.Views.Redraw();
                    break;
                }

            }
            pipe.Compute();

            // Breps may be null after Compute, in which case nothing is added.
            if (pipe.Breps != null)
            {
                foreach (var br in pipe.Breps)
                {
                    var IdPreview = RhinoDoc.ActiveDoc.Objects.AddBrep(br);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();

            return Result.Success;
        }
    }
}
