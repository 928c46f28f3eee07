/*
 * Drives a two-step dialog that publishes a new cloud model, or updates an existing one, from
 * objects in the active Rhino document. In step one the user groups picked objects into
 * components, each holding a metal or gem material list. Step two collects the name, subtitle,
 * description, category, SKU, view flags and a preview image. Pressing the publish button gathers
 * these values into parameters and runs a background worker. The worker writes the selected
 * objects to a temporary 3dm, exports the component meshes, zips both, checks their size and
 * uploads through CloudApi, reporting status codes to a label. In update mode the constructor also
 * starts workers that download the stored preview and model, then opens the model in Rhino and
 * maps it back onto the components by object Guid.
 */
using DevComponents.DotNetBar;
using Newtonsoft.Json.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Properties;
using EvroTra;
using EvroTra.Cloud;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.MyIxvanor;
using EvroTra.Objects;
using EvroTra.Tools;
using EvroTra.Web;
using EvroTra.Web.WebApi;
using RGLocalization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Cloud.Publish
{
    using Transform = Rhino.Geometry.Transform;
  /// <summary>
  /// Form to create/edit Cloud models
  /// </summary>
  public class CloudPublishDlg : RhinoGold.UI.Forms.CloudForm
  {
    #region CONSTANTS

    /// <summary>
    /// Number of dots on loading blu menu
    /// </summary>
    private const int _nLoading = 30;

    #endregion

    #region PRIVATE FIELDS

    /// <summary>
    /// All categories defined on the cloud web page
    /// </summary>
    private List<CloudCategory> _lCategories;

    /// <summary>
    /// Selected component in ui.
    /// </summary>
    private int _iSelectedComponent;

    /// <summary>
    /// List of components in list view.
    /// </summary>
    private List<CloudComponentControl> _lcuComponents;

    /// <summary>
    /// Indicates if the components were modified.
    /// </summary>
    private bool _bUpdatedComponents;

    /// <summary>
    /// Counter for BLU amination
    /// </summary>
    private int _nLoadingIconCounter;

    /// <summary>
    /// Collection of images as BluIcons
    /// </summary>
    private List<Image> _lImages;

    /// <summary>
    /// The model to update, null when a new model is published.
    /// </summary>
    private CloudModel _cloudModel;

    /// <summary>
    /// Path to the compresed Zip-Obj
    /// </summary>
    private string _sPathObjZip;

    /// <summary>
    /// Path to the compresed Zip-3dm
    /// </summary>
    private string _sPath3dmZip;

    /// <summary>
    /// Path to the temporal 3dm file.
    /// </summary>
    private string _sPathTo3dm;

    /// <summary>
    /// Process thread to create and upload the model.
    /// </summary>
    private BackgroundWorker _backRenderWorker;

    /// <summary>
    /// Process thread to download image.
    /// </summary>
    private BackgroundWorker _backDownloaderWorker;

    /// <summary>
    /// Process thread to download the model.
    /// </summary>
    private BackgroundWorker _backUploadWorker;

    /// <summary>
    /// Timer fo BLU animation.
    /// </summary>
    private Timer timerLoading;

    /// <summary>
    /// Transformation matrix to align system coodinates of RhinoGold to model visualization Plane.
    /// </summary>
    private Transform _trMatrix;

    /// <summary>
    /// IXVANOR user information
    /// </summary>
    private MyIxvanorUser _myIxvanor;

    #endregion

    #region DEBUGGER
    /// <summary>
    /// The new model value to be updated.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CloudModel _ModelAdded;

    /// <summary>
    /// The new model image value to be updated.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Image _ModelAddedImage;
    #endregion

    #region CONTROLS

    private PanelEx panelEx2;
    private LabelX lgGeneralInfo;
    private PanelEx panelEx3;
    private LabelX lgEcommerce;
    private PanelEx panelBottomButtons;
    private TabWithoutHeaders mainTabControl;
    private TabPage tpComponents;
    private TabPage tpInfo;
    private DevComponents.DotNetBar.Controls.ComboBoxEx cbCategories;
    private DevComponents.DotNetBar.Controls.TextBoxX tbDescription;
    private DevComponents.DotNetBar.Controls.TextBoxX tbSubtitle;
    private DevComponents.DotNetBar.Controls.TextBoxX tbName;
    private System.Windows.Forms.PictureBox pbPreview;
    private PanelEx panel3;
    private PanelEx panel5;
    private System.Windows.Forms.Label lcSku;
    private System.Windows.Forms.Label lcCategory;
    private System.Windows.Forms.Label lcDescription;
    private System.Windows.Forms.Label lcSubtitle;
    private DevComponents.DotNetBar.Controls.TextBoxX tbSku;
    private DevComponents.DotNetBar.Controls.CircularProgress progressUpload;
    private PanelEx panelInfo;
    private LabelX lProcessPublish;
    private LabelX lStepTwo;
    private LabelX lStepOne;
    private RhinoGold.UI.Buttons.ButtonCloud btnValidate;
    private RhinoGold.UI.Buttons.ButtonCloud btNext;
    private RhinoGold.UI.Buttons.ButtonCloud btUpdateOrPublish;
    private System.Windows.Forms.Label lcName;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ScrollableControl panelComponents;
    private System.Windows.Forms.ScrollableControl panelMaterials;
    private DevComponents.DotNetBar.Controls.Line lineVertical;
    private PanelEx panelComponentButtons;
    private System.Windows.Forms.TabPage tpUpload;
    private System.Windows.Forms.CheckBox cbViewPerspective;
    private System.Windows.Forms.CheckBox cbViewWebGl;
    private System.Windows.Forms.CheckBox cbWeb3d;
    private System.Windows.Forms.CheckBox cbIsRing;
    private System.Windows.Forms.CheckBox cbViewSide;
    private System.Windows.Forms.CheckBox cbViewFront;
    private System.Windows.Forms.CheckBox cbViewTop;
    private System.Windows.Forms.Label lcViews;
    /// <summary>
    /// Dispose disposes this container only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer _components = null;
    #endregion

    #region CONSTRUCTORS

    /// <summary>
    /// Constructor of CloudPublish, to publish or update a model.
    /// </summary>
    /// <param name="_lCategories">List of categories defined on the cloud web page.</param>
    /// <param name="modelToUpdate">In update mode, model in the database</param>
    internal CloudPublishDlg(List<CloudCategory> _lCategories, CloudModel modelToUpdate)
    {
      // InitializeComponent must run first because MakeUpdates and InitializeUI write to controls
      // it creates, such as cbCategories and the view check boxes.
      InitializeComponent();
      // MakeUpdates runs before InitializeUI. In update mode it has already set the view check
      // boxes from the stored model, and InitializeUI then fills the text boxes and button text,
      // setting view defaults only for a new model.
      MakeUpdates(_lCategories, modelToUpdate);
      InitializeUI(modelToUpdate);
    }
    #endregion

    #region PROPERTIES

    /// <summary>
    /// The model returned by the cloud after publishing or updating.
    /// </summary>
    public CloudModel ModelAdded
    {
      // Set only when the upload succeeds and the returned JSON converts into a model; otherwise
      // it stays null, so a caller should check it even after DialogResult.OK.
      get { return _ModelAdded; }
      private set { _ModelAdded = value; }
    }

    /// <summary>
    /// The preview image of the model.
    /// </summary>
    public Image ModelAddedImage
    {
      // Holds the first image assigned: a downloaded preview, an image the user picked, or a clone
      // of the rendered preview. LoadModelPreview and DoRenderWork only assign it while it is
      // null, so a user choice wins over a later download.
      get { return _ModelAddedImage; }
      private set { _ModelAddedImage = value; }
    }
    #endregion

    #region MANAGE COMPONENTS
    /// <summary>
    /// Initializes the form with the user categories
    /// </summary>
    /// <param name="_lCategories"></param>
    private void MakeUpdates(List<CloudCategory> _lCategories,CloudModel modelToUpdate)
    {
      // Clears the document selection so that only objects chosen later through GetObjsToAdd are
      // involved; the returned count is not used.
      int nDeSelected = Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
      // Cancel is the default result, so closing by any path other than a successful upload or
      // ClosePreview reports cancellation.
      this.DialogResult = DialogResult.Cancel;

      // Ticks every 50 ms, so the 30 loading frames loop in 1.5 seconds; ActivateProcessStep
      // starts the timer on step two and stops it on the other steps.
      timerLoading = new Timer();
      timerLoading.Tick += TimerTick;
      timerLoading.Interval = 50;

      this._cloudModel = modelToUpdate;
      // -1 means no component is selected; OnAddNewMaterial checks for a negative index before
      // indexing the list, and UnselectPreviousComponent does so before deselecting.
      _iSelectedComponent = -1;
      ModelAddedImage = null;

      // In update mode the component controls are built from the stored model; for a new model the
      // list starts empty.
      _lcuComponents = (_cloudModel!=null) ? CloudComponentControl.ConvertToCloudComponentControl(_cloudModel) : (_lcuComponents = new List<CloudComponentControl>());
      
      // Rebuilt controls need the same delete and select handlers that OnAddParts attaches to new
      // controls, or deleting and selecting them would not reach this form.
      foreach(CloudComponentControl cuComponent in _lcuComponents)
      {
        foreach (CloudMaterialControl cuMaterial in cuComponent.MaterialControl)
        {
          cuMaterial.OnDelete += OnMaterialDelete;
        }
        cuComponent.OnSelected += OnComponentSelect;
        cuComponent.OnDelete += OnComponentDelete;
      }

      // The session object is passed to CloudApi.GuardarModelo at upload time.
      _myIxvanor = MyIxvanorUser.GetMyIxvanorSession();
      // A copy is kept so that the caller's list can change without shifting the indices used
      // later. Combo box items are added in the same order, so cbCategories.SelectedIndex maps
      // directly onto this list in ProcessModelBasicParameters.
      this._lCategories = new List<CloudCategory>(_lCategories);

      foreach (CloudCategory cCategory in this._lCategories)
      {
        ListViewItem item = new ListViewItem(cCategory.Name);
        cbCategories.Items.Add(item);
      }

      // The render worker does the export and upload. It reports codes 2 to 5, which
      // RenderProgressChanged passes to DeactivateProcessStep as status texts.
      _backRenderWorker = new BackgroundWorker();
      _backRenderWorker.DoWork += DoRenderWork;
      _backRenderWorker.RunWorkerCompleted += RenderWorkCompleted;
      _backRenderWorker.WorkerReportsProgress = true;
      _backRenderWorker.ProgressChanged += RenderProgressChanged;
      
      // This worker fetches only the preview image, and it supports cancellation so that
      // OnSelectImage can stop it when the user picks their own image.
      _backDownloaderWorker = new BackgroundWorker();
      _backDownloaderWorker.WorkerSupportsCancellation = true;
      _backDownloaderWorker.DoWork += DoModelParametersDownload;
      _backDownloaderWorker.RunWorkerCompleted += DownloadModelParametersCompleted;

      // An empty path means no archive was made; ProcessWebUploadingResults deletes only non-empty
      // paths that exist.
      _sPath3dmZip = _sPathObjZip = string.Empty;

      // Rotates -90 degrees about the world X axis through the origin and is applied to each
      // component mesh before export. For example, the point (0, 0, 1) maps to (0, 1, 0), and (0,
      // 1, 0) maps to (0, 0, -1).
      _trMatrix = Transform.Rotation(RhinoMath.ToRadians(-90), Vector3d.XAxis, Point3d.Origin);

      // The frames must be loaded before TimerTick can index them.
      IntializeIcoAnimation();

      if (_cloudModel != null)
        this.LoadModelProperties(_cloudModel);
    }


    /// <summary>
    /// Loads the properties of a Model to update
    /// </summary>
    /// <param name="modelToUpdate">Model to update</param>
    private void LoadModelProperties(CloudModel modelToUpdate)
    {
      // Code 6 shows the loading-parameters text; DeactivateProcessStep only changes the status
      // label.
      DeactivateProcessStep(6);
      // Stays false until the user adds or deletes a component. While it is false, an update
      // reuses the stored geometry and DoRenderWork skips the 3dm and mesh export.
      _bUpdatedComponents = false;
      // Only a two-entry BasicPreview list starts the image download, and its second entry is the
      // address passed to DoModelParametersDownload.
      if (modelToUpdate.BasicPreview.Count == 2)
        _backDownloaderWorker.RunWorkerAsync(modelToUpdate.BasicPreview[1]);

      // The check boxes mirror the stored flags; getCloudParameters reads them back when the model
      // is uploaded again.
      cbIsRing.Checked = modelToUpdate.IsRing;
      cbViewFront.Checked = modelToUpdate.ModelProperties.Front;
      cbViewTop.Checked = modelToUpdate.ModelProperties.Top;
      cbViewPerspective.Checked = modelToUpdate.ModelProperties.Perspective;
      cbViewSide.Checked = modelToUpdate.ModelProperties.Side;
      cbViewWebGl.Checked = modelToUpdate.ModelProperties.WebGL;
      cbWeb3d.Checked = modelToUpdate.ModelProperties.Web3D;

      // This worker is created only in update mode. It downloads the stored model, and
      // DownloadWorkStopped opens it in Rhino.
      _backUploadWorker = new BackgroundWorker();
      _backUploadWorker.WorkerSupportsCancellation = true;
      _backUploadWorker.DoWork += DoDownloadWork;
      _backUploadWorker.RunWorkerCompleted += DownloadWorkStopped;
      // Code 7 shows the downloading text before the worker starts.
      DeactivateProcessStep(7);
      _backUploadWorker.RunWorkerAsync(modelToUpdate);      
    }

    /// <summary>
    /// Sets the form according the properties of the Mode
    /// </summary>
    /// <param name="_cloudModel">CloudModel with the basic properites, no materials or gems set</param>
    private void InitializeUI(CloudModel _cloudModel)
    {
      // In update mode the title includes the model name.
      this.Title = (_cloudModel == null) ? Localize.sCloud_Publish : string.Format(Localize.sCloud_Update_0_, _cloudModel.Name);
      
      this.btNext.Text = Localize.sAdd_Component;
      this.lgGeneralInfo.Text = Localize.sComponents;
      
      this.btnValidate.Text = Localize.sAdd_Material;
      this.lgEcommerce.Text = Localize.sMaterials;

      this.lcName.Text = Localize.sTitle;
      this.tbName.WatermarkText = Localize.sTitle;
      this.lcSubtitle.Text = Localize.sSubtitle;
      this.tbSubtitle.WatermarkText = Localize.sSubtitle;
      this.lcDescription.Text = Localize.sDescription;
      this.tbDescription.WatermarkText = Localize.sDescription;
      this.lcCategory.Text = Localize.sCategory;
      this.lcViews.Text = Localize.sPlease_select_the_views_to_be_displayed_at_the_website_of_the_model_;
      this.label2.Text = Localize.sEcommerce_integration;
      this.lcSku.Text = Localize.sSku;
      this.tbSku.WatermarkText = Localize.sSku;

       // One balloon tooltip instance serves all the controls below.
       System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip() { IsBalloon = true, ShowAlways = true };
       string stooltip = Localize.sRefers_to_a_unique_identifier_or_code_that_refers_to_the_particular_stock_keeping_unit;
      toolTip.SetToolTip(lcSku, stooltip);
      toolTip.SetToolTip(tbSku, stooltip);
      toolTip.SetToolTip(lStepOne, Localize.sStep_1);
      toolTip.SetToolTip(lStepTwo, Localize.sStep_2);

      toolTip.SetToolTip(pbPreview, Localize.sClick_to_set_your_custom_image);
      toolTip.SetToolTip(this.cbViewFront, Localize.sFront);
      toolTip.SetToolTip(this.cbIsRing, Localize.sIs_the_model_a_ring_);
      toolTip.SetToolTip(this.cbViewTop, Localize.sTop);
      toolTip.SetToolTip(this.cbWeb3d, Localize.sWeb_3D);
      toolTip.SetToolTip(this.cbViewPerspective, Localize.sPerspective);
      toolTip.SetToolTip(this.cbViewSide, Localize.sRight);
      toolTip.SetToolTip(this.cbViewWebGl, Localize.sWebGL);


      // A new model turns on every view except Web3D. That check box is hidden in the designer and
      // also hosts the loading animation frames set by TimerTick.
      if (_cloudModel == null)
      {
        btUpdateOrPublish.Text = Localize.sPublish_Model;
        this.cbViewPerspective.Checked = true;
        this.cbViewFront.Checked = true;
        this.cbViewTop.Checked = true;
        this.cbViewSide.Checked = true;
        this.cbWeb3d.Checked = false;
        this.cbViewWebGl.Checked = true;
      }
      else
      {
        // In update mode the category cannot change, because ProcessModelBasicParameters copies
        // the stored categories instead of reading the combo box; the selector is therefore
        // hidden.
        this.lcCategory.Visible = false;
        this.cbCategories.Visible = false;
        this.tbName.Text = _cloudModel.Name;
        this.tbSubtitle.Text = _cloudModel.ModelProperties.Subtitle;
        this.tbDescription.Text = _cloudModel.ModelProperties.Description;
        this.tbSku.Text = _cloudModel.Sku;
        btUpdateOrPublish.Text = Localize.sUpdate_Model;
      }
    }
    #endregion

    #region ANIMATED ICO

    /// <summary>
    /// Renders the next frame of the loading ico that indicates that the uploading is processing.
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void TimerTick(object sender, EventArgs e)
    {
      // Wraps the counter into 0..29: after frame 29, the next tick shows frame 0.
      _nLoadingIconCounter = (_nLoadingIconCounter + 1) % _nLoading;
      this.cbWeb3d.BackgroundImage = _lImages[_nLoadingIconCounter];
    }

    /// <summary>
    /// Creates a list with all the frames of the loading ico
    /// </summary>
    private void IntializeIcoAnimation()
    {
      // Frames are looked up by resource name, the prefix followed by 0 to 29. A name that is not
      // an image resource leaves null in that slot, because the as cast returns null.
      _lImages = new List<Image>(_nLoading);
      for (int i = 0; i < _nLoading; i++)
      {
        string sname = string.Concat("latest", i);
        Image image = RhinoGold.Properties.Resources.ResourceManager.GetObject(sname) as Image;
        _lImages.Add(image);
      }
    }
    #endregion

    #region LOAD PREVIEW ASYNC
    /// <summary>
    /// Downloads the model
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void DoDownloadWork(object sender, DoWorkEventArgs e)
    {
      CloudModel cloudmodel = e.Argument as CloudModel;
      // DownloadWorkStopped treats the result as a local file path, and an empty string signals
      // failure.
      e.Result = CloudDownloader.DownloadModel(cloudmodel);      
    }

    /// <summary>
    /// Opens the downloaded model
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void DownloadWorkStopped(object sender, RunWorkerCompletedEventArgs e)
    {
      // An empty result is the failure signal; the user is told, and the form closes with Cancel.
      if (e.Result.Equals(string.Empty))
      {
        DialogResult result = MessageBox.Show(Localize.sError_downloading_the_model__please_try_again_later, Localize.sRhinoGold, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.DialogResult = DialogResult.Cancel;
        this.Close();
      }
      else
      {
        string path3mdfile = e.Result as string;
        // Code 8 shows the opening text.
        DeactivateProcessStep(8);

        // When the active document has unsaved changes, a new-document command runs before the
        // downloaded file is opened.
        if (Rhino.RhinoDoc.ActiveDoc.Modified)
        {
          bool result = Rhino.RhinoApp.RunScript(Localize.sNewdoc_Command, false);
        }
        // Opening comes before UpdateComponentsList, so the component previews are set from the
        // opened objects before the controls are shown.
        OpenDownloadedModel(path3mdfile);

        UpdateComponentsList();
        // Step one is shown so the user can edit the loaded components.
        ActivateProcessStep(0);
      }
      
    }

    /// <summary>
    /// Open the dowloaded mode in RhinoGOLD and loads the properties of the components
    /// </summary>
    /// <param name="sPath">Path to the model on the local machine</param>
    private void OpenDownloadedModel(string sPath)
    {
      // Opens the file as the active document; the Guids stored with the model are then resolved
      // against the objects in it.
      bool result = RhinoDoc.ReadFile(sPath, new FileReadOptions() { OpenMode = true });
      List<RhinoObject> lobjs = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(new ObjectEnumeratorSettings()).ToList();

      // Maps each component reference to the Guids of its Rhino objects; a null map returns early,
      // leaving the components without objects or previews.
      Dictionary<Guid, List<Guid>> dGuids = _cloudModel.GetModelComponentsGuids();

      if (dGuids == null)
        return;

      // Each Guid is wrapped in an ObjRef so that the components can resolve it against the newly
      // opened document.
      Dictionary<Guid, List<ObjRef>> dObjRefs = new Dictionary<Guid, List<ObjRef>>();
      foreach (Guid key in dGuids.Keys)
      {
        dObjRefs.Add(key, new List<ObjRef>());
        foreach (Guid guid in dGuids[key])
          dObjRefs[key].Add(new ObjRef(guid));
      }

      // Each component finds its objects by its Reference key. A preview is rendered only for
      // components that accept those objects.
      foreach (CloudComponentControl comp in _lcuComponents)
      {
        string stmpmessage;
        if (comp.RhinoObjectsGeter(dObjRefs[comp.Reference], out stmpmessage))
        {
          Bitmap bmp;
          Graphical.GetPreview(dObjRefs[comp.Reference], out bmp);
          comp.SetPreview(bmp);
        }
      }
    }
   
    #endregion

    #region PARAMETERS & PREVIEW

    /// <summary>
    /// Downloads the preview image of the model to a local file
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void DoModelParametersDownload(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      string sJsonResult;
      // The out value is a local path, which LoadModelPreview later opens as an image.
      if (WebManager.Download(e.Argument as string, Localize.sImageExtension, out sJsonResult))
      {
        // A cancel requested during the download, as OnSelectImage does when the user picks an
        // image, discards the result so the user's image stays.
        if (worker != null && worker.CancellationPending)
          e.Result = null;
        else
          e.Result = sJsonResult;
      }
      else
      {
        e.Result = null;
      }
    }

    /// <summary>
    /// On preview downloaded process the visualization of the image
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void DownloadModelParametersCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // A null result means failure or cancellation, and the preview then stays unchanged.
      if (e.Result != null)
      {
        LoadModelPreview(e.Result as string);
      }
    }

    /// <summary>
    /// Load the model preview and updates the graphical interface
    /// </summary>
    /// <param name="sPath">Path to the image on the local machine</param>
    private void LoadModelPreview(string sPath)
    {
      // BeginInvoke queues the call on the UI thread without waiting for the image to load.
      if (this.InvokeRequired)
      {
        BeginInvoke(new PreviewPathDelegate(LoadModelPreview), sPath);
        return;
      }

      // Keeps any image that was set first, such as one picked by the user.
      if (ModelAddedImage == null)
      {
        ModelAddedImage = Image.FromFile(sPath);
        pbPreview.BackgroundImage = ModelAddedImage;
      }
    }
    #endregion

    #region GATHER INFORMATION AND SERIALIZE
    /// <summary>
    /// Creates the 3dm and Obj zip files of the model and uploads it
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void DoRenderWork(object sender, DoWorkEventArgs e)
    {
      // VerifyModel builds this argument on the UI thread through getCloudParameters.
      CloudModelUiParameters cuParameters = e.Argument as CloudModelUiParameters;

      if (cuParameters == null)
      {
        e.Result = new KeyValuePair<bool,string>(false, Localize.sError_creating_the_Model_Parameters);
        return;
      }

      // When no preview was set yet, a clone of the rendered preview becomes the model image,
      // which ProcessModelBasicParameters then saves as a PNG for upload.
      if (ModelAddedImage==null && cuParameters.ModelImage!=null)
        ModelAddedImage = cuParameters.ModelImage.Clone() as Image;

      // Code 2 shows the initializing text; ReportProgress raises RenderProgressChanged, which
      // reaches the label through DeactivateProcessStep.
      _backRenderWorker.ReportProgress(2);

      // This call does its document work through Invoke and may show message boxes; a null return
      // aborts with a generic parameters error.
      CloudModelPathParameters cParameters = ProcessModelBasicParameters(cuParameters);
      
      if (cParameters == null)
      {
        e.Result = new KeyValuePair<bool, string>(false, Localize.sError_creating_the_Model_Parameters);
        return;
      }

      // Paths are reset so that files from an earlier attempt are neither reused nor deleted
      // again.
      _sPath3dmZip = _sPathObjZip = _sPathTo3dm = string.Empty;
      // Geometry is packaged only for a new model or when components changed. Otherwise the upload
      // goes with empty zip paths, carrying only metadata and the preview.
      if (_cloudModel == null || _bUpdatedComponents)
      {
        _backRenderWorker.ReportProgress(3);

        _sPathTo3dm = cParameters.Pathto3dm;
        // ZipFile fills _sPath3dmZip through ref with the path of the archive it creates.
        if (!Zip.ZipFile(ref _sPath3dmZip, _sPathTo3dm))
        {
          e.Result = new KeyValuePair<bool, string>(false, Localize.sError_creating_the_Zip_file);
          return;
        }

        // All exported mesh files go into one archive, whose path comes back through ref.
        if (!Zip.ZipFiles(ref _sPathObjZip, cParameters.PathToObj))
        {
          e.Result = new KeyValuePair<bool, string>(false, Localize.sError_creating_the_Zip_file);
          return;
        }

        // Mesh files are deleted once zipped; the 3dm file is kept until
        // ProcessWebUploadingResults cleans up after a successful upload.
        foreach (string sFile in cParameters.PathToObj)
        {
          if (System.IO.File.Exists(sFile))
            System.IO.File.Delete(sFile);
        }

        _backRenderWorker.ReportProgress(4);

        // Each archive must be at most 20 MB. For example, archives of 12 MB and 21.5 MB fail, and
        // the message reports 21.5, the larger of the two.
        float fSize3dm = Files.SizeOf(_sPathObjZip, Files.SizeMode.MB);
        float fSizeObj = Files.SizeOf(_sPath3dmZip, Files.SizeMode.MB);
        if (fSize3dm > 20.0f || fSizeObj > 20.0f)
        {
          e.Result = new KeyValuePair<bool, string>(false, string.Format(Localize.sThe_elements_are_too_heavy_for_the_Cloud, Math.Max(fSizeObj, fSize3dm)));
          return;
        }
      }
      // Code 5 shows the uploading text.
      _backRenderWorker.ReportProgress(5);
      string sResult;
      // On success the out string holds the server JSON, parsed in ProcessWebUploadingResults; on
      // failure it holds text that is checked against the license messages there.
      if (CloudApi.GuardarModelo(_myIxvanor, cParameters.Model, _sPath3dmZip, _sPathObjZip, cParameters.PathToPreview, out sResult))
        e.Result = new KeyValuePair<bool, string>(true, sResult);
      else
        e.Result = new KeyValuePair<bool, string>(false, sResult);
    }
    
    /// <summary>
    /// Updates the graphical interface
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void RenderProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // Progress values are status codes, not percentages; DeactivateProcessStep turns them into
      // label text.
      DeactivateProcessStep(e.ProgressPercentage);
    }

    /// <summary>
    /// If it's correct process the web reults and set the final request.
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void RenderWorkCompleted(object sender,RunWorkerCompletedEventArgs e)
    {
      // Every return path of DoRenderWork sets this pair, with a success flag and either JSON or a
      // message.
      ProcessWebUploadingResults((KeyValuePair<bool, string>)e.Result);
    }

    /// <summary>
    /// Process the Json web results, does the array and 
    /// </summary>
    /// <param name="kvWebResult">Web request result</param>
    private void ProcessWebUploadingResults(KeyValuePair<bool, string> kvWebResult)
    {
      // Invoke keeps the message boxes and the closing of the form on the UI thread.
      if (this.InvokeRequired)
      {
        object _o = this.Invoke(new MethodInvoker(() => { ProcessWebUploadingResults(kvWebResult); }));
        return;
      }
 
      if (kvWebResult.Key)
      {
        // The response is parsed as a JSON object, and the model entry is read under the key in
        // Localize.sCloudModel. If the conversion fails, ModelAdded stays null, yet the dialog
        // still closes with OK.
        JObject parsedObject = JObject.Parse(kvWebResult.Value);
        var jArray = parsedObject[Localize.sCloudModel];
        CloudModel cloudModel;
        if (CloudJson.CloudModelFromJson(jArray, out cloudModel))
          this.ModelAdded = cloudModel;

        // Temporary archives and the 3dm are deleted only here, after a successful upload.
        if (_sPathObjZip != string.Empty && System.IO.File.Exists(_sPathObjZip))
          System.IO.File.Delete(_sPathObjZip);
        if (_sPath3dmZip != string.Empty && System.IO.File.Exists(_sPath3dmZip))
          System.IO.File.Delete(_sPath3dmZip);
        if (_sPathTo3dm != string.Empty && System.IO.File.Exists(_sPathTo3dm))
          System.IO.File.Delete(_sPathTo3dm);

        this.DialogResult = DialogResult.OK;
        this.Close();
      }
      else
      {
        string sMessage;
        string sUrl;
        // A recognized license message is shown. When it carries a URL, answering Yes opens it
        // only if it parses as an absolute http or https URI. Either way, ClosePreview then
        // releases the session and ends the form with Abort.
        if (Icons.LicenseMessages.TryGetLicenseMessage(kvWebResult.Value, out sMessage, out sUrl))
        {
          if (sUrl != string.Empty)
          {
            DialogResult result = MessageBox.Show(sMessage, Localize.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (result == DialogResult.Yes)
            {
              Uri uri;
              if (Uri.TryCreate(sUrl, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                Process.Start(uri.AbsoluteUri);
            }
          }
          else
          {
            DialogResult result = MessageBox.Show(sMessage, Localize.AplicationTitle, MessageBoxButtons.OK);
            
          }
          ClosePreview();
          
        }
        else
        {
          // The not-available code is replaced by the no-slots text; for other failures, the text
          // is whatever TryGetLicenseMessage left in sMessage.
          if (kvWebResult.Value == Localize.sNotAvailableWebApi)
            sMessage = Localize.sYou_don_t_have_more_slots_available;
          DialogResult result = MessageBox.Show(sMessage, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
          // Returns to step two so the user can edit and publish again once the worker has
          // finished.
          ActivateProcessStep(1);
        }
      }
    }
    #endregion
    #region STEPS / ACTIVATION FUNCTIONAL
    /// <summary>
    /// Updates graphic interface of panel
    /// </summary>
    /// <param name="nProgress"></param>
    private void DeactivateProcessStep(int nProgress)
    {
      // Invoke blocks the calling worker until the label has been updated.
      if (this.InvokeRequired)
      {
        object _o = this.Invoke(new MethodInvoker(() => { DeactivateProcessStep(nProgress); }));
        return;
      }

      // Codes 1 to 5 come from the publish flow and 6 to 8 from the update download flow; any
      // other value leaves the label unchanged.
      switch (nProgress)
      {
          case 1:
            this.lProcessPublish.Text = Localize.sProcessing_the_model;
            break;
          case 2:
            this.lProcessPublish.Text = Localize.sInitializing_model_properties;
            break;
          case 3:
            this.lProcessPublish.Text = Localize.sCompressing_Model;
            break;
          case 4:
            this.lProcessPublish.Text = Localize.sChecking_Size;
            break;
          case 5:
            this.lProcessPublish.Text = Localize.sUploading_Model;
            break;
          case 6:
            this.lProcessPublish.Text = Localize.sLoading_Model_Parameters;
            break;
          case 7:
            this.lProcessPublish.Text = Localize.sDownloading_model;
            break;
          case 8:
            this.lProcessPublish.Text = Localize.sOpening_model;
            break;
      }
    }

    /// <summary>
    /// Activates certain panel for an interaction.
    /// </summary>
    /// <param name="nActivatedIndex">Index of the panel to be activated</param>
    private void ActivateProcessStep(int nActivatedIndex)
    {
      // Index 1 shows the info tab and index 2 the upload progress tab; any other value, including
      // 0, shows the components tab.
      switch (nActivatedIndex)
      {
        case 1:
          // Step two highlights its step label, shows the publish button and starts the animation
          // timer.
          mainTabControl.SelectTab(1);
          this.lStepTwo.BackgroundImage = RhinoGold.Properties.Resources.ICO_CLOUD_ACTIVE_STEP;
          this.lStepTwo.ForeColor = System.Drawing.Color.White;
          this.lStepOne.BackgroundImage = null;
          this.lStepOne.ForeColor = System.Drawing.Color.Black;
          btUpdateOrPublish.Visible = true;
          panelBottomButtons.Enabled = true;
          timerLoading.Start();
          break;

        case 2:
          // Disabling the bottom panel keeps the step labels from switching tabs while the work
          // runs.
          mainTabControl.SelectTab(2);
          this.progressUpload.IsRunning = true;
          panelBottomButtons.Enabled = false;
          this.tpUpload.Select();
          timerLoading.Stop();
          break;

        default:
          mainTabControl.SelectTab(0);
          this.lStepOne.BackgroundImage = RhinoGold.Properties.Resources.ICO_CLOUD_ACTIVE_STEP;
          this.lStepOne.ForeColor = System.Drawing.Color.White;
          this.lStepTwo.BackgroundImage = null;
          this.lStepTwo.ForeColor = System.Drawing.Color.Black;
          btUpdateOrPublish.Visible = false;
          panelBottomButtons.Enabled = true;
          timerLoading.Stop();
          break;
      }
      // Refresh repaints at once, which matters when this runs right before a long operation.
      this.Refresh();
    }

    /// <summary>
    /// Forces the update of the campos of lcuComponentos
    /// </summary>
    private void UpdateComponentsList()
    {
      // Controls docked Top are laid out from the end of the Controls collection, so adding in
      // reverse shows item 0 at the top.
      this.panelComponents.Controls.Clear();


      for (int indice = _lcuComponents.Count - 1; indice >= 0; indice--)
        this.panelComponents.Controls.Add(_lcuComponents[indice]);


      this.panelComponents.Refresh();
    }

    /// <summary>
    /// Shows the materials of the selected component.
    /// </summary>
    /// <param name="cSelectedComponent"></param>
    private void UpdateMaterialsList(CloudComponentControl cSelectedComponent)
    {
      // Passing null just empties the material panel.
      this.panelMaterials.Controls.Clear();

      if (cSelectedComponent != null)
      {
        // The reverse order has the same purpose as in UpdateComponentsList: the first material
        // appears at the top.
        for (int indice = cSelectedComponent.MaterialControl.Count - 1; indice >= 0; indice--)
          this.panelMaterials.Controls.Add(cSelectedComponent.MaterialControl[indice]);
      }

      this.panelMaterials.Refresh();
    }


    /// <summary>
    /// Gets the preview of all the selected components by the user
    /// </summary>
    private void UpdatePreviewAndImageSelected()
    {
      // The preview is rendered only while no image is set, so a downloaded or user-picked image
      // is not overwritten.
      if (ModelAddedImage == null)
      {
        List<ObjRef> lobrSelected = new List<ObjRef>();

        foreach (CloudComponentControl cuComponent in _lcuComponents)
          lobrSelected.AddRange(cuComponent.RhinoObjectsSelected);

        Bitmap bimage;
        Graphical.GetPreview(lobrSelected, out bimage);
        this.pbPreview.BackgroundImage = bimage;
      }
    }


    #endregion

    #region ACTIONS

    /// <summary>
    /// After clicking next model will be published or updated, the function stars the process.
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void DoNext(object sender, EventArgs e)
    {
      // The upload tab is shown before VerifyModel starts the worker.
      ActivateProcessStep(2);
      VerifyModel();
    }

    /// <summary>
    /// Deletes a component from the list
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnComponentDelete(object sender, EventArgs e)
    {
      CloudComponentControl component = sender as CloudComponentControl;

      if (component == null)
        return;

      int nIndexComponent = -1;
      // Finds the component by reference identity; a sender that is not in the list is ignored.
      for (int nCont = 0; nCont < _lcuComponents.Count; nCont++)
      {
        if (component == _lcuComponents[nCont])
        {
          nIndexComponent = nCont;
          break;
        }
      }

      if (nIndexComponent == -1)
        return;

      DialogResult result = MessageBox.Show(string.Format(Localize.sDo_you_want_to_delete_the_component_0_, _lcuComponents[nIndexComponent].GetComponentName()), Localize.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (result != DialogResult.Yes)
        return;

      // Marks geometry as changed, so an update exports the components again.
      _lcuComponents.RemoveAt(nIndexComponent);
      _bUpdatedComponents = true;

      // Keeps _iSelectedComponent on the same control. For example, with the selection at 3,
      // deleting index 1 moves it to 2; deleting the selected one clears the selection and the
      // materials panel.
      if (nIndexComponent == _iSelectedComponent)
      {
        _iSelectedComponent = -1;
        UpdateMaterialsList(null);
      }
      else if(nIndexComponent<_iSelectedComponent)
        _iSelectedComponent--;
      
      UpdateComponentsList();
    }

    /// <summary>
    /// Selects a component from the list
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnComponentSelect(object sender, EventArgs e)
    {
      CloudComponentControl component = sender as CloudComponentControl;

      if (component == null)
        return;

      // Selection bookkeeping and the materials panel are handled by UnselectPreviousComponent.
      UnselectPreviousComponent(component);  
    }


    /// <summary>
    /// Deletes a material from a component
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnMaterialDelete(object sender, EventArgs e)
    {
      CloudMaterialControl material = sender as CloudMaterialControl;

      if (material == null)
        return;

      // The material is removed from the selected component, because the materials panel shows
      // only that component's materials.
      bool result = _lcuComponents[_iSelectedComponent].MaterialControl.Remove(material);
      UpdateMaterialsList(_lcuComponents[_iSelectedComponent]);
    }

    /// <summary>
    /// Resets the focus of the cloud form to allow a colour change that modified the rendering mode
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnHoverInMaterial(object sender, EventArgs e)
    {
      // Moving focus to the panel takes it away from the material control the pointer entered.
      panelMaterials.Focus();
    }

    /// <summary>
    /// Manages the click of the button of adition of a component
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnAddParts(object sender, EventArgs e)
    {
      // Mouse capture is released before the form hides and Rhino takes over object picking.
      bool bresult = Rhino.RhinoApp.ReleaseMouseCapture();

      List<ObjRef> lSelectedObjs;
      RhinoGoldMaterial cSelectedMaterial;
      // Passing null means no component is excluded from the overlap check.
      if(!GetObjsToAdd(out lSelectedObjs, out cSelectedMaterial, null))
        return;

      CloudMaterialControl cuMaterial = new CloudMaterialControl(cSelectedMaterial);
      cuMaterial.Dock = DockStyle.Top;
      cuMaterial.OnDelete += OnMaterialDelete;
      cuMaterial.OnSelected += OnHoverInMaterial;

      Bitmap bimage;
      Graphical.GetPreview(lSelectedObjs, out bimage);

      // The family is the first family of the chosen material, and anything other than gem or
      // metal counts as metal.
      string familyname = FamilyToString(cSelectedMaterial.Family.First());
      // The name counts existing components, so it must be computed before the new one is added to
      // the list.
      string scomponentname = GetComponentName(familyname, lSelectedObjs.Count);
      CloudComponentControl cuComponent = new CloudComponentControl(familyname, bimage, scomponentname);
      cuComponent.Dock = DockStyle.Top;
      cuComponent.OnSelected += OnComponentSelect;
      cuComponent.OnDelete += OnComponentDelete;

      cuComponent.MaterialControl.Add(cuMaterial);

      string sMessage;
      // Objects are assigned after the controls are built; on failure the message is shown and
      // nothing is added to the list.
      if (!cuComponent.RhinoObjectsGeter(lSelectedObjs, out sMessage))
      {
        MessageBox.Show(sMessage, Localize.AplicationTitle , MessageBoxButtons.OK);
        return;
      }
      _lcuComponents.Add(cuComponent);
      UpdateComponentsList();

      // Selecting the new component shows its material list, and SetSelected then marks it.
      OnComponentSelect(cuComponent, null);
      cuComponent.SetSelected(true);
      UpdatePreviewAndImageSelected();
      // Flags the change, so an update re-exports the geometry.
      _bUpdatedComponents = true;
    }

    /// <summary>
    /// Mnages the click of the button of adition of a material to a component
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnAddNewMaterial(object sender, EventArgs e)
    {
      bool bresult = Rhino.RhinoApp.ReleaseMouseCapture();

      // Materials can only be added while a component is selected.
      if (_iSelectedComponent < 0)
        return;

      // The selector is limited to the selected component's material family.
      RhinoGold.Display.SelectorDialogs.SelectorMaterialsDlg globalmaterialdialog = new RhinoGold.Display.SelectorDialogs.SelectorMaterialsDlg(_lcuComponents[_iSelectedComponent].MaterialFamily, true);
      globalmaterialdialog.ShowDialog();

      if (globalmaterialdialog.Material.Count > 0)
      {
        foreach (RhinoGoldMaterial _cmaterial in globalmaterialdialog.Material)
        {
          bool result = false;
          foreach (CloudMaterialControl _cloudmaterial in _lcuComponents[_iSelectedComponent].MaterialControl)
          {
            // Materials already on the component, matched by IxvanorId, are skipped, so duplicates
            // are never added.
            if (_cloudmaterial.Material.IxvanorId == _cmaterial.IxvanorId)
            {
              result = true;
              break;
            }
          }
          if (!result)
          {
            CloudMaterialControl cuMaterial = new CloudMaterialControl(_cmaterial);
            cuMaterial.Dock = DockStyle.Top;
            cuMaterial.OnDelete += OnMaterialDelete;
            cuMaterial.OnSelected += OnHoverInMaterial;
            _lcuComponents[_iSelectedComponent].MaterialControl.Add(cuMaterial);
          }
        }
        UpdateMaterialsList(_lcuComponents[_iSelectedComponent]);
        panelMaterials.Focus();
      }
    }

    /// <summary>
    /// Manages the closing of the form
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnFormClosing(object sender, EventArgs e)
    {
      // Confirmation is asked only when components exist; answering No leaves the form open.
      if (_lcuComponents.Count>0)
      {
        string sMessage=Localize.sDo_you_want_to_stop_publishing_the_model;
        // In update mode the question names the model.
        if (_cloudModel != null)
          sMessage = string.Format(Localize.sDo_you_want_to_stop_updating_the_model_0, _cloudModel.Name);
        DialogResult result = MessageBox.Show(sMessage, Localize.sRhinoGold, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (result == DialogResult.Yes)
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
    #endregion

    #region PROCESS METHODS

    /// <summary>
    /// Starts the background worker that creates and uploads the model
    /// </summary>
    private void VerifyModel()
    {
      // Reads control values, so it re-enters itself on the UI thread when called from elsewhere.
      if (this.InvokeRequired)
      {
        object _o = this.Invoke(new RefreshDelegate(VerifyModel));
        return;
      }

      // Code 1 shows the processing text.
      DeactivateProcessStep(1);

      CloudModelUiParameters cuParameters = getCloudParameters();
      // getCloudParameters renders the preview on the UI thread before the worker starts.
      this._backRenderWorker.RunWorkerAsync(cuParameters);
    }

    /// <summary>
    /// Makes a complete verificaiton of the components to be
    /// </summary>
    /// <returns></returns>
    private CloudModelPathParameters ProcessModelBasicParameters(CloudModelUiParameters cuParameters)
    {
      List<CloudComponentMetal> lcMetals;
      List<CloudComponentGem> lcGemss;
      List<string> _lsPath = new List<string>();
      string sPath3dm = string.Empty;
      CloudModel _cModel = new CloudModel();

      string sMessage;
      CloudModelPathParameters cParameters;

      // Uses the same condition as DoRenderWork; for an unchanged update, _lsPath and sPath3dm
      // stay empty.
      if (_cloudModel == null || _bUpdatedComponents)
      {
        List<Tuple<Guid, Mesh>> compos;
        // Checks the meshes of each component against a threshold and returns one mesh per
        // component Guid for export.
        if (!CloudComponentControl.CheckMeshThresholdComponents_Geter(_lcuComponents, out compos, out sMessage))
        {
          DialogResult result = MessageBox.Show(sMessage, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          return null;
        }

        // Each mesh is rotated in place by _trMatrix before export; the returned flag is not
        // checked.
        foreach (System.Tuple<Guid, Mesh> compo in compos)
        {
          bool bTransformed = compo.Item2.Transform(_trMatrix);
        }

        // The selection and the write change the document, so they run on the UI thread.
        bool bWritten = false;
        object _o = this.Invoke(new MethodInvoker(() =>
        {
          //Un select all the objects
          int nUnselect = Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();

          //Select components        
          foreach (CloudComponentControl comp in _lcuComponents)
          {
            foreach (ObjRef objr in comp.RhinoObjectsSelected)
            {
              // A null, deleted or unselectable object stops the write. The lambda returns with
              // bWritten still false, so the method returns null after the message.
              if (objr == null || objr.Object().IsDeleted || !Rhino.RhinoDoc.ActiveDoc.Objects.Select(objr, true))
              {
                MessageBox.Show(Localize.sError_creating_the_model__A, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
              }
            }
          }

          // The temporary name is reused with the database extension as the 3dm path.
          string sObjPath = Path.GetTempFileName();
          sPath3dm = Path.ChangeExtension(sObjPath, Localize.sDatabaseExtension);

          // Only the selected objects are written, keeping the bitmap table and user data but
          // leaving out history, the preview image and render meshes. Dialogs are suppressed.
          FileWriteOptions options = new FileWriteOptions();
          options.IncludeBitmapTable = true;
          options.IncludeHistory = false;
          options.IncludePreviewImage = false;
          options.IncludeRenderMeshes = false;
          options.SuppressDialogBoxes = true;
          options.WriteGeometryOnly = false;
          options.WriteSelectedObjectsOnly = true;
          options.WriteUserData = true;


          // With WriteSelectedObjectsOnly, the file holds exactly the component objects selected
          // just above.
          bWritten = RhinoDoc.ActiveDoc.WriteFile(sPath3dm, options);
        }));
        if (!bWritten)
          return null;

        // Exports the rotated meshes and returns their file paths, which DoRenderWork zips and
        // then deletes.
        if (!CloudModel.GetMeslhThreadingCollections(compos, out _lsPath))
        {
          DialogResult result = MessageBox.Show(Localize.sError_generating_the_components_of_the_model, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          return null;
        }
      }
      // Runs in both modes and produces the metal and gem component lists sent with the model.
      if (!CloudComponentControl.CheckComponentsGeter(_lcuComponents, out lcMetals, out lcGemss, out sMessage))
      {
        DialogResult result = MessageBox.Show(sMessage, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return null;
      }

      _cModel.ComponentsMetals.AddRange(lcMetals);
      _cModel.ComponentsGems.AddRange(lcGemss);
      

      if (_cloudModel == null)
      {
        // SelectedIndex is -1 when no category was chosen, and then no category is sent.
        if (cuParameters.SelectedCategory >= 0)
          _cModel.CategoriesInfo.Add(new CloudModelCategory(_lCategories[cuParameters.SelectedCategory]));
      }
      else
      {
        //Loads the GUID
        _cModel.Guid = _cloudModel.Guid;
        // An update keeps the stored Guid and categories and ignores the hidden combo box.
        _cModel.CategoriesInfo = new List<CloudModelCategory>(_cloudModel.CategoriesInfo);
      }

      string sPathToImage=string.Empty;
      if (ModelAddedImage != null)
      {
        sPathToImage = Path.GetTempFileName();
        sPathToImage = Path.ChangeExtension(sPathToImage, Localize.sImageExtension);
        // Saved as PNG whatever extension Localize.sImageExtension gives the path.
        ModelAddedImage.Save(sPathToImage, System.Drawing.Imaging.ImageFormat.Png);
      }

      cParameters = new CloudModelPathParameters
      {
        PathToObj = _lsPath,
        Pathto3dm = sPath3dm,
        Model = _cModel,
        PathToPreview = sPathToImage
      };

      // The text fields and flags are copied last, after the geometry checks passed.
      cParameters.Model.Name= cuParameters.Name;
      cParameters.Model.IsRing= cuParameters.IsRing;

      CloudModelProperties cProperties = cParameters.Model.ModelProperties;
      cProperties.Description = cuParameters.Properties.Description;
      cProperties.Subtitle = cuParameters.Properties.Subtitle;
      cProperties.Top = cuParameters.Properties.Top;
      cProperties.Front = cuParameters.Properties.Front;
      cProperties.Side = cuParameters.Properties.Side;
      cProperties.Perspective = cuParameters.Properties.Perspective;
      cProperties.Web3D = cuParameters.Properties.Web3D;
      cProperties.WebGL = cuParameters.Properties.WebGL;

      cParameters.Model.Sku = cuParameters.Sku;

      return cParameters;
    }

    /// <summary>
    /// Returns the library material of the first object whose Rhino material maps to a library id,
    /// or null when none does. It serves gem selections as well as metal ones, and the caller
    /// checks the family.
    /// </summary>
    private RhinoGoldMaterial GetMetalObjMateiral(List<ObjRef> _lSelectedRhObjects)
    {
      RhinoGoldMaterial _cSerialMetalMaterial = null;

      foreach (ObjRef points in _lSelectedRhObjects)
      {
        string smaterial;
        bool result = LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(points.Object().Attributes.MaterialIndex, out smaterial);
        // Objects without a library id are skipped.
        if (smaterial == string.Empty)
          continue;
        result= LibraryMaterial.GetMaterialFromId(new Guid(smaterial), out _cSerialMetalMaterial);
        // The first object with a resolved material wins.
        if (_cSerialMetalMaterial != null)
          break;
      }
      return _cSerialMetalMaterial;
    }
    #endregion

    #region COMPONENTS

    /// <summary>
    /// Iterates ober all components calculates the name based on the user material and name.    
    /// </summary>
    /// <param name="_scomponentfamily">Component family.</param>
    /// <param name="_nobjrcount">Number of objects to add to the component.</param>
    /// <returns></returns>
    private string GetComponentName(string _scomponentfamily, int _nobjrcount)
    {
      // Counters start at 1 and add one per existing component of their family, so they give the
      // new component's position. With one metal already present, metalcounter is 2 and the name
      // is the secondary metal. A three-object gem pick with no gem components yet gets accent
      // number 1, while a single gem object is the center stone whatever the counts.
      int naccentcounter = 1;
      int metalcounter = 1;

      
      foreach (CloudComponentControl ccomponent in _lcuComponents)
      {
        if (ccomponent.MaterialFamily == Localize.sMetalFamily)
        {
          metalcounter++;              
        }
        else if (ccomponent.MaterialFamily == Localize.sGemFamily)
          naccentcounter++;

      }

      if (_scomponentfamily == Localize.sGemFamily)
      {
        if(_nobjrcount == 1)
          return Localize.sCenter_Stone;
        else
          return string.Format(Localize.sAccent_Stone, naccentcounter);
      }
      if (_scomponentfamily == Localize.sMetalFamily)
      {
        switch (metalcounter)
        {
          case 1: return Localize.sPrimary_Metal;
          case 2: return Localize.sSecondary_Metal;
          case 3: return Localize.sTerciary_Metal;
          // Fourth and later metals share the generic metal name.
          default: return Localize.sMetal;
        }
      }
      // Reached only for families other than gem and metal; OnAddParts passes only those two
      // through FamilyToString.
      return Localize.sUnknown_Component;
    }
    #endregion

    #region INITIALIZE MATERIAL SELECTION
    /// <summary>
    /// Goes to the Capturing mode to open the 3dm file and get the material and objects.
    /// </summary>
    /// <param name="lObjSelected">RhinoObjects selected by the user</param>
    /// <param name="_cSelectedMaterialByUser">Material selected by the user, if the user don't select an entity a default metal or gem is set</param>
    /// <param name="_cuComponentToCompare">Component to compare and verify it to do not have intersected geometry.</param>
    /// <returns></returns>
    private bool GetObjsToAdd(out List<ObjRef> lObjSelected, out RhinoGoldMaterial _cSelectedMaterialByUser, CloudComponentControl _cuComponentToCompare)
    {
      // The form hides so the user can pick in the viewports, and every return path shows it
      // again, owned by the Rhino main window.
      this.Hide();
      lObjSelected = new List<ObjRef>();
      _cSelectedMaterialByUser = null;

      Rhino.Input.Custom.GetObject go = new GetObject();
      go.GroupSelect = true;
      go.SetCommandPrompt(Localize.sSelect_Objects);
      // Only breps, meshes, block instances and extrusions can be picked, with no upper limit on
      // the count.
      go.GeometryFilter = Rhino.DocObjects.ObjectType.Brep | Rhino.DocObjects.ObjectType.Mesh | Rhino.DocObjects.ObjectType.InstanceReference | Rhino.DocObjects.ObjectType.Extrusion;
      go.GetMultiple(0, 0);

      ObjRef[] _lorRhObjects = go.Objects();

      // A cancelled, failed or empty pick returns false, leaving the outputs empty and null.
      if (go.CommandResult() != Rhino.Commands.Result.Success || _lorRhObjects == null || _lorRhObjects.Length == 0)
      {
        this.Show(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()));
        return false;
      }

      // Passing false deselects each picked object, clearing the selection left by the picker.
      foreach (ObjRef cobjectref in _lorRhObjects)
        Rhino.RhinoDoc.ActiveDoc.Objects.Select(cobjectref, false);

      // Objects already held by another component are rejected.
      if (ValidateSelectedByComponents(_lorRhObjects, _cuComponentToCompare))
      {
        MessageBox.Show(RGLocalization.Localize.sSome_objects_are_inside_other_components_Please_select_objects_not_present_in_a_component, Localize.AplicationTitle, MessageBoxButtons.OK);
        this.Show(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()));
        return false;
      }

      lObjSelected = _lorRhObjects.ToList();

      // Metals are tested first: a pick with no gem objects is metal, only an all-gem pick is gem,
      // and a mix is rejected.
      if (ValidateMetalsInList(lObjSelected))
      {
        _cSelectedMaterialByUser = GetMetalObjMateiral(lObjSelected);
        // Falls back to the first library metal when no picked object carries a metal material.
        if (_cSelectedMaterialByUser == null || _cSelectedMaterialByUser.GetFamily(FamilyLevel.Parent) != Localize.sMetalFamily)
          _cSelectedMaterialByUser = LibraryMaterial.GetFirstMetalMaterial();
      }
      else if (ValidateGemsInList(lObjSelected))
      {
        _cSelectedMaterialByUser = GetMetalObjMateiral(lObjSelected);
        // Falls back to the first library gem when no picked object carries a gem material.
        if (_cSelectedMaterialByUser == null || _cSelectedMaterialByUser.GetFamily(FamilyLevel.Parent) != Localize.sGemFamily)
          _cSelectedMaterialByUser = LibraryMaterial.GetFirstGemMaterial();
      }
      else
      {
        MessageBox.Show(Localize.sAll_the_objects_must_be_the_same_type__Metals_or_RhinoGold_Gems__, Localize.AplicationTitle, MessageBoxButtons.OK);
        this.Show(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()));
        return false;
      }
      
      this.Show(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()));
      return true;
    }


    /// <summary>
    /// Verifies that all the objerefs are metals.
    /// </summary>
    /// <param name="lObjectsToCheck">List of objects to check.</param>
    /// <returns></returns>
    private bool ValidateMetalsInList(List<ObjRef> lObjectsToCheck)
    {     
      // Any GemObject makes the list non-metal; an empty list counts as metal.
      foreach (ObjRef _corObject in lObjectsToCheck)
      {
        if (_corObject.Object() is EvroTra.Objects.GemObject)
          return false;
      }
      return true;
    }

    /// <summary>
    /// Verifies that all the objerefs are gems.
    /// </summary>
    /// <param name="lObjectsToCheck">List of objects to check.</param>
    /// <returns></returns>
    private bool ValidateGemsInList(List<ObjRef> lObjectsToCheck)
    {
      // A single non-gem object fails the check; an empty list passes.
      foreach (ObjRef _corObject in lObjectsToCheck)
      {
        if (!(_corObject.Object() is EvroTra.Objects.GemObject))
          return false;
      }
      return true;
    }

    /// <summary>
    /// Allows to compare the two model ios intersection List, verifies if the component already exists in the other parameters.
    /// </summary>
    /// <param name="lObjRefsToCam"></param>
    /// <returns></returns>
    private bool ValidateSelectedByComponents(ObjRef[] lObjRefsToCam, CloudComponentControl _cuComponentToCompare)
    {
      // Asks every other component which of the picked objects it holds; the result is true when
      // at least one component reports any. Only the count of collected lists is used.
      List<ObjRef> lObjects = lObjRefsToCam.ToList();
      Dictionary<int, List<ObjRef>> lInterceptedObjRefs = new Dictionary<int, List<ObjRef>>();
      for (int nindex = 0; nindex < _lcuComponents.Count; nindex++)
      {
        if (_lcuComponents[nindex]==_cuComponentToCompare)
          continue;

        // A non-empty returned list counts as an overlap with that component.
        List<ObjRef> cSelected = _lcuComponents[nindex].UpdateRhinoObjectsSelected(lObjects);
        if (cSelected.Count > 0)
          lInterceptedObjRefs.Add(nindex, cSelected);
      }

      return lInterceptedObjRefs.Count != 0;
    }
    #endregion

    #region GENERAL METHODS
    /// <summary>
    /// Releases the user session and closes the form
    /// </summary>
    private void ClosePreview()
    {
      // Abort sets this outcome apart from a user Cancel and a successful OK.
      MyIxvanorUser.ReleaseUserSession();
      this.DialogResult = DialogResult.Abort;
      this.Close();
    }
    /// <summary>
    /// Maps any family other than gem or metal to the metal family, so a component always gets one
    /// of the two.
    /// </summary>
    private string FamilyToString(string family)
    {
      if (family == Localize.sGemFamily || family == Localize.sMetalFamily)
        return family;
      return Localize.sMetalFamily;
    }

    /// <summary>
    /// Gets all the information of the user.
    /// </summary>
    /// <returns></returns>
    private CloudModelUiParameters getCloudParameters()
    {
      // The preview is rendered from the objects of every component and handed to the worker
      // through the parameters.
      Image previewImage = GetPreview();

      CloudModelUiParameters cuParameters = new CloudModelUiParameters()
      {
        ModelImage = previewImage,
        Name = this.tbName.Text,
        IsRing = this.cbIsRing.Checked,
        Sku = this.tbSku.Text,
        SelectedCategory = this.cbCategories.SelectedIndex,
      };

      // Properties is filled in place, and ProcessModelBasicParameters later copies it field by
      // field.
      CloudModelProperties cProperties = cuParameters.Properties;
      cProperties.Description = this.tbDescription.Text;
      cProperties.Subtitle = this.tbSubtitle.Text;

      cProperties.Top = this.cbViewTop.Checked;
      cProperties.Front = this.cbViewFront.Checked;
      cProperties.Side = this.cbViewSide.Checked;
      cProperties.Perspective = this.cbViewPerspective.Checked;
      cProperties.Web3D = this.cbWeb3d.Checked;
      cProperties.WebGL = this.cbViewWebGl.Checked;
      return cuParameters;
    }

    /// <summary>
    /// Shows the first step of the process
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnClickStepOne(object sender, EventArgs e)
    {
      ActivateProcessStep(0);
    }

    /// <summary>
    /// Shows the second step of the process
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnClickStepTwo(object sender, EventArgs e)
    {
      ActivateProcessStep(1);
    }

    /// <summary>
    /// Shows the initial panel when the form is loaded
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnLoadForm(object sender, EventArgs e)
    {
      // In update mode the form opens on the progress tab while the model downloads, and
      // DownloadWorkStopped switches to step one.
      if (_cloudModel != null)
        ActivateProcessStep(2);
      else
        ActivateProcessStep(0);
    }

    /// <summary>
    /// Gets a bitmap from all the components and sets it to bitmap .
    /// </summary>
    /// <returns>A preview of all the components loaded as Components</returns>
    private Image GetPreview()
    {
      List<ObjRef> lObjrs = new List<ObjRef>();

      foreach (CloudComponentControl cuComponent in _lcuComponents)
        lObjrs.AddRange(cuComponent.RhinoObjectsSelected);

      Bitmap bimg;
      Graphical.GetPreview(lObjrs, out bimg);
      return bimg;
    }

    /// <summary>
    /// Changes the selected component, updates the ui of the list of components.
    /// </summary>
    /// <param name="component">Component to unselect.</param>
    private void UnselectPreviousComponent(CloudComponentControl component)
    {
      //Disables the last selected component
      for (int nindex = 0; nindex < _lcuComponents.Count; nindex++)
      {
        // Clicking the already selected component only reassigns the index. Clicking another one
        // deselects the previous component, shows the new one's materials and marks it selected.
        if (component == _lcuComponents[nindex])
        {
          if (nindex != _iSelectedComponent)
          {
            //Hides the last selected component
            if (_iSelectedComponent >= 0)
              _lcuComponents[_iSelectedComponent].SetSelected(false);

            UpdateMaterialsList(_lcuComponents[nindex]);
            component.SetSelected(true);
            this.panelComponents.Focus();
          }
          _iSelectedComponent = nindex;
          break;
        }
      }
    }


    /// <summary>
    /// Selects an image for the model
    /// </summary>
    /// <param name="sender">The occured event sender.</param>
    /// <param name="e">The event arguments.</param>
    private void OnSelectImage(object sender, EventArgs e)
    {
      OpenFileDialog dialog = new OpenFileDialog();
      dialog.Filter = Localize.sImage_Files_png_jpg;
      dialog.RestoreDirectory = true;
      dialog.Title = Localize.sPlease_select_an_image_file_for_the_model;
      if (dialog.ShowDialog() == DialogResult.OK)
      {
        // The chosen file is cropped; a null crop leaves the preview unchanged.
        Image imagetoadd = EvroTra.Tools.Graphical.CropImage(Image.FromFile(dialog.FileName) as Bitmap);
        if (imagetoadd != null)
        {
          // Cancelling the pending preview download keeps it from replacing the user's image.
          if (_backDownloaderWorker.IsBusy)
            _backDownloaderWorker.CancelAsync();
          // A clone is stored for upload while the original is displayed.
          ModelAddedImage = imagetoadd.Clone() as Image;
          pbPreview.BackgroundImage = imagetoadd;
        } 
      }
    }
    #endregion

    #region DESIGNER

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only the components container is disposed here, and the base form disposes its child
      // controls.
      if (disposing && (_components != null))
      {
        _components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudPublishDlg));
      this.panelBottomButtons = new DevComponents.DotNetBar.PanelEx();
      this.lStepTwo = new DevComponents.DotNetBar.LabelX();
      this.lStepOne = new DevComponents.DotNetBar.LabelX();
      this.mainTabControl = new TabWithoutHeaders();
      this.tpComponents = new System.Windows.Forms.TabPage();
      this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
      this.panelMaterials = new System.Windows.Forms.ScrollableControl();
      this.panel5 = new DevComponents.DotNetBar.PanelEx();
      this.btnValidate = new RhinoGold.UI.Buttons.ButtonCloud();
      this.lgEcommerce = new DevComponents.DotNetBar.LabelX();
      this.panelComponentButtons = new DevComponents.DotNetBar.PanelEx();
      this.lineVertical = new DevComponents.DotNetBar.Controls.Line();
      this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
      this.panelComponents = new System.Windows.Forms.ScrollableControl();
      this.panel3 = new DevComponents.DotNetBar.PanelEx();
      this.btNext = new RhinoGold.UI.Buttons.ButtonCloud();
      this.lgGeneralInfo = new DevComponents.DotNetBar.LabelX();
      this.tpInfo = new System.Windows.Forms.TabPage();
      this.panelInfo = new DevComponents.DotNetBar.PanelEx();
      this.lcViews = new System.Windows.Forms.Label();
      this.cbIsRing = new System.Windows.Forms.CheckBox();
      this.cbViewSide = new System.Windows.Forms.CheckBox();
      this.cbViewFront = new System.Windows.Forms.CheckBox();
      this.cbViewTop = new System.Windows.Forms.CheckBox();
      this.cbViewWebGl = new System.Windows.Forms.CheckBox();
      this.cbWeb3d = new System.Windows.Forms.CheckBox();
      this.cbViewPerspective = new System.Windows.Forms.CheckBox();
      this.label2 = new System.Windows.Forms.Label();
      this.lcName = new System.Windows.Forms.Label();
      this.btUpdateOrPublish = new RhinoGold.UI.Buttons.ButtonCloud();
      this.tbName = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.tbSubtitle = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.tbDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.pbPreview = new System.Windows.Forms.PictureBox();
      this.lcSku = new System.Windows.Forms.Label();
      this.cbCategories = new DevComponents.DotNetBar.Controls.ComboBoxEx();
      this.lcCategory = new System.Windows.Forms.Label();
      this.lcDescription = new System.Windows.Forms.Label();
      this.lcSubtitle = new System.Windows.Forms.Label();
      this.tbSku = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.tpUpload = new System.Windows.Forms.TabPage();
      this.lProcessPublish = new DevComponents.DotNetBar.LabelX();
      this.progressUpload = new DevComponents.DotNetBar.Controls.CircularProgress();
      this.panelBottomButtons.SuspendLayout();
      this.mainTabControl.SuspendLayout();
      this.tpComponents.SuspendLayout();
      this.panelEx3.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panelComponentButtons.SuspendLayout();
      this.panelEx2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.tpInfo.SuspendLayout();
      this.panelInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
      this.tpUpload.SuspendLayout();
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
      // panelBottomButtons
      // 
      this.panelBottomButtons.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelBottomButtons.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelBottomButtons.Controls.Add(this.lStepTwo);
      this.panelBottomButtons.Controls.Add(this.lStepOne);
      this.panelBottomButtons.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelBottomButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelBottomButtons.Location = new System.Drawing.Point(2, 596);
      this.panelBottomButtons.Margin = new System.Windows.Forms.Padding(0);
      this.panelBottomButtons.Name = ResourceStrings.StringTable2.ReadString(33134);
      this.panelBottomButtons.Size = new System.Drawing.Size(1096, 42);
      this.panelBottomButtons.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelBottomButtons.Style.BackColor1.Color = System.Drawing.Color.White;
      this.panelBottomButtons.Style.BorderColor.Color = System.Drawing.Color.White;
      this.panelBottomButtons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelBottomButtons.Style.GradientAngle = 90;
      this.panelBottomButtons.TabIndex = 0;
      // 
      // lStepTwo
      // 
      this.lStepTwo.BackgroundImage = RhinoGold.Properties.Resources.ICO_CLOUD_ACTIVE_STEP;
      this.lStepTwo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lStepTwo.ForeColor = System.Drawing.Color.Black;
      this.lStepTwo.Location = new System.Drawing.Point(548, 7);
      this.lStepTwo.Name = ResourceStrings.StringTable2.ReadString(281627);
      this.lStepTwo.Size = new System.Drawing.Size(31, 30);
      this.lStepTwo.TabIndex = 1;
      this.lStepTwo.Text = ResourceStrings.StringTable2.ReadString(50141);
      this.lStepTwo.TextAlignment = System.Drawing.StringAlignment.Center;
      this.lStepTwo.Click += new System.EventHandler(this.OnClickStepTwo);
      // 
      // lStepOne
      // 
      this.lStepOne.BackgroundImage = RhinoGold.Properties.Resources.ICO_CLOUD_ACTIVE_STEP;
      this.lStepOne.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lStepOne.ForeColor = System.Drawing.Color.Black;
      this.lStepOne.Location = new System.Drawing.Point(511, 7);
      this.lStepOne.Name = ResourceStrings.StringTable2.ReadString(281648);
      this.lStepOne.Size = new System.Drawing.Size(31, 30);
      this.lStepOne.TabIndex = 0;
      this.lStepOne.Text = ResourceStrings.StringTable2.ReadString(2184);
      this.lStepOne.TextAlignment = System.Drawing.StringAlignment.Center;
      this.lStepOne.Click += new System.EventHandler(this.OnClickStepOne);
      // 
      // mainTabControl
      // 
      this.mainTabControl.Controls.Add(this.tpComponents);
      this.mainTabControl.Controls.Add(this.tpInfo);
      this.mainTabControl.Controls.Add(this.tpUpload);
      this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mainTabControl.ForeColor = System.Drawing.Color.Black;
      this.mainTabControl.ItemSize = new System.Drawing.Size(0, 1);
      this.mainTabControl.Location = new System.Drawing.Point(2, 36);
      this.mainTabControl.Margin = new System.Windows.Forms.Padding(0);
      this.mainTabControl.Multiline = true;
      this.mainTabControl.Name = ResourceStrings.StringTable2.ReadString(281669);
      this.mainTabControl.Padding = new System.Drawing.Point(0, 0);
      this.mainTabControl.SelectedIndex = 0;
      this.mainTabControl.Size = new System.Drawing.Size(1096, 560);
      this.mainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.mainTabControl.TabIndex = 5;
      // 
      // tpComponents
      // 
      this.tpComponents.BackColor = System.Drawing.Color.Transparent;
      this.tpComponents.Controls.Add(this.panelEx3);
      this.tpComponents.Controls.Add(this.panelComponentButtons);
      this.tpComponents.Controls.Add(this.panelEx2);
      this.tpComponents.ForeColor = System.Drawing.Color.Black;
      this.tpComponents.Location = new System.Drawing.Point(4, 5);
      this.tpComponents.Margin = new System.Windows.Forms.Padding(0);
      this.tpComponents.Name = ResourceStrings.StringTable2.ReadString(281690);
      this.tpComponents.Size = new System.Drawing.Size(1088, 551);
      this.tpComponents.TabIndex = 0;
      this.tpComponents.Text = ResourceStrings.StringTable2.ReadString(133454);
      // 
      // panelEx3
      // 
      this.panelEx3.CanvasColor = System.Drawing.Color.Transparent;
      this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx3.Controls.Add(this.panelMaterials);
      this.panelEx3.Controls.Add(this.panel5);
      this.panelEx3.Controls.Add(this.lgEcommerce);
      this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelEx3.Location = new System.Drawing.Point(547, 0);
      this.panelEx3.Margin = new System.Windows.Forms.Padding(0);
      this.panelEx3.Name = ResourceStrings.StringTable2.ReadString(42014);
      this.panelEx3.Size = new System.Drawing.Size(541, 551);
      this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
      this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx3.Style.GradientAngle = 90;
      this.panelEx3.TabIndex = 5;
      this.panelEx3.Text = ResourceStrings.StringTable2.ReadString(104577);
      // 
      // panelMaterials
      // 
      this.panelMaterials.AutoScroll = true;
      this.panelMaterials.BackColor = System.Drawing.Color.White;
      this.panelMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelMaterials.Location = new System.Drawing.Point(0, 23);
      this.panelMaterials.Margin = new System.Windows.Forms.Padding(0);
      this.panelMaterials.Name = ResourceStrings.StringTable2.ReadString(281725);
      this.panelMaterials.Size = new System.Drawing.Size(541, 483);
      this.panelMaterials.TabIndex = 7;
      this.panelMaterials.Text = ResourceStrings.StringTable2.ReadString(281725);
      // 
      // panel5
      // 
      this.panel5.CanvasColor = System.Drawing.Color.Transparent;
      this.panel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panel5.Controls.Add(this.btnValidate);
      this.panel5.DisabledBackColor = System.Drawing.Color.Empty;
      this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel5.Location = new System.Drawing.Point(0, 506);
      this.panel5.Margin = new System.Windows.Forms.Padding(0);
      this.panel5.Name = ResourceStrings.StringTable2.ReadString(281764);
      this.panel5.Size = new System.Drawing.Size(541, 45);
      this.panel5.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panel5.Style.BackColor1.Color = System.Drawing.Color.Transparent;
      this.panel5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panel5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panel5.Style.GradientAngle = 90;
      this.panel5.TabIndex = 7;
      // 
      // btnValidate
      // 
      this.btnValidate.BackColor = System.Drawing.Color.Purple;
      this.btnValidate.FlatAppearance.BorderSize = 0;
      this.btnValidate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnValidate.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValidate.ForeColor = System.Drawing.Color.White;
      this.btnValidate.Location = new System.Drawing.Point(141, 5);
      this.btnValidate.Name = ResourceStrings.StringTable2.ReadString(281799);
      this.btnValidate.Size = new System.Drawing.Size(256, 35);
      this.btnValidate.TabIndex = 17;
      this.btnValidate.Text = ResourceStrings.StringTable2.ReadString(281834);
      this.btnValidate.UseVisualStyleBackColor = false;
      this.btnValidate.Click += new System.EventHandler(this.OnAddNewMaterial);
      // 
      // lgEcommerce
      // 
      this.lgEcommerce.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lgEcommerce.Dock = System.Windows.Forms.DockStyle.Top;
      this.lgEcommerce.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lgEcommerce.ForeColor = System.Drawing.Color.Black;
      this.lgEcommerce.Location = new System.Drawing.Point(0, 0);
      this.lgEcommerce.Name = ResourceStrings.StringTable2.ReadString(281859);
      this.lgEcommerce.Size = new System.Drawing.Size(541, 23);
      this.lgEcommerce.TabIndex = 4;
      this.lgEcommerce.Text = ResourceStrings.StringTable2.ReadString(94271);
      this.lgEcommerce.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // panelComponentButtons
      // 
      this.panelComponentButtons.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelComponentButtons.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelComponentButtons.Controls.Add(this.lineVertical);
      this.panelComponentButtons.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelComponentButtons.Dock = System.Windows.Forms.DockStyle.Left;
      this.panelComponentButtons.Location = new System.Drawing.Point(537, 0);
      this.panelComponentButtons.Name = ResourceStrings.StringTable2.ReadString(281888);
      this.panelComponentButtons.Size = new System.Drawing.Size(10, 551);
      this.panelComponentButtons.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelComponentButtons.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelComponentButtons.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelComponentButtons.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelComponentButtons.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelComponentButtons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelComponentButtons.Style.GradientAngle = 90;
      this.panelComponentButtons.TabIndex = 0;
      this.panelComponentButtons.Text = ResourceStrings.StringTable2.ReadString(4068);
      // 
      // lineVertical
      // 
      this.lineVertical.BackColor = System.Drawing.Color.White;
      this.lineVertical.Dock = System.Windows.Forms.DockStyle.Left;
      this.lineVertical.ForeColor = System.Drawing.Color.Black;
      this.lineVertical.Location = new System.Drawing.Point(0, 0);
      this.lineVertical.Margin = new System.Windows.Forms.Padding(0);
      this.lineVertical.Name = ResourceStrings.StringTable2.ReadString(41207);
      this.lineVertical.Size = new System.Drawing.Size(10, 551);
      this.lineVertical.TabIndex = 56;
      this.lineVertical.Text = ResourceStrings.StringTable2.ReadString(41207);
      this.lineVertical.VerticalLine = true;
      // 
      // panelEx2
      // 
      this.panelEx2.CanvasColor = System.Drawing.Color.Transparent;
      this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx2.Controls.Add(this.panelComponents);
      this.panelEx2.Controls.Add(this.panel3);
      this.panelEx2.Controls.Add(this.lgGeneralInfo);
      this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
      this.panelEx2.Location = new System.Drawing.Point(0, 0);
      this.panelEx2.Margin = new System.Windows.Forms.Padding(0);
      this.panelEx2.Name = ResourceStrings.StringTable2.ReadString(281907);
      this.panelEx2.Size = new System.Drawing.Size(537, 551);
      this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
      this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx2.Style.GradientAngle = 90;
      this.panelEx2.TabIndex = 4;
      this.panelEx2.Text = ResourceStrings.StringTable2.ReadString(4068);
      // 
      // panelComponents
      // 
      this.panelComponents.AutoScroll = true;
      this.panelComponents.BackColor = System.Drawing.Color.White;
      this.panelComponents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelComponents.Location = new System.Drawing.Point(0, 23);
      this.panelComponents.Margin = new System.Windows.Forms.Padding(0);
      this.panelComponents.Name = ResourceStrings.StringTable2.ReadString(281938);
      this.panelComponents.Size = new System.Drawing.Size(537, 483);
      this.panelComponents.TabIndex = 0;
      this.panelComponents.Text = ResourceStrings.StringTable2.ReadString(281938);
      // 
      // panel3
      // 
      this.panel3.CanvasColor = System.Drawing.Color.Transparent;
      this.panel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panel3.Controls.Add(this.btNext);
      this.panel3.DisabledBackColor = System.Drawing.Color.Empty;
      this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel3.Location = new System.Drawing.Point(0, 506);
      this.panel3.Margin = new System.Windows.Forms.Padding(0);
      this.panel3.Name = ResourceStrings.StringTable2.ReadString(281979);
      this.panel3.Size = new System.Drawing.Size(537, 45);
      this.panel3.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panel3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
      this.panel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panel3.Style.GradientAngle = 90;
      this.panel3.TabIndex = 0;
      // 
      // btNext
      // 
      this.btNext.BackColor = System.Drawing.Color.Purple;
      this.btNext.FlatAppearance.BorderSize = 0;
      this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btNext.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btNext.ForeColor = System.Drawing.Color.White;
      this.btNext.Location = new System.Drawing.Point(149, 5);
      this.btNext.Name = ResourceStrings.StringTable2.ReadString(282026);
      this.btNext.Size = new System.Drawing.Size(256, 35);
      this.btNext.TabIndex = 16;
      this.btNext.Text = ResourceStrings.StringTable2.ReadString(282063);
      this.btNext.UseVisualStyleBackColor = false;
      this.btNext.Click += new System.EventHandler(this.OnAddParts);
      // 
      // lgGeneralInfo
      // 
      this.lgGeneralInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lgGeneralInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.lgGeneralInfo.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lgGeneralInfo.ForeColor = System.Drawing.Color.Black;
      this.lgGeneralInfo.Location = new System.Drawing.Point(0, 0);
      this.lgGeneralInfo.Name = ResourceStrings.StringTable2.ReadString(282090);
      this.lgGeneralInfo.Size = new System.Drawing.Size(537, 23);
      this.lgGeneralInfo.TabIndex = 4;
      this.lgGeneralInfo.Text = ResourceStrings.StringTable2.ReadString(282121);
      this.lgGeneralInfo.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // tpInfo
      // 
      this.tpInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
      this.tpInfo.Controls.Add(this.panelInfo);
      this.tpInfo.ForeColor = System.Drawing.Color.Black;
      this.tpInfo.Location = new System.Drawing.Point(4, 5);
      this.tpInfo.Margin = new System.Windows.Forms.Padding(0);
      this.tpInfo.Name = ResourceStrings.StringTable2.ReadString(282142);
      this.tpInfo.Size = new System.Drawing.Size(1088, 551);
      this.tpInfo.TabIndex = 1;
      this.tpInfo.Text = ResourceStrings.StringTable2.ReadString(133720);
      // 
      // panelInfo
      // 
      this.panelInfo.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelInfo.Controls.Add(this.lcViews);
      this.panelInfo.Controls.Add(this.cbIsRing);
      this.panelInfo.Controls.Add(this.cbViewSide);
      this.panelInfo.Controls.Add(this.cbViewFront);
      this.panelInfo.Controls.Add(this.cbViewTop);
      this.panelInfo.Controls.Add(this.cbViewWebGl);
      this.panelInfo.Controls.Add(this.cbWeb3d);
      this.panelInfo.Controls.Add(this.cbViewPerspective);
      this.panelInfo.Controls.Add(this.label2);
      this.panelInfo.Controls.Add(this.lcName);
      this.panelInfo.Controls.Add(this.btUpdateOrPublish);
      this.panelInfo.Controls.Add(this.tbName);
      this.panelInfo.Controls.Add(this.tbSubtitle);
      this.panelInfo.Controls.Add(this.tbDescription);
      this.panelInfo.Controls.Add(this.pbPreview);
      this.panelInfo.Controls.Add(this.lcSku);
      this.panelInfo.Controls.Add(this.cbCategories);
      this.panelInfo.Controls.Add(this.lcCategory);
      this.panelInfo.Controls.Add(this.lcDescription);
      this.panelInfo.Controls.Add(this.lcSubtitle);
      this.panelInfo.Controls.Add(this.tbSku);
      this.panelInfo.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelInfo.Location = new System.Drawing.Point(0, 0);
      this.panelInfo.Margin = new System.Windows.Forms.Padding(0);
      this.panelInfo.Name = ResourceStrings.StringTable2.ReadString(282179);
      this.panelInfo.Size = new System.Drawing.Size(1088, 551);
      this.panelInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelInfo.Style.BackColor1.Color = System.Drawing.Color.White;
      this.panelInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelInfo.Style.GradientAngle = 90;
      this.panelInfo.TabIndex = 0;
      this.panelInfo.TabStop = true;
      // 
      // lcViews
      // 
      this.lcViews.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lcViews.Location = new System.Drawing.Point(269, 375);
      this.lcViews.Name = ResourceStrings.StringTable2.ReadString(282212);
      this.lcViews.Size = new System.Drawing.Size(586, 24);
      this.lcViews.TabIndex = 155;
      this.lcViews.Text = ResourceStrings.StringTable2.ReadString(282212);
      this.lcViews.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cbIsRing
      // 
      this.cbIsRing.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cbIsRing.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbIsRing.Location = new System.Drawing.Point(3, 217);
      this.cbIsRing.Name = ResourceStrings.StringTable2.ReadString(282245);
      this.cbIsRing.Size = new System.Drawing.Size(176, 24);
      this.cbIsRing.TabIndex = 154;
      this.cbIsRing.Text = ResourceStrings.StringTable2.ReadString(282274);
      this.cbIsRing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cbIsRing.UseVisualStyleBackColor = true;
      // 
      // cbViewSide
      // 
      this.cbViewSide.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbViewSide.AutoSize = true;
      this.cbViewSide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(282289))));
      this.cbViewSide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.cbViewSide.FlatAppearance.BorderSize = 0;
      this.cbViewSide.Location = new System.Drawing.Point(626, 412);
      this.cbViewSide.MinimumSize = new System.Drawing.Size(72, 72);
      this.cbViewSide.Name = ResourceStrings.StringTable2.ReadString(282346);
      this.cbViewSide.Size = new System.Drawing.Size(72, 72);
      this.cbViewSide.TabIndex = 152;
      this.cbViewSide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbViewSide.UseVisualStyleBackColor = true;
      // 
      // cbViewFront
      // 
      this.cbViewFront.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbViewFront.AutoSize = true;
      this.cbViewFront.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(282371))));
      this.cbViewFront.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.cbViewFront.FlatAppearance.BorderSize = 0;
      this.cbViewFront.Location = new System.Drawing.Point(408, 411);
      this.cbViewFront.MinimumSize = new System.Drawing.Size(72, 72);
      this.cbViewFront.Name = ResourceStrings.StringTable2.ReadString(282430);
      this.cbViewFront.Size = new System.Drawing.Size(72, 72);
      this.cbViewFront.TabIndex = 151;
      this.cbViewFront.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbViewFront.UseVisualStyleBackColor = true;
      // 
      // cbViewTop
      // 
      this.cbViewTop.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbViewTop.AutoSize = true;
      this.cbViewTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(282457))));
      this.cbViewTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.cbViewTop.FlatAppearance.BorderSize = 0;
      this.cbViewTop.Location = new System.Drawing.Point(517, 412);
      this.cbViewTop.MinimumSize = new System.Drawing.Size(72, 72);
      this.cbViewTop.Name = ResourceStrings.StringTable2.ReadString(282512);
      this.cbViewTop.Size = new System.Drawing.Size(72, 72);
      this.cbViewTop.TabIndex = 150;
      this.cbViewTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbViewTop.UseVisualStyleBackColor = true;
      // 
      // cbViewWebGl
      // 
      this.cbViewWebGl.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbViewWebGl.AutoSize = true;
      this.cbViewWebGl.BackgroundImage = RhinoGold.Properties.Resources.ICO_CLOUD_WEBGL;
      this.cbViewWebGl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.cbViewWebGl.FlatAppearance.BorderSize = 0;
      this.cbViewWebGl.Location = new System.Drawing.Point(735, 412);
      this.cbViewWebGl.MinimumSize = new System.Drawing.Size(72, 72);
      this.cbViewWebGl.Name = ResourceStrings.StringTable2.ReadString(282535);
      this.cbViewWebGl.Size = new System.Drawing.Size(72, 72);
      this.cbViewWebGl.TabIndex = 149;
      this.cbViewWebGl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbViewWebGl.UseVisualStyleBackColor = true;
      // 
      // cbWeb3d
      // 
      this.cbWeb3d.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbWeb3d.AutoSize = true;
      this.cbWeb3d.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(282562))));
      this.cbWeb3d.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.cbWeb3d.FlatAppearance.BorderSize = 0;
      this.cbWeb3d.Location = new System.Drawing.Point(877, 411);
      this.cbWeb3d.MinimumSize = new System.Drawing.Size(72, 72);
      this.cbWeb3d.Name = ResourceStrings.StringTable2.ReadString(282621);
      this.cbWeb3d.Size = new System.Drawing.Size(72, 72);
      this.cbWeb3d.TabIndex = 148;
      this.cbWeb3d.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbWeb3d.UseVisualStyleBackColor = true;
      this.cbWeb3d.Visible = false;
      // 
      // cbViewPerspective
      // 
      this.cbViewPerspective.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbViewPerspective.AutoSize = true;
      this.cbViewPerspective.BackgroundImage = RhinoGold.Properties.Resources.ICO_CLOUD_RENDER_PERSPECTIVE;
      this.cbViewPerspective.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.cbViewPerspective.FlatAppearance.BorderSize = 0;
      this.cbViewPerspective.Location = new System.Drawing.Point(299, 411);
      this.cbViewPerspective.MinimumSize = new System.Drawing.Size(72, 72);
      this.cbViewPerspective.Name = ResourceStrings.StringTable2.ReadString(282648);
      this.cbViewPerspective.Size = new System.Drawing.Size(72, 72);
      this.cbViewPerspective.TabIndex = 147;
      this.cbViewPerspective.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbViewPerspective.UseVisualStyleBackColor = true;
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(-3, 254);
      this.label2.Name = ResourceStrings.StringTable2.ReadString(282687);
      this.label2.Size = new System.Drawing.Size(497, 22);
      this.label2.TabIndex = 146;
      this.label2.Text = ResourceStrings.StringTable2.ReadString(282738);
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lcName
      // 
      this.lcName.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lcName.ForeColor = System.Drawing.Color.Black;
      this.lcName.Location = new System.Drawing.Point(26, 17);
      this.lcName.Name = ResourceStrings.StringTable2.ReadString(241626);
      this.lcName.Size = new System.Drawing.Size(134, 22);
      this.lcName.TabIndex = 145;
      this.lcName.Text = ResourceStrings.StringTable2.ReadString(33314);
      this.lcName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btUpdateOrPublish
      // 
      this.btUpdateOrPublish.BackColor = System.Drawing.Color.Purple;
      this.btUpdateOrPublish.FlatAppearance.BorderSize = 0;
      this.btUpdateOrPublish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btUpdateOrPublish.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btUpdateOrPublish.ForeColor = System.Drawing.Color.White;
      this.btUpdateOrPublish.Location = new System.Drawing.Point(407, 495);
      this.btUpdateOrPublish.Name = ResourceStrings.StringTable2.ReadString(282781);
      this.btUpdateOrPublish.Size = new System.Drawing.Size(269, 35);
      this.btUpdateOrPublish.TabIndex = 7;
      this.btUpdateOrPublish.Text = ResourceStrings.StringTable2.ReadString(282808);
      this.btUpdateOrPublish.UseVisualStyleBackColor = false;
      this.btUpdateOrPublish.Click += new System.EventHandler(this.DoNext);
      // 
      // tbName
      // 
      this.tbName.BackColor = System.Drawing.Color.White;
      this.tbName.Border.Class = ResourceStrings.StringTable2.ReadString(22974);
      this.tbName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.tbName.DisabledBackColor = System.Drawing.Color.White;
      this.tbName.ForeColor = System.Drawing.Color.Black;
      this.tbName.Location = new System.Drawing.Point(166, 19);
      this.tbName.Name = ResourceStrings.StringTable2.ReadString(282835);
      this.tbName.PreventEnterBeep = true;
      this.tbName.Size = new System.Drawing.Size(308, 22);
      this.tbName.TabIndex = 0;
      this.tbName.WatermarkText = ResourceStrings.StringTable2.ReadString(33314);
      // 
      // tbSubtitle
      // 
      this.tbSubtitle.BackColor = System.Drawing.Color.White;
      this.tbSubtitle.Border.Class = ResourceStrings.StringTable2.ReadString(22974);
      this.tbSubtitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.tbSubtitle.DisabledBackColor = System.Drawing.Color.White;
      this.tbSubtitle.ForeColor = System.Drawing.Color.Black;
      this.tbSubtitle.Location = new System.Drawing.Point(166, 52);
      this.tbSubtitle.Name = ResourceStrings.StringTable2.ReadString(282864);
      this.tbSubtitle.PreventEnterBeep = true;
      this.tbSubtitle.Size = new System.Drawing.Size(308, 22);
      this.tbSubtitle.TabIndex = 1;
      this.tbSubtitle.WatermarkText = ResourceStrings.StringTable2.ReadString(282899);
      // 
      // tbDescription
      // 
      this.tbDescription.BackColor = System.Drawing.Color.White;
      this.tbDescription.Border.Class = ResourceStrings.StringTable2.ReadString(22974);
      this.tbDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.tbDescription.DisabledBackColor = System.Drawing.Color.White;
      this.tbDescription.ForeColor = System.Drawing.Color.Black;
      this.tbDescription.Location = new System.Drawing.Point(166, 86);
      this.tbDescription.Multiline = true;
      this.tbDescription.Name = ResourceStrings.StringTable2.ReadString(282916);
      this.tbDescription.PreventEnterBeep = true;
      this.tbDescription.Size = new System.Drawing.Size(308, 90);
      this.tbDescription.TabIndex = 2;
      this.tbDescription.WatermarkText = ResourceStrings.StringTable2.ReadString(184280);
      // 
      // pbPreview
      // 
      this.pbPreview.BackColor = System.Drawing.Color.White;
      this.pbPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pbPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pbPreview.ForeColor = System.Drawing.Color.Black;
      this.pbPreview.Location = new System.Drawing.Point(635, 12);
      this.pbPreview.Name = ResourceStrings.StringTable2.ReadString(282957);
      this.pbPreview.Size = new System.Drawing.Size(362, 360);
      this.pbPreview.TabIndex = 128;
      this.pbPreview.TabStop = false;
      this.pbPreview.Click += new System.EventHandler(this.OnSelectImage);
      // 
      // lcSku
      // 
      this.lcSku.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lcSku.ForeColor = System.Drawing.Color.Black;
      this.lcSku.Location = new System.Drawing.Point(23, 282);
      this.lcSku.Name = ResourceStrings.StringTable2.ReadString(282982);
      this.lcSku.Size = new System.Drawing.Size(140, 22);
      this.lcSku.TabIndex = 142;
      this.lcSku.Text = ResourceStrings.StringTable2.ReadString(282999);
      this.lcSku.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbCategories
      // 
      this.cbCategories.DisplayMember = ResourceStrings.StringTable2.ReadString(5619);
      this.cbCategories.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCategories.ForeColor = System.Drawing.Color.Black;
      this.cbCategories.FormattingEnabled = true;
      this.cbCategories.ItemHeight = 16;
      this.cbCategories.Location = new System.Drawing.Point(166, 187);
      this.cbCategories.Name = ResourceStrings.StringTable2.ReadString(283006);
      this.cbCategories.Size = new System.Drawing.Size(191, 22);
      this.cbCategories.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.cbCategories.TabIndex = 3;
      this.cbCategories.WatermarkText = ResourceStrings.StringTable2.ReadString(283043);
      // 
      // lcCategory
      // 
      this.lcCategory.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lcCategory.ForeColor = System.Drawing.Color.Black;
      this.lcCategory.Location = new System.Drawing.Point(23, 187);
      this.lcCategory.Name = ResourceStrings.StringTable2.ReadString(283074);
      this.lcCategory.Size = new System.Drawing.Size(139, 22);
      this.lcCategory.TabIndex = 141;
      this.lcCategory.Text = ResourceStrings.StringTable2.ReadString(283101);
      this.lcCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lcDescription
      // 
      this.lcDescription.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lcDescription.ForeColor = System.Drawing.Color.Black;
      this.lcDescription.Location = new System.Drawing.Point(26, 86);
      this.lcDescription.Name = ResourceStrings.StringTable2.ReadString(42324);
      this.lcDescription.Size = new System.Drawing.Size(134, 22);
      this.lcDescription.TabIndex = 140;
      this.lcDescription.Text = ResourceStrings.StringTable2.ReadString(184280);
      this.lcDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lcSubtitle
      // 
      this.lcSubtitle.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lcSubtitle.ForeColor = System.Drawing.Color.Black;
      this.lcSubtitle.Location = new System.Drawing.Point(26, 51);
      this.lcSubtitle.Name = ResourceStrings.StringTable2.ReadString(283118);
      this.lcSubtitle.Size = new System.Drawing.Size(134, 22);
      this.lcSubtitle.TabIndex = 139;
      this.lcSubtitle.Text = ResourceStrings.StringTable2.ReadString(282899);
      this.lcSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbSku
      // 
      this.tbSku.BackColor = System.Drawing.Color.White;
      this.tbSku.Border.Class = ResourceStrings.StringTable2.ReadString(22974);
      this.tbSku.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.tbSku.DisabledBackColor = System.Drawing.Color.White;
      this.tbSku.ForeColor = System.Drawing.Color.Black;
      this.tbSku.Location = new System.Drawing.Point(169, 282);
      this.tbSku.Name = ResourceStrings.StringTable2.ReadString(283145);
      this.tbSku.PreventEnterBeep = true;
      this.tbSku.Size = new System.Drawing.Size(191, 22);
      this.tbSku.TabIndex = 4;
      this.tbSku.WatermarkText = ResourceStrings.StringTable2.ReadString(282999);
      // 
      // tpUpload
      // 
      this.tpUpload.BackColor = System.Drawing.Color.White;
      this.tpUpload.Controls.Add(this.lProcessPublish);
      this.tpUpload.Controls.Add(this.progressUpload);
      this.tpUpload.Location = new System.Drawing.Point(4, 5);
      this.tpUpload.Name = ResourceStrings.StringTable2.ReadString(283166);
      this.tpUpload.Padding = new System.Windows.Forms.Padding(3);
      this.tpUpload.Size = new System.Drawing.Size(1088, 551);
      this.tpUpload.TabIndex = 2;
      this.tpUpload.Text = ResourceStrings.StringTable2.ReadString(133454);
      // 
      // lProcessPublish
      // 
      this.lProcessPublish.BackColor = System.Drawing.Color.Transparent;
      this.lProcessPublish.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lProcessPublish.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lProcessPublish.ForeColor = System.Drawing.Color.Black;
      this.lProcessPublish.Location = new System.Drawing.Point(399, 333);
      this.lProcessPublish.Name = ResourceStrings.StringTable2.ReadString(283193);
      this.lProcessPublish.Size = new System.Drawing.Size(269, 66);
      this.lProcessPublish.TabIndex = 143;
      this.lProcessPublish.Text = ResourceStrings.StringTable2.ReadString(283226);
      this.lProcessPublish.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // progressUpload
      // 
      this.progressUpload.BackColor = System.Drawing.Color.Transparent;
      this.progressUpload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.progressUpload.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.progressUpload.Location = new System.Drawing.Point(476, 186);
      this.progressUpload.Maximum = 5;
      this.progressUpload.Name = ResourceStrings.StringTable2.ReadString(283239);
      this.progressUpload.PieBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.progressUpload.ProgressColor = System.Drawing.Color.Purple;
      this.progressUpload.ProgressTextFormat = ResourceStrings.StringTable2.ReadString(104145);
      this.progressUpload.Size = new System.Drawing.Size(128, 128);
      this.progressUpload.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
      this.progressUpload.TabIndex = 143;
      // 
      // CloudPublishDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(1100, 640);
      this.Controls.Add(this.mainTabControl);
      this.Controls.Add(this.panelBottomButtons);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(41802), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.Name = ResourceStrings.StringTable2.ReadString(283278);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = ResourceStrings.StringTable2.ReadString(283309);
      this.Title = ResourceStrings.StringTable2.ReadString(283328);
      this.TitleFont = new System.Drawing.Font(ResourceStrings.StringTable2.ReadString(33083), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OnBack += new System.EventHandler(this.OnFormClosing);
      this.Load += new System.EventHandler(this.OnLoadForm);
      this.Controls.SetChildIndex(this.panelBottomButtons, 0);
      this.Controls.SetChildIndex(this.mainTabControl, 0);
      this.panelBottomButtons.ResumeLayout(false);
      this.mainTabControl.ResumeLayout(false);
      this.tpComponents.ResumeLayout(false);
      this.panelEx3.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panelComponentButtons.ResumeLayout(false);
      this.panelEx2.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.tpInfo.ResumeLayout(false);
      this.panelInfo.ResumeLayout(false);
      this.panelInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
      this.tpUpload.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    #region DELEGATES
    /// <summary>
    /// VerifyModel uses this to re-enter itself through Invoke.
    /// </summary>
    private delegate void RefreshDelegate();

    /// <summary>
    /// LoadModelPreview uses this with BeginInvoke to pass the image path to the UI thread.
    /// </summary>
    private delegate void PreviewPathDelegate(string path);
    #endregion
  }
}
