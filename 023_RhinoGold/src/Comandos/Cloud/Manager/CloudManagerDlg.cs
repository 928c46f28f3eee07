/*
 * Builds the cloud manager dialog and holds the state its other parts share: the session, the
 * model and collection lists, the background workers, and the preview sizes and badge images
 * scaled to the screen's pixel density. Its helpers fill the two list views with rows and
 * pictures. The preview workers raise events on their own thread, and the row updaters re-post
 * themselves with BeginInvoke, so only the UI thread touches the controls. Pictures are cached by
 * Guid through ManagerHelpers, and list items use that Guid as key and image key, which is how
 * rebuilt rows find their pictures again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Rhino;
using RGLocalization;
using RhinoGold.Comandos.Cloud.Publish;
using RhinoGold.UI.Forms;
using EvroTra.Cloud;
using EvroTra.MyIxvanor;
using EvroTra.Tools;
using EvroTra.Web;
using EvroTra.Web.WebApi;

namespace RhinoGold.Comandos.Cloud.Manager
{
    public partial class CloudManagerDlg : CloudForm
    {
        /// <summary>
        /// Tells a preview worker's result whether it belongs to a model or a collection row.
        /// </summary>
        public enum ListViewType
        {
            Category,
            Model
        }
        
        private MyIxvanorUser m_my_ixvanor_session;
        private BackgroundWorker m_catalog_obtainer;
        private BackgroundWorker m_categories_download_all;
        private BackgroundWorker m_load_favorite_images;
        private BackgroundWorker m_models_download_all;
        /// <summary>
        /// In the same order as the rows of lvModels; handlers index both with the same number.
        /// </summary>
        private List<CloudModel> m_models;
        /// <summary>
        /// One entry behind the rows of LvmModels, whose row 0 is All models.
        /// </summary>
        private List<CloudCategory> m_categories;
        /// <summary>
        /// Null while All models is shown.
        /// </summary>
        private CloudCategory m_selected_category;
        private float m_pixel_density;
        /// <summary>
        /// Row of the model being dragged, -1 until the first drag.
        /// </summary>
        private int m_models_dragging_index = -1;
        /// <summary>
        /// Entry in m_categories of the collection being dragged (row minus one), -1 until the
        /// first drag.
        /// </summary>
        private int m_categories_dragging_index = -1;
        /// <summary>
        /// Three square sizes, 64, 96 and 128 times the pixel density; both image lists and the
        /// stored previews use the last one.
        /// </summary>
        private List<Size> m_favorite_picture_sizes;
        private Image m_favorite_picture_default_model;
        private Image m_favorite_picture_default;
        private Image m_favorite_picture_default_category;
        private Image m_favorite_picture_default_no_price;
        private Image m_favorite_picture_default_private;
        private ModelImages m_favorite_picture_default_model_images;
        /// <summary>
        /// Set while ExceptionTreatment shows its message, so a second error does not repeat it.
        /// </summary>
        private bool m_catalog_busy;
        /// <summary>
        /// Raised by the model-preview worker with the downloaded picture and its model.
        /// </summary>
        private EventHandler m_catalog_image_loaded;
        /// <summary>
        /// Raised by the collection-preview worker with the downloaded picture and its category.
        /// </summary>
        private EventHandler m_model_image_loaded;

        /// <summary>
        /// Layout comes first, then state and image-list setup, then tooltips and localized texts.
        /// Initialize needs the controls that InitializeComponents creates.
        /// </summary>
        public CloudManagerDlg()
        {
            InitializeComponents();
            Initialize();
            InitContextMenu();
        }

        private void Initialize()
        {
            // Create the model from ixvanor
            m_my_ixvanor_session = MyIxvanorUser.GetMyIxvanorSession();

            // Create the model list
            m_models = new List<CloudModel>();

            // Create the category list
            m_categories = new List<CloudCategory>();

            // Get the pixel density
            m_pixel_density = ScreenTools.GetScalingFactorFromCurrentPixelDensity();

            // Pictures
            int picture_size = Convert.ToInt32(m_pixel_density*24);
            // Badges are 24 units times the density, rounded, so 36 x 36 at a density of 1.5. They
            // must exist before CreateImagesForModel below draws them.
            m_favorite_picture_default_private = new Bitmap(Properties.Resources.ICO_CLOUD_PRIVATE, new Size(picture_size, picture_size));
            m_favorite_picture_default_no_price = new Bitmap(Properties.Resources.ICO_CLOUD_NO_PRICE, new Size(picture_size, picture_size));
            
            // Create the worker that gets the models of the catalog
            InitCatalogWorker();

            // Create a backgroundworker to download the categories
            m_categories_download_all = new BackgroundWorker();
            m_categories_download_all.WorkerSupportsCancellation = true;
            m_categories_download_all.DoWork += CategoriesDownloadAllDoWork;
            m_categories_download_all.RunWorkerCompleted += CategoriesDownloadAllRunWorkerCompleted;
            
            // Create a backgroundworker to download the categories previews
            m_load_favorite_images = new BackgroundWorker();
            
            // Activate the worker cancelable
            m_load_favorite_images.WorkerReportsProgress = false;
            m_load_favorite_images.WorkerSupportsCancellation = true;
            m_load_favorite_images.DoWork += LoadFavoriteImagesDoWork;
            m_load_favorite_images.RunWorkerCompleted += LoadFavoriteImagesRunWorkerCompleted;
           
            // Default model picture
            m_favorite_picture_default_model = new Bitmap(Properties.Resources.ICO_CLOUD_DEFAULT_MODEL);
            // The default model picture with each badge combination is drawn once and reused for
            // rows without a cached preview.
            m_favorite_picture_default_model_images = CreateImagesForModel(m_favorite_picture_default_model);

            // All models picture
            m_favorite_picture_default = new Bitmap(Properties.Resources.ICO_CLOUD_ALL);

            // Default category picture
            m_favorite_picture_default_category = new Bitmap(Properties.Resources.ICO_CLOUD_DEFAULT_CATEGORY);

            // The image sizes for the listviews
            m_favorite_picture_sizes = new List<Size>();
            // The cast truncates, so a density of 1.3 gives 83, 124 and 166 pixels. The list must
            // be filled before InitLvCategories and InitLvModels, which read the largest size.
            int size = (int)(m_pixel_density * 64);
            m_favorite_picture_sizes.Add(new Size(size, size));
            size = (int)(m_pixel_density * 96);
            m_favorite_picture_sizes.Add(new Size(size, size));
            size = (int)(m_pixel_density * 128);
            m_favorite_picture_sizes.Add(new Size(size, size));

            // Init ListViews
            InitLvCategories();
            InitLvModels();

            // Init Events
            m_catalog_image_loaded += (sender, args) =>
                                          {
                                              // Runs on the worker thread that downloaded the
                                              // picture. The cache is written there, and
                                              // UpdateModelImage moves the row update to the UI
                                              // thread.
                                              ImageWorkerResult catalog_result = args as ImageWorkerResult;
                                              ManagerHelpers.SetCatalogImage(catalog_result.Model.Guid,
                                                                             catalog_result.ImageDownloaded);
                                              UpdateModelImage(catalog_result.Model,
                                                               catalog_result.ImageDownloaded);
                                          };
            m_model_image_loaded += (sender, args) =>
                                        {
                                            // The same for collection pictures, with
                                            // UpdateCategoryImage doing the row work.
                                            ImageWorkerResult model_result = args as ImageWorkerResult;
                                            ManagerHelpers.SetCatalogImage(model_result.Category.Guid,
                                                                           model_result.ImageDownloaded);
                                            UpdateCategoryImage(model_result.Category, 
                                                                model_result.ImageDownloaded);
                                        };
        }

        /// <summary>
        /// Balloon tooltips appear after half a second and stay for five seconds.
        /// </summary>
        private void InitContextMenu()
        {
            // Tooltips of the buttons
            var tool_tip = new System.Windows.Forms.ToolTip
                               {
                                   IsBalloon = true,
                                   AutoPopDelay = 5000,
                                   InitialDelay = 500,
                                   ReshowDelay = 500,
                                   ShowAlways = true
                               };
            tool_tip.SetToolTip(m_button_publish_model, Localize.sPublish_New_Model);
            tool_tip.SetToolTip(cb_new_category, Localize.sNew_Category);
            tool_tip.SetToolTip(m_button_quit, Localize.sQuit);

            // Texts
            cb_plus_collections.Text = Localize.sCollections;
            lvCategoryLabel.Text = Localize.sModels;
            Title = Localize.sCloud;
        }

        private void InitLvCategories()
        {
            // Image List for Listview
            LvmModels.LargeImageList = new ImageList{ImageSize = m_favorite_picture_sizes[2], ColorDepth = ColorDepth.Depth24Bit};

            // Add all models item
            string str_models = Localize.sAll_Models;
            // The All models row uses the empty Guid's text as its image key, matching the picture
            // added under the same key. Every row offset in the dialog assumes this row comes
            // first.
            var avo = new ListViewItem(str_models, Guid.Empty.ToString());
            LvmModels.BeginUpdate();
            LvmModels.Items.Add(avo);
            LvmModels.LargeImageList.Images.Add(Guid.Empty.ToString(), m_favorite_picture_default);

            LvmModels.EndUpdate();
        }
        #region Init Controls
        /// <summary>
        /// Creates a fresh catalog worker on each call. RefreshCatalog calls it after cancelling
        /// the old one, so a new request can start at once.
        /// </summary>
        private void InitCatalogWorker()
        {
            m_catalog_obtainer = new BackgroundWorker();
            m_catalog_obtainer.DoWork += CatalogOnDoWork;
            m_catalog_obtainer.RunWorkerCompleted += CatalogOnRunWorkerCompleted;
            m_catalog_obtainer.WorkerSupportsCancellation = true;
        }
        /// <summary>
        /// Downloads collection previews on a worker thread. Urls and Categories are filled in
        /// step, so index i of both belongs together. Cancellation is checked before each download
        /// and again after it, and each picture is handed over through the collection image event.
        /// </summary>
        private void LoadFavoriteImagesDoWork(object sender, DoWorkEventArgs e)
        {
            // Get parameters
            var worker_params = e.Argument as ImageWorkerParameters;
            if (worker_params == null) 
                return;

            // Go download the pictures
            for (var i = 0; i < worker_params.Urls.Count; i++)
            {
                var url = worker_params.Urls[i];
                var category = worker_params.Categories[i];
                // GetTempFileName creates an empty file on disk, deleted at once. ChangeExtension
                // only renames the path string, so the download goes to a second file beside it.
                var img_path = Path.GetTempFileName();
                System.IO.File.Delete(img_path);
                img_path = Path.ChangeExtension(img_path, Localize.sImg_ext);

                // Cancel if is needed
                if (m_load_favorite_images.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Download the picture
                if (WebManager.Client_DownloadFile(url, img_path))
                {
                    // Cancelled during the download: the file is removed and nothing is shown.
                    if (m_load_favorite_images.CancellationPending)
                    {
                        System.IO.File.Delete(img_path);
                        e.Cancel = true;
                        return;
                    }
                    ImageWorkerResult model_result = new ImageWorkerResult();
                    // Image.FromFile keeps the file locked for as long as the image lives, so a copy is kept.
                    using (var loaded = Image.FromFile(img_path))
                        model_result.ImageDownloaded = new Bitmap(loaded);
                    model_result.ViewType = worker_params.ViewType;
                    model_result.Category = category;
                    // Raised on the worker thread; the handler caches the picture and marshals the
                    // row update.
                    if (m_model_image_loaded != null) m_model_image_loaded(this, model_result);
                }
                // Also removes the path when the download failed; File.Delete does not throw for a
                // missing file.
                System.IO.File.Delete(img_path);
            }
        }
        private void LoadFavoriteImagesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Same as the collection loop, but for model previews paired by index with Models, and
        /// with cancellation checked only before each download.
        /// </summary>
        private void ModelsDownloadAllDoWork(object sender, DoWorkEventArgs e)
        {
            // Get parameters
            var worker_params = e.Argument as ImageWorkerParameters;
            if (worker_params == null)
                return;
            
            // Go download the pictures
            for (var i = 0; i < worker_params.Urls.Count; i++)
            {
                var url = worker_params.Urls[i];
                var model = worker_params.Models[i];
                var img_path = Path.GetTempFileName();
                System.IO.File.Delete(img_path);
                img_path = Path.ChangeExtension(img_path, Localize.sImg_ext);

                // Cancel if is needed
                if (m_models_download_all.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Download the picture
                if (WebManager.Client_DownloadFile(url, img_path))
                {
                    ImageWorkerResult model_result = new ImageWorkerResult();
                    using (var loaded = Image.FromFile(img_path))
                        model_result.ImageDownloaded = new Bitmap(loaded);
                    model_result.ViewType = worker_params.ViewType;
                    model_result.Model = model;
                    if (m_catalog_image_loaded != null) m_catalog_image_loaded(this, model_result);
                }
                System.IO.File.Delete(img_path);
            }
        }
        private void ModelsDownloadAllRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Model pictures use the largest size and 24-bit color, like the collection list.
        /// </summary>
        private void InitLvModels()
        {
            // Image List for Listview
            lvModels.LargeImageList = new ImageList() 
                                          { 
                                              ImageSize = m_favorite_picture_sizes[2], 
                                              ColorDepth = ColorDepth.Depth24Bit 
                                          };
        }
        /// <summary>
        /// Applies a collection's font and picture to its row, re-posting itself to the UI thread
        /// when needed. The row is found by the Guid stored as item name; index 0 (All models) and
        /// -1 (not found) both return.
        /// </summary>
        private void UpdateCategoryImage(CloudCategory c, Image img)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new CategoryImageDownloaded(UpdateCategoryImage), new object[] { c, img });
                return;
            }
            int index = LvmModels.Items.IndexOfKey(c.Guid);
            if (index <= 0)
                return;

            LvmModels.BeginUpdate();
            LvmModels.Items[index].Name = c.Guid;
            Font f = LvmModels.Items[index].Font;
            // Bold marks a highlighted collection; the font is rebuilt from the row's current one.
            if (c.Highlighted)
                LvmModels.Items[index].Font = new Font(f, FontStyle.Bold);
            else
                LvmModels.Items[index].Font = new Font(f, FontStyle.Regular);
            if (img != null)
            {
                Image img_full = img;
                ManagerHelpers.SetCatalogImage(c.Guid, img);
                
                // A private collection shows the picture with the private badge, while the plain
                // picture stays in the cache. Any old picture under the Guid is replaced, because
                // the row refers to it by key.
                if (c.Private)
                {
                    ModelImages m = CreateImagesForModel(img);
                    if (c.Private)
                        img_full = m.Inactive;
                }

                // Remove if repeated
                if (LvmModels.LargeImageList.Images.ContainsKey(c.Guid))
                    LvmModels.LargeImageList.Images.RemoveByKey(c.Guid);

                // Add the image to the image list
                LvmModels.LargeImageList.Images.Add(c.Guid, img_full);
            }
            
            LvmModels.EndUpdate();

            // Refresh
            LvmModels.Refresh();
        }
        /// <summary>
        /// Applies a model's font and picture to its row, on the UI thread like
        /// UpdateCategoryImage. Bold marks a model highlighted in the shown collection; with no
        /// collection selected, the font is left as it is.
        /// </summary>
        private void UpdateModelImage(CloudModel m, Image img)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new ModelDownloaded(UpdateModelImage), new object[] { m, img });
                return;
            }
            int index = lvModels.Items.IndexOfKey(m.Guid);
            if (index < 0)
                return;

            lvModels.BeginUpdate();
            lvModels.Items[index].Name = m.Guid;
            
            // Show the bold fonts
            if (m_selected_category != null)
            {
                Font sel_font = lvModels.Items[index].Font;
                foreach (var cmc in m.CategoriesInfo)
                {
                    if (cmc.Category.Guid == m_selected_category.Guid)
                    {
                        if (cmc.Highlighted)
                            lvModels.Items[index].Font = new Font(sel_font, FontStyle.Bold);
                        else
                            lvModels.Items[index].Font = new Font(sel_font, FontStyle.Regular);
                    }
                }
            }

            if (img != null)
            {
                Image img_full = img;
                ManagerHelpers.SetCatalogImage(m.Guid, img);
                // Badge choice: inactive and pending gives both badges, inactive alone the private
                // badge, pending alone the no-price badge, and otherwise the plain picture is
                // shown.
                if (m.Active == Localize.sFalse || m.Pending)
                {
                    ModelImages ms = CreateImagesForModel(img);
                    if (m.Active == Localize.sFalse)
                    {
                        if (m.Pending)
                            img_full = ms.InactiveAndPending;
                        else
                            img_full = ms.Inactive;
                    }
                    else
                        img_full = ms.Pending;
                }
                // Replaced under the same key, so the row, whose image key is the Guid, shows the
                // new picture.
                if (lvModels.LargeImageList.Images.ContainsKey(m.Guid))
                    lvModels.LargeImageList.Images.RemoveByKey(m.Guid);
                lvModels.LargeImageList.Images.Add(m.Guid, img_full);
            }
            lvModels.EndUpdate();
            lvModels.Refresh();
        }

        /// <summary>
        /// Appends one row per collection after the existing rows and starts the preview worker for
        /// collections without a cached picture. Each row uses the Guid as name and image key. A
        /// missing picture gets the default collection image until the download replaces it; with
        /// an empty queue the worker ends at once.
        /// </summary>
        private void ResfreshCategories(List<CloudCategory> categories)
        {
            // Init the worker data such as urls list, urls list, and model list
            ImageWorkerParameters worker = new ImageWorkerParameters();
            LvmModels.BeginUpdate();
            
            // Add the categories
            for (int i = 0; i < categories.Count; i++)
            {
                CloudCategory c = categories[i];
                var lvi = new ListViewItem(c.Name, c.Guid);
                lvi.Name = c.Guid;
                lvi.ToolTipText = c.Description;
                if (c.Highlighted)
                {
                    Font f = lvi.Font;
                    lvi.Font = new Font(f, FontStyle.Bold);
                }

                // Add the item to the list
                LvmModels.Items.Add(lvi);
                
                // Add the preview image at least even is the default one
                Image img_full = ManagerHelpers.GetCatalogImage(c.Guid);
                if (img_full != null)
                    LvmModels.LargeImageList.Images.Add(c.Guid, img_full);
                else
                {
                    LvmModels.LargeImageList.Images.Add(c.Guid, m_favorite_picture_default_category);
                    // Only a collection with exactly two preview URLs is queued, and its first URL
                    // is used.
                    if ( c.PreviewUrl.Count == 2)
                    {
                        worker.Urls.Add(c.PreviewUrl[0]);
                        worker.Categories.Add(c);
                    }
                }
            }
            
            LvmModels.EndUpdate();
            LvmModels.Refresh();

            // Download all
            m_load_favorite_images.RunWorkerAsync(worker);
        }
        /// <summary>
        /// Appends rows for the given models, re-posting itself to the UI thread when needed. A
        /// cached picture goes through UpdateModelImage, which runs at once here. Otherwise, of the
        /// four prepared default pictures, the one matching Active and Pending is stored under the
        /// Guid.
        /// </summary>
        private void ResfreshModels(List<CloudModel> models)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new ModelsRefreshed(ResfreshModels), new object[] { models });
                return;
            }

            lvModels.BeginUpdate();
            foreach (CloudModel m in models)
            {
                var lvi = new ListViewItem(m.Name, m.Guid);
                lvi.Name = m.Guid;

                // Add the item to the list
                lvModels.Items.Add(lvi);
                
                // Add the preview image at least even is the default one
                Image img_full = ManagerHelpers.GetCatalogImage(m.Guid);
                if (img_full != null)
                    UpdateModelImage(m, img_full);
                else
                {
                    // Add the default picture
                    if (m.Active == Localize.sFalse)
                    {
                        if (m.Pending)
                            lvModels.LargeImageList.Images.Add(m.Guid, m_favorite_picture_default_model_images.InactiveAndPending);
                        else
                            lvModels.LargeImageList.Images.Add(m.Guid, m_favorite_picture_default_model_images.Inactive);
                    }
                    else if (m.Pending)
                        lvModels.LargeImageList.Images.Add(m.Guid, m_favorite_picture_default_model_images.Pending);
                    else
                        lvModels.LargeImageList.Images.Add(m.Guid, m_favorite_picture_default_model);
                }
            }
            
            lvModels.EndUpdate();
            lvModels.Refresh();
        }
        /// <summary>
        /// Makes the three badge variants of a picture, leaving the picture itself unchanged.
        /// </summary>
        private ModelImages CreateImagesForModel(Image img)
        {
            var modelimgs = new ModelImages();
            var img_inactive = img.Clone() as Image;
            var img_pending = img.Clone() as Image;

            using (Graphics gr = Graphics.FromImage(img_inactive))
            {
                // Inactive price
                gr.DrawImage(m_favorite_picture_default_private, new Point(0, 0));
                // Inactive is a clone taken after the first badge, because the same bitmap then
                // gets the no-price badge and becomes InactiveAndPending.
                modelimgs.Inactive = img_inactive.Clone() as Image;

                // Pending price and inactive
                gr.DrawImage(m_favorite_picture_default_no_price,
                             new Point(img_inactive.Width - m_favorite_picture_default_no_price.Width, 0));
                modelimgs.InactiveAndPending = img_inactive;
            }

            // Pending just price
            using (Graphics gr = Graphics.FromImage(img_pending))
            {
                // The no-price badge sits at the top right: on a 192-pixel picture with a 36-pixel
                // badge it starts at x = 156.
                gr.DrawImage(m_favorite_picture_default_no_price,
                             new Point(img_pending.Width - m_favorite_picture_default_no_price.Width, 0));
                modelimgs.Pending = img_pending;
            }

            return modelimgs;
        }
        #endregion
        #region Functions
        /// <summary>
        /// Rebuilds the collection rows in list order after a reorder. Rows are removed from the
        /// last one down to row 1, so All models stays. New rows use the Guid as key and image key
        /// and reuse the pictures already in the ImageList.
        /// </summary>
        private void RefreshTreeViewCategories(List<CloudCategory> categories)
        {
            // Init the worker data such as urls list, urls list, and model list
            LvmModels.BeginUpdate();
            
            // Clear the current branches
            for (int i = LvmModels.Items.Count - 1; i > 0; i--)
                LvmModels.Items.RemoveAt(i);

            // Add the categories
            foreach (CloudCategory c in categories)
            {
                var lvi = new ListViewItem(c.Name, c.Guid);
                lvi.Name = c.Guid;
                LvmModels.Items.Add(lvi);
            }

            LvmModels.EndUpdate();

            // Refresh
            LvmModels.Refresh();
        }
        /// <summary>
        /// Rebuilds all model rows in list order. The ImageList is kept, so each row finds its
        /// picture again by Guid.
        /// </summary>
        private void RefreshListViewModels(List<CloudModel> models)
        {
            lvModels.BeginUpdate();
            lvModels.Items.Clear();
            foreach (CloudModel m in models)
            {
                var lvi = new ListViewItem(m.Name, m.Guid);
                lvi.Name = m.Guid;
                lvModels.Items.Add(lvi);
            }
            lvModels.EndUpdate();
            lvModels.Refresh();
        }
        #endregion
    }
}
