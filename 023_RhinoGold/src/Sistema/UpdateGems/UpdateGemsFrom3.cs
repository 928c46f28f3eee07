/*
 * Registers a Rhino command that asks the RhinoGold plug-in to update gems and always reports
 * Success. The constructor stores the instance in a static field, so Instance returns the most
 * recently constructed command, or null before any has been built.
 */
namespace RhinoGold.Sistema.UpdateGems
{
    using System.Runtime.InteropServices;
    using Rhino;
    using Rhino.Commands;

    /// <summary>
    /// Update gems from 3
    /// </summary>
    [System.Runtime.InteropServices.Guid("adbbf296-ff24-477e-af94-c1b631ffce4f")]
    public class UpdateGemsFrom3 : Command
    {
        static UpdateGemsFrom3 _instance;

        /// <summary>
        /// UpdateGemsFrom3
        /// </summary>
        public UpdateGemsFrom3()
        {
            // Each construction overwrites the shared reference.
            _instance = this;
        }

        ///<summary>The only instance of the command.</summary>
        public static UpdateGemsFrom3 Instance
        {
           get { return _instance; }
        }
            

        public override string EnglishName
        {
            get { return RGLocalization.Common.comUpdateGemsFrom3; }
        }

        /// <summary>
        /// Display Name
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comUpdateGemsFrom3; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Any outcome of UpdateGems is not checked, so the command reports Success regardless.
            RhinoGoldPlugIn.ThePlugin.UpdateGems();
            return Result.Success;
        }
    }
}
