/*
 * Keeps the support-generation settings of this control in a per-user store and drives the
 * background recalculation that runs when the input geometry changes. LoadProperties fills the
 * setting fields from string keys and SaveProperties writes them back under the same keys, so the
 * two must change together. ReloadOnPrimaryDataChanged attaches the control's handlers to Rhino's
 * static display pipeline events, or detaches them. ChangeUCMCE gathers the visible solids and
 * meshes of the active document, briefly including listed hidden objects, and passes them to
 * CalculateStlls on a BackgroundWorker. When that work ends it restores the UI and calls Reload.
 * UCMC_NewClick clears the check box while a flag field is raised.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.UI.Controls;
using Rhino.Display;
using Rhino.DocObjects;
using IxsaRex;
using System.ComponentModel;
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Schedule;
using DevComponents.Instrumentation;
using DevComponents.DotNetBar.Metro.ColorTables;
using Timer = System.Windows.Forms.Timer;
using EvroTra.Tools;
using EvroTra;
using System.Globalization;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        #region Properties

        /// <summary>
        /// Restores each setting from the per-user store. A missing, empty or unparsable value
        /// falls back to the default shown on its line. Doubles are parsed as en-US text,
        /// matching what SaveProperties writes.
        /// </summary>
        private void LoadProperties()
        {
            // Each block has the same shape: read the string for one key, then parse it as en-US
            // with thousands separators allowed. For example "1.5" reads as 1.5, but text written
            // with a comma as the decimal mark, such as "1,5", reads as 15, because the comma is
            // taken as a group separator. A missing key and an unparsable value both end in the
            // same default.
            string DrillRadius = EvroTra.Tools.Register.LoadOnCu("UCMC-DP-DR-EU");
            if (!String.IsNullOrEmpty(DrillRadius))
            {
                if (!double.TryParse(DrillRadius, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c279e10ffd05373252f77b13c40198698)) c279e10ffd05373252f77b13c40198698 = 1.0;
            }
            else c279e10ffd05373252f77b13c40198698 = 1.0;

            // Depth setting: same pattern, and both a missing key and bad text give 2.0.
            string DrillDepth = EvroTra.Tools.Register.LoadOnCu("UCMC-DP-DD");
            if (!String.IsNullOrEmpty(DrillDepth))
            {
                if (!double.TryParse(DrillDepth, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c975cb1f6111e7ce086b9e2bd59dc308e)) c975cb1f6111e7ce086b9e2bd59dc308e = 2.0;
            }
            else c975cb1f6111e7ce086b9e2bd59dc308e = 2.0;

            // Intersection setting: same pattern, with the same 2.0 default as the depth above.
            string DrillIntersectF = EvroTra.Tools.Register.LoadOnCu("UCMC-DP-DID");
            if (!String.IsNullOrEmpty(DrillIntersectF))
            {
                if (!double.TryParse(DrillIntersectF, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out ce8dbadab5a98b17765cc5efb67e2cbce)) ce8dbadab5a98b17765cc5efb67e2cbce = 2.0;
            }
            else ce8dbadab5a98b17765cc5efb67e2cbce = 2.0;

            // A small default of 0.2 is applied when the key is absent or unreadable.
            string _Param04 = EvroTra.Tools.Register.LoadOnCu("UCMC-Param04");
            if (!String.IsNullOrEmpty(_Param04))
            {
                if (!double.TryParse(_Param04, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out cf4d63d9d5d727ed773d6475a6f796129)) cf4d63d9d5d727ed773d6475a6f796129 = 0.2;
            }
            else cf4d63d9d5d727ed773d6475a6f796129 = 0.2;

            // bool.TryParse ignores case, so it accepts "True" and "False", which bool.ToString
            // writes in SaveProperties. Any other text, such as "1" or "yes", gives false.
            string _IsSupportAutomatico = EvroTra.Tools.Register.LoadOnCu("UCMC-IsSupportAutomatico");
            if (!String.IsNullOrEmpty(_IsSupportAutomatico))
            {
                if (!bool.TryParse(_IsSupportAutomatico, out ce3060230b0f9af0054f720882eb1255c)) ce3060230b0f9af0054f720882eb1255c = false;
            }
            else ce3060230b0f9af0054f720882eb1255c = false;

            // int.TryParse uses the current culture and integer style here, so "4" reads as 4, but
            // "4.0" or "4.5" fails and falls back to 4.
            string _QuantidadePontosSuporte = EvroTra.Tools.Register.LoadOnCu("UCMC-QuantidadePontosSuporte");
            if (!String.IsNullOrEmpty(_QuantidadePontosSuporte))
            {
                if (!int.TryParse(_QuantidadePontosSuporte, out c2dd0aa78261cd218801f62ed297f3e10)) c2dd0aa78261cd218801f62ed297f3e10 = 4;
            }
            else c2dd0aa78261cd218801f62ed297f3e10 = 4;

            // Same bool pattern as above. Missing or unreadable text turns this option off.
            string _IsSupportPontosGerar = EvroTra.Tools.Register.LoadOnCu("UCMC-IsSupportPontosGerar");
            if (!String.IsNullOrEmpty(_IsSupportPontosGerar))
            {
                if (!bool.TryParse(_IsSupportPontosGerar, out cd6ef8ddc5386ec190614cdcd8f58551d)) cd6ef8ddc5386ec190614cdcd8f58551d = false;
            }
            else cd6ef8ddc5386ec190614cdcd8f58551d = false;

            // The three obstruction-tip values that follow share the default 2.0 and are loaded
            // independently, so one bad entry does not reset the others.
            string _PontaObstrucaoDiametro = EvroTra.Tools.Register.LoadOnCu("UCMC-PontaObstrucaoDiametro");
            if (!String.IsNullOrEmpty(_PontaObstrucaoDiametro))
            {
                if (!double.TryParse(_PontaObstrucaoDiametro, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out cdc323e72a885dc4b83a1dbdfbed6b076)) cdc323e72a885dc4b83a1dbdfbed6b076 = 2.0;
            }
            else cdc323e72a885dc4b83a1dbdfbed6b076 = 2.0;

            string _PontaObstrucaoAltura = EvroTra.Tools.Register.LoadOnCu("UCMC-PontaObstrucaoAltura");
            if (!String.IsNullOrEmpty(_PontaObstrucaoAltura))
            {
                if (!double.TryParse(_PontaObstrucaoAltura, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c6702a3202e39c71afa22e976b80c77aa)) c6702a3202e39c71afa22e976b80c77aa = 2.0;
            }
            else c6702a3202e39c71afa22e976b80c77aa = 2.0;

            string _PontaObstrucaoProfundidade = EvroTra.Tools.Register.LoadOnCu("UCMC-PontaObstrucaoProfundidade");
            if (!String.IsNullOrEmpty(_PontaObstrucaoProfundidade))
            {
                if (!double.TryParse(_PontaObstrucaoProfundidade, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c30c3bfe6db0feaf5f4fd630f46557ab1)) c30c3bfe6db0feaf5f4fd630f46557ab1 = 2.0;
            }
            else c30c3bfe6db0feaf5f4fd630f46557ab1 = 2.0;

            // Cylinder diameter defaults to 1.0 and cylinder depth to 3.0. They are parsed
            // separately, like every other key.
            string _CilindroDiametro = EvroTra.Tools.Register.LoadOnCu("UCMC-CilindroDiametro");
            if (!String.IsNullOrEmpty(_CilindroDiametro))
            {
                if (!double.TryParse(_CilindroDiametro, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c27819588c8eff0d2627ff7e816f8c5df)) c27819588c8eff0d2627ff7e816f8c5df = 1.0;
            }
            else c27819588c8eff0d2627ff7e816f8c5df = 1.0;

            string _CilindroProfundidade = EvroTra.Tools.Register.LoadOnCu("UCMC-CilindroProfundidade");
            if (!String.IsNullOrEmpty(_CilindroProfundidade))
            {
                if (!double.TryParse(_CilindroProfundidade, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out cbde87149ee9b744fee8e10a2ea320949)) cbde87149ee9b744fee8e10a2ea320949 = 3.0;
            }
            else cbde87149ee9b744fee8e10a2ea320949 = 3.0;

            // The tip's large diameter and height both fall back to 1.0.
            string _PontaDiametroGrande = EvroTra.Tools.Register.LoadOnCu("UCMC-PontaDiametroGrande");
            if (!String.IsNullOrEmpty(_PontaDiametroGrande))
            {
                if (!double.TryParse(_PontaDiametroGrande, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out cacf4f8d204ce8c5a1f97a0f110d2127d)) cacf4f8d204ce8c5a1f97a0f110d2127d = 1.0;
            }
            else cacf4f8d204ce8c5a1f97a0f110d2127d = 1.0;

            string _PontaAltura = EvroTra.Tools.Register.LoadOnCu("UCMC-PontaAltura");
            if (!String.IsNullOrEmpty(_PontaAltura))
            {
                if (!double.TryParse(_PontaAltura, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c26b02c9c9b3f2616eb0ac402dc4c0949)) c26b02c9c9b3f2616eb0ac402dc4c0949 = 1.0;
            }
            else c26b02c9c9b3f2616eb0ac402dc4c0949 = 1.0;

            // Unnamed numeric setting, stored under its own key with a fallback of 1.0.
            string _Param15 = EvroTra.Tools.Register.LoadOnCu("UCMC-Param15");
            if (!String.IsNullOrEmpty(_Param15))
            {
                if (!double.TryParse(_Param15, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out cc8fc78a69d5588aef8da628c4a540f97)) cc8fc78a69d5588aef8da628c4a540f97 = 1.0;
            }
            else cc8fc78a69d5588aef8da628c4a540f97 = 1.0;

            // Base values: the diameter default is 5.0 and the height default is 1.0. The key text
            // is spelled as it stands and must match the spelling used in SaveProperties exactly.
            string _BaseDiamentro = EvroTra.Tools.Register.LoadOnCu("UCMC-BaseDiamentro");
            if (!String.IsNullOrEmpty(_BaseDiamentro))
            {
                if (!double.TryParse(_BaseDiamentro, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c67a1ecd25caef8892617c27db44ec898)) c67a1ecd25caef8892617c27db44ec898 = 5.0;
            }
            else c67a1ecd25caef8892617c27db44ec898 = 5.0;

            string _BaseAltura = EvroTra.Tools.Register.LoadOnCu("UCMC-BaseAltura");
            if (!String.IsNullOrEmpty(_BaseAltura))
            {
                if (!double.TryParse(_BaseAltura, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out cd7df11d1c32bc9d850b6726d28ea51bf)) cd7df11d1c32bc9d850b6726d28ea51bf = 1.0;
            }
            else cd7df11d1c32bc9d850b6726d28ea51bf = 1.0;

            // Param18 and Param19 fall back to 1.0. Param20, next, falls back to 2.0.
            string _Param18 = EvroTra.Tools.Register.LoadOnCu("UCMC-Param18");
            if (!String.IsNullOrEmpty(_Param18))
            {
                if (!double.TryParse(_Param18, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out caf736dcdfc15442eefc9f7f4d3781bfd)) caf736dcdfc15442eefc9f7f4d3781bfd = 1.0;
            }
            else caf736dcdfc15442eefc9f7f4d3781bfd = 1.0;

            string _Param19 = EvroTra.Tools.Register.LoadOnCu("UCMC-Param19");
            if (!String.IsNullOrEmpty(_Param19))
            {
                if (!double.TryParse(_Param19, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c3e639303f9ee884711d7315ff85d0493)) c3e639303f9ee884711d7315ff85d0493 = 1.0;
            }
            else c3e639303f9ee884711d7315ff85d0493 = 1.0;

            string _Param20 = EvroTra.Tools.Register.LoadOnCu("UCMC-Param20");
            if (!String.IsNullOrEmpty(_Param20))
            {
                if (!double.TryParse(_Param20, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c5ae36b815b0093f6be2e8349bd4c8364)) c5ae36b815b0093f6be2e8349bd4c8364 = 2.0;
            }
            else c5ae36b815b0093f6be2e8349bd4c8364 = 2.0;

            // Halo values use the smallest defaults in the method: 0.8, 0.3 and 0.1.
            string _HaloDiametroGrande = EvroTra.Tools.Register.LoadOnCu("UCMC-HaloDiametroGrande");
            if (!String.IsNullOrEmpty(_HaloDiametroGrande))
            {
                if (!double.TryParse(_HaloDiametroGrande, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c9a605ff44d143ff1048184826d08bae8)) c9a605ff44d143ff1048184826d08bae8 = 0.8;
            }
            else c9a605ff44d143ff1048184826d08bae8 = 0.8;

            string _HaloDisco = EvroTra.Tools.Register.LoadOnCu("UCMC-HaloDisco");
            if (!String.IsNullOrEmpty(_HaloDisco))
            {
                if (!double.TryParse(_HaloDisco, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out cead2f21383c08e5c2209765fbcafff6a)) cead2f21383c08e5c2209765fbcafff6a = 0.3;
            }
            else cead2f21383c08e5c2209765fbcafff6a = 0.3;

            string _HaloAltura = EvroTra.Tools.Register.LoadOnCu("UCMC-HaloAltura");
            if (!String.IsNullOrEmpty(_HaloAltura))
            {
                if (!double.TryParse(_HaloAltura, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CreateSpecificCulture("en-US"), out c0eb08c255970f174e63373a345225c09)) c0eb08c255970f174e63373a345225c09 = 0.1;
            }
            else c0eb08c255970f174e63373a345225c09 = 0.1;

            // This setting has two fallbacks: a missing or empty key gives false, while text that
            // is present but not a boolean gives true. SaveProperties writes no value for this
            // key.
            string _MostrarConector = EvroTra.Tools.Register.LoadOnCu("UCMC-MostrarConector");

            if (!String.IsNullOrEmpty(_MostrarConector))
            {
                if (!bool.TryParse(_MostrarConector, out cdc63c0946abca74699395d5bfb077098)) cdc63c0946abca74699395d5bfb077098 = true;
            }
            else cdc63c0946abca74699395d5bfb077098 = false;
        }

        /// <summary>
        /// Writes each setting under the same key that LoadProperties reads. Doubles are formatted
        /// as en-US, so 0.2 is stored as "0.2" whatever the user's culture, and it reads back
        /// without the comma problem described in LoadProperties. The int is written with the
        /// invariant culture, and the bools are written with their default text.
        /// </summary>
        private void SaveProperties()
        {
            // Key strings here must stay identical to those in LoadProperties. A renamed key would
            // load its default on the next start.
            EvroTra.Tools.Register.SaveOnCu("UCMC-DP-DR-EU", c279e10ffd05373252f77b13c40198698.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-DP-DD", c975cb1f6111e7ce086b9e2bd59dc308e.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-DP-DID", ce8dbadab5a98b17765cc5efb67e2cbce.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-Param04", cf4d63d9d5d727ed773d6475a6f796129.ToString(CultureInfo.CreateSpecificCulture("en-US")));

            // bool.ToString yields "True" or "False", which the bool.TryParse calls in
            // LoadProperties accept.
            EvroTra.Tools.Register.SaveOnCu("UCMC-IsSupportAutomatico", ce3060230b0f9af0054f720882eb1255c.ToString());
            // Invariant formatting writes plain digits such as "4", which int.TryParse reads back.
            EvroTra.Tools.Register.SaveOnCu("UCMC-QuantidadePontosSuporte", c2dd0aa78261cd218801f62ed297f3e10.ToString(CultureInfo.InvariantCulture));
            EvroTra.Tools.Register.SaveOnCu("UCMC-IsSupportPontosGerar", cd6ef8ddc5386ec190614cdcd8f58551d.ToString());

            // The remaining doubles use the same en-US formatting, one key per field, in the same
            // grouping as the loader.
            EvroTra.Tools.Register.SaveOnCu("UCMC-PontaObstrucaoDiametro", cdc323e72a885dc4b83a1dbdfbed6b076.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-PontaObstrucaoAltura", c6702a3202e39c71afa22e976b80c77aa.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-PontaObstrucaoProfundidade", c30c3bfe6db0feaf5f4fd630f46557ab1.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-CilindroDiametro", c27819588c8eff0d2627ff7e816f8c5df.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-CilindroProfundidade", cbde87149ee9b744fee8e10a2ea320949.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-PontaDiametroGrande", cacf4f8d204ce8c5a1f97a0f110d2127d.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-PontaAltura", c26b02c9c9b3f2616eb0ac402dc4c0949.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-Param15", cc8fc78a69d5588aef8da628c4a540f97.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-BaseDiamentro", c67a1ecd25caef8892617c27db44ec898.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-BaseAltura", cd7df11d1c32bc9d850b6726d28ea51bf.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-Param18", caf736dcdfc15442eefc9f7f4d3781bfd.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-Param19", c3e639303f9ee884711d7315ff85d0493.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-Param20", c5ae36b815b0093f6be2e8349bd4c8364.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-HaloDiametroGrande", c9a605ff44d143ff1048184826d08bae8.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-HaloDisco", cead2f21383c08e5c2209765fbcafff6a.ToString(CultureInfo.CreateSpecificCulture("en-US")));
            EvroTra.Tools.Register.SaveOnCu("UCMC-HaloAltura", c0eb08c255970f174e63373a345225c09.ToString(CultureInfo.CreateSpecificCulture("en-US")));
        }
        #endregion

        #region Display
        /// <summary>
        /// The three events are static on DisplayPipeline, so every true call adds another
        /// subscription. Calls with true and false must come in pairs; otherwise the handlers run
        /// twice or stay attached after the control is gone.
        /// </summary>
        private void ReloadOnPrimaryDataChanged(bool activate)
        {
            if (activate)
            {
                // The two bounding-box events let the control's preview count toward the view
                // extents and zoom-extents. PostDrawObjects draws the preview after the document
                // objects.
                DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;
                DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            }
            else
            {
                DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
                DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            }


            // Forces a redraw so the preview appears or disappears at once instead of waiting for
            // the next view change.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Collects the geometry for recalculation and runs CalculateStlls off the UI thread. The
        /// progress bar and the manual-update button are locked for the duration of the run.
        /// </summary>
        private void ChangeUCMCE()
        {
            // Only visible, non-hidden Breps, meshes and extrusions are enumerated, so any object
            // that is currently hidden would be left out.
            var op = new ObjectEnumeratorSettings()
            {
                VisibleFilter = true,
                HiddenObjects = false,
                ObjectTypeFilter = Rhino.DocObjects.ObjectType.Brep | Rhino.DocObjects.ObjectType.Mesh | Rhino.DocObjects.ObjectType.Extrusion
            };

            // The ids in ce6571dbef1be0068b18b8994603e14db that are hidden are shown for the
            // moment so the enumeration picks them up. They are recorded here so that only these
            // ids are hidden again afterwards.
            var objectsHidden = new List<Guid>();
            if (ce6571dbef1be0068b18b8994603e14db != null)
            {
                if (ce6571dbef1be0068b18b8994603e14db.Any())
                {
                    foreach (var rguid in ce6571dbef1be0068b18b8994603e14db)
                    {
                        var obj = RhinoDoc.ActiveDoc.Objects.Find(rguid);
                        // Find gives null for an id no longer in the document, and such ids are
                        // skipped.
                        if (obj != null)
                        {
                            if (!obj.Visible)
                            {
                                objectsHidden.Add(rguid);
                                RhinoDoc.ActiveDoc.Objects.Show(rguid, true);
                            }
                        }
                    }
                }
            }


            // ToArray takes the snapshot while the listed objects are shown. The array keeps them
            // even after they are hidden again below.
            var objs = RhinoDoc.ActiveDoc.Objects.GetObjectList(op).ToArray();

            // Re-hides exactly the objects that were shown above. Objects that were already
            // visible are left as they were.
            if (objectsHidden.Any())
            {
                foreach (var rguid in objectsHidden)
                {
                    var ok = RhinoDoc.ActiveDoc.Objects.Hide(rguid, true);
                }
            }

            // The bar runs from 0 to the last index of the snapshot; for example, 10 objects give
            // a Maximum of 9. A reported progress value is therefore placed on that scale, not on
            // a 0–100 scale.
            c990c73afab9c2583bbc050f91c900603.Maximum = objs.Length - 1;
            // The manual-update button is called with false before the run and with true in the
            // completion handler, so it stays off while the worker runs.
            BtnManualUpdate(false);
            var ucmcStart = new BackgroundWorker() { WorkerReportsProgress = true };
            ucmcStart.DoWork += (o, e) =>
            {
                // SetSafeContext and ExitSafeContext bracket the work. Because the exit is in the
                // finally block, it also runs when CalculateStlls throws.
                SetSafeContext();
                try
                {
                    CalculateStlls(objs);
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so the worker ends normally and
                    // the completion handler still restores the UI.
                    Tools.ErrorLog(ex);
                }
                finally
                {
                    ExitSafeContext();
                }
            };
            // BackgroundWorker raises ProgressChanged on the thread that started it, so the bar is
            // updated from the UI thread.
            ucmcStart.ProgressChanged += (o, e) =>
            {
                c990c73afab9c2583bbc050f91c900603.Value = e.ProgressPercentage;
            };
            // This runs after DoWork whether or not CalculateStlls failed. It re-enables the
            // controls, checks the box, resets the bar and only then calls Reload.
            ucmcStart.RunWorkerCompleted += (o, e) =>
            {
                ResumeControlInUCMC();
                c70d4d9582cf80f5100c7d20ccf3bbbfc.Checked = true;
                BtnManualUpdate(true);
                c990c73afab9c2583bbc050f91c900603.Value = 0;
                Reload();
            };
            ucmcStart.RunWorkerAsync();

        }

        /// <summary>
        /// Acts only when the box is checked. It raises c370ae7e665eb0674edaf900f0e4e7262, clears
        /// the box, and lowers the flag again before returning.
        /// </summary>
        private void UCMC_NewClick()
        {
            if (c70d4d9582cf80f5100c7d20ccf3bbbfc.Checked)
            {
                c370ae7e665eb0674edaf900f0e4e7262 = true;
                // The using block disposes the worker right after RunWorkerAsync returns, not when
                // the work finishes.
                using (var processUcmcStart = new BackgroundWorker())
                {
                    // The Checked change is made here on the calling thread, while the flag is raised.
                    c70d4d9582cf80f5100c7d20ccf3bbbfc.Checked = false;
                    // Both handlers are empty, so the worker does no work and reports nothing
                    // back.
                    processUcmcStart.DoWork += (a, b) => { };
                    processUcmcStart.RunWorkerCompleted +=
                    (k, g) =>
                    {
                    };
                    processUcmcStart.RunWorkerAsync();
                }
                // The flag is lowered as soon as RunWorkerAsync returns, without waiting for the
                // worker to complete. It is therefore raised only for the synchronous part of this
                // method.
                c370ae7e665eb0674edaf900f0e4e7262 = false;
            }
        }

        #endregion
    }
}
