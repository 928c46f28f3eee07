/*
 * Nudges each selected object by a small positive offset on X, Y and Z and replaces it in the
 * document. The offset size is read from a Tolerance option. The last accepted value is kept in an
 * instance field and reused on the next run. The objects move only when the user presses Enter;
 * cancel returns Cancel.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using EvroTra.Tools;
using EvroTra;

namespace RhinoGold.Comandos.Modelling.ShakeObjects
{
    using Transform = Rhino.Geometry.Transform;
    [System.Runtime.InteropServices.Guid("66a7df3f-570f-4f0e-9f95-694102861772")]
    public class ShakeObjectsCmd : Command
    {
        static ShakeObjectsCmd _instance;
        /// <summary>
        /// Starts at zero and is set to 0.05 on first use. Because it is an instance field, later
        /// runs of the same command object reuse the last value.
        /// </summary>
        double TolerancePreview;
        public ShakeObjectsCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static ShakeObjectsCmd TheCommand
        {
            get { return _instance; }
        }
        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comShakeObjects; }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comShakeObjects;
            }
        }

        protected override void OnHelp()
        {
            Help.RunHelp(ResourceStrings.StringTable2.ReadString(140249));
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.VerificarLicencia())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            ObjRef[] ob_ref;
            // The selection result is not checked here; an empty or null selection is rejected
            // only when Enter is pressed.
            var ob_result = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_Objects, false, ObjectType.AnyObject, out ob_ref);

            if (Math.Abs(TolerancePreview - 0) < double.Epsilon) TolerancePreview = 0.05;
            var opTolerance = new OptionDouble(TolerancePreview);


            GetNumber gn = new GetNumber();

            gn.AcceptNothing(true);

            while (true)
            {
                gn.ClearCommandOptions();
                gn.SetCommandPrompt(RGLocalization.Localize.sPressENTERtoAccept);
                gn.AddOptionDouble(RGLocalization.Localize.sTolerance, ref opTolerance);


                GetResult gr = gn.Get();
                if (gr == GetResult.Cancel)
                { return Result.Cancel; }
                else if (gr == GetResult.Option)
                {
                    // A non-positive tolerance prints a message and re-prompts without storing the
                    // value.
                    if (opTolerance.CurrentValue <= 0)
                    {
                        RhinoApp.Write(RGLocalization.Localize.sTolerancevalueisnotvalid);
                        continue;
                    }

                }

                TolerancePreview = opTolerance.CurrentValue;
                // Only Enter applies the shake; a typed number or a valid option pick loops back
                // to the prompt.
                if (gr == GetResult.Nothing)
                {
                    if (ob_ref == null || ob_ref.Length < 1)
                        return Result.Failure;
                    for (int i = 0; i < ob_ref.Length; ++i)
                    {
                        var objobjRef = ob_ref[i];
                        // Each axis has its own seed taken from the object's position in the
                        // selection. The same selection order therefore gives the same offsets on
                        // every run.
                        var r_x = new Random((int)i * 3 + 0);
                        var r_y = new Random((int)i * 3 + 1);
                        var r_z = new Random((int)i * 3 + 2);

                        double n_x = r_x.NextDouble();
                        double n_y = r_y.NextDouble();
                        double n_z = r_z.NextDouble();
                        // NextDouble lies in [0, 1), so each component lies in [0, tolerance). For
                        // example, 0.4 × 0.05 = 0.02.
                        n_x *= TolerancePreview;
                        n_y *= TolerancePreview;
                        n_z *= TolerancePreview;
                        // Components below the model absolute tolerance are raised to it, so every
                        // object moves by at least that amount on each axis and always in the
                        // positive direction.
                        if (n_x < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) n_x = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                        if (n_y < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) n_y = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                        if (n_z < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) n_z = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                        var translation_vector = new Vector3d(n_x, n_y, n_z);
                        var translation = Transform.Translation(translation_vector);
                        // deleteOriginal is true, so the transformed object replaces the original.
                        RhinoDoc.ActiveDoc.Objects.Transform(objobjRef, translation, true);
                    }


                    RhinoDoc.ActiveDoc.Views.Redraw();

                    break;
                }
            }
            return Result.Success;
        }
    }
}
