/*
 * Entry point of the Rhino plug-in. The constructor sets the UI culture, the singleton and the
 * user folders. OnLoad then prepares folders, the selection texture and settings, subscribes to
 * events, and registers panels. After that it maps every command to a ClayType, creates the
 * license manager and starts services, in this order because the services read both the settings
 * and the license type. Rhino's Initialized event later opens the panel, loads the toolbar and
 * adds the default material. Document events keep clay objects consistent: save bakes the active
 * sculpt mesh into the document, and open converts plain meshes into clay objects while layers and
 * objects are briefly unlocked and shown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

using LocalizationGlobal.Localization;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.PlugIns;
using Rhino.UI;

using Triangulation;
using LicenseManager = AccountManager.AccManager;

namespace ClayTools
{
    /// <summary>
    /// Rhino plugin starting point.
    /// </summary>
    public partial class ClayooPlugIn : PlugIn
    {
        #region Private members

        public const string PlugInId = "fafd7627-5f99-4bc8-a536-a6415698fe99";
        public const string RegistryKey = "\\\\Clayoo\\\\2.0";


        /// <summary>
        /// Fixed in the constructor under the ApplicationData folder; DataFolder and the settings
        /// paths all build on it.
        /// </summary>
        readonly string UserPath;


        /// <summary>
        /// Assigned in the constructor and returned by Session; the most recently constructed
        /// instance wins.
        /// </summary>
        static ClayooPlugIn Singleton;


        public readonly string ToolbarTemplatePath;

        string _tempBitmapsFolder;

        RhinoDoc _doc;
        SculptTool _subD;
        /// <summary>
        /// Created in the constructor, replaced on every non-merge document open, and recreated by
        /// State if it is ever null.
        /// </summary>
        GumballMouseCallback _commandHandler;
        /// <summary>
        /// Ids of the cages that existed when the tracked command began; null when no capture is
        /// pending.
        /// </summary>
        List<Guid> CurrentSelection;
        /// <summary>
        /// Filled in OnLoad from the commands' attributes; the command event handlers use it to
        /// tell plug-in commands from Rhino's own.
        /// </summary>
        Dictionary<Guid, ClayType> clayoocommands;
        bool showPackagingDialog = true;

        IXVANORServiceUtility.ServiceClient ServiceClient;

        IXVANOR.Analytics.IxvanorAnalytics Analytics;

        IXVANOR.Product.IxvanorProduct Product;

        #endregion

        #region Public members

        public SculptPanel panelControl;

        internal TexturedDisplayMaterials textureMapper;
        internal int materialIndex;
        internal Texture texture;
        internal ScriptHotkeyHandler materialCache;
        internal LicenseManager licenseManager;
        #endregion

        public ClayooPlugIn()
        {
            // The culture is set first so localized text read afterwards follows Rhino's language
            // setting.
            DialogLanguage();
            Singleton = this;
            UserPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringResolver.ReadString(981));

            ToolbarTemplatePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"McNeel\RhinoCache\4.0\");

            // Depends on DataFolder, so UserPath must already be assigned at this point.
            ToolbarFile = Path.Combine(DataFolder, "Toolbars", "Clayoo.rui");
            ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            _commandHandler = _commandHandler = new GumballMouseCallback();
            clayoocommands = new Dictionary<Guid, ClayType>();
        }


        /// <summary>Gets the only instance of the plug-in.</summary>
        public static ClayooPlugIn Session
        {
            get { return Singleton; }
        }

        /// <summary>
        /// User settings folder in ApplicationData
        /// </summary>
        public string DataFolder
        {
            get { return UserPath; }
        }


        public string TempFolder
        {
            get
            {
                return _tempBitmapsFolder;
            }

        }




        /// <summary>
        /// .rui File Path
        /// </summary>
        public string ToolbarFile { get; set; }

        /// <summary>
        /// Application Path
        /// </summary>
        public string ApplicationPath { get; set; }

        public MeshDisplaySettings UserSettings { get; set; }


        /// <summary>
        /// Never returns null: it records the active document if none is known yet and recreates
        /// the callback when it is missing.
        /// </summary>
        public GumballMouseCallback State
        {
            get
            {
                if (_doc == null)
                    _doc = RhinoDoc.ActiveDoc;
               var cc= _commandHandler;
                if (cc == null)
                    cc = _commandHandler = new GumballMouseCallback();
                return cc;
            }
        }


        /// <summary>
        /// Creates the SculptTool lazily on first access; a value assigned through the setter
        /// replaces it until the next null.
        /// </summary>
        public SculptTool DocumentData
        {
            get
            {
                if (_doc == null)
                    _doc = RhinoDoc.ActiveDoc;
                var sd = _subD;
                if (sd == null)
                    sd = _subD = new SculptTool();
                return sd;
            }
            set { _subD = value; }
        }

        public override PlugInLoadTime LoadTime
        {
            get { return PlugInLoadTime.AtStartup; }
        }



        /// <summary>
        /// UserSettings must already exist, since it is created in OnLoad; the service client is
        /// updated only if it has been created.
        /// </summary>
        public void SetAnalyticsEnabled(bool analytics)
        {
            Session.UserSettings.Analytics = analytics;
            if (ServiceClient != null)
                ServiceClient.SetAnalytics(Session.UserSettings.Analytics);
        }

        /// <summary>
        /// Does nothing when the bundled defaults file is missing. With updateCluFile false and a
        /// user copy present, it only opens that copy. Otherwise it copies the defaults in,
        /// overwriting only when updateCluFile is true, then opens the file unless Rhino has it
        /// loaded already.
        /// </summary>
        internal void CopyToolbarFile(bool updateCluFile)
        {
            var userDefaultSettingsCluPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "defaults", "Toolbars", "Clayoo.rui");
            if (File.Exists(userDefaultSettingsCluPath))
            {
                if (!updateCluFile)
                {
                    if (File.Exists(ToolbarFile))
                    {
                        //Open File.
                        Rhino.UI.ToolbarFile toolBarFile = Rhino.RhinoApp.ToolbarFiles.Open(ToolbarFile);
                        return;
                    }
                }
                //Copy Clu File
                File.Copy(userDefaultSettingsCluPath, ToolbarFile, updateCluFile);
                // Check for Loaded files
                if (Rhino.RhinoApp.ToolbarFiles.FindByPath(ToolbarFile) == null)
                {
                    Rhino.UI.ToolbarFile toolBarFile = Rhino.RhinoApp.ToolbarFiles.Open(ToolbarFile);
                }
            }

        }

        /// <summary>
        /// Requires licenseManager and UserSettings, so OnLoad calls it only after
        /// CreateLicenseManager.
        /// </summary>
        internal void InitializeServices()
        {
            Product = new IXVANOR.Product.IxvanorProduct(StringResolver.ReadString(251), Version);
            ServiceClient = new IXVANORServiceUtility.ServiceClient(Product, licenseManager.LicenseType, Rhino.Runtime.Skin.ActiveSkin.ToString(), UserSettings.Analytics);
            CheckUpdates();
        }

        /// <summary>
        /// Fire-and-forget update check; OnLoad continues without waiting for the result.
        /// </summary>
        private async void CheckUpdates()
        {
            await ServiceClient.CheckUpdates();
        }

        protected override LoadReturnCode OnLoad(ref string message)
        {
            // Loading is refused with a dialog message in a 32-bit process, before any folder or
            // event setup.
            if (!Environment.Is64BitProcess)
            {
                message = Localize.sClayoo_run_64b;
                return LoadReturnCode.ErrorShowDialog;
            }

            RhinoApp.WriteLine(Localize.Welcome_to_Clayoo__0__, Singleton.Version.ToString(CultureInfo.InvariantCulture));

            //Create the user settings folder if is not exists, and copy the Materials
            string materialSrc = Path.Combine(ApplicationPath, "defaults");
            // Defaults, including materials, are copied only when the user folder does not exist
            // yet; an existing folder is left to SettingsSync.
            if (!Directory.Exists(DataFolder))
                DirectoryCopier.CopyDirectory(materialSrc, DataFolder, ToolbarTemplatePath, false);

            SettingsSync.SyncSettingsFiles();



            //Create the dashed texture
            texture = new Texture
            {

                TextureCombineMode = TextureCombineMode.Blend
            };
            // The blended texture uses Selection_Sample.bmp from the user Materials folder, which
            // the defaults copy above provides.
            texture.SetAlphaBlendValues(0.5, 1, -1, 0, 0);
            string hach = Path.Combine(UserPath, "Materials", "Selection_Sample.bmp");
            texture.FileName = hach;


            //Set the temporary bitmap folder
            _tempBitmapsFolder = Path.Combine(UserPath, "TemporaryBitmaps");
            // The temporary bitmap folder is emptied at every load; files that cannot be deleted
            // are reported and skipped so loading goes on.
            if (!Directory.Exists(_tempBitmapsFolder))
            {
                Directory.CreateDirectory(_tempBitmapsFolder);
            }
            else
            {
                string[] currentFiles = Directory.GetFiles(_tempBitmapsFolder);
                foreach (string file in currentFiles)
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception)
                    {
                        RhinoApp.WriteLine(Localize.Clayoo__I_can_not_delete_the_temporal_files);

                    }
                }
            }

            // Created before InitializeServices, which reads its Analytics flag, and before
            // Initialized uses its selected material.
            UserSettings = new MeshDisplaySettings();

            textureMapper = new TexturedDisplayMaterials(texture);


            // The Initialized handler depends on UserSettings and on panel registration, both done
            // during OnLoad.
            RhinoApp.Initialized += RhinoApp_Initialized;

            // Register command events- for plugin buttons interaction
            Command.BeginCommand += Command_BeginCommand;
            Command.EndCommand += Command_EndCommand;
            Command.UndoRedo += Command_UndoRedo;

            RhinoDoc.BeginSaveDocument += ClayooBeforeSaveEvent;
            RhinoDoc.EndSaveDocument += ClayooAfterSaveEvent;
            RhinoDoc.EndOpenDocument += RhinoDoc_EndOpenDocument;


            RhinoDoc.DeselectAllObjects += RhinoDoc_DeselectAllObjects;


            // The pick handler is attached before the callback is started.
            BoxSelectCallback.PickCompleted += RhCustomMeshConversion;
            BoxSelectCallback.Start();
            GumballManager gumball = GumballManager.GetInstance();

            Command_Loaded();

            // Map every command of the plug-in to its clay type
            foreach (Command command in Session.GetCommands())
            {
                // Commands carrying IxvanorCommandOptions use the attribute's ClayType and all
                // others get ClayType.Other, so every plug-in command is in the map; a duplicate
                // command id would make Add throw.
                if (Attribute.IsDefined(command.GetType(), typeof(IxvanorCommandOptions)))
                {
                    IxvanorCommandOptions options = Attribute.GetCustomAttribute(command.GetType(), typeof(IxvanorCommandOptions)) as IxvanorCommandOptions;
                    clayoocommands.Add(command.Id, options.ClayType);
                }
                else
                {
                    clayoocommands.Add(command.Id, ClayType.Other);
                }
            }

            // Must precede InitializeServices, which passes licenseManager.LicenseType to the
            // service client.
            CreateLicenseManager();

            InitializeServices();

            return base.OnLoad(ref message);
        }




        /// <summary>
        /// Builds one main options page with license, hotkey and update pages nested under it.
        /// </summary>
        protected override void OptionsDialogPages(List<OptionsDialogPage> pages)
        {
            // Settings Main Page
            ClayooOptionsPage menu = new ClayooOptionsPage();

            // Settings Sub-Pages

            LicenseOptionsPage license = new LicenseOptionsPage();
            HotkeysOptionsPage es = new HotkeysOptionsPage();
            UpdatesOptionsPage nextvolutionpage = new UpdatesOptionsPage();

            //Add pages

            menu.Children.Add(license);
            menu.Children.Add(es);
            menu.Children.Add(nextvolutionpage);
            pages.Add(menu);
        }



        /// <summary>
        /// Registers every type in the "Clayoo" assembly whose direct base type is Command; types
        /// that derive from Command only through another class are not registered.
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();
            Assembly ass = Assembly.Load("Clayoo");
            foreach (Type type in ass.GetTypes())
            {
                if (type.BaseType == typeof(Command))
                {
                    Command cmd = ass.CreateInstance(type.FullName) as Command;
                    RegisterCommand(cmd);
                }
            }
        }


        /// <summary>
        /// Panels with a backslash in their title are grouped under the Clayoo name, for example
        /// Clayoo\Analyse Distances.
        /// </summary>
        static void Command_Loaded()
        {
            Panels.RegisterPanel(Session, typeof(SharedPanel), Localize.Clayoo, AppResources.clayoo2_icon);
            Panels.RegisterPanel(Session, typeof(LazyPanel), string.Format(@"{0}\{1}", Localize.Clayoo, Localize.Analyse_Distances), AppResources.Clayoo_Analyze);
            Panels.RegisterPanel(Session, typeof(EntryListPanel), string.Format(@"{0}\{1}", Localize.Clayoo, Localize.Selection_Sets), AppResources.Clayoo_sets);
            Panels.RegisterPanel(Session, typeof(MainPanel), string.Format(@"{0}\{1}", Localize.Clayoo, Localize.sClayoo_Symmetry), AppResources.symmetry_icon);

            Panels.RegisterPanel(Session, typeof(RhinoEmboss.UI.Controls.RhinoEmbossControl), Localize.sEmboss, EmbossResources.RhinoEmboss);
        }

        /// <summary>
        /// Rhino's language identifier is used as a culture id for the UI culture of the current
        /// thread.
        /// </summary>
        static void DialogLanguage()
        {
            int RhinoLanguageIdentifier = Rhino.ApplicationSettings.AppearanceSettings.LanguageIdentifier;
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(RhinoLanguageIdentifier);
        }

        static string ClResial(string pl)
        {
            if (string.IsNullOrEmpty(pl))
                return pl;

            List<char> list = new List<char>(pl);
            int length = Math.Min(15, list.Count);
            char[] serialArray = new char[length];

            for (int i = 0; i < length; i++)
            {
                serialArray[i] = list[i];

            }
            return new string(serialArray);
        }


        /// <summary>
        /// The license settings come from resolved strings plus fixed numeric values; the resulting
        /// manager is also handed to the shared SessionState through a SettingsLoader.
        /// </summary>
        void CreateLicenseManager()
        {
            AccountManager.LicenseSettings settings = new AccountManager.LicenseSettings(StringResolver.ReadString(353), StringResolver.ReadString(384), StringResolver.ReadString(493), StringResolver.ReadString(538), StringResolver.ReadString(615), 20, StringResolver.ReadString(251), StringResolver.ReadString(648), 2, 0, StringResolver.ReadString(663), StringResolver.ReadString(740));
            licenseManager = new LicenseManager(settings);
            global::Resources.SessionState.Instance.Manager = new global::Resources.SettingsLoader(licenseManager);
        }


        private void RhinoApp_Initialized(object sender, EventArgs e)
        {

            //Initialize active panel
            Guid id = new Guid(StringResolver.ReadString(809));
            // If the panel with the resolved id is hidden, SharedPanel is registered again and
            // opened beside the layers panel.
            if (!Panels.IsPanelVisible(id))
            {
                Guid layersPanelGuid = new Guid("3610bf83-047d-4f7f-93fd-163ea305b493");
                Panels.RegisterPanel(Session, typeof(SharedPanel), Localize.Clayoo, AppResources.clayoo2_icon);
                Panels.OpenPanelAsSibling(id, layersPanelGuid);
            }

            EmbeddTdMlicenseValidation();

            CopyToolbarFile(false);

            //Default material
            Material mat = Material.DefaultMaterial;
            // Rhino's default material takes the user's selected diffuse colour and is added to
            // the active document; its index is kept in materialIndex.
            mat.DiffuseColor = UserSettings.SelectedMaterial.Diffuse;

            materialIndex = RhinoDoc.ActiveDoc.Materials.Add(mat);

            // Resetting Modified keeps the material just added from marking the document as
            // changed.
            RhinoDoc.ActiveDoc.Modified = false;

            if (Session.materialCache == null)
                Session.materialCache = new ScriptHotkeyHandler();
        }

        void ClayooBeforeSaveEvent(object sender, DocumentSaveEventArgs e)
        {
            if (_commandHandler == null)
                return;
            if (RhinoDoc.ActiveDoc == null)
            {
                return;
            }

            // While the sculpt tool is active, the baked mesh replaces the first tracked object,
            // which is shown first, and the rest are deleted. For example, ids [A, B, C] leave A
            // shown with the new mesh while B and C are removed.
            if (Session.DocumentData.ToolActive)
            {
                
                Mesh mesh = Session.DocumentData.BuildMesh();
                var meshes = Session.DocumentData.GetObjectIds();
                for (int i=0; i < meshes.Count; i++)
                {
                    if (i==0)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(meshes[i], true);
                        RhinoDoc.ActiveDoc.Objects.Replace(meshes[i], mesh);
                        continue;
                    }
                    RhinoDoc.ActiveDoc.Objects.Delete(meshes[i], true);
                }
            }


            // Cages are refreshed and blueprint meshes write their user strings so the saved file
            // carries current data.
            foreach (SubdivisionMeshObject clayoocage in ObjectSelector.GetObjects<SubdivisionMeshObject>(true))
            {

                clayoocage.Refresh();

            }
            foreach (BlueprintMeshObject clayoopolygon in ObjectSelector.GetObjects<BlueprintMeshObject>(true))
            {
                clayoopolygon?.WriteUserStrings();
            }
        }

        void ClayooAfterSaveEvent(object sender, DocumentSaveEventArgs e)
        {
            // Hides the first tracked object again, undoing the Show done before saving, so the
            // sculpt session continues as before.
            if (Session.DocumentData.ToolActive)
            {
                RhinoDoc.ActiveDoc.Objects.Hide(Session.DocumentData.GetObjectIds()[0], true);
            }
        }

        void RhinoDoc_EndOpenDocument(object sender, DocumentOpenEventArgs e)
        {
            // Only a full open resets the callback and document; a merge keeps them, but
            // conversion runs in both cases.
            if (!e.Merge)
            {
                //clean up of the old document
                ReloadMeshes(e);
            }
            UnlockObjectsAndHideLayers();


        }


        void RhinoDoc_DeselectAllObjects(object sender, RhinoDeselectAllObjectsEventArgs e)
        {
            GumballManager gumball = GumballManager.GetInstance();
            if (gumball != null)
                gumball.SetLock(false);
        }

        #region Helper methods

        /// <summary>
        /// The old callback is reset and the selection-set entries rebuilt before the document and
        /// callback are replaced; the new callback is then forced to disabled.
        /// </summary>
        private void ReloadMeshes(DocumentOpenEventArgs e)
        {
            if (_commandHandler != null)
            {
                _commandHandler.Reset();
                EntryListPanel ka = EntryListPanel.GetInstance();
                ka?.RebuildEntries();
            }


            _doc = e.Document;

            _commandHandler = new GumballMouseCallback();

            if (_commandHandler != null && _commandHandler.IsEnabled)
            {
                _commandHandler.IsEnabled = false;
            }

        }


        /// <summary>
        /// Unlocks and shows every layer and records exactly which ones changed, so
        /// ClayooResetLocksAndLayers can restore only those; it returns true if any layer changed.
        /// </summary>
        private bool ClayooUnlockAndHideLock(out List<Layer> locked, out List<Layer> invisible)
        {
            // need to compile list of layers before iterating in case of redundant hides
            locked = new List<Layer>();
            invisible = new List<Layer>();

            foreach (Layer layer in RhinoDoc.ActiveDoc.Layers)
            {
                if (layer.IsLocked)
                {
                    layer.IsLocked = false;
                    layer.CommitChanges();
                    locked.Add(layer);
                }
                if (layer.IsVisible == false)
                {
                    layer.IsVisible = true;
                    layer.CommitChanges();
                    invisible.Add(layer);
                }
            }

            return locked.Any() || invisible.Any();
        }

        private void ClayooResetLocksAndLayers(List<Layer> locked, List<Layer> invisible)
        {
            if (locked != null)
            {
                foreach (Layer layer in locked)
                {
                    layer.IsLocked = true;
                    layer.CommitChanges();
                }
            }
            if (invisible != null)
            {
                foreach (Layer layer in invisible)
                {
                    layer.IsVisible = false;
                    layer.CommitChanges();
                }
            }
        }

        private void UnlockObjectsAndHideLayers()
        {
            List<Layer> locked, invisible;
            bool layersOpened = ClayooUnlockAndHideLock(out locked, out invisible);

            // Hidden and locked meshes are included so that every mesh in the document is checked.
            IEnumerable<RhinoObject> rhobjs = _doc.Objects.GetObjectList(
                new ObjectEnumeratorSettings
                {
                    ObjectTypeFilter = ObjectType.Mesh,
                    HiddenObjects = true,
                    LockedObjects = true
                });

            // ToList takes a snapshot first, because the objects are replaced while the loop runs;
            // each object goes through both conversions in turn.
            foreach (var rhobj in rhobjs.ToList())
            {// Convert and replace all the meshes in the doc
                ConvertToClayooMesh(rhobj);
                UpdateClayoomeshesToClaymeshes(rhobj);
            }
            ClayooResetLocksAndLayers(locked, invisible);
        }


        /// <summary>
        /// Only meshes whose "ClayooMesh" user string is "yes" are replaced by a
        /// BlueprintMeshObject; a locked object is unlocked around the Replace and then locked
        /// again.
        /// </summary>
        private void ConvertToClayooMesh(RhinoObject rhobj)
        {
            var mesh = rhobj.Geometry as Mesh;
            if (mesh == null)
                return;
            bool locked = rhobj.IsLocked;
            if (mesh.GetUserString("ClayooMesh") == "yes")
            {
                if (locked)
                    _doc.Objects.Unlock(rhobj, true);


                BlueprintMeshObject newMesh = new BlueprintMeshObject(mesh, true);

                bool swap = _doc.Objects.Replace(new ObjRef(rhobj), newMesh);
                if (locked)
                    _doc.Objects.Lock(rhobj, true);
            }

        }

        /// <summary>
        /// Replaces a mesh that ClayConverter recognises with the clay object it returns. The
        /// object is shown and unlocked before the swap, and its hidden or locked state is then
        /// applied to the new object's id. Symmetric objects also get a clay check and a rebuild.
        /// </summary>
        private void UpdateClayoomeshesToClaymeshes(RhinoObject rhobj)
        {
            bool hidden = rhobj.IsHidden;
            bool locked = rhobj.IsLocked;

            if (!(rhobj is MeshObject))
                return;

            var claymesh = ClayConverter.TryGetClayObject((rhobj as MeshObject).MeshGeometry);
            if (claymesh == null)
                return;

            if (hidden)
                _doc.Objects.Show(rhobj.Id, true);
            if (locked)
                _doc.Objects.Unlock(rhobj.Id, true);

            bool swap = _doc.Objects.Replace(new ObjRef(rhobj.Id), claymesh);
            if (claymesh is SymmetricClayObject)
            {
                SymmetryWidget.ExecuteClayCheck(rhobj.Id);
                claymesh.Rebuild(true);
            }
            if (locked)
                _doc.Objects.Lock(claymesh.Id, true);
            if (hidden)
                _doc.Objects.Hide(claymesh.Id, true);


        }

        #endregion

        protected override void OnShutdown()
        {


            // User settings are written before the service client is shut down.
            Session.UserSettings.SaveToRegistry();

            if (ServiceClient!=null)
                ServiceClient.OnShutdown();
            base.OnShutdown();
        }
    }
}
