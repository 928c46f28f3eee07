/*
 * Flips the ShowInfo display flag of every gem in the document and redraws the views. The gems are
 * collected with GemObject.GetGemsFromDoc. When the document has none, the command returns
 * Nothing. Each gem's flag is inverted on its own, so the command does not set one shared on or
 * off state for all gems.
 */
using Rhino;
using Rhino.Commands;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EvroTra.Objects;
using RhinoGold;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq.Expressions;
using Rhino.Display;
using EvroTra;
using Rhino.Geometry;
using EvroTra.Tools;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Gems.GemInfo
{
    [System.Runtime.InteropServices.Guid("0f051b0d-b4fe-47df-b149-f1b14ad6b963")]
    public class CmdGemInfo : Rhino.Commands.Command
    {
        /// <summary>
        /// Public constructor
        /// </summary>
        public CmdGemInfo()
        {
            
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemInfo; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comGemInfo; }
        }

        /// <summary>
        /// <see cref="Rhino.Commands.Command.OnHelp(HelpEventArgs)"/>
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("1056");
            base.OnHelp();
        }

        /// <summary>
        /// <see cref="Rhino.Commands.Command.RunCommand"/>
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            List<GemObject> allDocGemsTools;

            GemObject.GetGemsFromDoc(doc, false, out allDocGemsTools);

            // An empty document ends with Nothing, which tells Rhino no work was done, rather than
            // reporting Failure.
            if (allDocGemsTools.Count == 0)
                return Rhino.Commands.Result.Nothing;

            foreach (var gem in allDocGemsTools)
            {
                // Each flag is inverted separately. So with one gem showing info and another
                // hidden, running the command swaps them rather than making them match.
                gem.ShowInfo = !gem.ShowInfo;
            }

            // The redraw makes the changed flags visible right away.
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }
    }
}
