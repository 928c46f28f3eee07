/*
 * Collects a report of the active Rhino document and writes its editable parts back into the
 * document's string table. The constructor runs ReportGeneration once, which fills a ReportObject
 * in a fixed order: gem summaries from the content manager, then grouped items per material, then
 * ungrouped items, then working times, then sourcing and project data read from the document
 * strings, and last the gem objects themselves. Grouped objects are tracked by id so the ungrouped
 * pass skips them. Save is the reverse path: it clears string-table sections and rewrites them
 * from CurrentReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra;
using EvroTra.Materials;
using EvroTra.Tools;
using Icons;


namespace RhinoGold.RhinoGoldSystem.Report
{
    using global::EvroTra.Objects;
    using global::EvroTra.Report;
    using global::EvroTra.Tools;
    using Materials = global::EvroTra.Materials;


    public class Report
    {
                #region properties
        /// <summary>
        /// Assigned only in the constructor, so the reference stays fixed; Save reads the values
        /// held inside it, which callers may have edited.
        /// </summary>
        public readonly ReportObject CurrentReport;
                #endregion

                #region public methods
        public Report()
        {
            // The empty ReportObject is a fallback so CurrentReport is never null.
            CurrentReport = ReportGeneration() ?? new ReportObject();
        }


        public void Save()
        {
            // Project name, model and client go into one section under three fixed entry names;
            // SourcingDataGeneration reads the same three back.
            var n = RhinoDoc.ActiveDoc.Strings.SetString(StringTable2.ReadString(52767), StringTable2.ReadString(52782), CurrentReport.ProjectName);
            RhinoDoc.ActiveDoc.Strings.SetString(StringTable2.ReadString(52767), StringTable2.ReadString(52805), CurrentReport.Model);
            var c = RhinoDoc.ActiveDoc.Strings.SetString(StringTable2.ReadString(52767), StringTable2.ReadString(52816), CurrentReport.Client);

            // Existing sourcing entries are deleted before rewriting. For example, if three
            // entries "0", "1" and "2" were stored and the list now has two, entry "2" would
            // otherwise survive and be read back as a third Budget.
            var v50b = RhinoDoc.ActiveDoc.Strings.GetEntryNames(StringTable2.ReadString(52829));
            foreach (var item in v50b)
            {
                RhinoDoc.ActiveDoc.Strings.Delete(StringTable2.ReadString(52829), item);
            }
            if (CurrentReport.Sourcing != null && CurrentReport.Sourcing.Count > 0)
            {
                int i = 0;
                foreach (var item in CurrentReport.Sourcing)
                {
                    // Entry names are zero-based indices formatted with the invariant culture, so
                    // the stored keys do not depend on the user's locale.
                    RhinoDoc.ActiveDoc.Strings.SetString(StringTable2.ReadString(52829), i.ToString(System.Globalization.CultureInfo.InvariantCulture), item.ToDataString());
                    i++;
                }
            }
            // The four working-time sections are cleared for the same reason as the sourcing
            // section: stale higher indices from a longer earlier list must not remain.
            v50b = RhinoDoc.ActiveDoc.Strings.GetEntryNames(StringTable2.ReadString(3850));
            foreach (var item in v50b)
            {
                RhinoDoc.ActiveDoc.Strings.Delete(StringTable2.ReadString(3850), item);
            }

            v50b = RhinoDoc.ActiveDoc.Strings.GetEntryNames(StringTable2.ReadString(3892));
            foreach (var item in v50b)
            {
                RhinoDoc.ActiveDoc.Strings.Delete(StringTable2.ReadString(3892), item);
            }
            v50b = RhinoDoc.ActiveDoc.Strings.GetEntryNames(StringTable2.ReadString(3814));
            foreach (var item in v50b)
            {
                RhinoDoc.ActiveDoc.Strings.Delete(StringTable2.ReadString(3814), item);
            }
            v50b = RhinoDoc.ActiveDoc.Strings.GetEntryNames(StringTable2.ReadString(3831));
            foreach (var item in v50b)
            {
                RhinoDoc.ActiveDoc.Strings.Delete(StringTable2.ReadString(3831), item);
            }

            // Each time record is split across four sections that share the same index j, so entry
            // "3" in every section belongs to the fourth record.
            var j = 0;
            foreach (var i in CurrentReport.Times)
            {
                var i1 = RhinoDoc.ActiveDoc.Strings.SetString(StringTable2.ReadString(3814), j.ToString(System.Globalization.CultureInfo.InvariantCulture), i.OpenData.ToString(System.Globalization.CultureInfo.InvariantCulture));
                var c1 = RhinoDoc.ActiveDoc.Strings.SetString(StringTable2.ReadString(3831), j.ToString(System.Globalization.CultureInfo.InvariantCulture), i.CloseData.ToString(System.Globalization.CultureInfo.InvariantCulture));
                // A null or empty subject or description is stored as a fixed string from the
                // string table, so every index gets a value in all four sections.
                var i2= RhinoDoc.ActiveDoc.Strings.SetString(StringTable2.ReadString(3850), j.ToString(System.Globalization.CultureInfo.InvariantCulture), string.IsNullOrEmpty(i.Subject)? StringTable2.ReadString(3873):i.Subject);
                var id = RhinoDoc.ActiveDoc.Strings.SetString(StringTable2.ReadString(3892), j.ToString(System.Globalization.CultureInfo.InvariantCulture), string.IsNullOrEmpty(i.Description) ? StringTable2.ReadString(3873) : i.Description);
                j++;
            }

            // Marks the document as changed so the rewritten strings are kept when the document is
            // saved.
            RhinoDoc.ActiveDoc.Modified = true;
        }


        #endregion


        #region static
        private static void GeneralDataGenerator(ref ReportObject reportObject)
        {
            // Adds every object in the document's object list that is an IGem to the gem map.
            reportObject.GemsMap.AddGems(from ig in RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(IGem)).OfType<IGem>()
                select ig);
        }
        /// <summary>
        /// Builds one report item per group and material, and returns through groupsguids the ids
        /// of every object counted this way.
        /// </summary>
        private static void SettingGroupData(ref ReportObject reportObject, out List<Guid> groupsguids)
        {
            groupsguids = new List<Guid>();
            for (var i = 0; i < RhinoDoc.ActiveDoc.Groups.Count; i++)

            {
                var roList = RhinoDoc.ActiveDoc.Groups.GroupMembers(i);
                // Splits the group's members by material id; each key is a Guid string and each
                // value lists the objects of that material.
                GroupByMaterials.CreateGroupsNoGems(roList, out var dic);
                foreach (var kv in dic)
                {
                    // new Guid throws a FormatException if a key is not a valid Guid string.
                    Kernel.LibraryMaterial.GetMaterialFromId(new Guid(kv.Key), out RhinoGoldMaterial mat);
                    switch (mat.MaterialType)
                    {
                        case RhinoGoldMaterialType.Metal:
                            {
                                var bb = BoundingBox.Empty;
                                foreach (var ro in kv.Value)
                                {
                                    // The bounding box grows over all objects of this material in
                                    // the group, so the item gets one combined extent.
                                    bb.Union(ro.Geometry.GetBoundingBox(true));
                                    groupsguids.Add(ro.Id);
                                }
                                reportObject.Metals.Add(ItemReportObject.GenerateGroupItem(kv.Value, mat.Name, mat.Density, true, RhinoDoc.ActiveDoc.Groups.GroupName(i), bb));
                                break;
                            }
                        // Gem materials are skipped here, so their objects are not added to
                        // groupsguids.
                        case RhinoGoldMaterialType.Gem:
                            break;
                        default:
                            {
                                var bb = BoundingBox.Empty;
                                foreach (var ro in kv.Value)
                                {
                                    bb.Union(ro.Geometry.GetBoundingBox(true));
                                    groupsguids.Add(ro.Id);

                                }
                                reportObject.Others.Add(ItemReportObject.GenerateGroupItem(kv.Value, mat.Name, mat.Density, false, RhinoDoc.ActiveDoc.Groups.GroupName(i), bb));
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Adds one item per object that was not already reported through a group, with metal
        /// materials going to Metals and all other materials to Others.
        /// </summary>
        private static void GetRealVolume(List<Guid> groupguids, ReportObject reportObject)
        {
            GroupByMaterials.CreateGroupsNoGems(RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.None),
                out var dic);
            foreach (var kv in dic)
            {
                Kernel.LibraryMaterial.GetMaterialFromId(new Guid(kv.Key), out var mat);
                switch (mat.MaterialType)
                {
                    case RhinoGoldMaterialType.Metal:

                        {
                            foreach (var ro in kv.Value)
                            {
                                // This check is a linear search of the list, which makes this pass
                                // proportional to objects times grouped objects.
                                if(groupguids.Contains(ro.Id))
                                {
                                    continue;
                                }
                                reportObject.Metals.Add(ItemReportObject.GenerateItem(ro, mat.Name, mat.Density, true));
                            }
                            break;
                        }
                    default:
                        {
                            foreach (var ro in kv.Value)
                            {
                                if (groupguids.Contains(ro.Id))
                                {
                                    continue;
                                }
                                reportObject.Others.Add(ItemReportObject.GenerateItem(ro, mat.Name, mat.Density, false));
                            }
                            break;
                        }
                }
            }
        }

        private static ReportObject ReportGeneration()
        {
            // Unsaved changes are passed to SaveActualDataClose before reading, so the data
            // gathered below reflects the current state.
            if (RhinoDoc.ActiveDoc.Modified)
            {
                RhinoGoldPlugIn.ThePlugin.SaveActualDataClose(RhinoDoc.ActiveDoc);
            }
            var allGems = ContentManager.GetGemsData();
            // Gems are grouped by material, type and size. Each group becomes one line whose
            // quantity is the group's count and whose unit weight is that of its first gem, so
            // five matching stones of 0.02 give quantity 5 and WeightUnitary 0.02.
            GemData.SortByMaterialByTipeByWeight(allGems,out var keyValuePairs);
            var reportObject = new ReportObject();
            foreach (var kv in keyValuePairs)
            {
                var material = kv.Key.MaterialName;
                var type = kv.Key.Type;
                var size = kv.Key.Size;
                double quantity = kv.Value.Count;
                double weight1 = kv.Value.First().Weight;
                var gri = new GemReportObject()
                {
                    Size=size,
                    Material=material,
                    Quantity=quantity, 
                    Type=type,
                    WeightUnitary=weight1
                };
                reportObject.Gems.Add(gri);
            }
            // The tripod and the skin's viewport elements are switched off during the geometry
            // passes and then restored to their earlier states. When the active skin is not
            // MySkin, the null-conditional calls skip both steps.
            var oldenable = CommonSkin.Tripod.Tripod.Enabled;
            CommonSkin.Tripod.Tripod.Enabled = false;
            var rgSkin = Rhino.Runtime.Skin.ActiveSkin as global::RhinoGoldSkin.MySkin;
            var viewporttriadoldenable = rgSkin?.EnableViewportElements(false);
            // SettingGroupData must run before GetRealVolume because it produces the id list that
            // keeps grouped objects out of the per-object pass.
            SettingGroupData(ref reportObject,out var groupsguid);
            GetRealVolume(groupsguid,reportObject);
            rgSkin?.EnableViewportElements(viewporttriadoldenable.Value);
            CommonSkin.Tripod.Tripod.Enabled = oldenable;
            WorkingTimesDataGeneration(ref reportObject);
            SourcingDataGeneration(ref reportObject);
            GeneralDataGenerator(ref reportObject);
            return reportObject;
        }

        private static void SourcingDataGeneration(ref ReportObject reportObject)
        {
            // A document with no string sections yields no project or sourcing data.
            if (RhinoDoc.ActiveDoc.Strings.GetSectionNames() == null)
            {
                return;
            }
            var sectionNames= RhinoDoc.ActiveDoc.Strings.GetSectionNames();
            if (sectionNames.Contains(StringTable2.ReadString(52767)))
            {
                // These three values are read only when the section exists, so otherwise the
                // ReportObject keeps its defaults.
                var project=RhinoDoc.ActiveDoc.Strings.GetValue(StringTable2.ReadString(52767), StringTable2.ReadString(52782));
                var model  =RhinoDoc.ActiveDoc.Strings.GetValue(StringTable2.ReadString(52767), StringTable2.ReadString(52805));
                var client =RhinoDoc.ActiveDoc.Strings.GetValue(StringTable2.ReadString(52767), StringTable2.ReadString(52816));
                reportObject.ProjectName = project;
                reportObject.Model = model;
                reportObject.Client = client;
            }
            if (sectionNames.Contains(StringTable2.ReadString(52829)))
            {
                var sourcings= RhinoDoc.ActiveDoc.Strings.GetEntryNames(StringTable2.ReadString(52829));
                foreach (var dat in sourcings)
                {
                    var datas = RhinoDoc.ActiveDoc.Strings.GetValue(StringTable2.ReadString(52829), dat);
                    // Each stored entry is parsed back into a Budget; Save writes these entries
                    // with ToDataString.
                    var budget = new Budget(datas);
                    reportObject.Sourcing.Add(budget);
                }
            }
        }

        private static void WorkingTimesDataGeneration(ref ReportObject reportObject)
        {
            var data = RhinoGoldPlugIn.ThePlugin.GetWorkingTimes();
            foreach (var items in data)
            {
                // Records for which GenerateTime returns null are dropped instead of being added
                // as empty times.
                var time = TimeReportObject.GenerateTime(items);
                if (time == null) continue;
                reportObject.Times.Add(time);
            }
        }


        #endregion
    }
}
