/*
 * Commits a previewed halo to the Rhino document and draws its live preview. CreateObject works
 * inside one undo record: it groups the gem ids read from the halo's gem planes, adds and removes
 * prong previews while collecting one id per prong plane, and builds a HaloObject from the channel
 * and those ids. It then replaces the edited object or adds a new one, and deletes the old
 * object's gems and prongs. DrawPreview and the two bounding box handlers read the same _halo,
 * _material and _gemObject fields, and return early until _halo is set.
 */
#region usings
using Arion.Prong.Extensions;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.Acceso;
using RhinoGold.GlobalCode;
using RhinoGold.Licence;
using RhinoGold.Objects;
using RhinoGold.Propiedades;
using RhinoGold.RhinoGoldException;
using RhinoGold.RhinoGoldLocalization;
using RhinoGold.RhinoGoldRhinoCommon;
using RhinoGold.Rhinosec;
using RhinoGold.IXVANOR.Controls.MapControl;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Controls.Forms;
using RhinoGold.UI.Forms;
using RhinoGold.Utilidades;
using RhinoGold.Utilidades.GlobalCode;
using RhinoGold.Web;
using RhinoGold.Web.Exceptions;
using RhinoGold.Web.Belronix;
using RhinoGold.Web.Belronix.Models;
using RhinoGold.Web.Belronix.UI;
using EvroTra;
using EvroTra.Catalog;
using EvroTra.Catalog.Factory;
using EvroTra.Catalog.Types;
using EvroTra.Exceptions;
using EvroTra.Geometry;
using EvroTra.Geometry.Pave.Methods;
using EvroTra.GlobalData;
using EvroTra.Licence;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Products;
using RhinoGold.Comandos.Jewellery.Halo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
#endregion usings
namespace RhinoGold.Comandos.Jewellery.Halo
{
    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {
        #region private methods

        /// <summary>
        /// Add the halo object, its gems and its prongs to the document.
        /// </summary>
        private void CreateObject()
        {
            // Returning before BeginUndoRecord means a call with no halo leaves no empty undo step
            // behind.
            if (_halo == null)
            {
                return;
            }

            // create the undo record
            var undoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(LocalizationResources.RhinoUndoMessages.Halo_CreateObject);

            #region define var

            var gemIds = new List<Guid>();
            var prongIds = new List<Guid>();

            // oldObj stays null unless _motherId names an object in the document that is a
            // HaloObject. A non-null oldObj switches the method into edit mode: it reuses the old
            // mother id, replaces the object instead of adding one, and deletes the old gems and
            // prongs.
            HaloObject oldObj = null;

            if (_motherId != Guid.Empty)
            {
                var oldMesh = RhinoDoc.ActiveDoc.Objects.Find(_motherId);
                if (oldMesh != null)
                {
                    // The as cast yields null for an object of another type, so such an id is
                    // handled as a new creation.
                    oldObj = oldMesh as HaloObject;
                }
            }
            #endregion


            #region create pave object

            if (_halo != null)
            {
                // Gems are grouped only when both the gem planes and the channel geometry exist;
                // otherwise gemIds stays empty and the HaloObject is built with an empty gem list.
                if (_halo.GemPlanes != null && _channelGeometry != null)
                {
                    // show the gem compass
                    RhinoDoc.ActiveDoc.Objects.Show(_gemObject, true);

                    // The ids come from the gem planes themselves, not from objects added in this
                    // method.
                    gemIds.AddRange(_halo.GemPlanes.Select(plane => plane.GemId));

                    RhinoDoc.ActiveDoc.Groups.Add(gemIds);

                    // Delete Compass
                    RhinoDoc.ActiveDoc.Objects.Delete(_gemObject, true);
                }
            }
            #endregion

            #region create prong object

            if (_halo != null)
            {
                // Prongs are collected only when the halo parameters enable them; otherwise
                // prongIds stays empty and the final group holds only the halo object.
                if (((EvroTra.Geometry.Halo.HaloParameters)_halo.Parameters).ProngsEnabled)
                {
                    if ((_halo.ProngsExternal != null))
                    {
                        if (_halo.ProngsExternal.Count > 0 && _halo.ExternalProngGeometry != null)
                        {
                            // The preview has an empty id and is added, then deleted within the
                            // same undo record. The ids kept are those returned by GetProngGuid
                            // for each external prong plane, not the preview's own id.
                            var exProgPreview = new ProngObject(_halo.ExternalProngGeometry.Brep(),
                                                                _halo.ExternalProngGeometry.Parameters, Guid.Empty);
                            
                            // update exProgPreview with new material
                            EvroTra.Kernel.LibraryMaterial.SetRhinoGoldMaterial(_material, exProgPreview);

                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(exProgPreview, exProgPreview.BrepGeometry);
                            prongIds.AddRange(_halo.ProngsExternal.Select(plane => plane.GetProngGuid()));

                            // delete the prong preview, not need after
                            RhinoDoc.ActiveDoc.Objects.Delete(exProgPreview, true);
                        }
                    }

                    if (_halo.ProngsInternal != null)
                    {
                        if (_halo.ProngsInternal.Count > 0 && _halo.InternalProngGeometry != null)
                        {
                            // Internal prongs follow the same add, collect and delete steps as the
                            // external ones, so prongIds ends with external ids first and internal
                            // ids after them.
                            var inProgPreview = new ProngObject(_halo.InternalProngGeometry.Brep(),
                                                                _halo.InternalProngGeometry.Parameters, Guid.Empty);
                            // update inProgPreview with new material
                            EvroTra.Kernel.LibraryMaterial.SetRhinoGoldMaterial(_material, inProgPreview);

                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(inProgPreview, inProgPreview.BrepGeometry);
                            prongIds.AddRange(_halo.ProngsInternal.Select(plane => plane.GetProngGuid()));

                            // delete the prong preview, not need after
                            RhinoDoc.ActiveDoc.Objects.Delete(inProgPreview, true);
                        }
                    }
                    // This runs whenever prongs are enabled, even when neither prong list added
                    // any id.
                    RhinoDoc.ActiveDoc.Groups.Add(prongIds);
                }
            }

            #endregion

            #region create channel object
            // create channel object
            if (_halo != null)
            {
                if (_halo.Channel != null)
                {
                    // An inward-oriented channel is flipped before it is stored in the halo
                    // object.
                    if (_halo.Channel.SolidOrientation == BrepSolidOrientation.Inward)
                    {
                        _halo.Channel.Flip();
                    }

                    // get id of part for Data
                    Guid motherId = Guid.Empty;

                    // A single selected object becomes the mother. With zero or several selected,
                    // the gem preview is added with the default gem material and used instead.
                    if (selectGeometry.ObjectsID.Count == 1)
                    {
                        motherId = selectGeometry.ObjectsID[0];
                    }

                    else // get defaul material
                    {
                        // The material set in the settings wins, and the library's first gem
                        // material is the fallback.
                        var material = RhinoGoldSettings.Settings.DefaultGemMaterial ?? EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();

                        var indexRhino = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);
                        // These attributes make the gem preview take its material from the object
                        // itself and place it on the current layer.
                        var attributes = new ObjectAttributes
                        {
                            MaterialSource = ObjectMaterialSource.MaterialFromObject,
                            MaterialIndex = indexRhino,
                            LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                        };

                        // Without a gem preview, motherId stays Guid.Empty unless an old object
                        // supplies one below.
                        if (_gemPreview != null)
                        {
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(_gemPreview);
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(_gemPreview, attributes, true);

                            motherId = _gemPreview.Id;
                        }
                    }
                    // When editing, the old object's mother id overrides whatever was chosen
                    // above, so an edit keeps its original link.
                    if (oldObj != null)
                    {
                        motherId = oldObj.GetMotherID();
                    }
                    var paveObject = new HaloObject(motherId, _halo.Parameters, gemIds, prongIds, _halo.Channel);

                    // Update paveObject with new material
                    EvroTra.Kernel.LibraryMaterial.SetRhinoGoldMaterial(_material, paveObject);

                    // In edit mode the object at _motherId is replaced instead of a second halo
                    // being added beside it.
                    if (oldObj != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_motherId), paveObject);
                    }
                    else
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(paveObject);
                    }


                    // This group holds the prong ids plus the halo object's id. The gem ids are
                    // not part of it and stay in their own group made earlier.
                    var allIds = new List<Guid>(prongIds) { paveObject.Id };

                    RhinoDoc.ActiveDoc.Groups.Add(allIds);
                }
            }
            #endregion

            #region delete old pave object and prongs

            // The old gems and prongs are removed only after the new ones exist, and all inside
            // the same undo record, so one undo brings back the previous halo.
            if (oldObj != null)
            {
                if (oldObj.GemIds != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(oldObj.GemIds, true);
                }

                if (oldObj.ProngIds != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(oldObj.ProngIds, true);
                }
            }
            #endregion

            // End record undo
            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerialNumber);
        }

        #endregion

        #region private event

        #region componnents

        /// <summary>
        /// Clean all resourses used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit dispose; the finalizer path goes straight
            // to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Localize the group panels.
        /// </summary>
        private void SetColors()
        {
            // Despite the method name, this only applies localization to the four group panels.
            LocalizationUserControl.LocalizationGroupPanel(groupPanelGeometry);
            LocalizationUserControl.LocalizationGroupPanel(groupPanelProngs);
            LocalizationUserControl.LocalizationGroupPanel(groupPanelParameters);
            LocalizationUserControl.LocalizationGroupPanel(groupPanelGem);
        }

        #endregion

        /// <summary>
        /// The display uses these bounds for the preview. Both handlers use only the channel's box,
        /// so prongs or gems drawn outside it are not counted.
        /// </summary>
        private void BoundingBoxChannel(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_halo == null)
            {
                return;
            }
            _halo.Channel.GetBoundingBox(e);
        }

        /// <summary>
        /// This handler is identical to BoundingBoxChannel and also reports only the channel's box.
        /// </summary>
        private void BoundingBoxPave(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_halo == null)
            {
                return;
            }
            _halo.Channel.GetBoundingBox(e);
        }


        private void DrawPreview(object sender, DrawEventArgs e)
        {
            if (_halo == null)
            {
                return;
            }

            // The channel is drawn first with the chosen material, whether or not prongs are
            // enabled.
            _halo.Channel.DrawShaded(e, _material.GetDisplayMaterial());

            if (((EvroTra.Geometry.Halo.HaloParameters)_halo.Parameters).ProngsEnabled)
            {
                // draw external prongy objects
                if (_halo.ExternalProngGeometry != null)
                {
                    // There is one transform per prong position, so the shared prong geometry is
                    // drawn once at each prong plane.
                    var tranformsEx = _halo.ProngsExternal.Select(plane => Transform.PlaneToPlane(Plane.WorldXY, plane)).ToList();
                    // One brep is drawn once per transform. For example, 8 external prong planes
                    // give 8 transforms, and the shared prong geometry appears 8 times.
                    _halo.ExternalProngGeometry.Brep().DrawShaded(e, _material.GetDisplayMaterial(), tranformsEx);
                }
                // draw internal prongy objects
                if (_halo.InternalProngGeometry != null)
                {
                    // Internal prongs use the same one-transform-per-plane drawing as the external
                    // ones.
                    var tranformsin = _halo.ProngsInternal.Select(plane => Transform.PlaneToPlane(Plane.WorldXY, plane)).ToList();
                    _halo.InternalProngGeometry.Brep().DrawShaded(e, _material.GetDisplayMaterial(), tranformsin);
                }
            }

            // _gemObject is built lazily by CreateCrafting the first time a preview is drawn
            // without it.
            if (_gemObject == null)
            {
                CreateCrafting();
            }

            if (_halo.GemPlanes != null)
            {
                if (_halo.GemPlanes.Count > 0)
                {
                    // The single _gemObject is drawn once per gem plane, moved from world XY onto
                    // that plane's CentralPlane.
                    foreach (var planees in _halo.GemPlanes)
                    {
                        // draw the gem
                        e.Display.DrawObject(_gemObject, Transform.PlaneToPlane(Plane.WorldXY, planees.CentralPlane));
                    }
                }
            }
        }

        #endregion
    }
}
