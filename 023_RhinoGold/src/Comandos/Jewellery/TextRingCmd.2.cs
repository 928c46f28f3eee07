/*
 * Defines a Rhino command that, on each run, builds a new TextRingUserControl and hands it with
 * EnglishName to CommandManager.RunCommand. It maps a false result to Result.Failure and true to
 * Result.Success. Instance exposes the constructed object through a static field.
 */
using System;
using System.Windows.Forms;

using Rhino;
using Rhino.Geometry;
using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.Comandos.Jewellery.CurveRing;

namespace RhinoGold.Comandos.Jewellery
{
    /// <summary>
    /// Rhino identifies the command by this Guid, so it must stay unchanged and differ from other
    /// commands' Guids.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2bcb9590-3d2b-48f2-972f-fb65d201473f")]
    public class TextRingCmd : Rhino.Commands.Command
    {
        private static TextRingCmd _instance;
        public TextRingCmd()
        {
            // Later constructions replace this reference, and Instance is null until the
            // constructor has run.
            _instance = this;
        }

        ///<summary>The only instance of the TextRingCmd command.</summary>
        public static TextRingCmd Instance
        {
            get { return _instance; }
        }

        #region Commands Methods

        public override string EnglishName
        {
            get { return RGLocalization.Common.comRingByText; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRingByText; }
        }
        #endregion

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The doc and mode arguments are not passed on; only the fresh control and the English
            // name reach CommandManager.
            if (!CommandManager.RunCommand(new TextRingUserControl(), EnglishName))
                return Result.Failure;
            return Result.Success;
        }
    }
}
