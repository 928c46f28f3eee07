/*
 * Helpers for a Belronix casting form that gather the user's selection, group objects by material
 * and turn the form's BelronixMetalControl panels into a list of metals with cast roles.
 * GetObjects prompts for objects and uses IsObjectAlreadyLinked to reject any object already held
 * by a metal control. LinkObjects buckets a selection by material id. GetBiggestObjects picks the
 * control whose objects have the largest volume. GetAllMetals then compares each control's object
 * list with that very list instance to decide which control is the main casting, so the pair must
 * come straight from GetBiggestObjects on the same controls.
 */
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra.Materials;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Belronix.Web.API.v2.Models.Cam;
using EvroTra.Libraries;
using IxsaRex;

namespace RhinoGold.Comandos.Belronix
{
    public static class BelronixInputFormUtils
    {
        /// <summary>
        /// Links a material to all selected objects in a dictionary
        /// </summary>
        /// <param name="pSelectedVolumes"></param>
        /// <returns></returns>
        internal static Dictionary<string, List<Guid>> LinkObjects(List<Rhino.DocObjects.RhinoObject> pSelectedVolumes)
        {
            var selectedVolumes = pSelectedVolumes;
            var _ListMaterialsGoldObjects = new Dictionary<string, List<Guid>>();

            foreach (var item in selectedVolumes)
            {
                // Gems are skipped entirely, so they appear under no key, not even the empty one.
                if (!(item is IGem))
                {
                    RhinoGoldMaterial mat;
                    // A failed lookup and a null material are treated alike: both put the object
                    // in the no-material bucket.
                    if (!LibraryRhinoGoldMaterials.GetRhinoObjectMaterial(item, out mat) || mat == null)
                    {
                        // ContainsKey is checked first so the later Add never meets a duplicate
                        // key and never throws.
                        if (_ListMaterialsGoldObjects.ContainsKey(string.Empty))
                        {
                            var lstGuids = new List<Guid>();
                            // The list is fetched by reference, so the Add below extends the
                            // stored list, and the entry is then re-inserted under the same key.
                            _ListMaterialsGoldObjects.TryGetValue(string.Empty, out lstGuids);
                            lstGuids.Add(item.Id);
                            var removed = _ListMaterialsGoldObjects.Remove(string.Empty);
                            _ListMaterialsGoldObjects.Add(string.Empty, lstGuids);
                        }
                        else
                        {
                            _ListMaterialsGoldObjects.Add(string.Empty, new List<Guid> { item.Id });

                        }
                    }
                    else if (mat != null)
                    {

                        // Only metals get a bucket; a material that is not a metal falls through
                        // and its object is dropped from the result.
                        if (mat.IsMetal())
                        {


                            if (_ListMaterialsGoldObjects.ContainsKey(mat.IxvanorId))
                            {
                                var lstGuids = new List<Guid>();
                                var test = _ListMaterialsGoldObjects.TryGetValue(mat.IxvanorId, out lstGuids);
                                lstGuids.Add(item.Id);
                                _ListMaterialsGoldObjects.Remove(mat.IxvanorId);
                                _ListMaterialsGoldObjects.Add(mat.IxvanorId, lstGuids);
                            }
                            else
                            {
                                _ListMaterialsGoldObjects.Add(mat.IxvanorId, new List<Guid> { item.Id });
                            }
                        }
                    }
                }
            }

            return _ListMaterialsGoldObjects;
        }
        /// <summary>
        /// Gets all objects to apply the casting
        /// </summary>
        /// <param name="selectedVolumes"></param>
        /// <returns></returns>
        internal static string GetObjects(Control.ControlCollection Controls, out List<Rhino.DocObjects.RhinoObject> selectedVolumes)
        {
            selectedVolumes = new List<Rhino.DocObjects.RhinoObject>();
            var error = string.Empty;

            ObjRef[] objRefs;
            // Passing true lets the user finish with nothing picked, which is why a zero-length
            // result is handled just below.
            var res = Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sPlease_select_objects, true, ObjectType.AnyObject,out objRefs);

            if (res == Rhino.Commands.Result.Success)
            {
                if (objRefs.Length == 0)
                {
                    return error;
                }

                selectedVolumes = new List<Rhino.DocObjects.RhinoObject>(objRefs.Length);
                List<Guid> guidAdded = new List<Guid>(objRefs.Length);

                foreach (var item in objRefs)
                {
                    // Stops at the first object already owned by a metal control. selectedVolumes
                    // still holds the objects accepted before it.
                    if (!IsObjectAlreadyLinked(item.ObjectId, Controls))
                    {
                        selectedVolumes.Add(item.Object());
                        guidAdded.Add(item.ObjectId);
                    }
                    else
                    {
                        error = RGLocalization.Localize.sObject_already_added_Please_choose_another_one_;
                        return error;
                    }
                }

                // The whole accepted set is validated together; if it fails, the list stays filled
                // and the invalid-objects message is returned.
                if (IxsaRex.GeometryTools.ValidObjects(selectedVolumes))
                {
                    return string.Empty;
                }

                error = RGLocalization.Localize.sInvalid_objects_selected_Please_choose_closed_objects_;
                return error;
            }

                return error;
        }
        /// <summary>
        /// Look in some linked objects if is already linked
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="panelMaterials"></param>
        /// <returns></returns>
        static bool IsObjectAlreadyLinked(Guid guid,Control.ControlCollection panelMaterials)
        {
            var controls = panelMaterials.GetEnumerator();
            while (controls.MoveNext())
            {
                if ((controls.Current) is BelronixMetalControl)
                {
                    var mycontrol = (controls.Current as BelronixMetalControl);
                    if (mycontrol.RhinoObjects.Contains(guid)) { return true; }
                }
            }
            return false;
        }
        /// <summary>
        /// Gets the bigggest volume
        /// </summary>
        /// <param name="panelMaterials"></param>
        /// <param name="biggestPair"></param>
        internal static void GetBiggestObjects(Control.ControlCollection panelMaterials,out KeyValuePair<List<Guid>, string> biggestPair)
        {
            var thickness = 0.0;
            var mycurrentMetalControl = new BelronixMetalControl();
            List<Guid> biggestList = new List<Guid>();
            var controls = panelMaterials.GetEnumerator();
            while (controls.MoveNext())
            {
                if ((controls.Current) is BelronixMetalControl)
                {
                    var mycontrol = (controls.Current) as BelronixMetalControl;
                    double current;
                    var objectrefs = new List<RhinoObject>();
                    foreach (var guid in mycontrol.RhinoObjects)
                    {
                        // Guids that the active document no longer finds are skipped, so deleted
                        // objects add nothing to the volume.
                        var obj = Rhino.RhinoDoc.ActiveDoc.Objects.Find(guid);
                        if (obj != null)
                        {
                            objectrefs.Add(obj);
                        }
                    }
                    var res = IxsaRex.GeometryTools.ComputeVolume(objectrefs, out current);
                    // Using >= means a later control with an equal volume replaces an earlier one,
                    // and a first control whose reported volume is 0 still beats the starting
                    // value of 0.
                    if (current >= thickness)
                    {
                        biggestList = mycontrol.RhinoObjects;
                        thickness = current;
                        mycurrentMetalControl = mycontrol;
                    }
                }
            }
            biggestPair = new KeyValuePair<List<Guid>, string>(biggestList, mycurrentMetalControl.SpecificMaterial);
        }
        /// <summary>
        /// Get all metals from the control material list
        /// </summary>
        /// <param name="myMetals"></param>
        /// <param name="PanelMaterials"></param>
        /// <returns></returns>
        internal static bool GetAllMetals(bool invertSprue, Control.ControlCollection PanelMaterials, KeyValuePair<List<Guid>, string> biggestPair, out List<KeyValuePair<string, CamJobMetalCastType>> myMetals, out string currentDialogError)
        {
            currentDialogError = string.Empty;
            myMetals = new List<KeyValuePair<string, CamJobMetalCastType>>();
            foreach (var item in PanelMaterials)
            {
                if ((item is BelronixMetalControl))
                {
                    var item2 = item as BelronixMetalControl;
                    CamJobMetalCastType cast;
                    // This is a reference comparison: it matches only the control whose list
                    // instance GetBiggestObjects put into the pair, not another control that holds
                    // equal Guids.
                    if (biggestPair.Key == item2.RhinoObjects)
                    {
                        // The biggest control becomes Casting, or Sprue when invertSprue is set.
                        // Every other control becomes Sprue, or CastingWithSprue when invertSprue
                        // is set.
                        if (invertSprue) cast = CamJobMetalCastType.Sprue; else cast = CamJobMetalCastType.Casting;
                    }
                    else if (invertSprue) cast = CamJobMetalCastType.CastingWithSprue; else cast = CamJobMetalCastType.Sprue;


                    string name = item2.SpecificMaterial;
                    if (!string.IsNullOrEmpty(name))
                    {
                        RhinoGoldToBelronixMaterial rgToBelronixMaterial = new RhinoGoldToBelronixMaterial();

                        MetalQualityOption metalOption;
                        RhinoGoldMaterial mat;
                        var myCurrentMaterials = EvroTra.Kernel.LibraryMaterial.GetMaterialFromName(name, out mat);
                        // The material is looked up by its name, but the entry stores its
                        // IxvanorId. It is added only if the Belronix conversion succeeds for that
                        // id.
                        if (mat != null && rgToBelronixMaterial.ConvertToBelronixMaterial(mat.IxvanorId, out metalOption))
                        {
                            myMetals.Add(new KeyValuePair<string, CamJobMetalCastType>(mat.IxvanorId, cast));
                        }
                        else
                        {
                            currentDialogError = string.Format(RGLocalization.Localize.sBelronix_not_accept_material_, name);
                            return false;
                        }
                    }
                    else
                    {
                        currentDialogError = RGLocalization.Localize.sEmpty_metal_value_found_Please_fill_all_metals_values_;
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
