/*
 * Declares private delegate types for the basket control's partial class.
 */
using DevComponents.DotNetBar;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using System.IO.Compression;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Takes the Brep to add to the document.
        /// </summary>
        private delegate void AddBasketToDocumentHandler(Brep brep);
        /// <summary>
        /// Pairs an enable flag with status text.
        /// </summary>
        private delegate void SetProgressStatusHandler(bool enable, string text);
    }
}
