/*
 * Reads and edits an XML list of mold materials in the user folder, where a weights element holds
 * one weight element per material with children id, manufacturer, name, density, shrinkageMin,
 * shrinkageMax and notes. LoadDatabase creates the file from an embedded resource when it is
 * missing and turns each weight into a WeightDatabaseItem. The static Write, Update and Remove
 * each open the file, load it into an XmlDocument, change it, close the stream and save over the
 * same path. Update and Remove find a record by the text of its first child, so they depend on id
 * coming first, as Write arranges.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using RGLocalization;

namespace EvroTra.Mold.Weight.Model
{
    public class WeightDatabaseFile
    {
        private const string DatabaseFileName = "MoldMaterials.xml";
        /// <summary>
        /// Positions of a weight's children, matching the order in which Write appends them and the
        /// literal indexes that Update and Remove read.
        /// </summary>
        private const int IndexId = 0;
        private const int IndexManufacturer = 1;
        private const int IndexName = 2;
        private const int IndexDensity = 3;
        private const int IndexShrinkageMin = 4;
        private const int IndexShrinkageMax = 5;
        private const int IndexNotes = 6;
        private const string TagWeights = "weights";
        private const string TagWeight = "weight";
        private const string TagId = "id";
        private const string TagManufacturer = "manufacturer";
        private const string TagName = "name";
        private const string TagDensity = "density";
        private const string TagShrinkageMin = "shrinkageMin";
        private const string TagShrinkageMax = "shrinkageMax";
        private const string TagNotes = "notes";

        /// <summary>
        /// A static initializer, so the user folder setting is read once, when the class is first
        /// used, and later changes to that setting don't move the file.
        /// </summary>
        readonly private static string _mDatabasePath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "MoldMaterials.xml");

        #region Constructor
        public WeightDatabaseFile() { }
        #endregion

        #region Static 
        /// <summary>
        /// Copies the internal default database file to the user directory
        /// </summary>
        public static void SetDefaultDatabase()
        {
            // Copying passes overwrite true, so any user edits are replaced, and the success flag
            // CopyDefaultDatabase returns is discarded here.
            CopyDefaultDatabase();
        }
        #endregion

        #region Public Members
        /// <summary>
        /// Loads the database from User folder
        /// </summary>
        /// <returns>An object representing the RhinoGold Mold Material Database</returns>
        public List<WeightDatabaseItem> LoadDatabase()
        {
            List<WeightDatabaseItem> data = new List<WeightDatabaseItem>();
            try
            {
                XmlDocument document = new XmlDocument();
                // A null resolver keeps the parser from fetching external DTDs or entities the
                // file refers to.
                document.XmlResolver = null;

                // Check if Database exists, if not Read Internal XML file
                if (!File.Exists(_mDatabasePath))
                {
                    //filename MoldMaterials.xml (read from Resources)
                    var defaultdatabase = Properties.Resources.MoldMaterials;
                    // If the user folder itself is missing, this throws
                    // DirectoryNotFoundException, handled by the first catch below.
                    File.WriteAllText(_mDatabasePath, defaultdatabase); 
                }

                // FileMode.Open throws FileNotFoundException if the file is gone at this point,
                // which the second catch handles.
                using (var fs = new FileStream(_mDatabasePath, FileMode.Open))
                {
                    document.Load(fs);

                    // Only the first weights element is read; a file without one makes the indexer
                    // return null and this call throw NullReferenceException, which neither catch
                    // handles.
                    XmlNodeList nodes = ((XmlElement) document.GetElementsByTagName("weights")[0])
                        .GetElementsByTagName("weight");
                    if (nodes.Count > 0)
                    {
                        foreach (XmlElement element in nodes)
                        {
                            Guid id;
                            // Each field is the first element with that tag inside this weight,
                            // whatever the child order; a missing one makes its [0] indexer return
                            // null, and reading InnerText then throws.
                            bool tryParse = Guid.TryParse(element.GetElementsByTagName("id")[0].InnerText, out id);
                            XmlNodeList manufacturerNodes = element.GetElementsByTagName("manufacturer");
                            XmlNodeList nameNodes = element.GetElementsByTagName("name");
                            double density;
                            // Parsed as invariant text, as Write stores it, falling back to the
                            // current culture. On failure the value stays 0.
                            TryParseNumber(element.GetElementsByTagName("density")[0].InnerText, out density);
                            double shrinkageMin;
                            bool shrinkageMinbool = TryParseNumber(element.GetElementsByTagName("shrinkageMin")[0].InnerText,
                                out shrinkageMin);
                            double shrinkageMax;
                            bool shrinkageMaxbool = TryParseNumber(
                                element.GetElementsByTagName("shrinkageMax")[0].InnerText, out shrinkageMax);
                            XmlNodeList notesNode = element.GetElementsByTagName("notes");

                            // Items keep the file's document order, which is the order Size and
                            // GetItemAt index later.
                            data.Add(new WeightDatabaseItem(id, manufacturerNodes[0].InnerText, nameNodes[0].InnerText,
                                density, shrinkageMin, shrinkageMax, notesNode[0].InnerText));
                        }
                    }
                }
            }
            catch (DirectoryNotFoundException)
            {
                // Creates the missing folder, copies the default file into it and loads again;
                // when the copy fails, the result is an empty list, not another attempt.
                DirectoryInfo info = Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderUserFolder);

                return CopyDefaultDatabase() ? LoadDatabase() : new List<WeightDatabaseItem>();
            }
            catch (FileNotFoundException)
            {
                // Same recovery for a file that vanished before opening, without creating the
                // folder.
                return CopyDefaultDatabase() ? LoadDatabase() : new List<WeightDatabaseItem>();
            }

            return data;
        }

        #endregion

        #region Util
        /// <summary>
        /// Tries invariant culture first, then the current culture: "1.25" gives 1.25 at once,
        /// while "1,25" fails the invariant parse because NumberStyles.Float allows no group
        /// separators, then gives 1.25 under a comma-decimal culture; when both fail, value is 0
        /// and the result false.
        /// </summary>
        private static bool TryParseNumber(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || double.TryParse(text, out value);
        }

        static string CombineMoldMaterialPaths(Assembly assembly, string suffix)
        {
            // Builds a manifest-style resource name, e.g. assembly "EvroTra" and suffix
            // "~MoldMaterials.xml" give "EvroTra.Mold.Weight.MoldMaterials.xml".
            return assembly.GetName().Name + ".Mold.Weight." + suffix.Replace("~", "").Replace("EvroTra", "").Replace("ExtensionLibrary", "");
        }

        /// <summary>
        /// Method to Copy internal Database File to UserFolder 
        /// </summary>
        /// <returns></returns>
        static bool CopyDefaultDatabase()
        {
            // Copies from a Resources folder beside the executing assembly, not from the embedded
            // resource that LoadDatabase and Write use, and overwrites any user copy; every
            // exception, such as a missing source file or folder, becomes false.
            try
            {
                var strExePath = Assembly.GetExecutingAssembly().Location;

                strExePath = Path.GetDirectoryName(strExePath) + @"\Resources";
                if (strExePath != null)
                {
                    string sourceFile = Path.Combine(strExePath, "MoldMaterials.xml");
                    string destFile = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "MoldMaterials.xml");
                    
                    File.Copy(sourceFile, destFile, true);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Add:Remove:Update Mold Material
        /// <summary>
        /// Writes an element into the database xml file
        /// </summary>
        /// <param name="item"></param>
        public static void Write(WeightDatabaseItem item)
        {
            if (!File.Exists(_mDatabasePath))
            {
                // Creates the file from the default database so it has a root element.
                File.WriteAllText(_mDatabasePath, Properties.Resources.MoldMaterials); // Create File if it doesn't exist
            }

            using (var fs = new FileStream(_mDatabasePath, FileMode.Open))
            {
                var document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(fs);

                XmlElement xmlItem = document.CreateElement("weight");
                XmlElement xmlId = document.CreateElement("id");
                XmlNode xmlIdNode = xmlId.AppendChild(document.CreateTextNode(item.Id.ToString()));
                XmlElement xmlManufacturer = document.CreateElement("manufacturer");
                var xmlManufacturerNode = xmlManufacturer.AppendChild(document.CreateTextNode(item.Manufacturer));
                XmlElement xmlName = document.CreateElement("name");
                XmlNode xmlNameNode = xmlName.AppendChild(document.CreateTextNode(item.Name));
                XmlElement xmlDensity = document.CreateElement("density");
                // Numbers are stored in invariant culture, e.g. density 1.05 is written as "1.05"
                // in any culture, which the invariant-first parse in LoadDatabase reads back.
                XmlNode xmlDensityNode = xmlDensity.AppendChild(document.CreateTextNode((item.Density.ToString(CultureInfo.InvariantCulture))));
                XmlElement xmlShrinkageMin = document.CreateElement("shrinkageMin");
                XmlNode xmlShrinkageMinNode = xmlShrinkageMin.AppendChild(document.CreateTextNode(item.ShrinkageMin.ToString(CultureInfo.InvariantCulture)));
                XmlElement xmlShrinkageMax = document.CreateElement("shrinkageMax");
                XmlNode xmlShrinkageMaxNode = xmlShrinkageMax.AppendChild(document.CreateTextNode(item.ShrinkageMax.ToString(CultureInfo.InvariantCulture)));
                XmlElement xmlNotes = document.CreateElement("notes");
                XmlNode xmlNotesNode = xmlNotes.AppendChild(document.CreateTextNode(item.Notes));
                
                //Append Parameters to Item
                xmlItem.AppendChild(xmlId);
                // Child order matters: Update reads and writes fields by position, with id at
                // index 0 and notes at 6, and Remove reads the id at index 0.
                xmlItem.AppendChild(xmlManufacturer);
                xmlItem.AppendChild(xmlName);
                xmlItem.AppendChild(xmlDensity);
                xmlItem.AppendChild(xmlShrinkageMin);
                xmlItem.AppendChild(xmlShrinkageMax);
                xmlItem.AppendChild(xmlNotes);

                //Append Item to Document
                XmlNode xmlItemNode = document.DocumentElement.AppendChild(xmlItem);
                // The stream must be closed before Save, because Save opens the same path for
                // writing, and the still-open handle, opened for read and write and shared only
                // for reading, would make it fail with an IOException.
                fs.Close();

                document.Save(_mDatabasePath);
            }
        }

        /// <summary>
        /// Removes an item from the database
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static bool Remove(WeightDatabaseItem item)
        {
            // Matches on Id alone, so an item carrying only its Id is enough.
            return Remove(item.Id);
        }

        /// <summary>
        /// Updates an item in the database
        /// </summary>
        /// <param name="newItem"></param>
        /// <returns></returns>
        public static bool Update(WeightDatabaseItem newItem)
        {
            // Update values in file
            using (var fs = new FileStream(_mDatabasePath, FileMode.Open))
            {
                var document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(fs);

                // Scans weights in document order and edits only the first whose first child text
                // equals the Guid's default string form; when none match, the file is not saved
                // and the result is false.
                foreach (XmlElement item in document.GetElementsByTagName("weight"))
                {
                    if (item == null)
                        continue;

                    if (item.ChildNodes.Item(0).InnerText != newItem.Id.ToString()) continue;

                    item.ChildNodes.Item(1).InnerText = newItem.Manufacturer;
                    item.ChildNodes.Item(2).InnerText = newItem.Name;
                    // Numbers here use the current culture, e.g. 1.05 becomes "1,05" under a
                    // comma-decimal culture, which LoadDatabase reads back through its
                    // current-culture fallback.
                    item.ChildNodes.Item(3).InnerText = newItem.Density.ToString();
                    item.ChildNodes.Item(4).InnerText = newItem.ShrinkageMin.ToString();
                    item.ChildNodes.Item(5).InnerText = newItem.ShrinkageMax.ToString();
                    item.ChildNodes.Item(6).InnerText = newItem.Notes;

                    // Closed before Save for the same reason as in Write; returning ends the scan
                    // after the first match.
                    fs.Close();
                    document.Save(_mDatabasePath);
                    return true;
                }
            }

            return false;
        }

        private static bool Remove(Guid id)
        {
            using (var fs = new FileStream(_mDatabasePath, FileMode.Open))
            {
                var document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(fs);
                foreach (XmlElement item in document.GetElementsByTagName("weight"))
                {
                    // The id is compared as text with the Guid's default form, so an id stored in
                    // other casing or with braces won't match, and the method returns false.
                    if (item.ChildNodes.Item(0).InnerText != id.ToString())
                        continue;

                    // RemoveChild succeeds only because each weight is a direct child of the root,
                    // where Write puts it; a weight nested deeper would make it throw
                    // ArgumentException.
                    document.DocumentElement.RemoveChild(item);
                    fs.Close();
                    document.Save(_mDatabasePath);

                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
