using System.Drawing;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.PlugIns;
using RhinoGold.Comandos.Gems;
using RhinoGold.Named_Layers;
using RhinoGold.RhinoGoldServices;
using RhinoGold.RhinoGoldServices.ModelsService.Tools;
using RhinoGold.RhinoGoldServices.ModelsService.Tools.Models;
using RhinoGold.RhinoGoldServices.ModelsService.Tools.Models.Factories;
using RhinoGold.RhinoGoldSystem.Content;
using Arion.Ring;
using RhinoGold.Comandos.Jewellery.PendantByText;
using RhinoGold.Gemstone.UserControls;
using RhinoGold.Geometries.Inlays;
using RhinoGold.Helpers;
using RhinoGold.RhinoGoldTools.Utilities;
using RhinoGold.Structures;
using RhinoGold.Tasks;
using RhinoGold.Utilities;
using EvroTra.Gemstone.Database.SettingNames;
using EvroTra.Geometry;
using EvroTra.MachiningTools;
using EvroTra.Structures;
using IxsaRex;
using Color = System.Drawing.Color;
using RhinoGold.UI.Management;
using System;
using AccountManager.AccountServices;
using RhinoGold.UI.Controls;
using IXVANOR.NamedLayers;

namespace RhinoGold.Comandos.Jewellery.TextPendant
{
    /// <summary>
    /// This fixed GUID is the command's identity in the host, so changing it registers it as a
    /// different command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("276690dd-30a8-4824-98e1-2ae36bbfa111")]
    public class TextPendantCmd : Command
    {
        // The only instance of the TextPendantCmd command.
        private static TextPendantCmd _textPendant;

        /// <summary>
        /// Each construction overwrites the static field, so Instance returns the most recently
        /// created command.
        /// </summary>
        public TextPendantCmd()
        {
            _textPendant = this;
        }

        ///<summary>The only instance of the TextPendantCmd command.</summary>
        public static TextPendantCmd Instance
        {
            get { return _textPendant; }
        }

        public override string EnglishName
        {
            // This name is also passed to the command manager as the panel's key.
            get { return "RGTextPendant"; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Failure is returned only when the manager refuses to open the text pendant panel.
            if (!CommandManager.RunCommand(new TextPendantControl(), EnglishName))
                return Result.Failure;
            return Result.Success;
        }
    }
}
