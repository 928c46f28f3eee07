/*
 * Builds pipes along the selected curves, with start, mid and end diameters and optional caps, and
 * adds the resulting Breps to the document. After the curves are collected into a Pipe, a
 * GetOption loop shows the diameter and cap options. Each option change copies the current option
 * values into the pipe, and "Set All" asks for one number and applies it to all three diameters.
 * Pressing Enter leaves the loop once the end diameter is positive. Pipe.Compute then runs once,
 * and any Breps it produces are added.
 */
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Geometry;
using EvroTra.Tools;
using Command = Rhino.Commands.Command;
using Curve = Rhino.Geometry.Curve;

namespace RhinoGold.Comandos.Modelling.MulitiplePipe
{
    [System.Runtime.InteropServices.Guid("eff02c09-daf5-4f06-8b6a-9716b097b813")]
    public class MultiplePipe : Command
    {
        public MultiplePipe()
        {
            theCommand = this;
        }


        private static MultiplePipe theCommand;

        public static MultiplePipe TheCommand
        {
            get { return theCommand; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMultiplePipe; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMultiplePipe; }
        }

        protected override void OnHelp()
        {
            Help.RunHelp(RhinoGoldPlugIn.HTMLPath + "/MutilplePipe");
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.theLicenser.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            // The Pipe's own defaults seed the option values below, so its diameters must be read
            // before any option is created.
            var pipe = new Pipe();

            ObjRef[] ObjlistCurves;

            var r = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_curves, false, ObjectType.Curve, out ObjlistCurves);
            if (ObjlistCurves == null)
            {
                return Result.Failure;
            }

            foreach (ObjRef c in ObjlistCurves)
            {
                pipe.Curves.Add(c.Curve());
            }
            // One open curve is enough to show the end-diameter and cap options, because only open
            // curves have ends to cap.
            bool hasOpen = false;
            foreach (Curve c in pipe.Curves)
            {
                if (!c.IsClosed)
                {
                    hasOpen = true;
                    break;
                }
            }
            //set OptionDouble to default and get initial setting values
            var endDiame = new OptionDouble(pipe.EndDiameter);
            var startDiame = new OptionDouble(pipe.StartDiameter);
            var midDiame = new OptionDouble(pipe.MidDiameter);
            var bCap = new OptionToggle(false, RGLocalization.Localize.vbNo, RGLocalization.Localize.vbYes);
            var bRoundCap = new OptionToggle(false, RGLocalization.Localize.vbNo, RGLocalization.Localize.vbYes);

            var go = new GetOption();
            go.SetCommandPrompt(RGLocalization.Localize.sPressENTERtoAccept);
            // With AcceptNothing, pressing Enter returns GetResult.Nothing and reaches the
            // end-diameter check that exits the loop.
            go.AcceptNothing(true);

            while (true)
            {
                go.ClearCommandOptions();
                // Add "StartDiameter" option
                int startDiameter = go.AddOptionDouble(RGLocalization.Localize.sStartDiameter, ref startDiame);

                // Add "MidDiameter" option
                int midDiameter = go.AddOptionDouble(RGLocalization.Localize.sMidDiameter, ref midDiame);
                //End diameter
                if (hasOpen)
                {
                    int endDiameter = go.AddOptionDouble(RGLocalization.Localize.sEndDiameter, ref endDiame);
                }
                int up = go.AddOption(RGLocalization.Localize.sSetAll);
                //If it has at least has one open curve
                if (hasOpen)
                {
                    int nCap = go.AddOptionToggle(RGLocalization.Localize.sCap, ref bCap);
                }

                // The round-cap choice is offered only after Cap is switched on; switching Cap on
                // triggers another pass, which rebuilds the list with Round Caps included.
                if (hasOpen && bCap.CurrentValue)
                {
                    int nRoundCap = go.AddOptionToggle(RGLocalization.Localize.sRoundCaps, ref bRoundCap);
                }

                //Gets the result value from user's input

                GetResult res = go.Get();

                // Escape ends the command before Compute, so no geometry is added.
                if (res == GetResult.Cancel)
                {
                    return Result.Cancel;
                }
                if (res == GetResult.Option || res == GetResult.Number)
                {
                    CommandLineOption option = go.Option();
                    // If Option() returns null, nothing is copied and control drops to the
                    // end-diameter check below.
                    if (option != null)
                    {
                        int Oindex = option.Index;
                        if (res == GetResult.Option && Oindex == up)
                        {
                            var Nnumber = new GetNumber();
                            Nnumber.SetCommandPrompt(RGLocalization.Localize.sDiameter);
                            // Passing false allows exactly the model tolerance, so any value from
                            // that tolerance upward is accepted.
                            Nnumber.SetLowerLimit(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, false);

                            Nnumber.AcceptNumber(true, true);

                            Nnumber.AcceptNothing(true);

                            GetResult getNumber = Nnumber.Get();
                            // Both Escape and Enter in this sub-prompt return to the option prompt
                            // with the diameters unchanged.
                            if (getNumber == GetResult.Cancel)
                            {
                                continue;
                            }
                            if (getNumber != GetResult.Number)
                            {
                                continue;
                            }
                            // The OptionDouble objects are replaced so the next pass shows the
                            // shared value; entering 1.2 sets start, mid and end to 1.2.
                            startDiame = new OptionDouble(Nnumber.Number());
                            endDiame = new OptionDouble(Nnumber.Number());
                            midDiame = new OptionDouble(Nnumber.Number());
                            pipe.StartDiameter = startDiame.CurrentValue;
                            pipe.MidDiameter = midDiame.CurrentValue;
                            pipe.EndDiameter = endDiame.CurrentValue;
                            continue;
                        }

                        // Any other option change copies all five current values into the pipe, so
                        // the pipe always matches what the prompt shows.
                        pipe.StartDiameter = startDiame.CurrentValue;
                        pipe.MidDiameter = midDiame.CurrentValue;
                        pipe.EndDiameter = endDiame.CurrentValue;
                        pipe.IsCap = bCap.CurrentValue;
                        pipe.IsRound = bRoundCap.CurrentValue;
                        continue;
                    }
                }

                // Only the end diameter is checked; a value of 0 or less prints a message and
                // shows the prompt again instead of building.
                if (!(endDiame.CurrentValue <= 0))
                {
                    break;
                }

                Rhino.RhinoApp.Write(RGLocalization.Localize.sPleasecheckthevalue);
            }
            doc.Views.Redraw();
            // Compute runs once, after the loop, using the diameters and cap flags last copied
            // into the pipe.
            pipe.Compute();
            if (pipe.Breps != null)
            {
                foreach (Brep brep in pipe.Breps)
                {
                    doc.Objects.AddBrep(brep);

                }
            }
            doc.Views.Redraw();
            return Result.Success;
        }
    }
}
