/*
 * Reports whether a list view item's text differs from the name of the panel's selected
 * resolution, so a caller can tell which item is not the current resolution.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.Display;
using Rhino.Commands;
using RhinoGoldRenderStudio.Kernel;
using Environment = System.Environment;
using Drawing = System.Drawing.Drawing2D;
using RGLocalization;
using System.Collections.Concurrent;
using Rhino.Runtime;
using Rhino.Render;

namespace RhinoGoldRenderStudio.UI
{
  /// <summary>
  /// User control for the RhinoGold Render Studio panel.
  /// </summary>
  public partial class RenderStudioPanel : UserControl
  {
    #region Private Members

    private bool IsDifferentFromCurrent(ListViewItem item)
    {
      // Plain string inequality, so the match is ordinal and case-sensitive; a null item or a null
      // selectedResolution throws a NullReferenceException.
      return item.Text != selectedResolution.Name;
    }

    #endregion

  }
}
