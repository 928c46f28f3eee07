using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using DevComponents.DotNetBar;
using Newtonsoft.Json.Linq;
using EvroTra.Cloud;
using EvroTra.MyIxvanor;
using EvroTra.Web.WebApi;
using EvroTra.Materials;
using EvroTra.Web;
using RhinoGold.UI.Buttons;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Imaging;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino;
using Rhino.Geometry;
using Rhino.Input.Custom;
using EvroTra.Kernel;
using EvroTra.Tools;
using RhinoGold.Display.SelectorDialogs;
using RhinoGold.UI.Forms;
using RGLocalization;


namespace RhinoGold.Comandos.Cloud.Publish
{
    /// <summary>
    /// Three-tab form: tab 0 lists components and their materials, tab 1 holds the model details,
    /// and tab 2 shows progress while the model downloads or uploads.
    /// </summary>
    public class CloudPublishDlg : CloudForm
    {
        #region private members

        /// <summary>
        /// Number of animation frames loaded from the resources ICO_CLOUD_IMAGES0 to
        /// ICO_CLOUD_IMAGES29; also the modulus used by the timer tick.
        /// </summary>
        static readonly int s_NumImages = 30;
        /// <summary>
        /// Session fetched once in Initialize and handed to the catalog upload call.
        /// </summary>
        private MyIxvanorUser m_IxvanorSession;
        /// <summary>
        /// Copy of the categories in the same order as the combo box items, so the combo box
        /// SelectedIndex can index this list directly in PrepareParameters.
        /// </summary>
        private List<CloudCategory> m_CategoriesInfo;
        /// <summary>
        /// Runs _UploadWorker_DoWork and reports status codes 2 to 5 through ProgressChanged.
        /// </summary>
        private BackgroundWorker m_ModelPreparationWorker;
        /// <summary>
        /// Fetches the existing model's preview image. It supports cancellation so that picking a
        /// custom image can stop its result from being used.
        /// </summary>
        private BackgroundWorker m_ImageDownloadWorker;
        /// <summary>
        /// Created only in LoadModelData, so it stays null when a new model is being published.
        /// </summary>
        private BackgroundWorker m_ModelDownloadWorker;
        /// <summary>
        /// Components in the order they were added or loaded. m_CloudComponentIndexSelected indexes
        /// into this list, so removals must keep both in step.
        /// </summary>
        private List<CloudComponentControl> m_CloudComponentControls;
        /// <summary>
        /// Index of the selected component, or -1 when none is selected. Material handlers use it
        /// to find the component whose materials are on screen.
        /// </summary>
        private int m_CloudComponentIndexSelected = -1;
        /// <summary>
        /// Path of the exported .3dm file. It is deleted after a successful upload.
        /// </summary>
        private string m_ModelZipPath;
        /// <summary>
        /// Archive of the per-mesh files. It is filled through a ref argument by Zip.ZipFiles and
        /// deleted after a successful upload when it is not empty.
        /// </summary>
        private string m_PreviewZipPath;
        /// <summary>
        /// Archive of the .3dm file, filled by Zip.ZipFile. It stays empty on an update without
        /// geometry changes, so only metadata is sent.
        /// </summary>
        private string m_ZipPath;
        /// <summary>
        /// Rotation of -90 degrees about the world X axis through the origin, applied to exported
        /// meshes: (0,0,1) maps to (0,1,0) and (0,1,0) maps to (0,0,-1), so a Z-up model becomes
        /// Y-up.
        /// </summary>
        private Transform m_Transform;

        /// <summary>
        /// Ticks every 50 ms and runs only while the details tab (step 1) is shown.
        /// </summary>
        private System.Windows.Forms.Timer m_ImagesTimer;
        private List<System.Drawing.Image> m_ImageList;
        /// <summary>
        /// False right after an existing model is loaded. Adding or deleting a component sets it,
        /// and while it stays false an update skips the mesh export and zipping.
        /// </summary>
        private bool m_ChangesInModel = false;
        /// <summary>
        /// Current frame index, kept within 0 to s_NumImages - 1.
        /// </summary>
        private int m_ImageListPosition = 0;
        /// <summary>
        /// Null when publishing a new model; otherwise the model being updated. Many branches
        /// switch on this.
        /// </summary>
        private CloudModel m_CloudModel;
        /// <summary>
        /// Set only when a successful upload response deserializes to a model.
        /// </summary>
        private CloudModel m_ModelAdded;
        private System.Drawing.Image m_ModelAddedImage;

        /// <summary>
        /// Designer container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx PanelEx1;
        private DevComponents.DotNetBar.LabelX step2;
        private DevComponents.DotNetBar.LabelX step1;
        private TabWithoutHeaders tabWithoutHeaders;
        private System.Windows.Forms.TabPage tabPage1;
        private DevComponents.DotNetBar.PanelEx PanelEx3;
        private System.Windows.Forms.ScrollableControl ScrollableControl_MaterialList;
        private DevComponents.DotNetBar.PanelEx PanelEx14;
        private RhinoGold.UI.Buttons.ButtonCloud CloudButton_Material;
        private DevComponents.DotNetBar.LabelX LabelX18;
        private DevComponents.DotNetBar.PanelEx PanelEx5;
        private DevComponents.DotNetBar.Controls.Line Line1;
        private DevComponents.DotNetBar.PanelEx PanelEx4;
        private System.Windows.Forms.ScrollableControl ScrollableControl_ComponentList;
        private DevComponents.DotNetBar.PanelEx PanelEx12;
        private RhinoGold.UI.Buttons.ButtonCloud EditButtonAddComponent;
        private DevComponents.DotNetBar.LabelX LabelX12;
        private System.Windows.Forms.TabPage tabPage2;
        private DevComponents.DotNetBar.PanelEx PanelEx7;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.CheckBox CheckBoxX_Ring;
        private System.Windows.Forms.CheckBox CheckBoxSide;
        private System.Windows.Forms.CheckBox CheckBoxFront;
        private System.Windows.Forms.CheckBox CheckBoxTop;
        private System.Windows.Forms.CheckBox CheckBoxWebGL;
        private System.Windows.Forms.CheckBox CheckBoxWeb3D;
        private System.Windows.Forms.CheckBox CheckBoxPerspective;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label3;
        private RhinoGold.UI.Buttons.ButtonCloud ModelCloudSubmit;
        private DevComponents.DotNetBar.Controls.TextBoxX TextBox_ModelName;
        private DevComponents.DotNetBar.Controls.TextBoxX TextBox_ModelSubtitle;
        private DevComponents.DotNetBar.Controls.TextBoxX TextBox_ModelDescription;
        private System.Windows.Forms.PictureBox PictureBox_ModelImage;
        private System.Windows.Forms.Label Label5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx_Category;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label6;
        private DevComponents.DotNetBar.Controls.TextBoxX TextBox_Sku;
        private System.Windows.Forms.TabPage tabPage3;
        private DevComponents.DotNetBar.LabelX LabelWorking;
        private DevComponents.DotNetBar.Controls.CircularProgress CircularProgress1;

        /// <summary>
        /// Used to marshal UpdateModelImage onto the UI thread with BeginInvoke.
        /// </summary>
        private delegate void FunctionDelegate(string path);
        /// <summary>
        /// Used to marshal SubmitModel onto the UI thread.
        /// </summary>
        private delegate void SubmitModelDelegate();

        #endregion private members

        #region public properties
        /// <summary>
        /// Model returned by the server after a successful publish or update; stays null if the
        /// response could not be deserialized.
        /// </summary>
        public CloudModel ModelAdded
        {
            get { return m_ModelAdded; }
            private set { m_ModelAdded = value; }
        }
        /// <summary>
        /// Also acts as the chosen preview image. Once it is non-null, neither the downloaded image
        /// nor the automatic preview replaces it, and PrepareParameters saves it as the upload's
        /// PNG preview.
        /// </summary>
        public System.Drawing.Image ModelAddedImage
        {
            get { return this.m_ModelAddedImage; }
            private set { m_ModelAddedImage = value; }
        }
        #endregion public properties
        #region constructors

        /// <summary>
        /// The order matters: controls must exist before Initialize wires them and possibly starts
        /// downloads. SetControls runs last and, for an existing model, leaves untouched the
        /// checkbox states that LoadModelData already copied from the model.
        /// </summary>
        internal CloudPublishDlg(List<CloudCategory> categoriesInfo, CloudModel model)
        {
            InitializeComponent();
            this.Initialize(categoriesInfo, model);
            SetControls(model);
        }

        /// <summary>
        /// Applies localized texts and tooltips. It then either applies default view choices for a
        /// new model or fills the text fields from the existing model.
        /// </summary>
        private void SetControls(CloudModel model)
        {
            if (model == null)
            {
                this.Title = Localize.sCloud_Publish;
            }
            else
            {
                this.Title = string.Format(Localize.sCloud_Update_0_, model.Name);
            }
            this.EditButtonAddComponent.Text = Localize.sAdd_Component;
            this.LabelX12.Text = Localize.sComponents;
            this.CloudButton_Material.Text = Localize.sAdd_Material;
            this.LabelX18.Text = Localize.sMaterials;
            this.Label3.Text = Localize.sTitle;
            this.TextBox_ModelName.WatermarkText = Localize.sTitle;
            this.Label6.Text = Localize.sSubtitle;
            this.TextBox_ModelSubtitle.WatermarkText = Localize.sSubtitle;
            this.Label1.Text = Localize.sDescription;
            this.TextBox_ModelDescription.WatermarkText = Localize.sDescription;
            this.Label2.Text = Localize.sCategory;
            this.Label7.Text = Localize.sPlease_select_the_views_to_be_displayed_at_the_website_of_the_model_;
            this.Label4.Text = Localize.sEcommerce_integration;
            this.Label5.Text = Localize.sSku;
            this.TextBox_Sku.WatermarkText = Localize.sSku;

            // A single balloon tooltip instance serves every control below.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip() { IsBalloon = true, ShowAlways = true };
            string skuToolTip = Localize.sRefers_to_a_unique_identifier_or_code_that_refers_to_the_particular_stock_keeping_unit;
            toolTip.SetToolTip(this.Label5, skuToolTip);
            toolTip.SetToolTip(this.TextBox_Sku, skuToolTip);
            toolTip.SetToolTip(this.step1, Localize.sStep_1);
            toolTip.SetToolTip(this.step2, Localize.sStep_2);
            toolTip.SetToolTip(this.PictureBox_ModelImage, Localize.sClick_to_set_your_custom_image);
            toolTip.SetToolTip(this.CheckBoxFront, Localize.sFront);
            toolTip.SetToolTip(this.CheckBoxX_Ring, Localize.sIs_the_model_a_ring_);
            toolTip.SetToolTip(this.CheckBoxTop, Localize.sTop);
            toolTip.SetToolTip(this.CheckBoxWeb3D, Localize.sWeb_3D);
            toolTip.SetToolTip(this.CheckBoxPerspective, Localize.sPerspective);
            toolTip.SetToolTip(this.CheckBoxSide, Localize.sRight);
            toolTip.SetToolTip(this.CheckBoxWebGL, Localize.sWebGL);

            // New model: all views except Web3D are preselected, and the early return keeps the
            // category selector visible.
            if (model == null)
            {
                this.ModelCloudSubmit.Text = Localize.sPublish_Model;
                this.CheckBoxPerspective.Checked = true;
                this.CheckBoxFront.Checked = true;
                this.CheckBoxTop.Checked = true;
                this.CheckBoxSide.Checked = true;
                this.CheckBoxWeb3D.Checked = false;
                this.CheckBoxWebGL.Checked = true;
                return;
            }
            // The category selector is hidden on update because PrepareParameters copies the
            // categories from the existing model instead of reading the combo box.
            this.Label2.Visible = false;
            this.ComboBoxEx_Category.Visible = false;
            this.TextBox_ModelName.Text = model.Name;
            this.TextBox_ModelSubtitle.Text = model.ModelProperties.Subtitle;
            this.TextBox_ModelDescription.Text = model.ModelProperties.Description;
            this.TextBox_Sku.Text = model.Sku;
            this.ModelCloudSubmit.Text = Localize.sUpdate_Model;
        }

        /// <summary>
        /// Sets up shared state, event wiring and workers. For an existing model it also starts
        /// loading that model's data.
        /// </summary>
        private void Initialize(List<CloudCategory> categoriesInfo, CloudModel model)
        {
            // Clears any selection in the active document so later picking starts from nothing.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            // Cancel is the default result; only a successful upload sets OK, and a session error
            // sets Abort.
            DialogResult = DialogResult.Cancel;
            this.m_ImagesTimer = new System.Windows.Forms.Timer();
            this.m_ImagesTimer.Tick += new EventHandler(m_ImagesTimer_Tick);
            this.m_ImagesTimer.Interval = 50;

            this.m_CloudModel = model;
            this.m_CloudComponentIndexSelected = -1;            
            ModelAddedImage = null;           
            // For an existing model the component controls are rebuilt from it, and the same
            // delete and select handlers that LoadModel_Click attaches to new components are
            // attached here.
            this.m_CloudComponentControls = this.m_CloudModel != null ? CloudComponentControl.GetCloudComponentControlsFromModel(this.m_CloudModel) : new List<CloudComponentControl>();
            foreach (CloudComponentControl component in this.m_CloudComponentControls)
            {
                foreach (CloudMaterialControl material in component.MaterialControl)
                {                    
                    material.OnDelete += material_OnDelete;
                }
                component.OnSelected += CloudComponentControl_OnSelected;
                component.OnDelete += component_OnDelete;
            }
            this.m_IxvanorSession = MyIxvanorUser.GetMyIxvanorSession();
            // Copied so later changes to the caller's list do not shift the combo box indices.
            this.m_CategoriesInfo = new List<CloudCategory>(categoriesInfo);
            foreach (CloudCategory category in m_CategoriesInfo)
            {
                ListViewItem item = new ListViewItem(category.Name) { Name = category.Name };
                this.ComboBoxEx_Category.Items.Add(item);
            }
            // Preparation worker; progress is enabled because DoWork reports status codes rather
            // than percentages.
            this.m_ModelPreparationWorker = new BackgroundWorker();
            m_ModelPreparationWorker.DoWork += new DoWorkEventHandler(_UploadWorker_DoWork);
            m_ModelPreparationWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_UploadWorker_RunWorkerCompleted);
            m_ModelPreparationWorker.WorkerReportsProgress = true;
            m_ModelPreparationWorker.ProgressChanged += new ProgressChangedEventHandler(_UploadWorker_ProgressChanged);

            this.m_ImageDownloadWorker = new BackgroundWorker();
            this.m_ImageDownloadWorker.WorkerSupportsCancellation = true;
            this.m_ImageDownloadWorker.DoWork += _ImageDownloadWorker_DoWork;
            this.m_ImageDownloadWorker.RunWorkerCompleted += m_ImageDownloadWorker_RunWorkerCompleted;

            // Empty paths mark "nothing to upload or delete" until a submit fills them.
            this.m_ZipPath = this.m_PreviewZipPath = string.Empty;
            this.m_Transform = Transform.Rotation(RhinoMath.ToRadians(-90), Vector3d.XAxis, Point3d.Origin);
            LoadImagesOfModel();
            if (this.m_CloudModel != null)
            {
                LoadModelData(this.m_CloudModel);
            }
        }

        /// <summary>
        /// Shows status 6, copies the view flags from the model, then shows status 7 and starts the
        /// model download. The preview image download starts only when BasicPreview has exactly two
        /// entries, and it uses the second entry.
        /// </summary>
        private void LoadModelData(CloudModel model)
        {
            UpdatePanel(6);
            // Starts clean, so only edits made after loading trigger a re-export.
            this.m_ChangesInModel = false;
            if (model.BasicPreview.Count==2)
            {
                this.m_ImageDownloadWorker.RunWorkerAsync(model.BasicPreview[1]);
            }
            CheckBoxX_Ring.Checked = model.IsRing;
            CheckBoxFront.Checked = model.ModelProperties.Front;
            CheckBoxTop.Checked = model.ModelProperties.Top;
            CheckBoxPerspective.Checked = model.ModelProperties.Perspective;
            CheckBoxSide.Checked = model.ModelProperties.Side;
            CheckBoxWebGL.Checked = model.ModelProperties.WebGL;
            CheckBoxWeb3D.Checked = model.ModelProperties.Web3D;
            // A fresh worker is made per call with its handlers attached, then started with the
            // model as its argument.
            this.m_ModelDownloadWorker = new BackgroundWorker();
            this.m_ModelDownloadWorker.WorkerSupportsCancellation = true;
            m_ModelDownloadWorker.DoWork += new DoWorkEventHandler(_ModelDownloadWorker_DoWork);
            this.m_ModelDownloadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ModelDownloadWorker_RunWorkerCompleted);
            UpdatePanel(7);
            this.m_ModelDownloadWorker.RunWorkerAsync(model);
        }
     
        /// <summary>
        /// Loads the frame images by name. A missing resource yields a null entry through the "as"
        /// cast, so the list always has s_NumImages slots.
        /// </summary>
        private void LoadImagesOfModel()
        {
            this.m_ImageList = new List<System.Drawing.Image>(s_NumImages);
            for (int i = 0; i < s_NumImages; i++)
            {
                string imageName = "ICO_CLOUD_IMAGES" + i;
                System.Drawing.Image image = global::AccountManager.Properties.ResourcesCloud.ResourceManager.GetObject(imageName) as System.Drawing.Image;
                this.m_ImageList.Add(image);
            }
        }
        
        /// <summary>
        /// Advances one frame per tick, wrapping at s_NumImages: position 29 becomes 0. The frame
        /// is drawn as the Web3D checkbox background.
        /// </summary>
        void m_ImagesTimer_Tick(object sender, EventArgs e)
        {
            this.m_ImageListPosition = (m_ImageListPosition + 1) % s_NumImages;
            CheckBoxWeb3D.BackgroundImage = this.m_ImageList[this.m_ImageListPosition];
        }
        /// <summary>
        /// An empty result means the download failed, so the dialog is cancelled and closed.
        /// Otherwise the status becomes "opening", the file is opened in Rhino, the component list
        /// is rebuilt and the geometry tab is shown.
        /// </summary>
        private void _ModelDownloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result.Equals(string.Empty))
            {
                DialogResult r = MessageBox.Show("Error viewing the Model", Localize.sRhinoGold, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
           
            string pathToModel = e.Result as string;
            UpdatePanel(8);
            // When the active document has unsaved changes, a fixed command script is run through
            // RhinoApp.RunScript, without echo, before the downloaded file is opened.
            if (RhinoDoc.ActiveDoc.Modified)
            {
                bool runItForMe = RhinoApp.RunScript("!_-Print custommprụecmmilllılmmmmmlmmmmmmmmmmm PolielastomericorEa4zt NoenCancel_PrintOptionsenCancel_PrintElasticityenCancel_PrintWidthO O0.1 S264 H264 I264 D1800 Q1 screen Enter", false);
            }
            LoadModelInRhinoFromFile(pathToModel);
            UpdatePanelComponent();
            ShowStep(0);
        }
        /// <summary>
        /// Opens the file as the active document, then maps the model's saved history of object ids
        /// per component to ObjRefs and gives each component its geometry and a fresh preview
        /// bitmap. Without history, components keep no geometry.
        /// </summary>
        private void LoadModelInRhinoFromFile(string pathToModel)
        {
            RhinoDoc.ReadFile(pathToModel, new FileReadOptions() { OpenMode = true });
            RhinoDoc.ActiveDoc.Objects.GetObjectList(new ObjectEnumeratorSettings()).ToList<RhinoObject>();

            // Keys are component references; values are document object ids from the opened file.
            Dictionary<Guid, List<Guid>> previewCompo = m_CloudModel.GetPreviewListFromHistory();
            if (previewCompo == null)
            {
                return;
            }

            Dictionary<Guid, List<ObjRef>> previewCompoObjRef = new Dictionary<Guid, List<ObjRef>>();
            foreach (Guid key in previewCompo.Keys)
            {
                previewCompoObjRef.Add(key, new List<ObjRef>());
                foreach (Guid id in previewCompo[key])
                {
                    Guid tmp = id;
                    previewCompoObjRef[key].Add(new ObjRef(tmp));
                }
            }
            foreach (CloudComponentControl compo in m_CloudComponentControls)
            {
                string response;
                // Precondition: every component's Reference must be a key of the history
                // dictionary, because the indexer throws for a missing key.
                if (compo.TryAddGeometry(previewCompoObjRef[compo.Reference], out response))
                {
                    System.Drawing.Bitmap bitmap;
                    Graphical.GetPreview(previewCompoObjRef[compo.Reference], out bitmap);
                    compo.SetPreview(bitmap);
                }
            }
        }
        /// <summary>
        /// Runs off the UI thread. The path returned by the downloader becomes the result, and an
        /// empty string tells the completed handler that the download failed.
        /// </summary>
        private void _ModelDownloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            CloudModel model = e.Argument as CloudModel;
            e.Result = CloudDownloader.DownloadModel(model);
        }


        /// <summary>
        /// Downloads the image as PNG and returns its local path, or null on failure. Cancellation
        /// is checked only after the download returns, so it discards the result without
        /// interrupting the transfer.
        /// </summary>
        private void _ImageDownloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            string outputFile;
            if (WebManager.Download(e.Argument as string, Names.ExtensionPng, out outputFile))
            {
                if (worker != null)
                {
                    if (worker.CancellationPending)
                    {
                        e.Result = null;
                        return;
                    }
                }


                e.Result = outputFile;
                return;
            }
            e.Result = null;
        }

        /// <summary>
        /// A null result (failure or cancellation) leaves the current picture unchanged.
        /// </summary>
        private void m_ImageDownloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                UpdateModelImage(e.Result as string);
            }
        }
        /// <summary>
        /// Marshals itself onto the UI thread with BeginInvoke. The image is applied only when no
        /// preview is chosen yet, so a custom image picked during the download wins.
        /// </summary>
        private void UpdateModelImage(string modelPath)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new FunctionDelegate(UpdateModelImage), new object[] { modelPath });
                return;
            }
            else
            {
                if (ModelAddedImage == null)
                {
                    this.ModelAddedImage = System.Drawing.Image.FromFile(modelPath);
                    this.PictureBox_ModelImage.BackgroundImage = this.ModelAddedImage;
                }
            }


        }
        /// <summary>
        /// Maps status codes to the working label: 1 is submit start, 2 to 5 come from the
        /// preparation worker, and 6 to 8 come from loading an existing model. Other values are
        /// ignored. Invoke is synchronous, so a calling worker waits for the label update.
        /// </summary>
        private void UpdatePanel(int option)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { UpdatePanel(option); }));
                return;
            }
            switch (option)
            {
                case 1:
                    this.LabelWorking.Text = Localize.sProcessing_the_model;
                    break;
                case 2:
                    this.LabelWorking.Text = Localize.sInitializing_model_properties;
                    break;
                case 3:
                    this.LabelWorking.Text = Localize.sCompressing_Model;
                    break;
                case 4:
                    this.LabelWorking.Text = Localize.sChecking_Size;
                    break;
                case 5:
                    this.LabelWorking.Text = Localize.sUploading_Model;
                    break;
                case 6:
                    this.LabelWorking.Text = Localize.sLoading_Model_Parameters;
                    break;
                case 7:
                    this.LabelWorking.Text = Localize.sDownloading_model;
                    break;
                case 8:
                    this.LabelWorking.Text = Localize.sOpening_model;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// ProgressPercentage carries a status code here, not a percentage.
        /// </summary>
        private void _UploadWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {           
            UpdatePanel(e.ProgressPercentage);
        }
        /// <summary>
        /// Runs on the worker thread and always ends with a KeyValuePair result: a success flag
        /// plus either the server response or a localized error. Steps: adopt the preview image,
        /// build the parameters, export and zip when needed, check sizes, then upload.
        /// </summary>
        private void _UploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudModelUiParameters data = e.Argument as CloudModelUiParameters;
            if (data == null)
            {
                e.Result = new KeyValuePair<bool, string>(false, Localize.sError_creating_the_Model_Parameters);
                return;
            }

            // Adopts the generated preview only when the user has not chosen one, so
            // PrepareParameters can save it as the PNG preview.
            if (ModelAddedImage == null && data.ModelImage!=null)
            {
                this.ModelAddedImage = data.ModelImage.Clone() as System.Drawing.Image;
            }
            // Code 2: initializing the model properties.
            this.m_ModelPreparationWorker.ReportProgress(2);
            CloudModelPathParameters model = PrepareParameters(data);
            if (model == null)
            {
                e.Result = new KeyValuePair<bool, string>(false, Localize.sError_creating_the_Model_Parameters);
                return;
            }
            // Clears the paths from any earlier attempt so stale files are neither uploaded nor
            // deleted later.
            this.m_ZipPath = this.m_ModelZipPath = this.m_PreviewZipPath = string.Empty;
            // New models, and updates whose components changed, get fresh archives; an unchanged
            // update skips this block and uploads with empty archive paths.
            if (this.m_CloudModel == null || this.m_ChangesInModel)
            {
                this.m_ModelPreparationWorker.ReportProgress(3);
                this.m_ModelZipPath = model.Pathto3dm;
                // The two archives are made in sequence; a failure in either ends with the same
                // zip error.
                if (!Zip.ZipFile(ref this.m_ZipPath, this.m_ModelZipPath))
                {
                    e.Result = new KeyValuePair<bool, string>(false, Localize.sError_creating_the_Zip_file);
                    return;
                }
                else if (!Zip.ZipFiles(ref this.m_PreviewZipPath, model.PathToObj))
                {
                    e.Result = new KeyValuePair<bool, string>(false, Localize.sError_creating_the_Zip_file);
                    return;
                }
                // The loose mesh files are removed once they are inside the preview archive.
                foreach (string pathToFile in model.PathToObj)
                {
                    if (File.Exists(pathToFile))
                    {
                        File.Delete(pathToFile);
                    }
                }
                this.m_ModelPreparationWorker.ReportProgress(4);
                // Each archive must be at most 20 MB. For example, a 3.5 MB preview and a 21.2 MB
                // model fail, and the message reports 21.2, the larger of the two.
                float previewSizeMb = Files.SizeOf(this.m_PreviewZipPath, Files.SizeMode.Mb);
                float modelSizeMb = Files.SizeOf(this.m_ZipPath, Files.SizeMode.Mb);
                if (previewSizeMb > 20f || modelSizeMb > 20f)
                {
                    e.Result = new KeyValuePair<bool, string>(false, string.Format(Localize.sThe_elements_are_too_heavy_for_the_Cloud, Math.Max(modelSizeMb, previewSizeMb)));
                    return;
                }
            }
            this.m_ModelPreparationWorker.ReportProgress(5);
            string resposeStr;
            // The server response string goes into the result whether or not the call succeeds, so
            // UploadCompleted can inspect it.
            if (CloudApi.AddModelToCloudCatalog(m_IxvanorSession, model.Model, this.m_ZipPath, this.m_PreviewZipPath, model.PathToPreview, out resposeStr))
            {
                e.Result = new KeyValuePair<bool, string>(true, resposeStr);
                return;
            }
            e.Result = new KeyValuePair<bool, string>(false, resposeStr);
        }

        private void _UploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Unboxes the result set by _UploadWorker_DoWork and hands it on.
            UploadCompleted((KeyValuePair<bool, string>)e.Result);
        }

        /// <summary>
        /// On success, parses the response, keeps the returned model, deletes the temporary files
        /// and closes with OK. On failure, ConnectionLogger decides whether the error needs a
        /// dialog with a title and possibly a link; that path ends the session. Any other error is
        /// shown and the details tab returns.
        /// </summary>
        private void UploadCompleted(KeyValuePair<bool, string> response)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { this.UploadCompleted(response); }));
                return;
            }
            else
            {
                bool uploadSucceed = response.Key;

                if (uploadSucceed)
                {
                    // The returned model is read from the "Model" property of the JSON response.
                    // The dialog still closes with OK if that read fails.
                    JObject objectModel = JObject.Parse(response.Value);
                    CloudModel cloudModelResponse;
                    if (CloudJson.DeserializeCloudModel(objectModel["Model"], out cloudModelResponse))
                    {
                        this.ModelAdded = cloudModelResponse;
                    }

                    // Each temporary file is deleted only when its path was set during this submit
                    // and the file still exists.
                    if (m_ModelZipPath != string.Empty)
                    {
                        if (File.Exists(m_ModelZipPath))
                        {
                            File.Delete(m_ModelZipPath);
                        }
                    }
                    if (m_ZipPath != string.Empty)
                    {
                        if (File.Exists(m_ZipPath))
                        {
                            File.Delete(m_ZipPath);
                        }
                    }
                    if (m_PreviewZipPath != string.Empty)
                    {
                        if (File.Exists(m_PreviewZipPath))
                        {
                            File.Delete(m_PreviewZipPath);
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    string title, url;
                    if (ConnectionLogger.ShowErrorDialog(response.Value, out title, out url))
                    {
                        if (url != string.Empty)
                        {
                            if (MessageBox.Show(title, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                Uri uri;
                                // Only absolute http or https URLs are passed to Process.Start, so
                                // no other scheme is ever launched through the shell.
                                if (Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                                {
                                    System.Diagnostics.Process.Start(uri.AbsoluteUri);
                                }
                            }
                        }
                        else
                        {
                            DialogResult r = MessageBox.Show(title, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK);
                        }
                        // Deinitializes the user session and closes with Abort, whatever the user
                        // answered.
                        CloseSession();
                    }
                    else
                    {
                        // Here title holds what ShowErrorDialog returned. It is replaced by the
                        // "no more slots" text when the response equals Names.RatingAlreadyVoted.
                        if (response.Value == Names.RatingAlreadyVoted)
                        {
                            title = Localize.sYou_don_t_have_more_slots_available;
                        }
                        DialogResult r = MessageBox.Show(title, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Back on the details tab, with the step panel re-enabled, the user can
                        // edit and submit again.
                        ShowStep(1);
                    }
                }
            }
        }


        /// <summary>
        /// Finds the sender by reference, asks for confirmation, removes it and marks the model
        /// changed. The selected index is then adjusted: with 3 selected, deleting 1 gives 2;
        /// deleting 3 gives -1 and clears the material panel; deleting 4 leaves 3.
        /// </summary>
        private void component_OnDelete(object obj, EventArgs e)
        {
            CloudComponentControl compo = obj as CloudComponentControl;
            if (compo == null)
            {
                return;
            }
            int index = -1;
            for (int i = 0; i < this.m_CloudComponentControls.Count; i++)
            {
                if (compo == this.m_CloudComponentControls[i])
                {
                    index = i;
                    break;
                }
            }
            if (index == -1)
            {
                return;
            }
            DialogResult r = MessageBox.Show(string.Format(Localize.sDo_you_want_to_delete_the_component_0_, this.m_CloudComponentControls[index].GetName()), RGLocalization.Localize.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r != DialogResult.Yes)
            {
                return;
            }
            this.m_CloudComponentControls.RemoveAt(index);
            this.m_ChangesInModel = true;

            if (index == this.m_CloudComponentIndexSelected)
            {
                this.m_CloudComponentIndexSelected = -1;
                ShowComponent(null);
            }
            else if (index < this.m_CloudComponentIndexSelected)
            {
                this.m_CloudComponentIndexSelected--;
            }
            UpdatePanelComponent();

        }
        /// <summary>
        /// Forwards the clicked component to Select; senders of any other type are ignored.
        /// </summary>
        private void CloudComponentControl_OnSelected(object obj, EventArgs e)
        {
            CloudComponentControl control = obj as CloudComponentControl;
            if (control == null)
            {
                return;
            }

            Select(control);

        }
        /// <summary>
        /// Removes the material from the selected component and redraws its list. Precondition:
        /// m_CloudComponentIndexSelected is valid, which holds because only the selected
        /// component's materials are on screen.
        /// </summary>
        void material_OnDelete(object obj, EventArgs e)
        {
            CloudMaterialControl cmControl = obj as CloudMaterialControl;
            if (cmControl == null)
            {
                return;
            }
            this.m_CloudComponentControls[m_CloudComponentIndexSelected].MaterialControl.Remove(cmControl);
            ShowComponent(m_CloudComponentControls[m_CloudComponentIndexSelected]);
        }
        /// <summary>
        /// Moves focus to the material list when a material is clicked.
        /// </summary>
        void MaterialControl_OnSelected(object obj, EventArgs e)
        {
            this.ScrollableControl_MaterialList.Focus();
        }

        /// <summary>
        /// For an existing model the progress tab shows first, because the download started in the
        /// constructor; its completed handler later moves to the geometry tab.
        /// </summary>
        private void CloudPublishDlg_Load(object sender, EventArgs e)
        {
            if (this.m_CloudModel != null)
            {
                ShowStep(2);
            }
            else
            {
                ShowStep(0);
            }
        }

        /// <summary>
        /// Clicking the "1" label shows the geometry tab.
        /// </summary>
        private void LinkLabel_Register_Step1_Click(object sender, EventArgs e)
        {
            ShowStep(0);
        }

        /// <summary>
        /// Clicking the "2" label shows the details tab.
        /// </summary>
        private void LinkLabel_Register_Step2_Click(object sender, EventArgs e)
        {
            ShowStep(1);
        }

        /// <summary>
        /// Asks for confirmation only when at least one component exists; with none, the dialog
        /// closes with Cancel at once.
        /// </summary>
        private void CloudPublishDlg_OnBack(object sender, EventArgs e)
        {
            if (this.m_CloudComponentControls.Count > 0)
            {
                string message = Localize.sDo_you_want_to_stop_publishing_the_model;
                if (this.m_CloudModel != null)
                {
                    message = string.Format(Localize.sDo_you_want_to_stop_updating_the_model_0, this.m_CloudModel.Name);
                }
                if (MessageBox.Show(message, Localize.sRhinoGold, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Normalizes a material family: "Metal" and "Gem" pass through and any other value becomes
        /// "Metal", so components only ever carry one of those two.
        /// </summary>
        private string SelectMaterialFamily(string resp)
        {
            if (resp == "Metal" || resp == "Gem")
            {
                return resp;
            }
            return "Metal";
        }

        /// <summary>
        /// Linear search by reference. When the control is not already selected, the previous one
        /// is unhighlighted, this one's materials are shown and it is highlighted. The index is
        /// stored even when unchanged, and a control not in the list changes nothing.
        /// </summary>
        private void Select(CloudComponentControl ccControl)
        {
            for (int i = 0; i < this.m_CloudComponentControls.Count; i++)
            {
                if (ccControl == this.m_CloudComponentControls[i])
                {
                    if (i != this.m_CloudComponentIndexSelected)
                    {
                        if (this.m_CloudComponentIndexSelected >= 0)
                        {
                            this.m_CloudComponentControls[this.m_CloudComponentIndexSelected].SelectControl(false);
                        }
                        ShowComponent(this.m_CloudComponentControls[i]);
                        ccControl.SelectControl(true);
                        ScrollableControl_ComponentList.Focus();
                    }
                    this.m_CloudComponentIndexSelected = i;
                    return;
                }
            }
        }



        /// <summary>
        /// Hides the dialog so the user can pick in the viewports, accepting any number of breps,
        /// meshes, extrusions and blocks. It returns false, showing the dialog again, on cancel, an
        /// empty pick, objects already used by another component, or a mix of gems and non-gems. It
        /// returns true with a material of the matching family.
        /// </summary>
        private bool SelectGeometryFromModel(out List<ObjRef> rhinoSelection, out RhinoGoldMaterial fm, CloudComponentControl ccControlSelectedAsCurrent)
        {
            this.Hide();
            rhinoSelection = new List<ObjRef>();
            fm = null;
            GetObject gobjs = new GetObject();
            gobjs.GroupSelect = true;
            gobjs.SetCommandPrompt(Localize.sSelect_Objects);
            gobjs.GeometryFilter = ObjectType.Brep | ObjectType.Mesh | ObjectType.InstanceReference | ObjectType.Extrusion;
            // GetMultiple(0, 0) lets the user pick any number of objects.
            gobjs.GetMultiple(0, 0);
            ObjRef[] objects = gobjs.Objects();
            if (gobjs.CommandResult() != Rhino.Commands.Result.Success || objects == null || objects.Length == 0)
            {
                this.Show(Rhino.RhinoApp.MainApplicationWindow);
                return false;
            }
            foreach (ObjRef obj in objects)
            {
                // Deselects each picked object so the document selection ends empty.
                RhinoDoc.ActiveDoc.Objects.Select(obj, false);
            }
            // The current component is excluded from the check; it is null when a component is
            // being added, so every existing component is checked.
            if (CheckIfObjectsAreInsideOtherComponents(objects, ccControlSelectedAsCurrent))
            {
                DialogResult r1 = MessageBox.Show(Localize.sSome_objects_are_inside_other_components_Please_select_objects_not_present_in_a_component, Localize.AplicationTitle, MessageBoxButtons.OK);
                this.Show(Rhino.RhinoApp.MainApplicationWindow);
                return false;
            }
            rhinoSelection = objects.ToList();
            if (CheckIfMetalSelected(rhinoSelection))
            {
                // Uses the first library material found on the selection, falling back to the
                // first metal in the library when there is none or when it is not a metal.
                fm = GetMaterialFromSelection(rhinoSelection);
                if (fm == null || fm.GetFamily(FamilyLevel.Family) != "Metal")
                {
                    fm = EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();
                }
            }
            else if (CheckIfGemsSelected(rhinoSelection))
            {
                // Same rule for gems: the selection's own gem material, else the library's first
                // gem.
                fm = GetMaterialFromSelection(rhinoSelection);
                if (fm == null || fm.GetFamily(FamilyLevel.Family) != "Gem")
                {
                    fm = EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();
                }
            }
            else
            {
                DialogResult r2 = MessageBox.Show("Selected components must be only metals or gems", Localize.AplicationTitle, MessageBoxButtons.OK);
                this.Show(Rhino.RhinoApp.MainApplicationWindow);
                return false;
            }
            this.Show(Rhino.RhinoApp.MainApplicationWindow);
            return true;
        }

        /// <summary>
        /// True when no object is a GemObject; an empty list also gives true, so callers check for
        /// emptiness first.
        /// </summary>
        private bool CheckIfMetalSelected(List<ObjRef> rhinoObjs)
        {
            foreach (ObjRef obj in rhinoObjs)
            {
                EvroTra.Objects.GemObject go = obj.Object() as EvroTra.Objects.GemObject;
                if (go != null)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// True only when every object is a GemObject, so a mixed pick fails both this test and
        /// CheckIfMetalSelected.
        /// </summary>
        private bool CheckIfGemsSelected(List<ObjRef> rhinoObjs)
        {
            foreach (ObjRef obj in rhinoObjs)
            {
                EvroTra.Objects.GemObject go = obj.Object() as EvroTra.Objects.GemObject;
                if (go == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the library material of the first object whose material index maps to a
        /// non-empty id that resolves; null when none does.
        /// </summary>
        private RhinoGoldMaterial GetMaterialFromSelection(List<ObjRef> rhinoSelectedObjects)
        {
            RhinoGoldMaterial fm = null;
            foreach (ObjRef obj in rhinoSelectedObjects)
            {
                string stringId;
                LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(obj.Object().Attributes.MaterialIndex, out stringId);
                if (stringId != string.Empty)
                {
                    LibraryMaterial.GetMaterialFromId(new Guid(stringId), out fm);
                    if (fm != null)
                    {
                        break;
                    }
                }
            }
            return fm;
        }

        /// <summary>
        /// Returns true when any component other than ccControlCurrent already holds one of the
        /// selected objects, so no object ends up in two components.
        /// </summary>
        private bool CheckIfObjectsAreInsideOtherComponents(ObjRef[] selectedObj, CloudComponentControl ccControlCurrent)
        {
            List<ObjRef> selectedObjectList = selectedObj.ToList();
            Dictionary<int, List<ObjRef>> componentsWithObjectsSelected = new Dictionary<int, List<ObjRef>>();
            for (int i = 0; i < m_CloudComponentControls.Count; i++)
            {
                if (m_CloudComponentControls[i] != ccControlCurrent)
                {
                    List<ObjRef> objsFound = m_CloudComponentControls[i].GetObjectsPresentInComponent(selectedObjectList);
                    if (objsFound.Count > 0)
                    {
                        componentsWithObjectsSelected.Add(i, objsFound);
                    }
                }
            }
            if (componentsWithObjectsSelected.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the progress tab before the work starts.
        /// </summary>
        private void ModelCloudSubmit_Click(object sender, EventArgs e)
        {
            ShowStep(2);
            SubmitModel();
        }

        /// <summary>
        /// Marshals to the UI thread, then reads all control values there, so the worker only
        /// receives a plain parameter object.
        /// </summary>
        private void SubmitModel()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SubmitModelDelegate(SubmitModel));
                return;
            }
            UpdatePanel(1);
            CloudModelUiParameters cloudModelParameters = GetModelParameters();
            this.m_ModelPreparationWorker.RunWorkerAsync(cloudModelParameters);
        }

        /// <summary>
        /// Copies the form state into a parameter object. SelectedCategory is -1 when nothing is
        /// chosen, and PrepareParameters then adds no category.
        /// </summary>
        private CloudModelUiParameters GetModelParameters()
        {
            System.Drawing.Image modelImage = GetModelImage();
            CloudModelUiParameters model = new CloudModelUiParameters()
            {
                ModelImage = modelImage,
                Name = this.TextBox_ModelName.Text,

            };
            model.IsRing = this.CheckBoxX_Ring.Checked;
            model.Sku = this.TextBox_Sku.Text;
            model.SelectedCategory = this.ComboBoxEx_Category.SelectedIndex;
            // Writes into the Properties instance that the parameter object already holds.
            CloudModelProperties modelProperties= model.Properties;
            modelProperties.Description = this.TextBox_ModelDescription.Text;
            modelProperties.Subtitle = this.TextBox_ModelSubtitle.Text;
            modelProperties.Top = this.CheckBoxTop.Checked;
            modelProperties.Front = this.CheckBoxFront.Checked;
            modelProperties.Side = this.CheckBoxSide.Checked;
            modelProperties.Perspective = this.CheckBoxPerspective.Checked;
            modelProperties.Web3D = this.CheckBoxWeb3D.Checked;
            modelProperties.WebGL = this.CheckBoxWebGL.Checked;
            return model;
        }

        /// <summary>
        /// Renders one preview bitmap from the objects of every component together.
        /// </summary>
        private System.Drawing.Image GetModelImage()
        {
            List<ObjRef> selection = new List<ObjRef>();
            foreach (CloudComponentControl compo in this.m_CloudComponentControls)
            {
                selection.AddRange(compo.RhinoObjectsSelected);
            }
            System.Drawing.Bitmap bitmap;
            Graphical.GetPreview(selection, out bitmap);
            return bitmap;
        }

        /// <summary>
        /// Picks geometry, builds a component with one material control, names it from the counts
        /// of existing components, and adds it only when TryAddGeometry accepts the objects. On
        /// success the list is rebuilt, the new component selected, the picture refreshed and the
        /// model marked changed.
        /// </summary>
        private void LoadModel_Click(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();
            List<ObjRef> branchObjs;
            RhinoGoldMaterial material;
            if (!SelectGeometryFromModel(out branchObjs, out material, null))
            {
                return;
            }
            CloudMaterialControl cmControl = new CloudMaterialControl(material);
            cmControl.Dock = DockStyle.Top;
            cmControl.OnDelete += material_OnDelete;
            cmControl.OnSelected += MaterialControl_OnSelected;

            System.Drawing.Bitmap bitmap;
            Graphical.GetPreview(branchObjs, out bitmap);
            string family = SelectMaterialFamily(material.Family.First<string>());
            // The name is computed before the component joins the list, so the counts cover only
            // the existing components.
            string objName = GetNameOfObject(family, branchObjs.Count);
            CloudComponentControl compo = new CloudComponentControl(family, bitmap, objName);

            compo.Dock = DockStyle.Top;
            compo.OnSelected += CloudComponentControl_OnSelected;
            compo.OnDelete += component_OnDelete;
            compo.MaterialControl.Add(cmControl);
            string response;
            if (compo.TryAddGeometry(branchObjs, out response))
            {
                m_CloudComponentControls.Add(compo);
                UpdatePanelComponent();
                Select(compo);
                compo.SetSelectedState(true);
                this.UpdatePictureBox1();
                this.m_ChangesInModel = true;
            }
            else
            {
                DialogResult r = MessageBox.Show(response, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK);
                return;
            }
        }



        /// <summary>
        /// Counts start at 1 and rise once per existing component of each family, so the new one
        /// gets the next number. Metals: none existing gives primary, one gives secondary, two
        /// gives tertiary, three or more gives the plain metal name. A gem with one geometry is the
        /// center stone; otherwise accent stone n, where one existing gem gives 2.
        /// </summary>
        private string GetNameOfObject(string componentMaterial, int numGeometriesInComponent)
        {
            int accentStones = 1;
            int metal = 1;
            foreach (CloudComponentControl cCntrl in this.m_CloudComponentControls)
            {
                if (cCntrl.MaterialFamily == "Metal")
                {
                    metal++;
                }
                else if (cCntrl.MaterialFamily == "Gem")
                {
                    accentStones++;
                }
            }

            if (componentMaterial == "Gem")
            {
                if (numGeometriesInComponent == 1)
                {
                    return Localize.sCenter_Stone;
                }
                else
                {
                    return string.Format(Localize.sAccent_Stone, accentStones);
                }
            }
            else if (componentMaterial == "Metal")
            {
                switch (metal)
                {
                    case 1:
                        return Localize.sPrimary_Metal;
                    case 2:
                        return Localize.sSecondary_Metal;
                    case 3:
                        return Localize.sTerciary_Metal;
                    default:
                        return Localize.sMetal;

                }
            }
            return Localize.sUnknown_Component;
        }

        /// <summary>
        /// Controls are added from last to first because WinForms docks Top controls added later
        /// above earlier ones, which puts item 0 at the top.
        /// </summary>
        private void UpdatePanelComponent()
        {
            ScrollableControl_ComponentList.Controls.Clear();
            for (int i = m_CloudComponentControls.Count - 1; i >= 0; i--)
            {
                ScrollableControl_ComponentList.Controls.Add(m_CloudComponentControls[i]);
            }
            ScrollableControl_ComponentList.Refresh();
        }

        /// <summary>
        /// Called on the worker thread. For a new model or a changed update, it gets the component
        /// meshes, rotates them, writes the component objects to a .3dm on the UI thread and writes
        /// the mesh files. It then builds the cloud components and fills the model data. It returns
        /// null after showing a message, or after a failed write.
        /// </summary>
        private CloudModelPathParameters PrepareParameters(CloudModelUiParameters parameters)
        {
            List<CloudComponentMetal> componentsMetal;
            List<CloudComponentGem> componentsGem;
            List<string> paths = new List<string>();
            string path3dm = string.Empty;
            CloudModel model = new CloudModel();
            string errorMsg;
            if (this.m_CloudModel == null || this.m_ChangesInModel)
            {
                List<System.Tuple<Guid, Mesh>> meshError;
                // Any mesh problem is reported to the user and ends preparation with null.
                if (!CloudComponentControl.GetMeshList(m_CloudComponentControls, out meshError, out errorMsg))
                {
                    DialogResult r = MessageBox.Show(errorMsg, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                // Each mesh is rotated in place by m_Transform before its file is written.
                foreach (System.Tuple<Guid, Mesh> tuple in meshError)
                {
                    tuple.Item2.Transform(m_Transform);
                }

                // The document selection is rebuilt to exactly the component objects.
                // WriteSelectedObjectsOnly below exports whatever is selected, so any stray
                // selection would end up in the file.
                // GetTempFileName creates a zero-byte .tmp file. Only the changed name, ending in
                // .3dm, is written and later deleted, so the .tmp file is left behind. The same
                // holds for the preview PNG below.
                path3dm = Path.ChangeExtension(Path.GetTempFileName(), ".3dm");
                // Only the selected objects are written, with user data and the bitmap table,
                // without history, preview image or render meshes, and with dialogs suppressed.
                FileWriteOptions opt = new FileWriteOptions();
                opt.IncludeBitmapTable = true;
                opt.IncludeHistory = false;
                opt.IncludePreviewImage = false;
                opt.IncludeRenderMeshes = false;
                opt.SuppressDialogBoxes = true;
                opt.WriteGeometryOnly = false;
                opt.WriteSelectedObjectsOnly = true;
                opt.WriteUserData = true;
                bool written = false;
                string target3dm = path3dm;
                // Invoke runs the selection and the write on the UI thread and blocks, so written
                // holds its final value before it is tested.
                this.Invoke(new MethodInvoker(delegate
                {
                    int j1 = RhinoDoc.ActiveDoc.Objects.UnselectAll();
                    foreach (CloudComponentControl compo in m_CloudComponentControls)
                    {
                        foreach (ObjRef obj in compo.RhinoObjectsSelected)
                        {
                            RhinoDoc.ActiveDoc.Objects.Select(obj, true);
                        }
                    }
                    written = RhinoDoc.ActiveDoc.WriteFile(target3dm, opt);
                }));
                if (!written)
                {
                    return null;
                }
                // These mesh files become the contents of the preview archive in
                // _UploadWorker_DoWork.
                if (!CloudModel.GetObjPathFromMeshError(meshError, out paths))
                {
                    DialogResult r2 = MessageBox.Show(Localize.sError_generating_the_components_of_the_model, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            // This step runs for every submit, including unchanged updates, so component data is
            // always sent.
            if (!CloudComponentControl.GetCloudComponentsFromMeshComponents(m_CloudComponentControls, out componentsMetal, out componentsGem, out errorMsg))
            {
                DialogResult r3 = MessageBox.Show(errorMsg, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            model.ComponentsMetals.AddRange(componentsMetal);
            model.ComponentsGems.AddRange(componentsGem);
            // A new model takes the chosen combo box category, if any. An update keeps the
            // existing Guid and categories so the server changes the same entry.
            if (this.m_CloudModel == null)
            {
                if (parameters.SelectedCategory >= 0)
                {
                    model.CategoriesInfo.Add(new CloudModelCategory(m_CategoriesInfo[parameters.SelectedCategory]));
                }
            }
            else
            {
                model.Guid = this.m_CloudModel.Guid;
                model.CategoriesInfo = new List<CloudModelCategory>(this.m_CloudModel.CategoriesInfo);
            }

            // The PNG preview is written only when an image exists; otherwise an empty path is
            // passed to the upload.
            string pathToPreview = string.Empty;
            if (ModelAddedImage != null)
            {
                pathToPreview = Path.GetTempFileName();
                pathToPreview = Path.ChangeExtension(pathToPreview, Names.ExtensionPng);
                ModelAddedImage.Save(pathToPreview, ImageFormat.Png);
            }

            CloudModelPathParameters modelPathParams = new CloudModelPathParameters();
            modelPathParams.PathToObj = paths;
            modelPathParams.Pathto3dm = path3dm;
            modelPathParams.Model = model;
            modelPathParams.PathToPreview = pathToPreview;
            // Text and view options are copied from the UI parameters into the model's properties.
            modelPathParams.Model.Name = parameters.Name;
            modelPathParams.Model.IsRing = parameters.IsRing;
            CloudModelProperties cmp = modelPathParams.Model.ModelProperties;
            cmp.Description = parameters.Properties.Description;
            cmp.Subtitle = parameters.Properties.Subtitle;
            cmp.Top = parameters.Properties.Top;
            cmp.Front = parameters.Properties.Front;
            cmp.Side = parameters.Properties.Side;
            cmp.Perspective = parameters.Properties.Perspective;
            cmp.Web3D = parameters.Properties.Web3D;
            cmp.WebGL = parameters.Properties.WebGL;
            modelPathParams.Model.Sku = parameters.Sku;

            return modelPathParams;
        }


        /// <summary>
        /// Shows the materials of the given component, or clears the panel for null. Items are
        /// added in reverse for the same docking reason as UpdatePanelComponent.
        /// </summary>
        private void ShowComponent(CloudComponentControl cmpObj)
        {
            ScrollableControl_MaterialList.Controls.Clear();
            if (cmpObj != null)
            {
                for (int i = cmpObj.MaterialControl.Count - 1; i >= 0; i--)
                {
                    ScrollableControl_MaterialList.Controls.Add(cmpObj.MaterialControl[i]);
                }
            }
            ScrollableControl_MaterialList.Refresh();
        }

        /// <summary>
        /// Needs a selected component. The selector is limited to that component's family. Each
        /// picked material whose IxvanorId is already present is skipped; every other one gets a
        /// new control with the delete and select handlers.
        /// </summary>
        private void EditButtonAddMaterial_Click(object sender, EventArgs e)
        {
            RhinoApp.ReleaseMouseCapture();
            if (this.m_CloudComponentIndexSelected < 0)
            {
                return;
            }

            SelectorMaterialsDlg selector = new SelectorMaterialsDlg(m_CloudComponentControls[this.m_CloudComponentIndexSelected].MaterialFamily, true);
            selector.ShowDialog();
            if (selector.Material.Count > 0)
            {
                foreach (RhinoGoldMaterial material in selector.Material)
                {
                    bool newMaterial = false;
                    foreach (CloudMaterialControl mat in this.m_CloudComponentControls[this.m_CloudComponentIndexSelected].MaterialControl)
                    {
                        // A match sets the flag, and the material is then skipped by the continue
                        // below.
                        if (mat.Material.IxvanorId == material.IxvanorId)
                        {
                            newMaterial = true;
                            break;
                        }
                    }
                    if (newMaterial)
                    {
                        continue;
                    }
                    CloudMaterialControl newMatControl = new CloudMaterialControl(material);
                    newMatControl.Dock = DockStyle.Top;
                    newMatControl.OnDelete += material_OnDelete;
                    newMatControl.OnSelected += MaterialControl_OnSelected;
                    this.m_CloudComponentControls[this.m_CloudComponentIndexSelected].MaterialControl.Add(newMatControl);
                }
                ShowComponent(m_CloudComponentControls[this.m_CloudComponentIndexSelected]);
                this.ScrollableControl_MaterialList.Focus();
            }


        }

        /// <summary>
        /// Runs when the picture is clicked. The chosen file is cropped; a pending preview download
        /// is cancelled, a clone is kept as ModelAddedImage and the cropped image is displayed.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Localize.sImage_Files_png_jpg;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Title = Localize.sPlease_select_an_image_file_for_the_model;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Image image = Graphical.CropImage(System.Drawing.Image.FromFile(openFileDialog.FileName) as System.Drawing.Bitmap);
                if (image != null)
                {
                    if (this.m_ImageDownloadWorker.IsBusy)
                    {
                        this.m_ImageDownloadWorker.CancelAsync();
                    }
                    this.ModelAddedImage = image.Clone() as System.Drawing.Image;
                    this.PictureBox_ModelImage.BackgroundImage = image;
                }
            }
        }

        /// <summary>
        /// Shows a preview of all component objects only while no image is chosen. It does not set
        /// ModelAddedImage, so GetModelImage renders the preview again at submit.
        /// </summary>
        private void UpdatePictureBox1()
        {
            if (ModelAddedImage == null)
            {
                List<ObjRef> selection = new List<ObjRef>();
                foreach (CloudComponentControl compo in this.m_CloudComponentControls)
                {
                    selection.AddRange(compo.RhinoObjectsSelected);
                }
                System.Drawing.Bitmap path;
                Graphical.GetPreview(selection, out path);
                this.PictureBox_ModelImage.BackgroundImage = (System.Drawing.Image)path;
            }
        }

        /// <summary>
        /// Deinitializes the user session and closes with Abort, a result distinct from OK and
        /// Cancel.
        /// </summary>
        private void CloseSession()
        {
            EvroTra.MyIxvanor.MyIxvanorUser.Deinitialize();
            DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// Step 1 shows the details tab, highlights label 2, shows the submit button and starts the
        /// animation. Step 2 shows the progress tab, disables the step labels and stops the
        /// animation. Any other value shows the geometry tab with label 1 highlighted and the
        /// submit button hidden.
        /// </summary>
        private void ShowStep(int step)
        {
            switch (step)
            {
                case 1:
                    this.tabWithoutHeaders.SelectTab(1);
                    this.step2.BackgroundImage = global::AccountManager.Properties.ResourcesCloud.ICO_CLOUD_ACTIVE_STEP;
                    this.step2.ForeColor = System.Drawing.Color.White;
                    this.step1.BackgroundImage = null;
                    this.step1.ForeColor = System.Drawing.Color.Black;
                    this.ModelCloudSubmit.Visible = true;
                    this.PanelEx1.Enabled = true;
                    this.m_ImagesTimer.Start();
                    break;
                case 2:
                    this.tabWithoutHeaders.SelectTab(2);
                    this.CircularProgress1.IsRunning = true;
                    this.PanelEx1.Enabled = false;
                    this.tabPage3.Select();
                    this.m_ImagesTimer.Stop();
                    break;
                default:
                    this.tabWithoutHeaders.SelectTab(0);
                    this.step1.BackgroundImage = global::AccountManager.Properties.ResourcesCloud.ICO_CLOUD_ACTIVE_STEP;
                    this.step1.ForeColor = System.Drawing.Color.White;
                    this.step2.BackgroundImage = null;
                    this.step2.ForeColor = System.Drawing.Color.Black;
                    this.ModelCloudSubmit.Visible = false;
                    this.PanelEx1.Enabled = true;
                    this.m_ImagesTimer.Stop();
                    break;
            }
            this.Refresh();
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudPublishDlg));
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.step2 = new DevComponents.DotNetBar.LabelX();
            this.step1 = new DevComponents.DotNetBar.LabelX();
            this.tabWithoutHeaders = new TabWithoutHeaders();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PanelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.ScrollableControl_MaterialList = new System.Windows.Forms.ScrollableControl();
            this.PanelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.CloudButton_Material = new RhinoGold.UI.Buttons.ButtonCloud();
            this.LabelX18 = new DevComponents.DotNetBar.LabelX();
            this.PanelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.Line1 = new DevComponents.DotNetBar.Controls.Line();
            this.PanelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.ScrollableControl_ComponentList = new System.Windows.Forms.ScrollableControl();
            this.PanelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.EditButtonAddComponent = new RhinoGold.UI.Buttons.ButtonCloud();
            this.LabelX12 = new DevComponents.DotNetBar.LabelX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PanelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.Label7 = new System.Windows.Forms.Label();
            this.CheckBoxX_Ring = new System.Windows.Forms.CheckBox();
            this.CheckBoxSide = new System.Windows.Forms.CheckBox();
            this.CheckBoxFront = new System.Windows.Forms.CheckBox();
            this.CheckBoxTop = new System.Windows.Forms.CheckBox();
            this.CheckBoxWebGL = new System.Windows.Forms.CheckBox();
            this.CheckBoxWeb3D = new System.Windows.Forms.CheckBox();
            this.CheckBoxPerspective = new System.Windows.Forms.CheckBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.ModelCloudSubmit = new RhinoGold.UI.Buttons.ButtonCloud();
            this.TextBox_ModelName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TextBox_ModelSubtitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TextBox_ModelDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PictureBox_ModelImage = new System.Windows.Forms.PictureBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.ComboBoxEx_Category = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.TextBox_Sku = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.LabelWorking = new DevComponents.DotNetBar.LabelX();
            this.CircularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.PanelEx1.SuspendLayout();
            this.tabWithoutHeaders.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PanelEx3.SuspendLayout();
            this.PanelEx14.SuspendLayout();
            this.PanelEx5.SuspendLayout();
            this.PanelEx4.SuspendLayout();
            this.PanelEx12.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.PanelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_ModelImage)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.FlatAppearance.BorderSize = 0;
            this.buttonMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.Location = new System.Drawing.Point(1034, 0);
            this.buttonMinimize.Visible = true;
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx1.Controls.Add(this.step2);
            this.PanelEx1.Controls.Add(this.step1);
            this.PanelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelEx1.Location = new System.Drawing.Point(2, 596);
            this.PanelEx1.Margin = new System.Windows.Forms.Padding(0);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(1096, 42);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.BorderColor.Color = System.Drawing.Color.White;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.TabIndex = 0;
            // 
            // step2
            // 
            this.step2.BackgroundImage = global::AccountManager.Properties.ResourcesCloud.ICO_CLOUD_ACTIVE_STEP;
            this.step2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.step2.ForeColor = System.Drawing.Color.Black;
            this.step2.Location = new System.Drawing.Point(548, 7);
            this.step2.Name = "step2";
            this.step2.Size = new System.Drawing.Size(31, 30);
            this.step2.TabIndex = 1;
            this.step2.Text = "2";
            this.step2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.step2.Click += new System.EventHandler(this.LinkLabel_Register_Step2_Click);
            // 
            // step1
            // 
            this.step1.BackgroundImage = global::AccountManager.Properties.ResourcesCloud.ICO_CLOUD_ACTIVE_STEP;
            this.step1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.step1.ForeColor = System.Drawing.Color.Black;
            this.step1.Location = new System.Drawing.Point(511, 7);
            this.step1.Name = "step1";
            this.step1.Size = new System.Drawing.Size(31, 30);
            this.step1.TabIndex = 0;
            this.step1.Text = "1";
            this.step1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.step1.Click += new System.EventHandler(this.LinkLabel_Register_Step1_Click);
            // 
            // tabWithoutHeaders
            // 
            this.tabWithoutHeaders.Controls.Add(this.tabPage1);
            this.tabWithoutHeaders.Controls.Add(this.tabPage2);
            this.tabWithoutHeaders.Controls.Add(this.tabPage3);
            this.tabWithoutHeaders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWithoutHeaders.ForeColor = System.Drawing.Color.Black;
            this.tabWithoutHeaders.ItemSize = new System.Drawing.Size(0, 1);
            this.tabWithoutHeaders.Location = new System.Drawing.Point(2, 36);
            this.tabWithoutHeaders.Margin = new System.Windows.Forms.Padding(0);
            this.tabWithoutHeaders.Multiline = true;
            this.tabWithoutHeaders.Name = "tabWithoutHeaders";
            this.tabWithoutHeaders.Padding = new System.Drawing.Point(0, 0);
            this.tabWithoutHeaders.SelectedIndex = 0;
            this.tabWithoutHeaders.Size = new System.Drawing.Size(1096, 560);
            this.tabWithoutHeaders.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabWithoutHeaders.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.PanelEx3);
            this.tabPage1.Controls.Add(this.PanelEx5);
            this.tabPage1.Controls.Add(this.PanelEx4);
            this.tabPage1.ForeColor = System.Drawing.Color.Black;
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1088, 551);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // PanelEx3
            // 
            this.PanelEx3.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx3.Controls.Add(this.ScrollableControl_MaterialList);
            this.PanelEx3.Controls.Add(this.PanelEx14);
            this.PanelEx3.Controls.Add(this.LabelX18);
            this.PanelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelEx3.Location = new System.Drawing.Point(547, 0);
            this.PanelEx3.Margin = new System.Windows.Forms.Padding(0);
            this.PanelEx3.Name = "PanelEx3";
            this.PanelEx3.Size = new System.Drawing.Size(541, 551);
            this.PanelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx3.Style.GradientAngle = 90;
            this.PanelEx3.TabIndex = 5;
            this.PanelEx3.Text = "PanelEx3";
            // 
            // ScrollableControl_MaterialList
            // 
            this.ScrollableControl_MaterialList.AutoScroll = true;
            this.ScrollableControl_MaterialList.BackColor = System.Drawing.Color.White;
            this.ScrollableControl_MaterialList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollableControl_MaterialList.Location = new System.Drawing.Point(0, 23);
            this.ScrollableControl_MaterialList.Margin = new System.Windows.Forms.Padding(0);
            this.ScrollableControl_MaterialList.Name = "ScrollableControl_MaterialList";
            this.ScrollableControl_MaterialList.Size = new System.Drawing.Size(541, 483);
            this.ScrollableControl_MaterialList.TabIndex = 7;
            this.ScrollableControl_MaterialList.Text = "ScrollableControl_MaterialList";
            // 
            // PanelEx14
            // 
            this.PanelEx14.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx14.Controls.Add(this.CloudButton_Material);
            this.PanelEx14.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelEx14.Location = new System.Drawing.Point(0, 506);
            this.PanelEx14.Margin = new System.Windows.Forms.Padding(0);
            this.PanelEx14.Name = "PanelEx14";
            this.PanelEx14.Size = new System.Drawing.Size(541, 45);
            this.PanelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx14.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.PanelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx14.Style.GradientAngle = 90;
            this.PanelEx14.TabIndex = 7;
            // 
            // CloudButton_Material
            // 
            this.CloudButton_Material.BackColor = System.Drawing.Color.Purple;
            this.CloudButton_Material.FlatAppearance.BorderSize = 0;
            this.CloudButton_Material.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloudButton_Material.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloudButton_Material.ForeColor = System.Drawing.Color.White;
            this.CloudButton_Material.Location = new System.Drawing.Point(141, 5);
            this.CloudButton_Material.Name = "CloudButton_Material";
            this.CloudButton_Material.Size = new System.Drawing.Size(256, 35);
            this.CloudButton_Material.TabIndex = 17;
            this.CloudButton_Material.Text = "ADD MATERIALS";
            this.CloudButton_Material.UseVisualStyleBackColor = false;
            this.CloudButton_Material.Click += new System.EventHandler(this.EditButtonAddMaterial_Click);
            // 
            // LabelX18
            // 
            this.LabelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX18.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelX18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX18.ForeColor = System.Drawing.Color.Black;
            this.LabelX18.Location = new System.Drawing.Point(0, 0);
            this.LabelX18.Name = "LabelX18";
            this.LabelX18.Size = new System.Drawing.Size(541, 23);
            this.LabelX18.TabIndex = 4;
            this.LabelX18.Text = "Materials";
            this.LabelX18.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelEx5
            // 
            this.PanelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx5.Controls.Add(this.Line1);
            this.PanelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx5.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelEx5.Location = new System.Drawing.Point(537, 0);
            this.PanelEx5.Name = "PanelEx5";
            this.PanelEx5.Size = new System.Drawing.Size(10, 551);
            this.PanelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx5.Style.GradientAngle = 90;
            this.PanelEx5.TabIndex = 0;
            this.PanelEx5.Text = "PanelEx5";
            // 
            // Line1
            // 
            this.Line1.BackColor = System.Drawing.Color.White;
            this.Line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Line1.ForeColor = System.Drawing.Color.Black;
            this.Line1.Location = new System.Drawing.Point(0, 0);
            this.Line1.Margin = new System.Windows.Forms.Padding(0);
            this.Line1.Name = "Line1";
            this.Line1.Size = new System.Drawing.Size(10, 551);
            this.Line1.TabIndex = 56;
            this.Line1.Text = "Line1";
            this.Line1.VerticalLine = true;
            // 
            // PanelEx4
            // 
            this.PanelEx4.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx4.Controls.Add(this.ScrollableControl_ComponentList);
            this.PanelEx4.Controls.Add(this.PanelEx12);
            this.PanelEx4.Controls.Add(this.LabelX12);
            this.PanelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx4.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelEx4.Location = new System.Drawing.Point(0, 0);
            this.PanelEx4.Margin = new System.Windows.Forms.Padding(0);
            this.PanelEx4.Name = "PanelEx4";
            this.PanelEx4.Size = new System.Drawing.Size(537, 551);
            this.PanelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx4.Style.GradientAngle = 90;
            this.PanelEx4.TabIndex = 4;
            this.PanelEx4.Text = "PanelEx4";
            // 
            // ScrollableControl_ComponentList
            // 
            this.ScrollableControl_ComponentList.AutoScroll = true;
            this.ScrollableControl_ComponentList.BackColor = System.Drawing.Color.White;
            this.ScrollableControl_ComponentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollableControl_ComponentList.Location = new System.Drawing.Point(0, 23);
            this.ScrollableControl_ComponentList.Margin = new System.Windows.Forms.Padding(0);
            this.ScrollableControl_ComponentList.Name = "ScrollableControl_ComponentList";
            this.ScrollableControl_ComponentList.Size = new System.Drawing.Size(537, 483);
            this.ScrollableControl_ComponentList.TabIndex = 0;
            this.ScrollableControl_ComponentList.Text = "ScrollableControl_ComponentList";
            // 
            // PanelEx12
            // 
            this.PanelEx12.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx12.Controls.Add(this.EditButtonAddComponent);
            this.PanelEx12.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelEx12.Location = new System.Drawing.Point(0, 506);
            this.PanelEx12.Margin = new System.Windows.Forms.Padding(0);
            this.PanelEx12.Name = "PanelEx12";
            this.PanelEx12.Size = new System.Drawing.Size(537, 45);
            this.PanelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx12.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.PanelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx12.Style.GradientAngle = 90;
            this.PanelEx12.TabIndex = 0;
            // 
            // EditButtonAddComponent
            // 
            this.EditButtonAddComponent.BackColor = System.Drawing.Color.Purple;
            this.EditButtonAddComponent.FlatAppearance.BorderSize = 0;
            this.EditButtonAddComponent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditButtonAddComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditButtonAddComponent.ForeColor = System.Drawing.Color.White;
            this.EditButtonAddComponent.Location = new System.Drawing.Point(149, 5);
            this.EditButtonAddComponent.Name = "EditButtonAddComponent";
            this.EditButtonAddComponent.Size = new System.Drawing.Size(256, 35);
            this.EditButtonAddComponent.TabIndex = 16;
            this.EditButtonAddComponent.Text = "ADD GEOMETRY";
            this.EditButtonAddComponent.UseVisualStyleBackColor = false;
            this.EditButtonAddComponent.Click += new System.EventHandler(this.LoadModel_Click);
            // 
            // LabelX12
            // 
            this.LabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX12.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelX12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX12.ForeColor = System.Drawing.Color.Black;
            this.LabelX12.Location = new System.Drawing.Point(0, 0);
            this.LabelX12.Name = "LabelX12";
            this.LabelX12.Size = new System.Drawing.Size(537, 23);
            this.LabelX12.TabIndex = 4;
            this.LabelX12.Text = "Components that form the model";
            this.LabelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.tabPage2.Controls.Add(this.PanelEx7);
            this.tabPage2.ForeColor = System.Drawing.Color.Black;
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1088, 551);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // PanelEx7
            // 
            this.PanelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEx7.Controls.Add(this.Label7);
            this.PanelEx7.Controls.Add(this.CheckBoxX_Ring);
            this.PanelEx7.Controls.Add(this.CheckBoxSide);
            this.PanelEx7.Controls.Add(this.CheckBoxFront);
            this.PanelEx7.Controls.Add(this.CheckBoxTop);
            this.PanelEx7.Controls.Add(this.CheckBoxWebGL);
            this.PanelEx7.Controls.Add(this.CheckBoxWeb3D);
            this.PanelEx7.Controls.Add(this.CheckBoxPerspective);
            this.PanelEx7.Controls.Add(this.Label4);
            this.PanelEx7.Controls.Add(this.Label3);
            this.PanelEx7.Controls.Add(this.ModelCloudSubmit);
            this.PanelEx7.Controls.Add(this.TextBox_ModelName);
            this.PanelEx7.Controls.Add(this.TextBox_ModelSubtitle);
            this.PanelEx7.Controls.Add(this.TextBox_ModelDescription);
            this.PanelEx7.Controls.Add(this.PictureBox_ModelImage);
            this.PanelEx7.Controls.Add(this.Label5);
            this.PanelEx7.Controls.Add(this.ComboBoxEx_Category);
            this.PanelEx7.Controls.Add(this.Label2);
            this.PanelEx7.Controls.Add(this.Label1);
            this.PanelEx7.Controls.Add(this.Label6);
            this.PanelEx7.Controls.Add(this.TextBox_Sku);
            this.PanelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelEx7.Location = new System.Drawing.Point(0, 0);
            this.PanelEx7.Margin = new System.Windows.Forms.Padding(0);
            this.PanelEx7.Name = "PanelEx7";
            this.PanelEx7.Size = new System.Drawing.Size(1088, 551);
            this.PanelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PanelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx7.Style.GradientAngle = 90;
            this.PanelEx7.TabIndex = 0;
            this.PanelEx7.TabStop = true;
            // 
            // Label7
            // 
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(269, 375);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(586, 24);
            this.Label7.TabIndex = 155;
            this.Label7.Text = "Label7";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CheckBoxX_Ring
            // 
            this.CheckBoxX_Ring.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckBoxX_Ring.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxX_Ring.Location = new System.Drawing.Point(3, 217);
            this.CheckBoxX_Ring.Name = "CheckBoxX_Ring";
            this.CheckBoxX_Ring.Size = new System.Drawing.Size(176, 24);
            this.CheckBoxX_Ring.TabIndex = 154;
            this.CheckBoxX_Ring.Text = "Is the model a ring?";
            this.CheckBoxX_Ring.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckBoxX_Ring.UseVisualStyleBackColor = true;
            // 
            // CheckBoxSide
            // 
            this.CheckBoxSide.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxSide.AutoSize = true;
            this.CheckBoxSide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CheckBoxSide.BackgroundImage")));
            this.CheckBoxSide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CheckBoxSide.FlatAppearance.BorderSize = 0;
            this.CheckBoxSide.Location = new System.Drawing.Point(626, 412);
            this.CheckBoxSide.MinimumSize = new System.Drawing.Size(72, 72);
            this.CheckBoxSide.Name = "CheckBoxSide";
            this.CheckBoxSide.Size = new System.Drawing.Size(72, 72);
            this.CheckBoxSide.TabIndex = 152;
            this.CheckBoxSide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxSide.UseVisualStyleBackColor = true;
            // 
            // CheckBoxFront
            // 
            this.CheckBoxFront.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxFront.AutoSize = true;
            this.CheckBoxFront.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CheckBoxFront.BackgroundImage")));
            this.CheckBoxFront.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CheckBoxFront.FlatAppearance.BorderSize = 0;
            this.CheckBoxFront.Location = new System.Drawing.Point(408, 411);
            this.CheckBoxFront.MinimumSize = new System.Drawing.Size(72, 72);
            this.CheckBoxFront.Name = "CheckBoxFront";
            this.CheckBoxFront.Size = new System.Drawing.Size(72, 72);
            this.CheckBoxFront.TabIndex = 151;
            this.CheckBoxFront.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxFront.UseVisualStyleBackColor = true;
            // 
            // CheckBoxTop
            // 
            this.CheckBoxTop.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxTop.AutoSize = true;
            this.CheckBoxTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CheckBoxTop.BackgroundImage")));
            this.CheckBoxTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CheckBoxTop.FlatAppearance.BorderSize = 0;
            this.CheckBoxTop.Location = new System.Drawing.Point(517, 412);
            this.CheckBoxTop.MinimumSize = new System.Drawing.Size(72, 72);
            this.CheckBoxTop.Name = "CheckBoxTop";
            this.CheckBoxTop.Size = new System.Drawing.Size(72, 72);
            this.CheckBoxTop.TabIndex = 150;
            this.CheckBoxTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxTop.UseVisualStyleBackColor = true;
            // 
            // CheckBoxWebGL
            // 
            this.CheckBoxWebGL.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxWebGL.AutoSize = true;
            this.CheckBoxWebGL.BackgroundImage = global::AccountManager.Properties.ResourcesCloud.ICO_CLOUD_WEBGL;
            this.CheckBoxWebGL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CheckBoxWebGL.FlatAppearance.BorderSize = 0;
            this.CheckBoxWebGL.Location = new System.Drawing.Point(735, 412);
            this.CheckBoxWebGL.MinimumSize = new System.Drawing.Size(72, 72);
            this.CheckBoxWebGL.Name = "CheckBoxWebGL";
            this.CheckBoxWebGL.Size = new System.Drawing.Size(72, 72);
            this.CheckBoxWebGL.TabIndex = 149;
            this.CheckBoxWebGL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxWebGL.UseVisualStyleBackColor = true;
            // 
            // CheckBoxWeb3D
            // 
            this.CheckBoxWeb3D.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxWeb3D.AutoSize = true;
            this.CheckBoxWeb3D.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CheckBoxWeb3D.BackgroundImage")));
            this.CheckBoxWeb3D.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CheckBoxWeb3D.FlatAppearance.BorderSize = 0;
            this.CheckBoxWeb3D.Location = new System.Drawing.Point(877, 411);
            this.CheckBoxWeb3D.MinimumSize = new System.Drawing.Size(72, 72);
            this.CheckBoxWeb3D.Name = "CheckBoxWeb3D";
            this.CheckBoxWeb3D.Size = new System.Drawing.Size(72, 72);
            this.CheckBoxWeb3D.TabIndex = 148;
            this.CheckBoxWeb3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxWeb3D.UseVisualStyleBackColor = true;
            this.CheckBoxWeb3D.Visible = false;
            // 
            // CheckBoxPerspective
            // 
            this.CheckBoxPerspective.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxPerspective.AutoSize = true;
            this.CheckBoxPerspective.BackgroundImage = global::AccountManager.Properties.ResourcesCloud.ICO_CLOUD_RENDER_PERSPECTIVE;
            this.CheckBoxPerspective.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CheckBoxPerspective.FlatAppearance.BorderSize = 0;
            this.CheckBoxPerspective.Location = new System.Drawing.Point(299, 411);
            this.CheckBoxPerspective.MinimumSize = new System.Drawing.Size(72, 72);
            this.CheckBoxPerspective.Name = "CheckBoxPerspective";
            this.CheckBoxPerspective.Size = new System.Drawing.Size(72, 72);
            this.CheckBoxPerspective.TabIndex = 147;
            this.CheckBoxPerspective.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxPerspective.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(-3, 254);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(497, 22);
            this.Label4.TabIndex = 146;
            this.Label4.Text = "Ecommerce integration";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(26, 17);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(134, 22);
            this.Label3.TabIndex = 145;
            this.Label3.Text = "Title:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ModelCloudSubmit
            // 
            this.ModelCloudSubmit.BackColor = System.Drawing.Color.Purple;
            this.ModelCloudSubmit.FlatAppearance.BorderSize = 0;
            this.ModelCloudSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ModelCloudSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModelCloudSubmit.ForeColor = System.Drawing.Color.White;
            this.ModelCloudSubmit.Location = new System.Drawing.Point(407, 495);
            this.ModelCloudSubmit.Name = "ModelCloudSubmit";
            this.ModelCloudSubmit.Size = new System.Drawing.Size(269, 35);
            this.ModelCloudSubmit.TabIndex = 7;
            this.ModelCloudSubmit.Text = "PUBLISH MODEL";
            this.ModelCloudSubmit.UseVisualStyleBackColor = false;
            this.ModelCloudSubmit.Click += new System.EventHandler(this.ModelCloudSubmit_Click);
            // 
            // TextBox_ModelName
            // 
            this.TextBox_ModelName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.TextBox_ModelName.Border.Class = "TextBoxBorder";
            this.TextBox_ModelName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBox_ModelName.DisabledBackColor = System.Drawing.Color.White;
            this.TextBox_ModelName.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ModelName.Location = new System.Drawing.Point(166, 19);
            this.TextBox_ModelName.Name = "TextBox_ModelName";
            this.TextBox_ModelName.PreventEnterBeep = true;
            this.TextBox_ModelName.Size = new System.Drawing.Size(308, 22);
            this.TextBox_ModelName.TabIndex = 0;
            this.TextBox_ModelName.WatermarkText = "Title";
            // 
            // TextBox_ModelSubtitle
            // 
            this.TextBox_ModelSubtitle.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.TextBox_ModelSubtitle.Border.Class = "TextBoxBorder";
            this.TextBox_ModelSubtitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBox_ModelSubtitle.DisabledBackColor = System.Drawing.Color.White;
            this.TextBox_ModelSubtitle.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ModelSubtitle.Location = new System.Drawing.Point(166, 52);
            this.TextBox_ModelSubtitle.Name = "TextBox_ModelSubtitle";
            this.TextBox_ModelSubtitle.PreventEnterBeep = true;
            this.TextBox_ModelSubtitle.Size = new System.Drawing.Size(308, 22);
            this.TextBox_ModelSubtitle.TabIndex = 1;
            this.TextBox_ModelSubtitle.WatermarkText = "Subtitle";
            // 
            // TextBox_ModelDescription
            // 
            this.TextBox_ModelDescription.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.TextBox_ModelDescription.Border.Class = "TextBoxBorder";
            this.TextBox_ModelDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBox_ModelDescription.DisabledBackColor = System.Drawing.Color.White;
            this.TextBox_ModelDescription.ForeColor = System.Drawing.Color.Black;
            this.TextBox_ModelDescription.Location = new System.Drawing.Point(166, 86);
            this.TextBox_ModelDescription.Multiline = true;
            this.TextBox_ModelDescription.Name = "TextBox_ModelDescription";
            this.TextBox_ModelDescription.PreventEnterBeep = true;
            this.TextBox_ModelDescription.Size = new System.Drawing.Size(308, 90);
            this.TextBox_ModelDescription.TabIndex = 2;
            this.TextBox_ModelDescription.WatermarkText = "Description";
            // 
            // PictureBox_ModelImage
            // 
            this.PictureBox_ModelImage.BackColor = System.Drawing.Color.White;
            this.PictureBox_ModelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PictureBox_ModelImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox_ModelImage.ForeColor = System.Drawing.Color.Black;
            this.PictureBox_ModelImage.Location = new System.Drawing.Point(635, 12);
            this.PictureBox_ModelImage.Name = "PictureBox_ModelImage";
            this.PictureBox_ModelImage.Size = new System.Drawing.Size(362, 360);
            this.PictureBox_ModelImage.TabIndex = 128;
            this.PictureBox_ModelImage.TabStop = false;
            this.PictureBox_ModelImage.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(23, 282);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(140, 22);
            this.Label5.TabIndex = 142;
            this.Label5.Text = "Sku: ";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComboBoxEx_Category
            // 
            this.ComboBoxEx_Category.DisplayMember = "Name";
            this.ComboBoxEx_Category.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxEx_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEx_Category.ForeColor = System.Drawing.Color.Black;
            this.ComboBoxEx_Category.FormattingEnabled = true;
            this.ComboBoxEx_Category.ItemHeight = 16;
            this.ComboBoxEx_Category.Location = new System.Drawing.Point(166, 187);
            this.ComboBoxEx_Category.Name = "ComboBoxEx_Category";
            this.ComboBoxEx_Category.Size = new System.Drawing.Size(191, 22);
            this.ComboBoxEx_Category.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ComboBoxEx_Category.TabIndex = 3;
            this.ComboBoxEx_Category.WatermarkText = "Please select a Category";
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(23, 187);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(139, 22);
            this.Label2.TabIndex = 141;
            this.Label2.Text = "Catalog::";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(26, 86);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(134, 22);
            this.Label1.TabIndex = 140;
            this.Label1.Text = "Description:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label6
            // 
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Location = new System.Drawing.Point(26, 51);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(134, 22);
            this.Label6.TabIndex = 139;
            this.Label6.Text = "Subtitle:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox_Sku
            // 
            this.TextBox_Sku.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.TextBox_Sku.Border.Class = "TextBoxBorder";
            this.TextBox_Sku.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBox_Sku.DisabledBackColor = System.Drawing.Color.White;
            this.TextBox_Sku.ForeColor = System.Drawing.Color.Black;
            this.TextBox_Sku.Location = new System.Drawing.Point(169, 282);
            this.TextBox_Sku.Name = "TextBox_Sku";
            this.TextBox_Sku.PreventEnterBeep = true;
            this.TextBox_Sku.Size = new System.Drawing.Size(191, 22);
            this.TextBox_Sku.TabIndex = 4;
            this.TextBox_Sku.WatermarkText = "Sku";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.LabelWorking);
            this.tabPage3.Controls.Add(this.CircularProgress1);
            this.tabPage3.Location = new System.Drawing.Point(4, 5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1088, 551);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // LabelWorking
            // 
            this.LabelWorking.BackColor = System.Drawing.Color.Transparent;
            this.LabelWorking.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelWorking.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWorking.ForeColor = System.Drawing.Color.Black;
            this.LabelWorking.Location = new System.Drawing.Point(399, 333);
            this.LabelWorking.Name = "LabelWorking";
            this.LabelWorking.Size = new System.Drawing.Size(269, 66);
            this.LabelWorking.TabIndex = 143;
            this.LabelWorking.Text = "Working...";
            this.LabelWorking.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // CircularProgress1
            // 
            this.CircularProgress1.BackColor = System.Drawing.Color.Transparent;
            this.CircularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CircularProgress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CircularProgress1.Location = new System.Drawing.Point(476, 186);
            this.CircularProgress1.Maximum = 5;
            this.CircularProgress1.Name = "CircularProgress1";
            this.CircularProgress1.PieBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CircularProgress1.ProgressColor = System.Drawing.Color.Purple;
            this.CircularProgress1.ProgressTextFormat = resources.GetString("CircularProgress1.ProgressTextFormat");
            this.CircularProgress1.Size = new System.Drawing.Size(128, 128);
            this.CircularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.CircularProgress1.TabIndex = 143;
            // 
            // PublishModelCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.tabWithoutHeaders);
            this.Controls.Add(this.PanelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PublishModelCustom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_Cloud";
            this.Title = "Add model";
            this.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnBack += new System.EventHandler(this.CloudPublishDlg_OnBack);
            this.Load += new System.EventHandler(this.CloudPublishDlg_Load);
            this.Controls.SetChildIndex(this.PanelEx1, 0);
            this.Controls.SetChildIndex(this.tabWithoutHeaders, 0);
            this.PanelEx1.ResumeLayout(false);
            this.tabWithoutHeaders.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.PanelEx3.ResumeLayout(false);
            this.PanelEx14.ResumeLayout(false);
            this.PanelEx5.ResumeLayout(false);
            this.PanelEx4.ResumeLayout(false);
            this.PanelEx12.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.PanelEx7.ResumeLayout(false);
            this.PanelEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_ModelImage)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion private methods
    }


}
