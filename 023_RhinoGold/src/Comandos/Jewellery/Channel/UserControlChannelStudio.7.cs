using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

using Rhino;
using Rhino.UI;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

using RGLocalization;
using RhinoGold.Comandos.Inscription;
using RhinoGold.Controles;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.RhinoGoldSystem.Jewelry;

using EvroTra.Helpers;
using EvroTra.Geometry;
using EvroTra.Geometry.Stone;
using EvroTra.Geometry.Channel;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Geometry.Preset;
using EvroTra.Presets;

using Color = System.Drawing.Color;
using StarType = EvroTra.Geometry.Channel.Channel2.StarData.StarType;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    #region UndoHandling    
    /// <summary>
    /// One state of the channel panel, kept so steps can be compared for undo; the class also acts
    /// as its own equality comparer.
    /// </summary>
    public class ChannelUndoStep : IEqualityComparer<ChannelUndoStep>
    {
        public ChannelParameters Parameters { get; set; }
        public Guid ObjectToOrienID { get; set; }
        public string GemTemplate { get; set; }

        public bool Equals(ChannelUndoStep x, ChannelUndoStep y)
        {
            // Set up a Preset with X step parameters and save it.
            ChannelPreset stepxPreset = new ChannelPreset();
            stepxPreset.Parameters = x.Parameters;
            stepxPreset.Save();

            // Set up a Preset with Y step parameters and save it.
            ChannelPreset stepyPreset = new ChannelPreset();
            stepyPreset.Parameters = y.Parameters;
            stepyPreset.Save();

            // Compare both steps.
            if (Equals(stepxPreset.PresetString, stepyPreset.PresetString))
            {
                // The orientation object and gem template are checked only after the parameter
                // check passes; any difference in either makes the steps unequal.
                if (x.ObjectToOrienID == y.ObjectToOrienID)
                {
                    // String == compares by value, so two null templates also count as equal.
                    return x.GemTemplate == y.GemTemplate;
                }
            }

            // If we have not returned yet is because steps are not equal.
            return false;
        }

        public int GetHashCode(ChannelUndoStep obj)
        {
            // Set up a preset with our Parameters and save it.
            ChannelPreset stepPreset = new ChannelPreset();
            // The hash is taken from the text the preset holds after Save, so it follows the
            // serialized parameters.
            stepPreset.Parameters = this.Parameters;
            stepPreset.Save();

            return stepPreset.PresetString.GetHashCode();
        }
    }    
    #endregion

    // Rhino command that opens the channel UserControl.
    [System.Runtime.InteropServices.Guid("8cddbb6d-4d26-415d-a5fd-1bdbf6332d6a")]
    public class ChannelStudioCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so TheCommand returns the most recently constructed instance and
        /// is null before any exists.
        /// </summary>
        static ChannelStudioCmd _command;
        public ChannelStudioCmd() { _command = this; }

        public static ChannelStudioCmd TheCommand { get { return _command; } }
        public override string EnglishName { get { return Common.comChannel; } }
        public override string LocalName { get { return Localize.comChannel; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Run USER CONTROL and check for cancellations.
            var showDialog = CommandManager.RunCommand<UserControlChannelStudio>(new UserControlChannelStudio(), EnglishName);
            // Only a false result from the panel maps to Cancel; every other result gives Success.
            return showDialog == false ? Result.Cancel : Result.Success;
        }
    }
}
