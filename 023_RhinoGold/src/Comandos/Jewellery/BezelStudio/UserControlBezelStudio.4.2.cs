/*
 * Part of UserControlBezelStudio that keeps the SelectGeometry object and a filter that accepts a
 * Rhino object only when its Id is in that object's IGemsID collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Commands;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino.DocObjects;

using RGLocalization;
using EvroTra.SDK.UI;
using RhinoGold.Comandos.Jewellery.Gems;
using RhinoGold.Collections;
using EvroTra;
using RhinoGoldUI.Colecciones;
using RhinoGold.PresetsManager;
using RhinoGold.UI.Controls;
using EvroTra.PresetsManager;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.Comandos.Jewellery.Settings;
using RhinoGold.UI.Controls.Generic;
using RhinoGold.UI.Controls.GenericControlHost;
using RhinoGold.UI.Controls.PanelType;


namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    public partial class UserControlBezelStudio : RhinoGoldPresetsUserControl
    {
        #region Members        
        /// <summary>
        /// Must be assigned before BezelFilter is called, because the filter reads IGemsID from it
        /// directly.
        /// </summary>
        SelectGeometry m_pSelectGeometry;
        #endregion

        #region Methods

        /// <summary>
        /// Matches on Id alone, so the object's type or geometry makes no difference to the result.
        /// </summary>
        bool BezelFilter(RhinoObject rhinoObject)
        {
             return m_pSelectGeometry.IGemsID.Contains(rhinoObject.Id);
        }

        #endregion
    }
}
