/*
 * Adds to UserControlCluster a membership test for Rhino objects, matching by object Id.
 */
using DevComponents.DotNetBar.Schedule;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Information.Tools;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RGLocalization;
using System;
using System.Linq;

namespace RhinoGold.Comandos.Jewellery.Cluster
{
    public partial class UserControlCluster : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Returns true only when the object's Id appears in IGemsID of
        /// c22f5e6ae4f484aabefae7190c181b78e.
        /// </summary>
        private bool contains(RhinoObject rhinoObject)
        {
            return c22f5e6ae4f484aabefae7190c181b78e.IGemsID.Contains(rhinoObject.Id);
        }
    }
}
