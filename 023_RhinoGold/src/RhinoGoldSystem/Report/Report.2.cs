/*
 * Builds a ReportObject snapshot of the active Rhino document and writes its editable parts back
 * to the document string table. Generate runs once, in the constructor. It collects gem buckets
 * from plug-in gem data, then metal and other items: first per Rhino group, then for the objects
 * left outside groups. It adds working times, project and sourcing data from the string table, and
 * a gems map. The grouped pass must run before the ungrouped pass, because it produces the id list
 * used to keep grouped objects from being counted twice. Save rewrites the project fields, the
 * sourcing section and the four timing sections, then flags the document as modified.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvroTra.DataSource;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Report;
using EvroTra.Tools;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.RhinoGoldSystem.Report
{
    /// <summary>
    /// Report main Logic
    /// </summary>
    public class Report
    {
        #region Fields about the report
        /// <summary>Report object</summary>
        public readonly ReportObject CurrentReport;
        #endregion

        /// <summary>
        /// Constructor of Class; allows you to generate a Report from a RhinoDoc
        /// information
        /// </summary>
        public Report()
        {
            // Falls back to an empty report, so CurrentReport is never null after construction.
            CurrentReport = Generate() ?? new ReportObject();
        }

        /// <summary>
        /// Main function of the Report. Generates the current report from all data
        /// available.
        /// </summary>
        /// <returns>ReportObject</returns>
        private static ReportObject Generate()
        {
            // When the document has unsaved changes, the plug-in saves its data before the gem
            // data is read.
            if (RhinoDoc.ActiveDoc.Modified)
                RhinoGoldPlugIn.ThePlugin.SaveActualDataClose(RhinoDoc.ActiveDoc);

            var data = ContentManager.GetGemsData();

            Dictionary<GemSorting, List<GemData>> list;

            // Sort the gems by Material, then Type, then Weight
            GemData.SortByMaterialByTipeByWeight(data, out list);

            var reportObject = new ReportObject();

            // Create the gems object and put it on the report gems list
            foreach (var keyValuePair in list)
            {
                // Each dictionary key is one material/type/size bucket. Quantity is the number of
                // gems in it, and the unit weight is taken from its first gem. For example, 12
                // gems under one key give Quantity 12 and the first gem's Weight.
                var materialName = keyValuePair.Key.MaterialName;
                var type = keyValuePair.Key.Type;
                var size = keyValuePair.Key.Size;
                var quantity = (double)keyValuePair.Value.Count;
                var weightUnitary = keyValuePair.Value.First().Weight;

                var gem = new GemReportObject
                {
                    Size = size,
                    Material = materialName,
                    Quantity = quantity,
                    Type = type,
                    WeightUnitary = weightUnitary
                };

                reportObject.Gems.Add(gem);
            }

            // Defaults to false, so a missing tripod or toolbar is never re-enabled afterwards.
            // Only a control that was enabled before is switched back on.
            var lastTripodEnabled = false;
            if (RhinoGoldPlugIn.ThePlugin.Tripod != null)
            {
                lastTripodEnabled = RhinoGoldPlugIn.ThePlugin.Tripod.Enabled;
                RhinoGoldPlugIn.ThePlugin.Tripod.Enabled = false;
            }

            var lastToolbarEnabled = false;
            if (RhinoGoldPlugIn.ThePlugin.ToolbarOnViewport != null)
            {
                lastToolbarEnabled = RhinoGoldPlugIn.ThePlugin.ToolbarOnViewport.Enabled;
                RhinoGoldPlugIn.ThePlugin.ToolbarOnViewport.Enabled = false;
            }

            List<Guid> groupedObjects;
            // Get all objects inside groups. Create the items objects for each
            AllGroupsItems(ref reportObject, out groupedObjects);

            // Get all objects outside groups(released objects). Create the items objects for each
            LeftItems(groupedObjects, reportObject);

            // Return Tripod and toolbar to their last visible status
            if (lastToolbarEnabled)
                RhinoGoldPlugIn.ThePlugin.ToolbarOnViewport.Enabled = true;

            if (lastTripodEnabled)
                RhinoGoldPlugIn.ThePlugin.Tripod.Enabled = true;

            Timings(ref reportObject);
            AdditionalReportInformation(ref reportObject);
            GemsMap(ref reportObject);

            return reportObject;
        }

        /// <summary>
        /// Populate the gems map
        /// </summary>
        /// <param name="reportObject">Report Object</param>
        private static void GemsMap(ref ReportObject reportObject)
        {
            // Asks the object table for gem objects, and OfType keeps only those that actually
            // implement IGem.
            reportObject.GemsMap.AddGems(RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof (IGem)).OfType<IGem>());
        }

        /// <summary>
        /// Read the info from the Rhino Strings
        /// </summary>
        /// <param name="reportObject">Report Object</param>
        private static void AdditionalReportInformation(ref ReportObject reportObject)
        {
            // Without any sections there is nothing to read, and the report keeps its default
            // project fields and sourcing list.
            if (RhinoDoc.ActiveDoc.Strings.GetSectionNames() == null) return;

            var list = RhinoDoc.ActiveDoc.Strings.GetSectionNames();

            // Project name, model and client are read only when the configuration section exists.
            if (list.Contains(Configuration.FolderConfiguration))
            {
                var name = RhinoDoc.ActiveDoc.Strings.GetValue(Configuration.FolderConfiguration, Configuration.ProjectName);
                var model = RhinoDoc.ActiveDoc.Strings.GetValue(Configuration.FolderConfiguration, Configuration.Model);
                var client = RhinoDoc.ActiveDoc.Strings.GetValue(Configuration.FolderConfiguration, Configuration.Client);

                reportObject.ProjectName = name;
                reportObject.Model = model;
                reportObject.Client = client;
            }

            if (list.Contains(Configuration.Sourcing))
            {
                // Each sourcing entry value is parsed into a Budget and added in the order
                // GetEntryNames returns the entries.
                var entries = RhinoDoc.ActiveDoc.Strings.GetEntryNames(Configuration.Sourcing);

                foreach (var entry in entries)
                {
                    var budget = new Budget(RhinoDoc.ActiveDoc.Strings.GetValue(Configuration.Sourcing, entry));

                    reportObject.Sourcing.Add(budget);
                }
            }
        }

        /// <summary>
        /// Read the timings info from the plug-in working times
        /// </summary>
        /// <param name="reportObject">Report Object</param>
        private static void Timings(ref ReportObject reportObject)
        {
            // Timings
            var data = RhinoGoldPlugIn.ThePlugin.GetWorkingTimes();

            foreach (var s in data)
            {
                // Working-time entries for which GenerateTime returns null are dropped from the
                // report.
                var rt = TimeReportObject.GenerateTime(s);

                if (rt != null)
                    reportObject.Times.Add(rt);
            }
        }

        /// <summary>
        /// Read all items that are located outside a Rhino group container,
        /// to have all the data from the Document
        /// </summary>
        /// <param name="groupedObjects">List of objects that are on a group container</param>
        /// <param name="reportObject">Report Object</param>
        private static void LeftItems(IEnumerable<Guid> groupedObjects, ReportObject reportObject)
        {
            // Take all objects that doesn't belong to any group
            var allObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.None);
            Dictionary<string, List<RhinoObject>> allGroups;
            // Splits the objects into buckets keyed by a material id string, which is parsed as a
            // Guid below.
            GroupByMaterials.CreateGroupsNoGems(allObjects, out allGroups);

            foreach (var group in allGroups)
            {
                RhinoGoldMaterial matParametricPart;
                // new Guid throws FormatException when a bucket key is not in Guid format.
                LibraryMaterial.GetMaterialFromId(new Guid(group.Key), out matParametricPart);
                // Metal buckets go to Metals with the flag true. All other buckets go to Others
                // with false. The continue prevents a metal bucket from also being added to
                // Others.
                if (matParametricPart.MaterialType == RhinoGoldMaterialType.Metal)
                {
                    // Contains scans the grouped-id list once for each object, so the cost grows
                    // with both counts.
                    foreach (var rhinoObject in group.Value.Where(rhinoObject => !groupedObjects.Contains(rhinoObject.Id)))
                    {
                        reportObject.Metals.Add(ItemReportObject.GenerateItem(rhinoObject, matParametricPart.Name,
                                matParametricPart.Density,
                                true));
                    }

                    continue;
                }

                foreach (var rhinoObject in group.Value.Where(rhinoObject => !groupedObjects.Contains(rhinoObject.Id)))
                {
                    reportObject.Others.Add(ItemReportObject.GenerateItem(rhinoObject, matParametricPart.Name,
                            matParametricPart.Density,
                            false));
                }
            }
        }

        /// <summary>
        /// Read all items that are located inside a Rhino group container,
        /// to have all the data from the Document. Present on the report
        /// </summary>
        /// <param name="reportObject">Report Object</param>
        /// <param name="listOfIdsOfObjectsOnAGroup">List of objects that are on a group container</param>
        private static void AllGroupsItems(ref ReportObject reportObject, out List<Guid> listOfIdsOfObjectsOnAGroup)
        {
            // Objects of gem-type buckets are never recorded here, so LeftItems still sees them.
            // An object in two groups is recorded twice, which does not affect the Contains
            // checks.
            listOfIdsOfObjectsOnAGroup = new List<Guid>();
            // Walks group indices 0 to Count-1. Each group produces one report item per material
            // bucket: a group "Ring" holding two gold objects and one silver object yields two
            // Metals items, both named "Ring".
            for (var j = 0; j < RhinoDoc.ActiveDoc.Groups.Count; j++)
            {
                Dictionary<string, List<RhinoObject>> groups;
                GroupByMaterials.CreateGroupsNoGems(RhinoDoc.ActiveDoc.Groups.GroupMembers(j), out groups);

                foreach (var group in groups)
                {
                    RhinoGoldMaterial matParametricPart;
                    LibraryMaterial.GetMaterialFromId(new Guid(group.Key), out matParametricPart);
                    if (matParametricPart.MaterialType == RhinoGoldMaterialType.Metal)
                    {
                        // Starts from the empty box so the first union takes that object's extent;
                        // the result encloses every object in the bucket.
                        var bbox = BoundingBox.Empty;
                        foreach (var rhinoObject in group.Value)
                        {
                            bbox.Union(rhinoObject.Geometry.GetBoundingBox(true));
                            listOfIdsOfObjectsOnAGroup.Add(rhinoObject.Id);
                        }
                        reportObject.Metals.Add(ItemReportObject.GenerateGroupItem(group.Value, matParametricPart.Name,
                                matParametricPart.Density, true,
                                RhinoDoc.ActiveDoc.Groups.GroupName(j),
                                bbox));
                    }
                    else if (matParametricPart.MaterialType != RhinoGoldMaterialType.Gem)
                    {
                        var bbox = BoundingBox.Empty;
                        foreach (var rhinoObject in group.Value)
                        {
                            bbox.Union(rhinoObject.Geometry.GetBoundingBox(true));
                            listOfIdsOfObjectsOnAGroup.Add(rhinoObject.Id);
                        }
                        reportObject.Others.Add(ItemReportObject.GenerateGroupItem(group.Value,
                                matParametricPart.Name,
                                matParametricPart.Density, false,
                                RhinoDoc.ActiveDoc.Groups.GroupName(j),
                                bbox));
                    }
                }
            }
        }

        /// <summary>
        /// Save the info on Strings table
        /// </summary>
        public void Save()
        {
            RhinoDoc.ActiveDoc.Strings.SetString(Configuration.FolderConfiguration, Configuration.ProjectName,
                    CurrentReport.ProjectName);
            var guid = RhinoDoc.ActiveDoc.Strings.SetString(Configuration.FolderConfiguration, Configuration.Model,
                    CurrentReport.Model);
            var guid1 = RhinoDoc.ActiveDoc.Strings.SetString(Configuration.FolderConfiguration, Configuration.Client,
                    CurrentReport.Client);

            // All existing sourcing entries are removed before writing. If the document held 5
            // budgets and the report now has 3, entries "3" and "4" would otherwise remain and be
            // read back.
            foreach (var name in RhinoDoc.ActiveDoc.Strings.GetEntryNames(Configuration.Sourcing))
            {
                RhinoDoc.ActiveDoc.Strings.Delete(Configuration.Sourcing, name);
            }

            if (CurrentReport.Sourcing != null)
                if (CurrentReport.Sourcing.Count != 0)
                {
                    var count = 0;
                    foreach (var budget in CurrentReport.Sourcing)
                    {
                        // Keys are the list positions written as invariant-culture integers "0",
                        // "1", ….
                        var guid2 = RhinoDoc.ActiveDoc.Strings.SetString(Configuration.Sourcing, count.ToString(CultureInfo.InvariantCulture), budget.ToDataString());
                        count++;
                    }
                }

            // Delete entries subject date
            foreach (var name in RhinoDoc.ActiveDoc.Strings.GetEntryNames(Configuration.SubjectDateKey))
            {
                RhinoDoc.ActiveDoc.Strings.Delete(Configuration.SubjectDateKey, name);
            }

            // Delete entries description date
            foreach (var name in RhinoDoc.ActiveDoc.Strings.GetEntryNames(Configuration.DescriptionDatesKey))
            {
                RhinoDoc.ActiveDoc.Strings.Delete(Configuration.DescriptionDatesKey, name);
            }

            // Delete entries open date
            foreach (var name in RhinoDoc.ActiveDoc.Strings.GetEntryNames(Configuration.OpenDatesKey))
            {
                RhinoDoc.ActiveDoc.Strings.Delete(Configuration.OpenDatesKey, name);
            }

            // Delete entries close date
            foreach (var name in RhinoDoc.ActiveDoc.Strings.GetEntryNames(Configuration.CloseDatesKey))
            {
                RhinoDoc.ActiveDoc.Strings.Delete(Configuration.CloseDatesKey, name);
            }

            var count1 = 0;
            // Record i is written under key i in all four sections, and that shared index is what
            // links a record's open date, close date, subject and description. An empty subject or
            // description is stored as "NONE".
            foreach (var t in CurrentReport.Times)
            {
                RhinoDoc.ActiveDoc.Strings.SetString(Configuration.OpenDatesKey, count1.ToString(CultureInfo.InvariantCulture), t.OpenData.ToString(CultureInfo.InvariantCulture));
                var guid7 = RhinoDoc.ActiveDoc.Strings.SetString(Configuration.CloseDatesKey, count1.ToString(CultureInfo.InvariantCulture), t.CloseData.ToString(CultureInfo.InvariantCulture));
                var guid8 = RhinoDoc.ActiveDoc.Strings.SetString(Configuration.SubjectDateKey, count1.ToString(CultureInfo.InvariantCulture), string.IsNullOrEmpty(t.Subject) ? "NONE" : t.Subject);
                var guid9 = RhinoDoc.ActiveDoc.Strings.SetString(Configuration.DescriptionDatesKey, count1.ToString(CultureInfo.InvariantCulture), string.IsNullOrEmpty(t.Description) ? "NONE" : t.Description);

                count1++;
            }
            // Flags the document as changed so the rewritten string table entries are included in
            // the next save.
            RhinoDoc.ActiveDoc.Modified = true;
        }
    }
}
