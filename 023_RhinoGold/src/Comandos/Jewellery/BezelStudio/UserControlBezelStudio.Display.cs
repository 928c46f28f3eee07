using DevComponents.DotNetBar;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Objects;
using EvroTra.UI.Geometry;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Render;
using Rhino.Runtime;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
  public partial class UserControlBezelStudio : RhinoGoldPresetsUserControl
  {
        /// <summary>
        /// Evento de dibujo de elementos de BezelUI.
        /// </summary>
        /// <param name="sender">Objeto creador del evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void DrawOverlays(object sender, DrawEventArgs e)
    {
      if (bezelUIs == null || bezelUIs.Count == 0)
        return;
      foreach (BezelUI bezelUi in bezelUIs)
        bezelUi.OverlayDraw(e);
    }

    /// <summary>
    /// Evento de dibujo de Bzeles.
    /// </summary>
    private void DrawBezels(object sender, DrawEventArgs e)
    {
      // The ready flag is cleared on the first draw after bezel objects exist.
      if (isReady && bezelObjects.Count > 0)
        isReady = false;
      if (bezelUIs == null || bezelUIs.Count == 0)
        return;
      foreach (BezelUI key in bezelUIs)
      {
        // Bezels with no material of their own use the rendered-metal display material.
        DisplayMaterial displayMaterial = bezelMaterials.ContainsKey(key) ? bezelMaterials[key] : RhinoGoldSettings.Settings.DisplayMaterialRenderedMetal;
        if (key.Bezel?.Geometry != null)
        {
          // Flipping changes the stored solid itself, so an inward-facing one is corrected on the
          // first draw and later frames draw it unchanged.
          if (key.Bezel.Geometry.SolidOrientation == BrepSolidOrientation.Inward)
            key.Bezel.Geometry.Flip();
          Icons.GeometryDrawer.DrawObjects(key.Bezel.Geometry, e, displayMaterial);
        }
        if (key.Bezel != null && key.Bezel.Cutters.Count > 0 && key.DrawCutters)
        {
          for (int index = 0; index < key.Bezel.Cutters.Count; ++index)
          {
            Brep cutter = key.Bezel.Cutters[index];
            // BadCutters holds cutter indices, so the index must follow Cutters' order. Faulty
            // cutters show red, others purple, both half transparent.
            DisplayMaterial material = !key.Bezel.BadCutters.Contains(index) ? new DisplayMaterial(Color.Purple, 0.5) : new DisplayMaterial(Color.Red, 0.5);
            e.Display.DrawBrepShaded(cutter, material);
          }
        }
      }
    }


    /// <summary>
    /// Limpia los recursos que se estén usando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
      // Components are disposed only on an explicit dispose, not during finalization.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
