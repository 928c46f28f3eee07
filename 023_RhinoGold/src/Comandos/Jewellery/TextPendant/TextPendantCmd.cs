/*
 * Registers the RGTextPendant Rhino command. Running it hands a new TextPendantControl to
 * CommandManager.RunCommand and reports Success or Failure from the boolean result.
 */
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
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.Comandos.Jewellery.PendantByText;
using EvroTra.Geometry;
using IxsaRex;
using Color = System.Drawing.Color;
using System;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Jewellery.TextPendant
{
    [System.Runtime.InteropServices.Guid("276690dd-30a8-4824-98e1-2ae36bbfa111")]
    public class TextPendantCmd : Command
    {
        // The only instance of the TextPendantCmd command.
        private static TextPendantCmd _textPendant;

        public TextPendantCmd()
        {
            // Instance returns whichever object was constructed last, and stays null until Rhino
            // creates the command.
            _textPendant = this;
        }

        ///<summary>The only instance of the TextPendantCmd command.</summary>
        public static TextPendantCmd Instance
        {
            get { return _textPendant; }
        }

        public override string EnglishName
        {
            get { return "RGTextPendant"; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A false result is reported to Rhino as Failure.
            if (!CommandManager.RunCommand(new TextPendantControl(), false))
                return Result.Failure;
            return Result.Success;
        }
    }
}
