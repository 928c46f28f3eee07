using System;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    public partial class UserControlChannelStudio
    {
        /// <summary>
        /// Makes the channel's gem: the chosen template at the given girdle width on the world XY plane. The
        /// channel's gem measures follow it; with rebuild set the channel is laid out again.
        /// </summary>
        private void BuildGem(double size, bool rebuild)
        {
            Gem gem = Kernel.LibraryGemTemplates?.GetGem(gemSelector.GemTemplate, size);
            // The gem is kept hidden in the document: the bake shows it and copies it to each gem place.
            if (gemObject != null) RhinoDoc.ActiveDoc.Objects.Delete(gemObject, true);
            gemObject = gem == null ? null : new GemObject(gem);
            if (gemObject != null)
            {
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                RhinoDoc.ActiveDoc.Objects.Hide(gemObject, true);
            }
            if (model != null && gem != null)
            {
                model.Parameters.GemParameters.Gem = gem.GemSizes.Duplicate();
                model.Parameters.ChannelFinalSurface.Grids = gem.GemSizes.Duplicate();
                if (rebuild) model.GenerateChannel();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>Shows the channel and its gems in the metal and gem materials chosen.</summary>
        private void ApplyMaterial()
        {
            if (gemMaterial == null) gemMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial;
            if (metalMaterial == null) metalMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>Lays the channel out again from its parameters through the panel's own generation (which builds the gem
        /// where there is none yet or its size is not the channel's); with addToHistory the panel's step recorder keeps the state for undo.</summary>
        private void RefreshChannel(bool addToHistory)
        {
            if (model == null) return;
            model.Parameters.GeometryChanged = false;
            GenerateChannel(addToHistory && undoSteps != null);
        }

        /// <summary>Builds the channel over the stretch between the end gumballs; with redraw the views are refreshed.</summary>
        private void DrawCrossIteration(bool redraw)
        {
            if (model == null) return;
            GenerateChannel(false);
            if (redraw) RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>Switches the end gumballs on (while the channel is being edited) or off.</summary>
        private void LoadTrackers(bool enable)
        {
            bool on = enable || (model != null && curveSelector.Curves.Count > 0 && !curveSelector.Curves[0].IsClosed);
            if (startGumball != null) startGumball.Enabled = on;
            if (endGumball != null) endGumball.Enabled = on;
        }
    }
}
