/*
 * Moves each selected object by a small positive offset along X, Y and Z, with each offset scaled
 * by a user tolerance. Selection happens first, then a GetNumber loop shows a Tolerance option and
 * ends when Enter is pressed. The tolerance is kept in an instance field, so it persists between
 * runs of the same command instance. Each object's offsets come from three Random generators
 * seeded from the object's index in the selection. That makes the same selection order produce the
 * same moves on every run.
 */
using System;
using Rhino.Commands;
using Rhino.DocObjects;
using EvroTra;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Modelling.ShakeObjects
{
    [System.Runtime.InteropServices.Guid("66a7df3f-570f-4f0e-9f95-694102861772")]
    public class ShakeObjectsCmd : Command
    {
        public ShakeObjectsCmd()
        {
            theCommand = this;
        }

        private static ShakeObjectsCmd theCommand;

        public static ShakeObjectsCmd TheCommand
        {
            get { return theCommand; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comShakeObjects; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comShakeObjects; }
        }

        /// <summary>
        /// Upper bound for each axis offset; reset to 0.05 at the start of a run if it is zero.
        /// </summary>
        private double mTolerance = 0.05;

        protected override void OnHelp()
        {
            Help.RunHelp(RhinoGoldPlugIn.HTMLPath + "/Commands/ShakeObjects.htm");
            base.OnHelp();
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.theLicenser.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            // Get selected objects
            ObjRef[] unlockedObjs;
            // The selection is made before the tolerance prompt, and its emptiness is checked only
            // after that prompt ends.
            Rhino.Commands.Result r = Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, ObjectType.AnyObject, out unlockedObjs);

            if (Math.Abs(mTolerance - 0) < double.Epsilon)
            {
                mTolerance = 0.05;
            }

            OptionDouble tolerance = new OptionDouble(mTolerance);

            var go = new GetNumber();
            go.AcceptNothing(true);

            while (true)
            {
                go.ClearCommandOptions();
                go.SetCommandPrompt(RGLocalization.Localize.sPressENTERtoAccept);
                var nTol = go.AddOptionDouble(RGLocalization.Localize.sTolerance, ref tolerance);
                GetResult res = go.Get();
                if (res == GetResult.Cancel)
                {
                    return Result.Cancel;
                }
                if (res == GetResult.Option)
                {
                    CommandLineOption option = go.Option();
                    // A value of zero or less prints a warning and shows the prompt again without
                    // storing it in mTolerance.
                    if (tolerance.CurrentValue <= 0)
                    {
                        Rhino.RhinoApp.Write(RGLocalization.Localize.sTolerancevalueisnotvalid);
                        continue;
                    }
                }
                // Every result other than Cancel or a rejected option stores the current value; a
                // typed number does not leave the loop, only Enter does.
                mTolerance = tolerance.CurrentValue;
                if (res == GetResult.Nothing)
                {
                    break;
                }
            }

            if (unlockedObjs == null || unlockedObjs.Length < 1)
            {
                return Result.Failure;
            }

            for (int i = 0; i < unlockedObjs.Length; i++)
            {
                ObjRef currentObj = unlockedObjs[i];
                // Seeds 3i, 3i+1 and 3i+2 give each axis of each object its own fixed sequence, so
                // object 0 uses seeds 0, 1 and 2 on every run.
                var randomX = new Random((i * 3) + 0);
                var randomY = new Random((i * 3) + 1);
                var randomZ = new Random((i * 3) + 2);

                double xMove = randomX.NextDouble();
                double yMove = randomY.NextDouble();
                double zMove = randomZ.NextDouble();

                // NextDouble lies in [0, 1), so each offset lies in [0, tolerance); with tolerance
                // 0.05, a draw of 0.5 gives 0.025.
                xMove *= mTolerance;
                yMove *= mTolerance;
                zMove *= mTolerance;

                // Offsets below the model absolute tolerance are raised to it, so every axis moves
                // by at least that amount: with a tolerance of 0.001, a draw of 0.01 times 0.05
                // (0.0005) becomes 0.001.
                if (xMove < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    xMove = Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                }
                if (yMove < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    yMove = Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                }
                if (zMove < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    zMove = Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                }

                var trans = Rhino.Geometry.Transform.Translation(new Vector3d(xMove, yMove, zMove));
                // Passing true replaces the original object with the moved one instead of adding a
                // copy.
                doc.Objects.Transform(currentObj, trans, true);
            }

            doc.Views.Redraw();

            return Result.Success;
        }
    }
}
