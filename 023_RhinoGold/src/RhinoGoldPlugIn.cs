using RhinoGold.Comandos.Animation.KeyframeAnimation.Controls;
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.PlugIns;
using Rhino.UI;

using Rhino.Collections;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using System.Threading;
using System.Globalization;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra;
using RhinoGold.Comandos;
using System.Drawing;
using RhinoGold.Comandos.File.New;
using System.Windows.Forms;
using RhinoGold.Comandos.General;
using RhinoGold.UI.Panels;
using Rhino.Display;
using CommonSkin;
using RhinoGold.Comandos.Manufacturing.Organize;
using System.Diagnostics;
using System.Linq;
using RGLocalization;
using EvroTra.MyIxvanor;
using Icons;
using AccountManager.Forms;


namespace RhinoGold
{
    [CommandStyle(Style.ScriptRunner)]
    public partial class RhinoGoldPlugIn : PlugIn
    {
        public global::IXVANOR.Analytics.EventHelper EventHelper;
        public static bool KeepRGUserControlOpen = false; // use this property to change between RG UserCntrols without destroying the controls
        public bool MustGemUpdated = false; // use this property to case gems updated after loading file

        #region Register

        #region Statics
        public static string PlugInPath = string.Empty;

        private static string registryPath;

        #endregion

        #region Attributes

        internal LicenseSession LicenseManager;

        internal ElementsSettingsClient KernelWrapper;

        private bool tripodWasEnabled = false;

        private bool showPackagingWizard = true;

        private bool proIconsChecked = false;

        private bool appInstallChecked = false;

        #endregion

        #region Properties

        public global::IXVANOR.Product.IxvanorProduct Product { get; private set; }

        public static RhinoGoldPlugIn ThePlugin { get; private set; }

        public override PlugInLoadTime LoadTime
        {
            get { return PlugInLoadTime.AtStartup; }
        }
        #endregion

        #region GetPlugInObject

        public override object GetPlugInObject()
        {
            return new RhinoGold.Interfaces.ComInterface();
        }

        #endregion

        #endregion


        #region Method

        #region GetLanguageId
        /// <summary>
        /// Gets the current language ID.
        /// </summary>
        /// <returns>Only the first two letters of the language ID.</returns>
        public static string GetLanguageId()
        {
            var languageId = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.Substring(0, 2).ToLower();
            if (languageId == "zh")
                languageId += "_cn";
            return languageId;
        }
        #endregion
        #endregion

        #region Methods

        #region Constructor

        public RhinoGoldPlugIn()
        {
            Trace.WriteLine("RhinoGoldPlugIn:Constructor");
            Trace.Flush();
            TrackingRecords = new Dictionary<Guid, global::IXVANOR.Analytics.CommandRecord>();

            registryPath = string.Format("{0}{1}", "RhinoGold", EvroTra.RhinoGoldSettings.GetRhinoGoldMajorVersion());

            Kernel.Init();
            Trace.WriteLine("RhinoGoldPlugIn: Initialized");
            Trace.Flush();
        }
        #endregion

        readonly Dictionary<Guid, global::IXVANOR.Analytics.CommandRecord> TrackingRecords;

        #region OnLoad

        protected override LoadReturnCode OnLoad(ref string errorMessage)
        {
            Trace.WriteLine(StringTable2.ReadString(1815));
            Trace.Flush();
            try
            {
                Product = new global::IXVANOR.Product.IxvanorProduct(StringTable2.ReadString(1828), Version);
                ThePlugin = this;
                Trace.WriteLine(StringTable2.ReadString(1847));
                Trace.Flush();
                InitializeLicense();
                Trace.WriteLine(StringTable2.ReadString(1882));
                Trace.Flush();
                Trace.WriteLine(StringTable2.ReadString(1913));
                Trace.Flush();
                RegisterPanels();
                Trace.WriteLine(StringTable2.ReadString(1913));
                Trace.Flush();
                if (EvroTra.RhinoGoldSettings.Settings != null)
                    EvroTra.RhinoGoldSettings.Settings.SetDefaultMaterials();
                Trace.WriteLine(StringTable2.ReadString(1954));
                Trace.Flush();
                RhinoDoc.EndOpenDocument += RhinoDoc_EndOpenDocument;
                RhinoDoc.EndSaveDocument += RhinoDoc_EndSaveDocument;
                RhinoApp.Initialized += RhinoApp_Initialized;
                RhinoDoc.NewDocument += RhinoDoc_NewDocument;
                RhinoDoc.BeginSaveDocument += RhinoDoc_BeginSaveDocument;
                RhinoDoc.BeginOpenDocument += RhinoDoc_BeginOpenDocument;
                Command.BeginCommand += RhinoBeginCommand;
                Command.EndCommand += RhinoCommand_EndCommand;
                Trace.WriteLine(StringTable2.ReadString(1989));
                Trace.Flush();
                Trace.WriteLine(StringTable2.ReadString(2020));
                Trace.Flush();
                ContentManager.Init();
                Trace.WriteLine(StringTable2.ReadString(2071));
                Trace.Flush();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(StringTable2.ReadString(2118) + ex.Message);
                Trace.Flush();
                MessageBox.Show(ex.ToString(), Localize.RhinoGold_Loading_Problem, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringTable2.ReadString(2147));
            RhinoApp.SetFocusToMainWindow();
            Trace.WriteLine(StringTable2.ReadString(2158));
            Trace.Flush();

            return base.OnLoad(ref errorMessage);
        }

        private async void InitializeLicense()
        {
            int majorVersion = this.Assembly.GetName().Version.Major;
            LicenseContext context = LicenseContextFactory.Create(majorVersion);
            LicenseManager = new LicenseSession(context, Product);
            GetLicense();
            LicenseManager.UserLoggedIn += InitializeAnalytics;
            LicenseManager.LicenseReleased += UpdateSkinUserAccount;
            try
            {
                await LicenseManager.CheckTokenAsync();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(StringTable2.ReadString(304737));
                Trace.WriteLine(ex);
            }
        }

        private void InitializeAnalytics(object sender, EventArgs e)
        {
            try
            {
                if (!EvroTra.RhinoGoldSettings.Settings.Analytics)
                    return;

                EventHelper = new global::IXVANOR.Analytics.EventHelper(Name, LicenseManager.UserInfo.Id, Version.ToString(), string.Empty,
                    Enum.GetNames(typeof(global::IXVANOR.Analytics.EventHelper.EventTypes)));

                EventHelper.RecordImmediateEvent(global::IXVANOR.Analytics.EventHelper.EventTypes.PluginStarted, "PluginStarted", Rhino.Runtime.Skin.ActiveSkin.ToString());
            }
            catch (Exception ex)
            {
                RhinoApp.InvokeOnUiThread(new Action(delegate
                {
                    RhinoApp.WriteLine(ex.Message);
                }));
            }
        }

        private void UpdateSkinUserAccount(object sender, EventArgs e)
        {
            var sk = Rhino.Runtime.Skin.ActiveSkin as RhinoGoldSkin.MySkin;
            if (LicenseManager.UserInfo != null)
            {
                sk?.UpdateUserAccount(LicenseManager.UserInfo.FirstName,
                    LicenseManager.UserInfo.Email);
            }
        }
        #endregion

        #region internal bool EnsureLicensed()
        internal bool EnsureLicensed()
        {
            if (!LicenseManager.IsLocalLicense())
            {
                var fm = new LicenseDialog(LicenseManager, Product, LicenseDialog.Mode.Register, Properties.Resources.SELECT_LICENSE_RG_LOGO);
                var dr = fm.ShowDialog(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
                if (!LicenseManager.User.LoggedIn())
                    return false;

                LicenseManager.CheckTokenAsync();
            }
            return true;
        }
        #endregion

        #region private void RegisterWebLicense()
        private void RegisterWebLicense()
        {
            if (LicenseManager.ValidWebLicense())
            {
                if (LicenseManager.OpenFromWizard() && showPackagingWizard)
                {
                    PackagingDialog fm = new PackagingDialog(LicenseManager, Properties.Resources.packaging_rhinogold);

                    DialogResult dr = fm.ShowDialog(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

                    if (LicenseManager.ValidWebLicense())
                    {
                        showPackagingWizard = false;
                    }
                }
                return;
            }
            LicenseDialog fp;
            if (!LicenseManager.IsLocalLicense())
                fp = new LicenseDialog(LicenseManager, Product, LicenseDialog.Mode.SelectLicense, Properties.Resources.SELECT_LICENSE_RG_LOGO);
            else
                fp = new LicenseDialog(LicenseManager, Product, LicenseDialog.Mode.LocalLicense, Properties.Resources.SELECT_LICENSE_RG_LOGO);
            DialogResult drp = fp.ShowDialog(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
            fp.Dispose();


            if (LicenseManager.User.LoggedIn())
            {
                var t = LicenseManager.CheckTokenAsync();
            }

            if (LicenseManager.ValidWebLicense())
                return;

            if (LicenseManager.IsLocalLicense())
            {
                if (!LicenseManager.ValidWebLicense())
                {
                    PackagingDialog fm = new PackagingDialog(LicenseManager, Properties.Resources.packaging_rhinogold);

                    DialogResult dr = fm.ShowDialog(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
                }
                if (LicenseManager.ValidWebLicense())
                {
                    showPackagingWizard = false;
                }
            }
        }

        #endregion

        #region private void GetLicense()
        private bool IsWebLicenseLastUsed()
        {
            string Registro = registryPath;

            string Lc = global::IXVANOR.Register.LoadOnCu(Registro, "LastLicenseUsed");
            string Lm = global::IXVANOR.Register.LoadOnLm(Registro, "LastLicenseUsed");
            if (string.IsNullOrEmpty(Lc))
                Lc = string.Empty;

            if (string.IsNullOrEmpty(Lm))
                Lm = string.Empty;

            if (Lc.Equals("sWebLicence") || (Lm.Equals("sWebLicence") && !Lc.Equals("sLocalFile")))
                return true;
            else
                return false;
        }

        private void GetLicense()
        {
            if (this.IsWebLicenseLastUsed())
            {
                bool a = GetLicense(LicenseCapabilities.CanBeSpecified, string.Empty, ValidateLicense, OnLicenseLeaseChanged);
            }
            else
            {
                bool b = ReturnLicense();

            }
        }

        private void OnLicenseLeaseChanged(LicenseLeaseChangedEventArgs args, out Icon icon)
        {
            icon = Properties.Resources.RhinoGold;
        }
        #endregion

        private static ValidateResult ValidateLicense(string licenseText, out LicenseData data)
        {
            data = new LicenseData();
            if (string.IsNullOrEmpty(licenseText)) return ValidateResult.ErrorShowMessage;
            string[] juice = licenseText.Split(';');
            if (juice.Length != 4) return ValidateResult.ErrorShowMessage;
            data.ProductLicense = licenseText;
            data.SerialNumber = LicenseKey.GetSerialNumber(licenseText);
            data.LicenseTitle = string.Format("RRR Rhino Version {0}", RhinoGoldSettings.GetRhinoGoldMajorVersion());
            data.BuildType = LicenseBuildType.Release;
            data.LicenseCount = 1;
            data.DateToExpire = null;
            data.ProductIcon = Properties.Resources.RhinoGold;

            string username = juice[0];
            string department = juice[1];
            string email = juice[2];

            ThePlugin.LicenseManager.CheckIfUserSelect(username, department, email);

            return ValidateResult.Success;
        }
        #region public override void OptionsDialogPages()
        protected override void OptionsDialogPages(List<OptionsDialogPage> pages)
        {

            var page = new VoiceCommandsPage();
            var option_account = new SettingsOptionsPage();
            string upgradeUrl = StringTable2.ReadString(2217) + registryPath;

            AccountManager.UI.LicenseOptionsUC workControl = new AccountManager.UI.LicenseOptionsUC(LicenseManager, Properties.Resources.LOGO_rhinogold_upgrade, upgradeUrl, RegisterWebLicense, GetLicense, null);

            workControl.OnReleaseLicense += UpdateSkinUserAccount;
            LicenseOptionsPage dp = new LicenseOptionsPage("Account", workControl, false);
            ManufacturingOptionsPage option_pref = new ManufacturingOptionsPage();
            AnalyticsOptionsPage option_plant = new AnalyticsOptionsPage();
            SuggestCommandsPage option_skin = new SuggestCommandsPage();

            option_account.Children.Add(option_pref);
            option_account.Children.Add(page);
            option_account.Children.Add(option_skin);
            option_account.Children.Add(dp);
            option_account.Children.Add(option_plant);

            pages.Add(option_account);

            base.OptionsDialogPages(pages);
        }
        #endregion
        #region protected override void OnShutdown()
        /// <summary>
        /// shutting down the plugin
        /// </summary>
        protected override void OnShutdown()
        {
            Trace.WriteLine("OnShutdown:");
            Trace.Indent();
            Trace.Flush();

            KernelWrapper?.Dispose();

            Trace.WriteLine("OnShutdown: analytics.RecordEvent");
            Trace.Flush();
            EventHelper?.RecordImmediateEvent(global::IXVANOR.Analytics.EventHelper.EventTypes.PluginClosed, null, null);

            MyIxvanorUser user = MyIxvanorUser.GetMyIxvanorSession();
            if (user.Active)
            {
                AccountService.FinishSession(user, out string sessionId);
            }

            Trace.WriteLine("OnShutdown: SaveSettingToRegistry");
            Trace.Flush();
            EvroTra.RhinoGoldSettings.Settings.SaveSettingToRegistry();
            Trace.WriteLine("OnShutdown: saved");
            Trace.Flush();
            Trace.WriteLine("OnShutdown:");
            Trace.Unindent();
            Trace.Flush();

        }
        #endregion
        #region protected override bool ShouldCallWriteDocument(FileWriteOptions options)
        protected override bool ShouldCallWriteDocument(FileWriteOptions options)
        {
            return true;
        }
        #endregion
        #region protected override void WriteDocument(RhinoDoc doc, BinaryArchiveWriter archive, FileWriteOptions options)

        protected override void WriteDocument(RhinoDoc doc, BinaryArchiveWriter archive, FileWriteOptions options)
        {
            try
            {
                if (KeyFrameUserControl.This != null)
                {
                    if (archive != null)
                    {
                        archive.WriteErrorOccured = false;

                        ArchivableDictionary dictionary = KeyFrameUserControl.This.SaveInfoToArchive();
                        archive.WriteDictionary(dictionary);
                    }
                }

            }
            catch (Exception)
            {

            }
            base.WriteDocument(doc, archive, options);
        }
        #endregion
        #region protected override void ReadDocument(RhinoDoc doc, BinaryArchiveReader archive, FileReadOptions options)

        public ArchivableDictionary KeyFrameFileData = null;

        protected override void ReadDocument(RhinoDoc doc, BinaryArchiveReader archive, FileReadOptions options)
        {
            try
            {
                if (!options.BatchMode && !options.ImportMode)
                {
                    KeyFrameFileData = null;
                    RecoverVideo();
                    RecoverAnimation();

                    ArchivableDictionary keyFrameSchedule = archive.ReadDictionary();
                    if (keyFrameSchedule.Name == "KeyFrameAnimation.KeyFrameData")
                    {
                        KeyFrameFileData = keyFrameSchedule;
                    }
                }

            }
            catch (Exception)
            {

            }
            base.ReadDocument(doc, archive, options);
        }
        #endregion

        #region private void RhinoCommon_UpdateInfo()

        private void RhinoCommon_UpdateInfo()
        {
            try
            {
                var product = Product;
                var branch = EvroTra.RhinoGoldSettings.Settings.ReleaseCandidate ? "releaseCandidate" : "master";

                global::IXVANOR.Updater.DataUpdaterRequest ixvanor = new global::IXVANOR.Updater.DataUpdaterRequest(product, branch, Rhino.RhinoApp.Version.Major);
                var t = global::IXVANOR.Updater.IxvanorUpdater.CheckUpdates(4, ixvanor, IxvanorUpdateCheckFinish);
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine("RhinoCommon_UpdateInfo");
                Trace.WriteLine(ex);
            }
        }

        private void IxvanorUpdateCheckFinish(global::IXVANOR.NetUtils.Api.ResponseParser<global::IXVANOR.Updater.DataUpdaterResponse> response)
        {
            Trace.WriteLine("IxvanorUpdateCheckFinish");
            if (response.Result == "Success" && response.Data.NewVersionAvailable)
            {
                global::IXVANOR.UI.AlertCustom m = new global::IXVANOR.UI.AlertCustom(response.Data.Product, Properties.Resources.ICO_RHINOGOLD_50x50, response.Data.Url);
                m.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));

            }
        }
        #endregion

        #region private void RecoverKey()
        private void RecoverKey()
        {
            RecoverVideo();
        }
        #endregion

        #region private void RecoverAnimationIfContinue()
        private void RecoverAnimationIfContinue()
        {
            string NumberOfBackupStorage = global::IXVANOR.Register.LoadOnCu(registryPath, StringTable2.ReadString(2654));

            if (string.IsNullOrEmpty(NumberOfBackupStorage))
            {
                return;
            }

            if (NumberOfBackupStorage.Equals("sWebLicence"))
            {
                global::IXVANOR.Register.SaveOnCu(registryPath, StringTable2.ReadString(2654), false);
                RhinoApp.RunScript("_runrhinoscripthelper n_deletebackupkey n_prepareanimation", true);
            }
        }
        #endregion

        #region private static void RecoverAnimation()
        private static void RecoverAnimation()
        {
            string PlaceOfBackup = global::IXVANOR.Register.LoadOnCu(registryPath, "PlaceOfBackup");
            string StringIteration = global::IXVANOR.Register.LoadOnCu(registryPath, "NumberOfIteration");
            string NumberOfBackupStorage = global::IXVANOR.Register.LoadOnCu(registryPath, "NumberOfBackup");

            if (string.IsNullOrEmpty(PlaceOfBackup))
            {
                return;
            }

            if (string.IsNullOrEmpty(NumberOfBackupStorage))
            {
                return;
            }


            int NumberOfBackup;

            if (NumberOfBackupStorage.Equals("0"))
            {
                return;
            }

            if (!int.TryParse(NumberOfBackupStorage, out NumberOfBackup))
            {
                return;
            }

            if (File.Exists(PlaceOfBackup) && MessageBox.Show(Localize.sRecover + StringTable2.ReadString(2862), Localize.sKeyFrame, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RhinoDoc.OpenFile(PlaceOfBackup);
                if (KeyFrameUserControl.This != null)
                {
                    KeyFrameUserControl.This.ComputeVideo(StringIteration, NumberOfBackup);
                }
            }
            else
            {
                global::IXVANOR.Register.SaveOnCu(registryPath, "PlaceOfBackup", string.Empty);
                global::IXVANOR.Register.SaveOnCu(registryPath, "NumberOfIteration", string.Empty);
                global::IXVANOR.Register.SaveOnCu(registryPath, "NumberOfBackup", "0");
            }
        }
        #endregion

        #region private void RecoverVideo()
        private static void RecoverVideo()
        {
            string PlaceOfVideoBackup = global::IXVANOR.Register.LoadOnCu(registryPath, "PlaceOfVideoBackup");
            string Vnoiter = global::IXVANOR.Register.LoadOnCu(registryPath, "VideoNumberOfIteration");
            string VideoResolution = global::IXVANOR.Register.LoadOnCu(registryPath, "VideoResolution");

            if (!string.IsNullOrEmpty(PlaceOfVideoBackup) && Directory.Exists(PlaceOfVideoBackup) && !string.IsNullOrEmpty(Vnoiter) && !string.IsNullOrEmpty(VideoResolution))
            {
                Size r = new Size(0, 0);
                string[] rs = VideoResolution.Split('x');
                if (rs.Count() == 2)
                {
                    if (int.TryParse(rs[0], out int xw) && int.TryParse(rs[1], out int xh))
                    {
                        r.Width = xw;
                        r.Height = xh;
                    }
                }
                if (int.TryParse(Vnoiter, out int iteration))
                {
                    if (MessageBox.Show(Localize.sA_video_unfinished_is_pending_do_you_want_to_continue, StringTable2.ReadString(2993), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        System.Windows.Forms.SaveFileDialog d = new System.Windows.Forms.SaveFileDialog
                        {
                            Filter = Localize.extVideo_file_mp4,
                            Title = Localize.sSave_Video_File
                        };

                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            if (!EvroTra.Display.ScreenCapture.RecoverVideo(PlaceOfVideoBackup, iteration, d.FileName, r))
                            {
                                DialogResult dre2 = MessageBox.Show(Localize.sErrorCreatingFile);
                            }
                        }
                        else
                        {
                            global::IXVANOR.Register.SaveOnCu(registryPath, "PlaceOfVideoBackup", string.Empty);
                            global::IXVANOR.Register.SaveOnCu(registryPath, "VideoNumberOfIteration", string.Empty);
                        }
                    }
                    else
                    {
                        EvroTra.Display.ScreenCapture.ReleaseBackupFiles(PlaceOfVideoBackup);
                        EvroTra.Display.ScreenCapture.ReleaseBackUpKeys();
                    }
                }
            }
        }
        #endregion

        #region public void UpdateGems()
        public void UpdateGems()
        {
            var objs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Brep);

            int gemCount = objs.Length;
            int index = 1;
            foreach (var obj in objs)
            {
                Brep b = obj.Geometry as Brep;
                if (b == null)
                    continue;

                Plane gemPlane = Plane.Unset;
                if (EvroTra.Tools.Interop.GetGem30Plane(b, ref gemPlane))
                {

                    if (gemPlane != Plane.Unset)
                    {
                        RhinoApp.WriteLine(Localize.sConverting_gem__0__of__1_, index, gemCount);

                        EvroTra.Geometry.GemTemplate gemTemplate = null;
                        EvroTra.Geometry.GemSize gemSize = null;
                        EvroTra.Materials.RhinoGoldMaterial mat = null;

                        bool result;
                        result = EvroTra.Tools.Interop.GetGem30Template(b, ref gemTemplate);
                        if (!result)
                            continue;

                        result = EvroTra.Tools.Interop.GetGem30Sizes(b, gemTemplate, ref gemSize);
                        if (!result)
                            continue;

                        result = EvroTra.Tools.Interop.GetGem30Material(b, ref mat);
                        if (!result)
                            continue;

                        EvroTra.Geometry.Gem g = new EvroTra.Geometry.Gem(gemPlane, gemTemplate, gemSize);
                        int inedx = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(mat, true);

                        EvroTra.Objects.GemObject ngo = new EvroTra.Objects.GemObject(g);
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(ngo);
                        Rhino.DocObjects.ObjectAttributes oAttribs = ngo.Attributes;
                        oAttribs.MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject;
                        oAttribs.MaterialIndex = inedx;
                        bool x = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(ngo, oAttribs, true);

                        RhinoDoc.ActiveDoc.Objects.Delete(obj.Id, true);

                        index++;
                    }
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        #region private void RhinoApp_Initialized(object sender, EventArgs e)
        private void RhinoApp_Initialized(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Trace.WriteLine("RhinoApp_Initialized:");
                System.Diagnostics.Trace.Indent();
                System.Diagnostics.Trace.Flush();

                EvroTra.RhinoGoldSettings.Settings.LoadSettingsFromRegistry();

                System.Diagnostics.Trace.WriteLine("RhinoApp_Initialized: settings loaded");
                System.Diagnostics.Trace.Flush();

                if (!PlugIn.PlugInExists(new Guid("82754cb1-2254-4ee0-b777-73ee39363a1e"), out _, out _))
                {
                    OpenPanels();
                }
                System.Diagnostics.Trace.WriteLine("RhinoApp_Initialized: " + "panels registered to PanelCommands");
                System.Diagnostics.Trace.Flush();
                UpdateToolbarFile();

                if (EvroTra.RhinoGoldSettings.Settings.Analytics)
                {
                    RhinoCommon_UpdateInfo();
                    System.Diagnostics.Trace.WriteLine("RhinoApp_Initialized: " + "analytics send");
                    System.Diagnostics.Trace.Flush();
                }
                if (!EvroTra.Tools.STLDisplayMode.ExistsSTLDisplayMode())
                    EvroTra.Tools.STLDisplayMode.CreateSTLDisplayMode();

                if (ThemeColors.SkinNameContains(Rhino.Runtime.Skin.ActiveSkin))
                    RhinoGold.UI.SmartGrid.SmartGrid.Enabled = EvroTra.RhinoGoldSettings.Settings.SmartGridEnabled;
                RecoverAnimationIfContinue();
                RecoverKey();
                #region UV Editor Load
                string dmfile = EvroTra.RhinoGoldSettings.Settings.FolderUserFolder + @"\uv_editor.ini";
                if (Rhino.Display.DisplayModeDescription.FindByName("Flat %uv ") == null && File.Exists(dmfile))
                {
                    string cmm = "-_DisplayModeImport \"" + dmfile + "\" enter";
                    RhinoApp.RunScript(cmm, false);
                }
                #endregion


                StartKernelSession();
                System.Diagnostics.Trace.WriteLine("RhinoApp_Initialized:");
                System.Diagnostics.Trace.Unindent();
                System.Diagnostics.Trace.Flush();

                System.Diagnostics.Trace.Flush();

                Rhino.RhinoApp.Idle += RhinoApp_Idle;
                AddDisplayMode(StringTable2.ReadString(3430), @"RhinoGold\ini\UVEditor.ini");
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.Flush();
                DialogResult dr2 = MessageBox.Show(ex.Message, Localize.AplicationTitle);
            }
        }

        public static void AddDisplayMode(string name, string fileName)
        {
            DisplayModeDescription modeDescription = DisplayModeDescription.FindByName(name);
            if (modeDescription == null)
            {
                string curr_dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string fileOnDisk = System.IO.Path.Combine(curr_dir, fileName);

                if (File.Exists(fileOnDisk))
                {
                    Guid modeId = DisplayModeDescription.ImportFromFile(fileOnDisk);
                }
            }
        }

        private async void RhinoApp_Idle(object sender, EventArgs e)
        {
            if (!proIconsChecked)
            {
                CheckIfPrepareProductionMustBeExecutedAgain();
                proIconsChecked = true;
            }
            if (!appInstallChecked)
            {
                appInstallChecked = true;
                if (!global::IXVANOR.GemvisionApp.GemvisionAppUtils.IsInstalled(out _))
                {
                    var progress = new Progress<long>();
                    var downloading = new global::IXVANOR.UI.Downloading(progress);
                    downloading.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
                    await global::IXVANOR.NetUtils.HttpRequest.DownloadAndExecute(StringTable2.ReadString(1550), progress);
                }
            }
            TimeSpan elapsed = DateTime.Now - lastDateInit;
            if (elapsed > new TimeSpan(0, 5, 0))
                lastDateInit = DateTime.Now;
        }

        private void UpdateToolbarFile()
        {
            string ruiPath = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderUserFolder, EvroTra.RhinoGoldSettings.RuiFileName);
            ToolbarFile toolbar = RhinoApp.ToolbarFiles.FindByPath(ruiPath);
            bool hideToolbar = ClassicLayout.IsActive() || MinimalLayout.IsActive();
            if (hideToolbar && toolbar != null)
            {
                bool closed = toolbar.Close(false);
            }
            else if (!hideToolbar && Rhino.Runtime.Skin.ActiveSkin.ToString().Contains(StringTable2.ReadString(3494)) && toolbar == null && File.Exists(ruiPath))
            {
                RhinoApp.ToolbarFiles.Open(ruiPath);
            }
        }

        private static void OpenPanels()
        {
            if (!Rhino.UI.Panels.IsPanelVisible(PanelCommands.Id))
                Rhino.UI.Panels.OpenPanelAsSibling(PanelCommands.Id, Rhino.UI.PanelIds.Layers);
            if (!Rhino.UI.Panels.IsPanelVisible(PanelMaterials.Id))
                Rhino.UI.Panels.OpenPanelAsSibling(PanelMaterials.Id, Rhino.UI.PanelIds.Layers);
            if (!Rhino.UI.Panels.IsPanelVisible(PanelBrowser.Id))
                Rhino.UI.Panels.OpenPanelAsSibling(PanelBrowser.Id, Rhino.UI.PanelIds.Layers);
            if (!Rhino.UI.Panels.IsPanelVisible(PanelWeights.Id))
                Rhino.UI.Panels.OpenPanelAsSibling(PanelWeights.Id, Rhino.UI.PanelIds.Layers);
            if (!Rhino.UI.Panels.IsPanelVisible(PanelSelectByMaterial.Id))
                Rhino.UI.Panels.OpenPanelAsSibling(PanelSelectByMaterial.Id, Rhino.UI.PanelIds.Layers);
        }

        private void RegisterPanels()
        {
            Rhino.UI.Panels.RegisterPanel(this, typeof(PanelCommands), Localize.AplicationTitle, Properties.Resources.RhinoGold);
            Rhino.UI.Panels.RegisterPanel(this, typeof(PanelMaterials), Localize.AplicationTitle + "_" + Localize.sMaterials, Properties.Resources.ICO_PANEL_MATERIALS);
            Rhino.UI.Panels.RegisterPanel(this, typeof(PanelBrowser), Localize.AplicationTitle + "_" + Localize.sBrowser, Properties.Resources.RhinoGold_Browser);
            Rhino.UI.Panels.RegisterPanel(this, typeof(PanelWeights), Localize.AplicationTitle + "_" + Localize.sMetal_Weights, Properties.Resources.ICO_PANEL_WEIGHT);
            Rhino.UI.Panels.RegisterPanel(this, typeof(PanelSelectByMaterial), Localize.AplicationTitle + "_" + Localize.sMaterial_Selector, Properties.Resources.ICO_PANEL_MATERIALSELECTOR);
            Rhino.UI.Panels.RegisterPanel(this, typeof(PanelSelectByMaterial), Localize.AplicationTitle + "_" + Localize.sMaterial_Selector, Properties.Resources.ICO_PANEL_MATERIALSELECTOR);
        }

        #region internal void StartKernelSession()
        #region lastDateInit
        DateTime lastDateInit;
        #endregion
        internal void StartKernelSession()
        {
            lastDateInit = DateTime.Now;
            try
            {
                var plugin_name = typeof(EvroTra.Geometry.Gem).Assembly.GetName();

                KernelWrapper = new ElementsSettingsClient(new global::IXVANOR.Product.IxvanorProductWithKernel(Product, plugin_name.Version.ToString()));
                KernelWrapper.RecordEvent(LicenseManager.GetUserId(), LicenseManager.IsProLicense());
            }
            catch (InvalidOperationException)
            {
                Trace.WriteLine("Analytics error");
                Trace.Flush();
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine("RecordAnalyticsAboutUseOfRhino");
                Trace.Indent();
                Trace.WriteLine(ex);
                Trace.Unindent();
                Trace.Flush();
            }
        }
        #endregion
        #endregion

        #region RegisterCommandsInheritedFromCommand
        protected override void CreateCommands()
        {
            Assembly assembly = this.GetType().Assembly;

            var types = assembly.GetTypes().Where(c => c.IsSubclassOf(typeof(Rhino.Commands.Command))).ToList();

            int rhVersion = assembly.GetName().Version.Major;
            foreach (Type type in types)
            {
                try
                {
                    if (type.GetCustomAttributes(typeof(CommandVersion), true).Any())
                    {
                        if (((CommandVersion)type.GetCustomAttributes(typeof(CommandVersion), true).FirstOrDefault())?.Version > rhVersion)
                        {
                            continue;

                        }
                    }
                    RegisterCommand(assembly.CreateInstance(type.FullName) as Rhino.Commands.Command);

                }
                catch (Exception)
                {
                    RhinoApp.WriteLine("Can not create command: " + type.Name + StringTable2.ReadString(3703));
                }
            }
        }
        #endregion

        private void CheckIfPrepareProductionMustBeExecutedAgain()
        {
            if (LicenseManager.ValidWebLicense())
            {
                var usl = Rhino.Runtime.Skin.ActiveSkin as RhinoGoldSkin.MySkin;
                if (usl != null)
                {
                    usl.EnableProIcons(LicenseManager.IsProLicense());
                }
                proIconsChecked = true;
            }
        }

        private void RhinoDoc_NewDocument(object sender, DocumentEventArgs e)
        {
            SaveMachineName(e.Document);
            ApplyDisplayMode(e.Document);
        }

        internal void ApplyDisplayMode(RhinoDoc doc)
        {
            var dms = DisplayModeDescription.GetDisplayModes();
            var shaded = dms.FirstOrDefault(x => x.DisplayAttributes.EnglishName == "Flat");
            if (shaded == null)
                return;
            foreach (var view in doc.Views)
            {
                view.ActiveViewport.DisplayMode = shaded;
            }
        }

        #region RhinoDoc_EndOpenDocument
        private void RhinoDoc_EndOpenDocument(object sender, DocumentOpenEventArgs e)
        {
          
            e.Document.Views.Redraw();
            var ver = e.Document.ReadFileVersion();
            if(ver == 4)
                MustGemUpdated = true;
            if (e.Merge || e.Reference)
                return;
            SaveMachineName(e.Document);
        }
        #endregion

        #region RhinoDoc_BeginSaveDocument
        private void RhinoDoc_BeginSaveDocument(object sender, DocumentSaveEventArgs e)
        {
            if (MustGemUpdated)
            {

                if (EvroTra.Tools.Interop.ThereAreRhinoGold30Gems(RhinoDoc.ActiveDoc))
                {
                    var dr = MessageBox.Show(Localize.sThis_file_contains_RhinoGold_3_0_Gems__Do_you_want_to_update_them_to_RhinoGold_4_0,
                        Localize.AplicationTitle, MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                        ThePlugin.UpdateGems();
                }
                MustGemUpdated = false;

            }
            UpdateMachineInformation1(e);
        }
        #endregion
        #region RhinoDoc_BeginOpenDocument
        private void RhinoDoc_BeginOpenDocument(object sender, DocumentOpenEventArgs e)
        {
            var control = PanelCommands.GetCurrentControl();

            if (control == null)
                return;

            RhinoGold.UI.Controls.MainRhinoGoldUserControl mainControl = null;

            if (control.Controls.Count > 0)
                mainControl = (RhinoGold.UI.Controls.MainRhinoGoldUserControl)control.Controls[0];
            if (mainControl == null)
                return;

            if (KeepRGUserControlOpen)
                return;

            if (mainControl.GetType() == typeof(RhinoGold.IXVANOR.PrivateTools.PresetMaker.PresetMakerControl))
                return;

            if (mainControl.GetType() == typeof(RhinoGold.Comandos.Manufacturing.Organize.UserControlPrepareProduction) && e.Merge == true)
                return;

            mainControl.KillControl(false);
        }
        #endregion

        private void RhinoCommand_EndCommand(object sender, CommandEventArgs e)
        {
            var commandName = e.CommandEnglishName;
            switch (commandName)
            {
                case "_Enter":
                    {
                        if (tripodWasEnabled)
                        {
                            CommonSkin.Tripod.Tripod.Enabled = true;
                            tripodWasEnabled = false;
                        }

                        break;
                    }
                case "New":
                    {
                        if (RhinoApp.Version.Major == 6)
                        {
                            EvroTra.Tools.DocTools.ExecuteCommandAsync("_SelectOrReplaceMaterial", false);
                        }
                        break;
                    }
            }


            if (TrackingRecords.ContainsKey(e.CommandId))
            {
                var rec = TrackingRecords[e.CommandId];
                TrackingRecords.Remove(e.CommandId);
                rec.EndTime = DateTime.Now;
                rec.Result = e.CommandResult.ToString();
                EventHelper?.RecordCommand(rec);
            }
        }



        private string PluginIdentifier()
        {
            Guid rendererId = Rhino.Render.Utilities.DefaultRenderPlugInId;
            PlugIn plugin = PlugIn.Find(rendererId);
            return plugin == null ? string.Empty : plugin.Name + "_" + plugin.Version;
        }


        #region private RhinoGold.Comandos.CommandTrackingInfo GetTrackingInfo(Guid commandId)
        private RhinoGold.Comandos.CommandTrackingInfo GetTrackingInfo(Guid commandId)
        {
            var commands = GetCommands();
            Dictionary<Guid, Command> dict = commands.GroupBy(command => command.Id).ToDictionary(g => g.Key, g => g.First());
            if (dict.ContainsKey(commandId))
            {
                Attribute attribute = Attribute.GetCustomAttribute(dict[commandId].GetType(), typeof(RhinoGold.Comandos.CommandTrackingInfo));
                if (attribute != null)
                {
                    return attribute as RhinoGold.Comandos.CommandTrackingInfo;
                }
            }
            return null;
        }
        #endregion

        #region RhinoCommand_BeginCommand
        private void RhinoBeginCommand(object sender, CommandEventArgs e)
        {
            if (e.CommandId == NewRhinoGoldFile.Instance.Id || e.CommandEnglishName == "New")
            {
                RhinoGold.RhinoGoldSystem.Content.CommandManager.CloseCurrentRGCommand();
            }
            else if (e.CommandId == RhinoGoldAboutCmd.Instance.Id)
            {
                return;
            }
            else if (e.CommandEnglishName == "_Enter")
            {
                EventHelper?.RecordEvent(global::IXVANOR.Analytics.EventHelper.EventTypes.Command, "CommandEnter", this.PluginIdentifier());
                if (CommonSkin.Tripod.Tripod.Enabled)
                {
                    tripodWasEnabled = true;
                    CommonSkin.Tripod.Tripod.Enabled = false;
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
            else if (e.CommandPluginName == Name)
            {
                RegisterWebLicense();

                #region Command Tracking Info
                RhinoGold.Comandos.CommandTrackingInfo trackingInfo = GetTrackingInfo(e.CommandId);
                if (trackingInfo != null && !trackingInfo.SkipTracking && !trackingInfo.HasUI)
                {
                    TrackingRecords.Add(e.CommandId, new global::IXVANOR.Analytics.CommandRecord { CommandName = e.CommandEnglishName, StartTime = DateTime.Now });
                }
                #endregion
            }
        }
        #endregion

        private void RhinoDoc_EndSaveDocument(object sender, DocumentSaveEventArgs e)
        {
            UpdateMachineInformation(e);
        }

        private void SaveMachineName(RhinoDoc doc)
        {
            var names = doc.Strings.GetEntryNames("MachineNames");
            var from = doc.Strings.GetEntryNames("MachineDone");
            if (names.Any() && from.Any())
            {
                if (int.TryParse(names.Last(), out var name))
                {
                    if (int.TryParse(from.Last(), out var value))
                    {
                        value++;
                        var now = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                        var q0 = doc.Strings.SetString("MachineNames", value.ToString(CultureInfo.InvariantCulture), now);
                        var q2 = doc.Strings.SetString("MachineWhat", value.ToString(CultureInfo.InvariantCulture), StringTable2.ReadString(3873));
                        var q3 = doc.Strings.SetString("MachineStatus", value.ToString(CultureInfo.InvariantCulture), "0");

                    }
                }
            }
            else if (names.Any() && !from.Any())
            {
                if (int.TryParse(names.Last(), out var name))
                {
                    var sn = name.ToString(CultureInfo.InvariantCulture);
                    var v1 = doc.Strings.GetValue("MachineNames", sn);
                    if (string.IsNullOrEmpty(v1))
                    {
                        var now = DateTime.Now;
                        v1 = now.ToString(CultureInfo.InvariantCulture);
                    }
                    var q0 = doc.Strings.SetString("MachineDone", sn, v1);
                    SaveMachineName(doc);
                }
            }
            else
            {
                SaveMachineName0(doc);
            }
        }

        private void SaveMachineName0(RhinoDoc doc)
        {
            const int value = 0;
            var now = DateTime.Now.ToString(CultureInfo.InvariantCulture);
            var q0 = doc.Strings.SetString("MachineNames", value.ToString(CultureInfo.InvariantCulture), now);
            var q2 = doc.Strings.SetString("MachineWhat", value.ToString(CultureInfo.InvariantCulture), StringTable2.ReadString(3873));
            var q3 = doc.Strings.SetString("MachineStatus", value.ToString(CultureInfo.InvariantCulture), "0");
        }

        private void UpdateMachineInformation(DocumentSaveEventArgs e)
        {
            if (e.ExportSelected)
                return;
            var names = e.Document.Strings.GetEntryNames("MachineNames");

            if (names == null || names.Length == 0)
                SaveMachineName0(e.Document);

        }

        private void UpdateMachineInformation1(DocumentSaveEventArgs e)
        {
            var names = e.Document.Strings.GetEntryNames("MachineNames");
            if (!names.Any())
                return;
            var lastIndex = names.Last();
            if (!int.TryParse(lastIndex, out var index))
                return;
            var now = DateTime.Now.ToString(CultureInfo.InvariantCulture);
            var q0 = e.Document.Strings.SetString("MachineDone", index.ToString(CultureInfo.InvariantCulture), now);
        }


        public void SaveActualDataClose(RhinoDoc doc)
        {
            var names = doc.Strings.GetEntryNames("MachineNames");
            if (!names.Any())
                return;
            var lastIndex = names.Last();
            if (!int.TryParse(lastIndex, out var index))
                return;
            var now = DateTime.Now.ToString(CultureInfo.InvariantCulture);
            var q0 = Rhino.RhinoDoc.ActiveDoc.Strings.SetString("MachineDone", index.ToString(CultureInfo.InvariantCulture), now);
        }

        public List<string[]> GetWorkingTimes()
        {
            var list = new List<string[]>();
            var names = Rhino.RhinoDoc.ActiveDoc.Strings.GetEntryNames("MachineNames");
            foreach (var index in names)
            {
                var strings = new string[4];
                strings[0] = Rhino.RhinoDoc.ActiveDoc.Strings.GetValue("MachineNames", index);
                try
                {
                    strings[1] = Rhino.RhinoDoc.ActiveDoc.Strings.GetValue("MachineDone", index);
                    strings[2] = Rhino.RhinoDoc.ActiveDoc.Strings.GetValue("MachineWhat", index);
                    strings[3] = Rhino.RhinoDoc.ActiveDoc.Strings.GetValue("MachineStatus", index);

                    list.Add(strings);
                }
                catch (Exception e)
                {
                    RhinoApp.WriteLine(e.ToString());
                }
            }
            return list;
        }

        public void SetWorkingTimes(List<string[]> times)
        {
            foreach (var index in Rhino.RhinoDoc.ActiveDoc.Strings.GetEntryNames("MachineNames"))
                Rhino.RhinoDoc.ActiveDoc.Strings.Delete("MachineNames", index);
            foreach (var index in Rhino.RhinoDoc.ActiveDoc.Strings.GetEntryNames("MachineDone"))
                Rhino.RhinoDoc.ActiveDoc.Strings.Delete("MachineDone", index);
            for (int i = 0; i < times.Count; i++)
            {
                var t = times[i];
                var q0 = Rhino.RhinoDoc.ActiveDoc.Strings.SetString("MachineNames", i.ToString(CultureInfo.InvariantCulture), t[0]);
                var q1 = Rhino.RhinoDoc.ActiveDoc.Strings.SetString("MachineDone", i.ToString(CultureInfo.InvariantCulture), t[1]);

            }
        }
        #endregion
    }
}
