/*
 * Registers the blend-curve-by-segments command with Rhino under localized and English names, and
 * hands its work to a UserControlBlendBySegments panel through CommandManager.RunCommand. The
 * command keeps no state of its own, and the GUID attribute gives it a fixed identity.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.Comandos.Drawing.BlendCrvBySegments;


namespace RhinoGold.Comandos.Drawing.BlendBySegments
{
    /// <summary>
    /// Command of BlendCrvBySegments
    /// </summary>
    [System.Runtime.InteropServices.Guid("253c2938-9507-4bc0-a057-ca3da0104cfa")]
    public class BlendCrvBySegmentsCmd : Command
    {

        #region Constructor
        public BlendCrvBySegmentsCmd() { }
        #endregion Constructor

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comBlendCrvBySegments;
            }
        }
        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comBlendCrvBySegments;
            }
        }

        /// <summary>
        /// Each run builds a new panel and passes EnglishName as its title or key. The only outcome
        /// checked is the boolean that CommandManager.RunCommand returns, which maps to Failure or
        /// Success.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!CommandManager.RunCommand<UserControlBlendBySegments>(new UserControlBlendBySegments(), EnglishName))
                return Result.Failure;
            return Result.Success;
        }


    }
}
