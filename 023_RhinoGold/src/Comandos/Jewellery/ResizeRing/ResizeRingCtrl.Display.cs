/*
 * Draws the ring-resize preview in the viewport. Preview geometry is always drawn; medium and
 * large geometries appear only with show-all on or when that size is the active pick.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
  public partial class ResizeRingCtrl : MainRhinoGoldUserControl
  {
    private void HandleDraw(object sender, DrawEventArgs e)
    {
      DrawGeometries(layers.PreviewGeometries, previewMaterials, e, null);
      // Only the actively picked size gets the highlight material. The other size stays null,
      // which also hides it unless show-all is on.
      DisplayMaterial materialA = activePick == PickMode.Medium ? this.highlightMaterial : null;
      DisplayMaterial materialB = activePick == PickMode.Large ? this.highlightMaterial : null;
      if (this.showAllSwitch.Value || materialA != null)
        DrawGeometries(layers.MediumGeometries, displayMaterials, e, materialA);
      if (this.showAllSwitch.Value || materialB != null)
        DrawGeometries(layers.LargeGeometries, displayMaterials, e, materialB);
    }
    /// <summary>
    /// Designer components are released only on explicit disposal, then the base class disposes its
    /// own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
