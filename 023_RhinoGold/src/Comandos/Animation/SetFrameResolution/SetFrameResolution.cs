/*
 * Defines two Rhino commands that work the same way: each first checks the plug-in license, then
 * runs a script whose text is read from a string table by numeric id. They differ only in their
 * Guid, their names and the id they read. Each class keeps its latest constructed instance in a
 * static field that TheCommand returns. The ScriptRunner style is what lets RunCommand call
 * RhinoApp.RunScript.
 */
using Rhino;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;
using System;
using System.Xml.Serialization;
using RhinoGold.Comandos;
using System.Runtime.InteropServices;
using System.IO.Compression;
using System.Diagnostics.Eventing.Reader;
using System.Security;
using System.ComponentModel;
using System.Security.Cryptography;

namespace RhinoGold.Comandos.Animation.SetFrameResolution
{
    #region Frame 1080
    /// <summary>
    /// The fixed Guid identifies the command to Rhino, so it must stay unchanged and differ from
    /// SetFrame720's.
    /// </summary>
    [System.Runtime.InteropServices.Guid("a86b7e9b-06bc-41b2-a591-e84a2145ec4a")]
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class SetFrame1080 : Rhino.Commands.Command
    {
        /// <summary>
        /// Each construction overwrites this field, so TheCommand returns the most recent instance,
        /// or null before any exists.
        /// </summary>
        static SetFrame1080 _SetFrame1080;

        public SetFrame1080()
        {
            _SetFrame1080 = this;
        }

        ///<summary>The only instance of the SetFrame1080 command.</summary>
        public static SetFrame1080 TheCommand
        {
            get { return _SetFrame1080; }
        }

        /// <summary>
        /// EnglishName is read from the Common table and LocalName from the Localize table.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comSetFrame1080; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSetFrame1080; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Without a license, the command prints a message and fails without running any
            // script.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicensed())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense); 
                return Rhino.Commands.Result.Failure;
            }

            // Passing false turns off echoing of the script. The script's outcome is not checked,
            // so Success is returned whatever it did.
            RhinoApp.RunScript(Icons.StringTable2.ReadString(291347), false);

            return Rhino.Commands.Result.Success;
        }
    }
    #endregion

    #region Frame 720
    [System.Runtime.InteropServices.Guid("16b63866-1ae2-4324-bcd0-7579d1555972")]
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class SetFrame720 : Rhino.Commands.Command
    {
        static SetFrame720 _SetFrame720;

        public SetFrame720()
        {
            _SetFrame720 = this;
        }

        ///<summary>The only instance of the SetFrame720 command.</summary>
        public static SetFrame720 TheCommand
        {
            get { return _SetFrame720; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSetFrame720; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSetFrame720; }
        }

        /// <summary>
        /// Follows the same flow as SetFrame1080.RunCommand, reading string table id 291406
        /// instead.
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicensed())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense); 
                return Rhino.Commands.Result.Failure;
            }

            RhinoApp.RunScript(Icons.StringTable2.ReadString(291406), false);
            return Rhino.Commands.Result.Success;
        }
    }
    #endregion
}
