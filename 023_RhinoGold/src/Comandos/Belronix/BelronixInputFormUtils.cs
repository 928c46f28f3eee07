/*
 * Helpers for a Belronix casting form whose metal rows are BelronixMetalControl children of one
 * ControlCollection. PickObjects lets the user pick document objects, and rejects the pick if any
 * object is already held by a row or if the selection fails the geometry check. GroupIdsByMetal
 * buckets non-gem objects by metal material id. Before submitting, FindLargestMetal picks the row
 * whose objects have the largest volume. BuildCastJobMetals then marks that row as the base
 * casting and every other row as a trim, so both calls must run on the same controls.
 */
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RGLocalization;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Forms;
using static EvroTra.Kernel;
using EvroTra.Libraries;
using EvroTra.Materials;
using EvroTra.Objects;
using IxsaRex;
using Belronix.Web.API.v2.Models.Cam;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Belronix
{
    public static class BelronixInputFormUtils
    {
        /// <summary>
        /// Keys are material IxvanorIds, and objects with no material share the string.Empty key. Gems
        /// are skipped, and objects whose material is not a metal are left out of every group.
        /// </summary>
        internal static Dictionary<string, List<Guid>> GroupIdsByMetal(List<RhinoObject> rhinoObjects)
        {
            var objectsAndMetals = new Dictionary<string, List<Guid>>();

            foreach (var item in rhinoObjects)
            {
                // Gems are excluded before any material lookup, so they land in no group.
                if (!(item is IGem))
                {
                    #region METALS

                    RhinoGoldMaterial material;
                    // A failed lookup and a null material both fall to the else branch and are
                    // grouped under the empty key.
                    if(LibraryRhinoGoldMaterials.GetRhinoObjectMaterial(item, out material) && material != null)
                    {
                        // A material that exists but is not a metal matches neither branch, so the
                        // object is dropped.
                        if (material.IsMetal())
                        {
                            if (objectsAndMetals.ContainsKey(material.IxvanorId))
                            {
                                List<Guid> actual;
                                objectsAndMetals.TryGetValue(material.IxvanorId, out actual);

                                // The list is changed in place, then removed and re-added under
                                // the same key, so the value stays that same list with the new id
                                // appended.
                                actual.Add(item.Id);
                                objectsAndMetals.Remove(material.IxvanorId);
                                objectsAndMetals.Add(material.IxvanorId, actual);
                            }
                            else
                            {
                                objectsAndMetals.Add(material.IxvanorId, new List<Guid>() { item.Id });
                            }
                        }
                    }
                    else
                    {
                        //The object has no Material assigned
                        if (objectsAndMetals.ContainsKey(string.Empty))
                        {
                            List<Guid> actual;
                            objectsAndMetals.TryGetValue(string.Empty, out actual);

                            actual.Add(item.Id);
                            objectsAndMetals.Remove(string.Empty);
                            objectsAndMetals.Add(string.Empty, actual);
                        }
                        else
                        {
                            objectsAndMetals.Add(string.Empty, new List<Guid>() { item.Id });
                        }
                    }

                    #endregion METALS
                }
            }

            // Example: two rings sharing one metal id, one object with no material and one gem
            // give two keys. The metal id holds two Guids and string.Empty holds one.
            return objectsAndMetals;
        }

        /// <summary>
        /// Returns an empty string both on success and when the user cancels or picks nothing, so
        /// callers tell these apart by whether selectedObjects has entries.
        /// </summary>
        internal static string PickObjects(System.Windows.Forms.Control.ControlCollection controls, out List<RhinoObject> selectedObjects)
        {
            selectedObjects = new List<RhinoObject>();
            string message = string.Empty;

            ObjRef[] objectsRef;
            Result resutl = RhinoGet.GetMultipleObjects(Localize.sPlease_select_objects, true, ObjectType.AnyObject, out objectsRef);

            if(resutl == Result.Success && objectsRef != null && objectsRef.Length > 0)
            {
                selectedObjects = new List<RhinoObject>(objectsRef.Length);

                foreach (var item in objectsRef)
                {
                    // Stops at the first object already held by any metal row and returns the
                    // duplicate message; selectedObjects then holds only the objects before it.
                    if (!IsObjectAlreadyAdded(item.ObjectId, controls))
                    {
                        selectedObjects.Add(item.Object());
                    }
                    else
                    {
                        message = Localize.sObject_already_added_Please_choose_another_one_;
                        return message;
                    }
                }

                // The check runs on the whole selection. On failure the filled list still comes
                // back, together with the message asking for closed objects.
                if (IxsaRex.GeometryTools.ValidObjects(selectedObjects))
                {
                    return string.Empty;
                }
                else
                {
                    message = Localize.sInvalid_objects_selected_Please_choose_closed_objects_;
                    return message;
                }
            }
            else
                return message;
        }

        /// <summary>
        /// Only direct children of type BelronixMetalControl are searched.
        /// </summary>
        private static bool IsObjectAlreadyAdded(Guid guid, System.Windows.Forms.Control.ControlCollection controls)
        {
            foreach (var item in controls)
            {
                if(item is RhinoGold.UI.Controls.BelronixMetalControl)
                {
                    // Matching is by object Guid, so one document object cannot be added to two
                    // rows.
                    if((item as BelronixMetalControl).RhinoObjects.Contains(guid))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        internal static void FindLargestMetal(System.Windows.Forms.Control.ControlCollection controls, out KeyValuePair<List<Guid>, string> largestMetal)
        {
            // Starting at zero with a >= test means the first row is chosen even if its volume is
            // zero, and on equal volumes the later row wins.
            double largestVolume = 0.0;
            // If there is no row, this placeholder supplies the material and the objects list
            // stays empty.
            RhinoGold.UI.Controls.BelronixMetalControl biggestMetalControl = new BelronixMetalControl();
            List<Guid> biggestObjects = new List<Guid>();

            foreach (var item in controls)
            {
                if(item is RhinoGold.UI.Controls.BelronixMetalControl)
                {
                    var control = item as RhinoGold.UI.Controls.BelronixMetalControl;

                    double volume;
                    var rhinoObjs = new List<RhinoObject>();

                    foreach (var guid in control.RhinoObjects)
                    {
                        // Ids no longer found in the active document are skipped, so they add
                        // nothing to the row's volume.
                        var o = Rhino.RhinoDoc.ActiveDoc.Objects.Find(guid);

                        if (o != null)
                            rhinoObjs.Add(o);
                    }
                    var toh = IxsaRex.GeometryTools.ComputeVolume(rhinoObjs, out volume);
                    if (volume >= largestVolume)
                    {
                        // The row's own list instance is stored, and BuildCastJobMetals finds the
                        // base row by comparing against this exact reference.
                        biggestObjects = control.RhinoObjects;
                        largestVolume = volume;
                        biggestMetalControl = control;
                    }
                }
            }

            largestMetal = new KeyValuePair<List<Guid>, string>(biggestObjects, biggestMetalControl.SpecificMaterial);
        }

        /// <summary>
        /// Returns false at the first empty or unaccepted metal, and castJobMetals then holds only
        /// the metals checked before it. Keys are IxvanorIds, not display names.
        /// </summary>
        internal static bool BuildCastJobMetals(bool polished, System.Windows.Forms.Control.ControlCollection controls, KeyValuePair<List<Guid>, string> largestMetal, out List<KeyValuePair<string, CamJobMetalCastType>> castJobMetals, out string message)
        {
            message = string.Empty;
            castJobMetals = new List<KeyValuePair<string, CamJobMetalCastType>>();

            foreach (var item in controls)
            {
                if(item is RhinoGold.UI.Controls.BelronixMetalControl)
                {
                    var control = item as RhinoGold.UI.Controls.BelronixMetalControl;

                    CamJobMetalCastType castingMode;
                    // This compares list references, so a row holding equal Guids in a different
                    // list instance would count as a trim.
                    if (largestMetal.Key == control.RhinoObjects)
                    {
                        // The largest metal is the base casting, and every other metal a trim.
                        castingMode = CamJobMetalCastType.Base;
                    }
                    else
                    {
                        castingMode = CamJobMetalCastType.Trim;
                    }

                    string material =  control.SpecificMaterial;
                    
                    if(!string.IsNullOrEmpty(material))
                    {
                        IxsaRex.RhinoGoldToBelronixMaterial belronix = new RhinoGoldToBelronixMaterial();
                        global::Belronix.Web.API.v2.Models.Cam.MetalQualityOption quality;

                        RhinoGoldMaterial rgM;
                        // The row's material name is resolved to a library material; an unknown
                        // name leaves rgM null and is reported as not accepted.
                        EvroTra.Kernel.LibraryMaterial.GetMaterialFromName(material, out rgM);

                        // Only whether the id converts decides acceptance; the quality it returns
                        // is not kept.
                        if (rgM != null && belronix.ConvertToBelronixMaterial(rgM.IxvanorId, out quality))
                            castJobMetals.Add(new KeyValuePair<string, CamJobMetalCastType>(rgM.IxvanorId, castingMode));
                        else
                        {
                            message = string.Format(Localize.sBelronix_not_accept_material_, material);
                            return false;
                        }
                    }
                    else
                    {
                        // An empty material stops the build at this row, and rows after it are not
                        // checked.
                        message = Localize.sEmpty_metal_value_found_Please_fill_all_metals_values_;
                        return false;
                    }
                }
            }

            // Reaching here means every metal row had a named, accepted material. With no rows at
            // all the list is empty and true is still returned.
            return true;
        }
    }
}
