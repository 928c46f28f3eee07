/*
 * Toggles the info display of gems in the document. It first fetches one gem list with false and
 * returns Nothing if that list is empty. It then fetches a second list with true: when that list
 * is empty, every gem in the first list has ShowInfo flipped; otherwise only the gems in the
 * second list are flipped. Each gem flips on its own, so a mix of shown and hidden gems stays
 * mixed.
 */
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Gems.GemTemplateEditor;
using EvroTra.Common.ChangeBuilder;
using EvroTra.Common.File.RhinoGoldParameters;
using EvroTra.Objects;
using EvroTra.Tools;
using EvroTra.Tools.Findings_Manager;
using EvroTra.Tools.Matrix4D;
using EvroTra.Tools.O3dm_layers;
using EvroTra.Tools.Settings;
using RhinoGold;
using RhinoGold.Options.Spacing;

namespace RhinoGold.Comandos.Gems.GemInfo
{
    [System.Runtime.InteropServices.Guid("0f051b0d-b4fe-47df-b149-f1b14ad6b963")]
    public class CmdGemInfo : Command
    {
        public CmdGemInfo()
        { }

        public override string EnglishName { get { return RGLocalization.Common.comGemInfo; } }
        public override string LocalName { get { return RGLocalization.Localize.comGemInfo; } }

        protected override void OnHelp()
        {
            Help.RunHelp("Create a text dot which displays the size, weight, and cost of a stone. Use CtrlTI or CtrlShiftTI to turn all info dots on or off in the entire model. ");
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (RhinoGoldPlugIn.ThePlugin.theGemSetting.LicenseIsValid() == false)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }   
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            List<GemObject> lGems;
            GemObject.GetGemsFromDoc(doc, false, out lGems);
            // Returning here means the second query runs only when the document has gems.
            if (lGems.Count == 0)
                return Result.Nothing;

            List<GemObject> lSelGems;
            GemObject.GetGemsFromDoc(doc, true, out lSelGems);
            
            if (lSelGems.Count == 0)
                foreach (var gem in lGems)
                    gem.ShowInfo = !gem.ShowInfo;
            else
                foreach (GemObject gem in lSelGems)
                    gem.ShowInfo = !gem.ShowInfo;

            // The redraw makes the changed info display visible at once.
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }
    }
}
