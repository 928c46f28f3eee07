/*
 * Sets up the plug-in's load-time state and builds catalogs of material files from the user
 * folder. The constructor fixes the registry key prefix and publishes the instance. OnLoad then
 * runs in a fixed order: license, panel registration, directory paths, first-run user folder
 * creation, sorting of material folders into named slots, settings from the registry, and finally
 * the document and command event handlers. CollectMaterialFiles walks a folder tree and orders its
 * entries using a number written in parentheses in each name. OnShutdown writes the settings back
 * to the registry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Extension_Library;
using Microsoft.Win32;
using Rhino;
using Rhino.Commands;
using Rhino.PlugIns;
using Rhino.UI;
using EvroTra;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Presets;
using RhinoGoldRenderStudio.UI;
using RGLocalization;
using IXVANOR;
using IXVANOR.Product;
using EmbeddedStrings;
using Assets;


namespace RhinoGoldRenderStudio
{
    /// <summary>
    /// RhinoGoldRenderStudioPlugIn plug-in.
    /// </summary>
    public class RhinoGoldRenderStudioPlugIn : PlugIn
    {
        /// <summary>
        /// Render Studio Plugin ID.
        /// </summary>
        public const string PLUGIN_ID = "fb01575d-4e14-4342-abfe-bcb06fb9115a";

        /// <summary>
        /// File extension for images.
        /// </summary>
        public const string IMAGE_FILE_EXTENSION = "png";

        /// <summary>
        /// File extension for materials.
        /// </summary>
        public const string MATERIAL_FILE_EXTENSION = "rmtl";

        /// <summary>
        /// Panel Render Studio ID.
        /// </summary>
        public Guid PanelRenderStudioId;

        /// <summary>
        /// The RenderStudioSettings instance.
        /// </summary>
        public RenderStudioSettings RenderStudioSettings;

        /// <summary>
        /// Product license.
        /// </summary>
        internal ProductLicenseManager ProductLicense;


        #region Constants

        /// <summary>
        /// Combined with the RhinoGold major version in the constructor to form
        /// ProductAndVersionKey.
        /// </summary>
        public const string PRODUCT_NAME_REG_KEY = "RhinoGold";

        /// <summary>
        /// Registry value name under which OnLoad stores the assembly version after it first
        /// creates the user folder.
        /// </summary>
        public const string RGRS_USER_FOLDER_VERSION = "RGRSUserFolderVersion";
        /// <summary>
        /// Static, so it is overwritten each time an instance is constructed.
        /// </summary>
        public static string ProductAndVersionKey;
        #endregion


        /// <summary>
        /// Initializes a new instance of the RhinoGoldRenderStudioPlugIn class. 
        /// The constructor will be called when the plug-in is loaded.
        /// </summary>
        public RhinoGoldRenderStudioPlugIn()
        {
            // For a major version of 7 this produces "RhinoGold_7".
            ProductAndVersionKey = $"{PRODUCT_NAME_REG_KEY}_{RhinoGoldSettings.GetRhinoGoldMajorVersion()}";
            // Instance is available as soon as the object exists, while ThePlugIn stays null until
            // OnLoad runs.
            Instance = this;
        }


        public static RhinoGoldRenderStudioPlugIn Instance { get; private set; }

        /// <summary>
        /// Gets the one and only one instance of this plug-in that
        /// exists during this session of Rhinoceros. If you ask for the
        /// instance before it has been loaded, null will be returned.
        /// </summary>
        public static RhinoGoldRenderStudioPlugIn ThePlugIn { get; private set; }

        #region Base class overrides.
        /// <summary>
        /// Loads the plug-in only when it is needed, and not merely because one of its docking
        /// panels was visible.
        /// </summary>
        public override PlugInLoadTime LoadTime => PlugInLoadTime.WhenNeededIgnoreDockingBars;
        #endregion

        #region Paths

        /// <summary>
        /// These paths stay null until OnLoad fills them: first InitializeDirectoryPaths, then
        /// LinkMaterialsPaths for the colour and metal slots.
        /// </summary>
        public string PathEnvironments { get; set; }
        public string PathGrounds { get; set; }
        public string PathMaterialsGems { get; set; }
        public string PathMaterialsGemsBlack { get; set; }
        public string PathMaterialsGemsBlue { get; set; }
        public string PathMaterialsGemsBrown { get; set; }
        public string PathMaterialsGemsDarkBlue { get; set; }
        public string PathMaterialsGemsGreen { get; set; }
        public string PathMaterialsGemsOrange { get; set; }
        /// <summary>
        /// Holds gem folders whose names match none of the fixed colour slots.
        /// </summary>
        public List<string> PathMaterialsGemsOther { get; set; }
        public string PathMaterialsGemsPink { get; set; }
        public string PathMaterialsGemsRed { get; set; }
        public string PathMaterialsGemsViolet { get; set; }
        public string PathMaterialsGemsWhite { get; set; }
        public string PathMaterialsGemsYellow { get; set; }
        public string PathMaterialsMetals { get; set; }
        public List<string> PathMaterialsMetalsOther { get; set; }
        public string PathMaterialsMetalsPlatinum { get; set; }
        public string PathMaterialsMetalsRoseGold { get; set; }
        public string PathMaterialsMetalsSilver { get; set; }
        public string PathMaterialsMetalsWhiteGold { get; set; }
        public string PathMaterialsMetalsYellowGold { get; set; }
        public string PathMaterialsOtherMaterials { get; set; }
        public string PathMaterialsRoot { get; set; }
        public string PathPlugIn { get; set; }
        public string PathPresets { get; set; }
        public string PathResolutions { get; set; }
        public string PathTempFolder { get; set; }
        public string PathUserFolder { get; set; }

        #endregion

        /// <summary>
        /// Gets file item by path.
        /// </summary>
        /// <param name="path">Contents folder.</param>
        internal static List<MaterialFileInfo> CollectMaterialFiles(string path)
        {
            // Tracks the base file names seen in this folder only, so the same name in different
            // subfolders is not filtered out.
            List<string> added = new List<string>();
            List<MaterialFileInfo> files = new List<MaterialFileInfo>();
            // A missing or invalid path gives an empty list rather than null.
            if (!path.IsValidPathAndExists()) return files;

            string[] filesInPath = Directory.GetFiles(path);
            string[] dirsInPath = Directory.GetDirectories(path);
            string folderName = Path.GetFileName(path);

            //When a group has an inner resources folder, the group takes the parent folder name
            if (folderName.ToLower() == "resources")
                folderName = Directory.GetParent(path).Name;

            foreach (string file in filesInPath)
            {
                // Skips a file that has vanished or become invalid since the directory listing was
                // taken.
                if (!file.IsValidPathAndExists()) continue;

                string fileExtension = Path.GetExtension(file);
                string fileName = Path.GetFileNameWithoutExtension(file);

                if (fileExtension.IsNullOrEmpty() || fileName.IsNullOrEmpty())
                    continue;

                // Normalises the extension so that ".PNG" becomes "png" and matches the constants
                // regardless of case.
                fileExtension = fileExtension.ToLower().Replace(".", "");

                if (fileExtension != MATERIAL_FILE_EXTENSION && fileExtension != IMAGE_FILE_EXTENSION) continue;

                //Skip file if it was added
                if (added.Contains(fileName)) continue;

                // Because the name has no extension, "Gold.rmtl" and "Gold.png" in one folder
                // collide, and only the first file returned by the listing is kept.
                added.Add(fileName);

                // Name and GroupName pass through RemoveFirstNumbers, while FileName keeps the raw
                // name for later lookups.
                files.Add(new MaterialFileInfo
                {
                    Name = fileName.RemoveFirstNumbers(),
                    FilePath = file,
                    GroupName = folderName.RemoveFirstNumbers(),
                    FileName = fileName,
                    FileExtension = fileExtension
                });
            }

            //Process inner paths

            foreach (string dir in dirsInPath)
            {
                // Recursion returns each subfolder's list already sorted, and the combined list is
                // sorted again below, so keys are rebuilt at every level.
                files.AddRange(CollectMaterialFiles(dir));
            }

            // The sort also rewrites Name through ModifyName, so the returned names can differ
            // from those built above.
            return SortMaterialsForm(files);
        }

        /// <summary>
        /// Sorts a material group.
        /// </summary>
        /// <param name="materialGroup">Material group.</param>
        private static List<MaterialFileInfo> SortMaterialsForm(List<MaterialFileInfo> materialGroup)
        {
            // Null or empty input is returned unchanged, which keeps the recursion's empty leaves
            // as empty lists.
            if (materialGroup == null || !materialGroup.Any()) return materialGroup;

            Dictionary<int, MaterialFileInfo> added = new Dictionary<int, MaterialFileInfo>();
            for (int i = 0; i < materialGroup.Count; i++)
            {
                string name = materialGroup[i].Name;
                if (name == null) continue;

                string number = string.Empty;
                // Uses the last '(' so that a trailing parenthesised number sets the sort key.
                int firstPosition = name.LastIndexOf('(');
                if (firstPosition != -1)
                {
                    firstPosition += 1;

                    // Requires at least two characters after '(': "X(5)" yields the token "5)",
                    // but "X(5" yields no number.
                    if (name.Length > firstPosition + 1)
                    {
                        string token = name.Substring(firstPosition, name.Length - firstPosition);

                        foreach (char character in token)
                        {
                            // Keeps only digits and signs from the token, so "12)" becomes "12".
                            if (!char.IsDigit(character) && character != '+' && character != '-') continue;
                            number += character;
                        }
                    }
                }

                // Names without a parseable number get Int32.MaxValue; for example, "Gold (18)"
                // has the token "18)" and therefore key 18.
                if (Int32.TryParse(number, out int key) == false)
                    key = Int32.MaxValue;

                // On a key collision the key is decremented until it is free. Unnumbered names
                // therefore take MaxValue, MaxValue-1 and so on in input order, and a duplicate
                // number drops just below its twin.
                while (added.ContainsKey(key))
                    key--;

                // The name is cleaned only after its key has been read, so the number still drives
                // the order.
                materialGroup[i].Name = ModifyName(materialGroup[i].Name);
                added.Add(key, materialGroup[i]);
            }

            // Sorting by descending key puts unnumbered entries first, followed by numbered ones
            // from highest to lowest.
            List<MaterialFileInfo> materialGroupSorted = added.OrderByDescending(a => a.Key).Select(a => a.Value).ToList();
            return materialGroupSorted;
        }

        static string ModifyName(string name)
        {
            // Uses the first '(' and the first ')', unlike the key extraction, which uses the last
            // '('.
            int firstPosition = name.IndexOf('(');
            int lastPosition = name.IndexOf(')');

            //Materials with no numbers under ()
            if (firstPosition == -1 || lastPosition == -1) return name;

            bool hasAName = true;

            // Stops at the first character that is not a digit, sign or parenthesis; such a
            // character means the brackets hold real text.
            for (int i = firstPosition; i < lastPosition; i++)
            {
                if ((char.IsDigit(name[i])) || name[i] == '+' || name[i] == '-' || name[i] == '(' || name[i] == ')')
                    continue;
                hasAName = false;

                break;
            }

            // "Gold (18)" has brackets at 5 and 8, so four characters are removed and the result
            // is trimmed to "Gold"; "Ruby (dark)" is returned unchanged.
            return hasAName ? name.Remove(firstPosition, lastPosition - firstPosition + 1).Trim() : name;
        }

        /// <summary>
        /// Called when the plug-in is being loaded.
        /// </summary>
        protected override LoadReturnCode OnLoad(ref string errorMessage)
        {
            // Variable initialization.
            InitializeVariables();
            // Runs before anything else in loading; its result reports only whether an exception
            // occurred.
            bool end = NotShowCheckFileDialog();

            // From here on, ThePlugIn is no longer null, so the panel registration below and later
            // callers can use it.
            ThePlugIn = this;

            // Register the dockbar panel.          
            Panels.RegisterPanel(ThePlugIn, typeof(RenderStudioPanel), Localize.sRhinoGold_Render_Studio_for_Arion, ImageResources.Logo_Certificat_RhinoGold);

            // Initialization of directory paths
            InitializeDirectoryPaths();


            // The paths must already be set here, because after this step LinkMaterialsPaths reads
            // the metal and gem folders that the user folder provides.
            if (UserFolderHelper.FirstTime())
            {
                RhinoApp.WriteLine(Localize.sCreating_Render_Studio_User_Folder);
                if (!UserFolderHelper.Create(true, out string errMsg))
                    RhinoApp.WriteLine(errMsg);
                else
                {
                    RhinoApp.WriteLine(Localize.sUser_Folder_created_succesfuly);

                    //Store the user folder version
                    var version = System.Reflection.Assembly.GetAssembly(typeof(RhinoGoldRenderStudioPlugIn)).GetName().Version.ToString();
                    // Stores the plug-in assembly version under ProductAndVersionKey, using the
                    // RGRS_USER_FOLDER_VERSION value name.
                    bool ok = Register.SaveOnCu(ProductAndVersionKey, RGRS_USER_FOLDER_VERSION, version);
                }
            }

            // Linking up the materials paths
            LinkMaterialsPaths();

            // Load of settings
            RenderStudioSettings = new RenderStudioSettings();

            // Settings are loaded after the paths are linked and are saved back to the registry in
            // OnShutdown.
            RenderStudioSettings.LoadFromRegistry();


            // Handlers are attached last, so every field they touch, including ProductLicense, is
            // already set.
            Rhino.RhinoDoc.NewDocument += RhinoDoc_NewDocument;

            Command.BeginCommand += NewRhinoForm_BeginCommand;

            RhinoDoc.CloseDocument += RhinoDoc_CloseDocument;

            // The base implementation supplies the final return code.
            return base.OnLoad(ref errorMessage);
        }

        /// <summary>
        /// Called when the plug-in is shut down.
        /// </summary>
        protected override void OnShutdown()
        {
            // Saving of settings
            RenderStudioSettings?.SaveToRegistry();

            base.OnShutdown();
        }

        private void InitializeVariables()
        {
            // The descriptor fetched here backs every later CheckRight call made when a command of
            // this plug-in begins.
            ProductDescriptor mainProduct = ResourceFactory.GetProduct(6);

            ProductLicense = new ProductLicenseManager(mainProduct, null);
        }

        private void CheckSoftkeyRights(string command)
        {
            // A failed check only shows a warning naming the command; nothing here cancels the
            // command.
            if (ProductLicense.CheckRight() == false)
            {
                MessageBox.Show($"{Localize.sRGRS_software_key_error}:{System.Environment.NewLine}{command}", Localize.sRhinoGold, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Checks the license when a command of this plug-in starts
        private void NewRhinoForm_BeginCommand(object sender, CommandEventArgs e)
        {
            //Check only this plug-in
            if (e.CommandPluginName != this.Name)
                return;

            // Reports the command's local name in the warning.
            CheckSoftkeyRights(e.CommandLocalName);
        }

        /// <summary>
        /// Makes the environment saved in the file the document's current, persistent environment.
        /// </summary>
        internal void RdkEnviromentChange(string environmentFile)
        {
            // The file path is passed straight through, together with the persistence flag.
            Kernel.Environment.SetEnviroment(environmentFile, true);
        }

        void RhinoDoc_CloseDocument(object sender, DocumentEventArgs e)
        {
            // Closing any document closes the Render Studio panel by its Guid.
            Panels.ClosePanel(RenderStudioPanel.Guid);
        }
        void RhinoDoc_NewDocument(object sender, DocumentEventArgs e)
        {
            // Each new document replaces the shared dialog instance with a fresh one.
            PresetsDlg.This = new PresetsDlg();
        }


        /// <summary>
        /// Set of Default paths.
        /// </summary>
        void InitializeDirectoryPaths()
        {
            // Uses the loaded assembly's own location, so PathPlugIn is the folder the plug-in was
            // loaded from.
            string pathPlugIn = System.Reflection.Assembly.GetExecutingAssembly().Location;
            PathPlugIn = Path.GetDirectoryName(pathPlugIn);

            string pathUserFolder = RhinoGoldSettings.Settings.FolderUserFolder;
            // Every other path nests under this folder; a user folder "U" gives
            // "U\RenderStudioSettings\Materials\Metals", for example.
            PathUserFolder = Path.Combine(pathUserFolder, $"RenderStudioSettings");
            PathEnvironments = Path.Combine(PathUserFolder, $"Environments");
            PathGrounds = Path.Combine(PathUserFolder, $"Grounds");

            PathMaterialsRoot = Path.Combine(PathUserFolder, $"Materials");
            PathMaterialsMetals = Path.Combine(PathMaterialsRoot, $"Metals");
            PathMaterialsGems = Path.Combine(PathMaterialsRoot, $"Gems");
            PathMaterialsOtherMaterials = Path.Combine(PathMaterialsRoot, $"Other Materials");

            PathTempFolder = Path.Combine(PathUserFolder, $"TemporaryFolder");
            PathPresets = Path.Combine(PathUserFolder, $"Presets");
            PathResolutions = Path.Combine(PathUserFolder, $"Resolutions");

        }

        void LinkMaterialsPaths()
        {
            // If the Metals folder is missing, all metal slots stay null and the Other list is
            // never created.
            if (Directory.Exists(PathMaterialsMetals))
            {
                string[] pathMetalsContents = Directory.GetDirectories(PathMaterialsMetals);

                foreach (string folder in pathMetalsContents)
                {
                    if (!folder.IsValidPathAndExists()) continue;

                    string name = Path.GetFileName(folder);
                    if (name.IsNullOrEmpty()) continue;

                    // Metal folders are matched by substring after lowercasing, so "18K Yellow
                    // Gold" fills the yellow gold slot.
                    name = name?.ToLower();
                    if (name != null && name.Contains("gold"))
                    {
                        // A gold folder containing none of yellow, white or pink fills no slot and
                        // is not added to the Other list. When several folders match one slot, the
                        // last one listed wins.
                        if (name.Contains("yellow")) PathMaterialsMetalsYellowGold = folder;
                        else if (name.Contains("white")) PathMaterialsMetalsWhiteGold = folder;
                        else if (name.Contains("pink")) PathMaterialsMetalsRoseGold = folder;
                    }
                    else if (name != null && name.Contains("silver")) PathMaterialsMetalsSilver = folder;
                    else if (name != null && name.Contains("platinum")) PathMaterialsMetalsPlatinum = folder;
                    else
                    {
                        // The list is created lazily, so it stays null when every metal folder
                        // matched a slot.
                        if (PathMaterialsMetalsOther == null) PathMaterialsMetalsOther = new List<string>();
                        PathMaterialsMetalsOther.Add(folder);
                    }
                }
            }

            if (Directory.Exists(PathMaterialsGems))
            {
                string[] pathGemsContents = Directory.GetDirectories(PathMaterialsGems);
                // Unlike the metals list, this list exists whenever the Gems folder exists, even
                // if it stays empty.
                PathMaterialsGemsOther = new List<string>();

                foreach (string folder in pathGemsContents)
                {
                    if (!folder.IsValidPathAndExists()) continue;

                    string name = Path.GetFileName(folder);
                    if (name.IsNullOrEmpty()) continue;

                    name = name?.ToLower();
                    // Gem folders need an exact lowercase name, so "Dark Blue" does not match
                    // "darkblue" and goes to the Other list.
                    if (name == "black") PathMaterialsGemsBlack = folder;
                    else if (name == "blue") PathMaterialsGemsBlue = folder;
                    else if (name == "darkblue") PathMaterialsGemsDarkBlue = folder;
                    else if (name == "brown") PathMaterialsGemsBrown = folder;
                    else if (name == "green") PathMaterialsGemsGreen = folder;
                    else if (name == "orange") PathMaterialsGemsOrange = folder;
                    else if (name == "pink") PathMaterialsGemsPink = folder;
                    else if (name == "red") PathMaterialsGemsRed = folder;
                    else if (name == "violet") PathMaterialsGemsViolet = folder;
                    else if (name == "white") PathMaterialsGemsWhite = folder;
                    else if (name == "yellow") PathMaterialsGemsYellow = folder;
                    else
                    {
                        if (PathMaterialsGemsOther == null) PathMaterialsGemsOther = new List<string>();
                        PathMaterialsGemsOther.Add(folder);
                    }
                }
            }
        }
        #region NotShowCheckFileDialogFunction
        public static bool NotShowCheckFileDialog()
        {
            try
            {
                // for currentUser
                var rkcurrent = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Office\11.0\Common\General", true);
                // OpenSubKey opens the key for writing and returns null when the key does not
                // exist, in which case nothing is written.
                if (rkcurrent != null)
                {
                    rkcurrent.SetValue("DontShowFileConversionNotice", true, RegistryValueKind.DWord);
                    rkcurrent.Close();
                }
                // Opens the same current-user key a second time and sets the same value.
                var rklocal = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Office\11.0\Common\General", true);
                if (rklocal != null)
                {
                    rklocal.SetValue("DontShowFileConversionNotice", true, RegistryValueKind.DWord);
                    rklocal.Close();
                }
                // Returns true whether or not either key existed.
                return true;
            }
            catch (Exception)
            {
                // Any registry exception, such as denied write access, is swallowed and reported
                // only as false.
                return false;
            }
        }
        #endregion
    }
}
