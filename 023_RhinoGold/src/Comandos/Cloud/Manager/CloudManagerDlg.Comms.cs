/*
 * Carries out the dialog's actions on models and collections and the server traffic behind them.
 * Handlers read the selected row, change the matching entry in m_models or m_categories and send
 * it through CloudApi. On success, updates replace the entry with the parsed reply and redraw its
 * row. m_models follows lvModels row for row, while LvmModels starts with an All models row, so
 * collection row n is m_categories[n - 1]. Catalog and collection lists arrive on BackgroundWorker
 * threads and are handed to the UI thread. Errors that CloudMessages can read go to
 * ExceptionTreatment, which ends the session and closes the dialog.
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
    public partial class CloudManagerDlg
    {
        /// <summary>
        /// Signatures used with BeginInvoke: the image updaters, the collection parser and the
        /// model row builder re-post themselves through these when called off the UI thread, so
        /// list views are only touched on the UI thread.
        /// </summary>
        delegate void CategoryImageDownloaded(CloudCategory category, Image img);
        delegate void ModelDownloaded(CloudModel model, Image img);
        delegate void CatalogDownloaded(string value);
        delegate void ModelsRefreshed(List<CloudModel> models);

        /// <summary>
        /// Closed handler that NewModel attaches to the publish dialog. OK caches the new model's
        /// preview and reloads the current collection with force, so the new model appears even
        /// though the selection did not change. Abort closes this dialog without showing it again.
        /// Any other result, or a sender of another type, only shows again the dialog that NewModel
        /// hid.
        /// </summary>
        private void PublishDlgEnds(object sender, EventArgs e)
        {
            var publish_dlg = sender as CloudPublishDlg;
            if (publish_dlg != null)
            {
                if (publish_dlg.DialogResult == DialogResult.OK)
                {
                    CloudModel model = publish_dlg.ModelAdded;
                    if (publish_dlg.ModelAddedImage != null)
                    {
                        // Scaled to the largest list size, index 2, which is 128 units times the
                        // pixel density: 192 x 192 at a density of 1.5, the size of the ImageList
                        // the row draws from.
                        var i = new Bitmap(publish_dlg.ModelAddedImage, m_favorite_picture_sizes[2]);
                        ManagerHelpers.SetCatalogImage(model.Guid, i);
                    }
                    RefreshCatalog(m_selected_category, true);
                }
                else if(publish_dlg.DialogResult == DialogResult.Abort)
                {
                    // Finish closes this form, so the return keeps Show from running on it.
                    Finish();
                    return;
                }
            }
            
            Show();
        }

        private void TsEmbeddedCodeClick(object sender, EventArgs e)
        {
            // Shown modally over the Rhino main window with the whole catalog's URL; the model and
            // collection variants pass their own URL instead.
            var dlg = new CloudEmbedDlg(m_my_ixvanor_session.Config.CatalogUrl);
            dlg.ShowDialog(RhinoApp.MainApplicationWindow);
        }

        private void TsCopyUrlClick(object sender, EventArgs e)
        {
            Clipboard.SetText(m_my_ixvanor_session.Config.CatalogUrl);
            MessageBox.Show(this, Localize.sThe_url_is_copied_to_your_clipboard, Localize.AplicationTitle, MessageBoxButtons.OK);
        }

        private void TsOpenCatalogClick(object sender, EventArgs e)
        {
            // Process.Start with a URL hands it to the shell, which opens it in the default
            // browser.
            System.Diagnostics.Process.Start(m_my_ixvanor_session.Config.CatalogUrl);
        }

        /// <summary>
        /// AfterLabelEdit handler for a model row. e.Label is null when the edit is cancelled or
        /// leaves the text unchanged, and empty when the text was cleared; both cancel the edit, so
        /// the row keeps its old text and nothing is sent.
        /// </summary>
        private void LvModelsOnLabelEdit(object sender, LabelEditEventArgs e)
        {
            int index = e.Item;
            if (string.IsNullOrEmpty(e.Label))
            {
                e.CancelEdit = true;
                return;
            }

            // Row index e.Item maps straight to m_models because both are filled in the same
            // order. The new name is written onto the cached object before the request;
            // UpdateModel puts the server's copy in its place only when the request succeeds.
            CloudModel cm = m_models[index];
            if (cm == null)
                return;

            cm.Name = e.Label;
            UpdateModel(index, cm);
        }

        private void LvModelsOnKeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key removes the selected models, asking for confirmation for each one.
            if (e.KeyCode == Keys.Delete)
                DeleteModel();
        }

        private void NewModelBtnClick(object sender, EventArgs e)
        {
            NewModel(null);
        }

        /// <summary>
        /// Opens the publish dialog: null creates a new model, a model opens it for editing. This
        /// dialog stays hidden while the publish dialog is open, and PublishDlgEnds either shows it
        /// again or closes it.
        /// </summary>
        private void NewModel(CloudModel publishingModel)
        {
            Hide();
            // The publish dialog gets its own list holding the same category objects, so adding to
            // or removing from that list leaves m_categories as it is.
            var svc_al_cat = new List<CloudCategory>(m_categories.Count);
            foreach (CloudCategory c in m_categories)
            {
                CloudCategory category = c;
                svc_al_cat.Add(category);
            }
            var dlo = new CloudPublishDlg(svc_al_cat, publishingModel);
            // Subscribed before Show so the close is never missed; the dialog is modeless and this
            // method returns at once.
            dlo.Closed += PublishDlgEnds;
            dlo.Show(RhinoApp.MainApplicationWindow);
        }

        private void LvModelsOnMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // OpenSelectedModelOnCatalog works on the selected row, not on the hit item, so the
            // hit test only rules out double-clicks on empty space.
            if (e.Button != MouseButtons.Left)
                return;
            if (lvModels.HitTest(e.Location).Item != null)
                OpenSelectedModelOnCatalog(null, null);
        }

        private void LvModelsMouseClick(object sender, MouseEventArgs e)
        {
            // A right-click on empty space shows no menu.
            if (e.Button == MouseButtons.Right)
            {
                if (lvModels.HitTest(e.Location).Item != null)
                    ShowModelContextMenu(e);
            }
        }

        private void LvModelsOnItemDrag(object sender, ItemDragEventArgs e)
        {
            // Order is stored per collection, so models cannot be dragged while All models is
            // shown.
            if (m_selected_category == null)
                return;
            RhinoApp.WriteLine(Localize.sDragging);
            var lvi = e.Item as ListViewItem;
            if (lvi == null)
                return;
            // Kept in a field because the drop arrives in a separate event that only knows the
            // target row.
            m_models_dragging_index = lvi.Index;
            lvModels.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Wired to DragEnter of both list views. Without a Move effect the cursor shows no-drop
        /// and DragDrop never fires.
        /// </summary>
        private void OnDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Completes a model drag inside the selected collection: moves the model in a copy of
        /// m_models, renumbers the positions and asks the server to store the new order.
        /// </summary>
        private void LvModelsOnDragDrop(object sender, DragEventArgs e)
        {
            // e.X and e.Y are screen coordinates and must be converted before hit-testing the
            // list.
            Point point = lvModels.PointToClient(new Point(e.X, e.Y));
            ListViewItem dest = lvModels.GetItemAt(point.X, point.Y);
            if (dest == null)
                return;
            int targetIndex = dest.Index;
            // Dropping on empty space or on the dragged row itself changes nothing.
            if ((targetIndex < 0) || (targetIndex == m_models_dragging_index))
                return;
            Cursor = Cursors.WaitCursor;
            
            // Copy the list and move the selected model depending on the direction
            var helper = new List<CloudModel>(m_models);
            // Example: with models A, B, C, D and A (index 0) dropped on C (index 2), Remove
            // leaves B, C, D and Insert at 2 gives B, C, A, D.
            CloudModel draggingItem = helper[m_models_dragging_index];
            helper.Remove(draggingItem);
            helper.Insert(targetIndex, draggingItem);
            
            // Each model's position in the selected collection becomes its index in the new order,
            // so B gets 0, C 1, A 2 and D 3. A model with no entry for this collection still
            // counts, which keeps the numbers aligned with the list. The positions are set on the
            // shared model objects before the server replies.
            int i = 0;
            foreach (CloudModel m in helper)
            {
                foreach (CloudModelCategory c in m.CategoriesInfo)
                {
                    if (c.Category.Guid == m_selected_category.Guid)
                    {
                        c.Position = i;
                        break;
                    }
                }
                i++;
            }

            string error = string.Empty;
            // m_models takes the new order only after the server accepts it. The rows are rebuilt
            // with the same keys, so their pictures in the ImageList still match.
            if (CloudApi.SortModels(m_my_ixvanor_session, m_selected_category, helper, out error))
            {
                m_models.Clear();
                m_models.AddRange(helper);
                RefreshListViewModels(m_models);
            }
            else
            {
                // A message that CloudMessages can split into text and URL ends the session
                // through ExceptionTreatment. The cursor is reset first because the form closes
                // there and the later reset is skipped.
                string output_text, output_url;
                if (CloudMessages.GetTextAndUrlFromErrorMessage(error, out output_text, out output_url))
                {
                    Cursor = Cursors.Default;
                    ExceptionTreatment(output_text, output_url);
                    return;
                }
                else
                {
                    MessageBox.Show(Localize.sError_sorting_the_models_please_close_the_Cloud_and_try_again_later_, Localize.AplicationTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the right-click menu for one model. It needs exactly one selected row that still
        /// has a matching entry in m_models; otherwise nothing is shown.
        /// </summary>
        private void ShowModelContextMenu(MouseEventArgs e)
        {
            if (m_models == null || lvModels.SelectedIndices.Count == 0 || lvModels.SelectedIndices.Count > 1 || m_models.Count <= lvModels.SelectedIndices[0])
                return;

            var model = m_models[lvModels.SelectedIndices[0]];

            // Single context menu operations
            var cms = new ContextMenuStrip();
            cms.ShowCheckMargin = false;

            // Open the selected model on the catalog
            var tsOpen = new ToolStripMenuItem(Localize.sOpen);
            tsOpen.Click += OpenSelectedModelOnCatalog;
            cms.Items.Add(tsOpen);

            // Edit information
            var tsEdit = new ToolStripMenuItem(Localize.sEdit_Model, null, TsEditModelClick);
            cms.Items.Add(tsEdit);

            // Change model image
            var tsChangeImage = new ToolStripMenuItem(Localize.sChange_Image, null, TsChangeModelImageClick);
            cms.Items.Add(tsChangeImage);

            // Copy the selected model url to the clipboard 
            var ts_copy_url = new ToolStripMenuItem(Localize.sCopy_Url, null, TsCopyModelUrlClick);
            cms.Items.Add(ts_copy_url);

            // Show the embedded code of the selected model
            var ts_copy_html_code = new ToolStripMenuItem(Localize.sEmbedded_Code, null, ModelEmbeddedDialog);
            cms.Items.Add(ts_copy_html_code);
            
            // Highlight in the selected collection
            if (m_selected_category != null)
            {
                // Highlight is stored per collection, so this entry only exists when a collection
                // is selected.
                var ts_copy_html_pollo = new ToolStripMenuItem(Localize.sHighlighted, null, TsOnPolloModelClick);
                cms.Items.Add(ts_copy_html_pollo);
            }

            // Add to category 
            if (m_categories.Count > 0)
            {
                var ts_card_category = new ToolStripMenuItem(Localize.sCollections, Properties.Resources.ICO_CLOUD_CATEGORIES_18x18);
                // Every collection becomes a submenu item carrying its category in Tag for
                // AddToCategoryClick. The item is checked when the model already belongs to that
                // collection, and that check tells the handler whether to remove or add.
                foreach (CloudCategory c in m_categories)
                {
                    // All the categories as a submenu
                    var item = new ToolStripMenuItem(c.Name);
                    item.Tag = c;
                    item.Click += AddToCategoryClick;
                    item.Checked = false;
                    foreach (CloudModelCategory mc in model.CategoriesInfo)
                        if (mc.Category.Equals(c)) item.Checked = true;
                    ts_card_category.DropDown.Items.Add(item);
                }

                cms.Items.Add(ts_card_category);
            }

            // Is private or public
            ToolStripItem tsPubliPriv = GetPrivateAccessMenu(model.Active == Localize.sTrue, ModelPublicPrivateClick);
            cms.Items.Add(tsPubliPriv);

            // Set the rendering scene of the model
            ToolStripMenuItem tsScenario = new ToolStripMenuItem(Localize.sRendering_Scene);
            // Each scene item carries its own text in Tag, and TsChangeImageModelScenario compares
            // that Tag with the model's Scenario. The item equal to the current Scenario is shown
            // checked.
            ToolStripMenuItem tsScenario1 = new ToolStripMenuItem("World");
            tsScenario1.Tag = "World";
            tsScenario1.Click += TsChangeImageModelScenario;
            if (model.ModelProperties.Scenario == "World")
                tsScenario1.Checked = true;
            tsScenario.DropDown.Items.Add(tsScenario1);
            ToolStripMenuItem tsScenario2 = new ToolStripMenuItem("Catalog (no world)");
            tsScenario2.Tag = "Catalog (no world)";
            tsScenario2.Click += TsChangeImageModelScenario;
            if (model.ModelProperties.Scenario == "Catalog (no world)")
                tsScenario2.Checked = true;
            tsScenario.DropDown.Items.Add(tsScenario2);
            ToolStripMenuItem tsScenario3 = new ToolStripMenuItem("Interior (no world)");
            tsScenario3.Tag = "Interior (no world)";
            tsScenario3.Click += TsChangeImageModelScenario;
            if (model.ModelProperties.Scenario == "Interior (no world)")
                tsScenario3.Checked = true;
            tsScenario.DropDown.Items.Add(tsScenario3);
            ToolStripMenuItem tsScenario4 = new ToolStripMenuItem("Watermark");
            tsScenario4.Tag = "Watermark";
            tsScenario4.Click += TsChangeImageModelScenario;
            if (model.ModelProperties.Scenario == "Watermark")
                tsScenario4.Checked = true;
            tsScenario.DropDown.Items.Add(tsScenario4);
            cms.Items.Add(tsScenario);
            
            // Delete the model
            var tsDelete = new ToolStripMenuItem(Localize.sDelete_Model, Properties.Resources.ICO_DELETE, TsDeleteModelclick);
            cms.Items.Add(tsDelete);

            // Show menu strip
            cms.Show(lvModels, e.Location);
        }

        /// <summary>
        /// Builds the Public/Private submenu shared by models and collections. private_access true
        /// gives the submenu the public icon and checks Public; false gives the private icon and
        /// checks Private. Both items call on_change. The handlers ignore a click on the checked
        /// item and flip the state otherwise, so the pair acts as a two-way choice.
        /// </summary>
        private ToolStripItem GetPrivateAccessMenu(bool private_access, EventHandler on_change)
        {
            Image image = Properties.Resources.ICO_CLOUD_PUBLIC;
            if (!private_access)
                image = Properties.Resources.ICO_CLOUD_PRIVATE;

            ToolStripMenuItem tsSubMenu = new ToolStripMenuItem(Localize.sPublic_Private, image);
            var item = new ToolStripMenuItem(Localize.sPublic, Properties.Resources.ICO_CLOUD_PUBLIC);
            item.Tag = 1;
            item.Click += on_change;
            if (private_access)
                item.Checked = true;
            tsSubMenu.DropDown.Items.Add(item);
            item = new ToolStripMenuItem(Localize.sPrivate, Properties.Resources.ICO_CLOUD_PRIVATE);
            item.Tag = 0;
            item.Click += on_change;
            if (!private_access)
                item.Checked = true;
            tsSubMenu.DropDown.Items.Add(item);
            
            return tsSubMenu;
        }

        /// <summary>
        /// Also called with null arguments from the double-click handler; it reads only the
        /// selection.
        /// </summary>
        private void OpenSelectedModelOnCatalog(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            int index = lvModels.SelectedIndices[0];
            System.Diagnostics.Process.Start(m_models[index].PublicUrl);
        }
        
        private void TsEditModelClick(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            int index = lvModels.SelectedIndices[0];
            // Reopens the publish dialog filled with this model, so editing goes through the same
            // path and refresh as publishing.
            NewModel(m_models[index]);
        }
        
        /// <summary>
        /// Reached only from the model menu, which offers it only when a collection is selected, so
        /// m_selected_category is set here.
        /// </summary>
        private void TsOnPolloModelClick(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            int index = lvModels.SelectedIndices[0];
            // Toggle the highlight of the model in the selected collection
            var model = new CloudModel(m_models[index]);
            foreach (CloudModelCategory c in model.CategoriesInfo)
            {
                if (c.Category.Guid == m_selected_category.Guid)
                    c.Highlighted = !c.Highlighted;
            }

            UpdateModel( index, model );
        }

        private void TsCopyModelUrlClick(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            
            int index = lvModels.SelectedIndices[0];
            Clipboard.SetText(m_models[index].PublicUrl);
            MessageBox.Show(this, Localize.sThe_url_is_copied_to_your_clipboard, Localize.AplicationTitle,
                                                MessageBoxButtons.OK);
        }

        /// <summary>
        /// Flips Active between the localized true and false strings, the form in which the model
        /// stores its public state.
        /// </summary>
        private void ModelPublicPrivateClick(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            int index = lvModels.SelectedIndices[0];
            CloudModel model = m_models[index];
            if (model == null)
                return;
            // Clicking the item that is already checked keeps the current state.
            var clicked = sender as ToolStripMenuItem;
            if (clicked != null && clicked.Checked)
                return;
            if (model.Active == Localize.sTrue)
                model.Active = Localize.sFalse;
            else
                model.Active = Localize.sTrue;

            UpdateModel(index, model);
        }

        private void ModelEmbeddedDialog(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            
            var dlg = new CloudEmbedDlg(m_models[lvModels.SelectedIndices[0]].PublicUrl);
            dlg.ShowDialog(RhinoApp.MainApplicationWindow);
        }

        private void TsChangeModelImageClick(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            // Lets the user pick one PNG or JPG file. The selected row is read only after the
            // dialog closes.
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = Localize.sImage_Files_png_jpg;
            op.FilterIndex = 1;
            op.RestoreDirectory = true;
            op.Multiselect = false;

            if (op.ShowDialog() == DialogResult.OK)
            {
                int index = lvModels.SelectedIndices[0];
                CloudModel curr_model = m_models[index];

                // Normalize the image
                Image img_normalized = Graphical.CropImage(Image.FromFile(op.FileName) as Bitmap);
                
                // Update to me the image
                string img_path = Path.GetTempFileName();
                // GetTempFileName creates an empty file, and ChangeExtension only alters the
                // string. The image is therefore saved to a sibling path with the image extension,
                // which UpdateModel uploads and then loads for the row.
                img_path = Path.ChangeExtension(img_path, Localize.sImg_ext);
                img_normalized.Save(img_path);
                UpdateModel(index, curr_model, img_path);
            }
        }

        private void TsDeleteModelclick(object sender, EventArgs e)
        {
            DeleteModel();
        }

        /// <summary>
        /// Adds the selected model to the clicked collection or removes it from it. The item's
        /// check mark, set when the menu was built, decides which: checked means the model is
        /// already in that collection.
        /// </summary>
        private void AddToCategoryClick(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            var category_item = sender as ToolStripMenuItem;
            if (category_item == null)
                return;
            var checked_cat = category_item.Tag as CloudCategory;
            int index = lvModels.SelectedIndices[0];
            CloudModel model = m_models[index];
            if (category_item.Checked)
            {
                //Do a minor cleansing before sending it to the server
                for (var i = 0; i < model.CategoriesInfo.Count; i++)
                {
                    if (model.CategoriesInfo[i].Category.Equals(checked_cat))
                    {
                        model.CategoriesInfo.RemoveAt(i);
                        break;
                    }
                }
            }
            else
                model.CategoriesInfo.Add(new CloudModelCategory(checked_cat));

            UpdateModel(lvModels.SelectedIndices[0], model);
        }

        /// <summary>
        /// Sets the rendering scene from the clicked item's Tag. A click on the current scene sends
        /// nothing; any of the four known tags is copied into ModelProperties.Scenario and the
        /// model is updated on the server.
        /// </summary>
        private void TsChangeImageModelScenario(object sender, EventArgs e)
        {
            if (lvModels.SelectedIndices.Count == 0)
                return;
            var tsi = sender as ToolStripMenuItem;
            int index = lvModels.SelectedIndices[0];
            CloudModel model = m_models[index];
            if (tsi.Tag.Equals(model.ModelProperties.Scenario))
                return;
            if (tsi.Tag.Equals("World"))
                model.ModelProperties.Scenario = "World";
            else if (tsi.Tag.Equals("Catalog (no world)"))
                model.ModelProperties.Scenario = "Catalog (no world)";
            else if (tsi.Tag.Equals("Interior (no world)"))
                model.ModelProperties.Scenario = "Interior (no world)";
            else if (tsi.Tag.Equals("Watermark"))
                model.ModelProperties.Scenario = "Watermark";
            UpdateModel(index, model);
        }

        /// <summary>
        /// Sends a changed collection, with an optional new image file, to the server. On success
        /// the returned category replaces the entry behind the selected collection row, so the
        /// caller's category must be the selected one. The picture is taken from the new file,
        /// which is also cached, or else from the cache, and UpdateCategoryImage redraws the row's
        /// font and picture.
        /// </summary>
        private void UpdateCategory(CloudCategory c, string path_new_image = "")
        {
            Cursor.Current = Cursors.WaitCursor;
            string value;
            if (CloudApi.UpdateCategory(m_my_ixvanor_session, c, path_new_image, out value))
            {
                JObject o = JObject.Parse(value);
                JToken jcategory = o.SelectToken("category");
                if (jcategory != null)
                {
                    CloudCategory catg = CloudCategory.CreateFromJson(jcategory);
                    // Row 0 is All models, so row n is m_categories[n - 1]; the third row (index
                    // 2) replaces m_categories[1].
                    int index = LvmModels.SelectedIndices[0] - 1;
                    m_categories[index] = catg;
                    Image img = null;
                    // The default argument is an empty string, so this test tells a real new image
                    // apart from a plain data update.
                    if (path_new_image != string.Empty)
                    {
                        img = Image.FromFile(path_new_image);
                        ManagerHelpers.SetCatalogImage(catg.Guid, img);
                    }
                    else
                        img = ManagerHelpers.GetCatalogImage(catg.Guid);

                    UpdateCategoryImage(catg, img);
                }
            }
            else
            {
                string output_text, output_url;
                if (CloudMessages.GetTextAndUrlFromErrorMessage(value, out output_text, out output_url))
                {
                    ExceptionTreatment(output_text, output_url);
                    return;
                }
                else
                {
                    MessageBox.Show(Localize.sError_updating_the_category_please_try_again_later, Localize.AplicationTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// Deletes the selected models one after another. All selected rows are checked first, so a
        /// row outside m_models cancels the whole operation before anything is sent.
        /// </summary>
        private void DeleteModel()
        {
            List<CloudModel> models = new List<CloudModel>();
            foreach (var selIndex in lvModels.SelectedIndices)
            {
                int index = (int) selIndex;
                if (index >= m_models.Count)
                    return;
                models.Add(m_models[index]);
            }

            foreach (var t in models)
            {
                // Any answer but Yes stops here and leaves the remaining models in place.
                if (MessageBox.Show(Localize.sDo_you_want_to_delete_the_model + t.Name + Localize.Q_MARK,
                                    Localize.AplicationTitle,
                                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                string result;
                if (CloudApi.DeleteModel(m_my_ixvanor_session, t, out result))
                {
                    // On success the model's local folder is removed with its contents. The model
                    // then leaves m_models and its row, which is found by the Guid stored as the
                    // row's key.
                    string local_model_path = CloudModel.ModelPath(t);
                    if (Directory.Exists(local_model_path))
                        Directory.Delete(local_model_path, true);
                    m_models.Remove(t);
                    lvModels.BeginUpdate();
                    lvModels.Items.RemoveByKey(t.Guid);
                    lvModels.EndUpdate();
                }
                else
                {
                    string output_text, output_url;
                    if (CloudMessages.GetTextAndUrlFromErrorMessage(result, out output_text, out output_url))
                    {
                        ExceptionTreatment(output_text, output_url);
                        return;
                    }
                    else
                    {
                        // Known error codes replace the message text; the codes are compared as
                        // the server returns them.
                        if (result == "0x6715240")
                            output_text = Localize.sModel_not_found;
                        if( result == "0x67152F9")
                            output_text = Localize.sThe_model_is_not_specified;
                        MessageBox.Show(output_text, Localize.AplicationTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the one selected collection after confirmation. No selection, several selected
        /// rows, or row 0 do nothing.
        /// </summary>
        private void DeleteCategory()
        {
            if (LvmModels.SelectedIndices.Count != 1 || LvmModels.SelectedIndices[0] == 0)
                return;

            // Do nothing if there is not models in the index
            int index = LvmModels.SelectedIndices[0] - 1;
            if (index >= m_categories.Count)
                return;
            CloudCategory category = m_categories[index];
            if (MessageBox.Show(string.Format(Localize.sDo_you_want_to_delete_the_category_0_, category.Name), Localize.AplicationTitle,
                                MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            string result;
            if (CloudApi.DeleteCategory(m_my_ixvanor_session, category, out result))
            {
                // The list entry, the row and the row's picture are all removed, so the ImageList
                // keeps no picture under a Guid that has no row.
                m_categories.RemoveAt(index);
                LvmModels.BeginUpdate();
                LvmModels.Items.RemoveByKey(category.Guid);
                LvmModels.LargeImageList.Images.RemoveByKey(category.Guid);
                LvmModels.EndUpdate();
            }
            else
            {
                string output_text, output_url;
                if (CloudMessages.GetTextAndUrlFromErrorMessage(result, out output_text, out output_url))
                {
                    ExceptionTreatment(output_text, output_url);
                    return;
                }
                else
                {
                    // The general message is the default, and two known codes replace it.
                    output_text = Localize.sError_deleting_the_category_please_close_the_Cloud_and_try_again_later;
                    if (result == "0x670F0A8")
                        output_text = Localize.sCategory_not_found_please_close_the_Cloud_and_try_it_again_later;
                    else if (result == "0x670F111")
                        output_text = Localize.sCategory_not_specified_please_close_the_Cloud_and_try_it_again_later;
                    MessageBox.Show(output_text, Localize.AplicationTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows a server-reported problem, then ends the session and closes this dialog. When
        /// output_url is not empty the user gets a Yes/No box, and Yes opens the URL.
        /// m_catalog_busy stops a second failure, arriving while the first box is open (for example
        /// from a worker completion), from showing another box and closing twice.
        /// </summary>
        private void ExceptionTreatment(string output_text, string output_url)
        {
            if (m_catalog_busy)
                return;
            m_catalog_busy = true;
            if( output_url != string.Empty )
            {
                DialogResult show = MessageBox.Show(output_text, Localize.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (show == DialogResult.Yes)
                    System.Diagnostics.Process.Start(output_url);
            }
            else
            {
                MessageBox.Show(output_text, Localize.AplicationTitle,
                                                    MessageBoxButtons.OK);
            }
            MyIxvanorUser.CloseMyIxvanorSession();
            Finish();
            m_catalog_busy = false;
        }

        /// <summary>
        /// Empties the collection list and starts its download; RunWorkerAsync throws if the worker
        /// is still running.
        /// </summary>
        private void GetCategories()
        {
            m_categories.Clear();
            m_categories_download_all.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. The result packs the success flag with the server text, which
        /// is the JSON on success and the error message otherwise.
        /// </summary>
        private void CategoriesDownloadAllDoWork(object sender, DoWorkEventArgs e)
        {
            string value = string.Empty;

            if (CloudApi.Categories(m_my_ixvanor_session, out value))
                e.Result = new KeyValuePair<bool, string>(true, value);
            else
                e.Result = new KeyValuePair<bool, string>(false, value);
        }

        /// <summary>
        /// Runs on the thread that started the worker. Success goes to CategoriesResult, an error
        /// CloudMessages can read goes to ExceptionTreatment, and anything else gets a plain
        /// message.
        /// </summary>
        private void CategoriesDownloadAllRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if( e.Error != null || e.Result == null)
                return;
            // When DoWork threw, the completion returns early and no error is shown.
            var download = (KeyValuePair<bool, string>) e.Result;
            if (download.Key)
                CategoriesResult(download.Value);
            else
            {
                string output_text, output_url;
                if (CloudMessages.GetTextAndUrlFromErrorMessage(download.Value, out output_text, out output_url))
                {
                    ExceptionTreatment(output_text, output_url);
                    return;
                }

                MessageBox.Show(Localize.sError_getting_the_categories_please_close_the_Cloud_and_try_again_later, Localize.AplicationTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Parses the collection list and adds its rows. When called off the UI thread, it re-posts
        /// itself with BeginInvoke and returns.
        /// </summary>
        private void CategoriesResult(string value)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new CatalogDownloaded(CategoriesResult), new object[] { value });
                return;
            }
            
            try
            {
                JObject o = JObject.Parse(value);
                // The collections sit under the "source" token; without it nothing changes.
                // m_categories is replaced, and ResfreshCategories appends a row for each entry
                // after the existing rows.
                JToken jsource = o.SelectToken("source");
                if (jsource != null)
                {
                    m_categories = CloudCategory.LoadCategoriesFromJson(jsource);
                    ResfreshCategories(m_categories);
                }
            }
            catch
            {
                // Any exception from parsing or from building the rows ends up in this message.
                DialogResult show = MessageBox.Show(Localize.sError_getting_the_categories_from_the_server, Localize.AplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the model list of the collection in e.Argument, where null means all models.
        /// Cancellation is checked only after the request returns. A cancelled worker therefore
        /// still waits for its reply, but flags the result as cancelled, and its completion
        /// discards it.
        /// </summary>
        private void CatalogOnDoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            var category = e.Argument as CloudCategory;
            string value;

            if (CloudApi.Catalog(m_my_ixvanor_session, category, out value))
                e.Result = new KeyValuePair<bool, string>(true, value);
            else
                e.Result = new KeyValuePair<bool, string>(false, value);

            if (worker != null)
            {
                if (worker.CancellationPending)
                    e.Cancel = true;
            }
        }

        private void CatalogOnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled is tested first: a cancelled worker's result belongs to a collection that
            // is no longer shown.
            if (e.Cancelled)
                return;
            if (e.Error != null)
            {
                MessageBox.Show(Localize.sThe_server_doesn_t_response_please_try_again_later, Localize.AplicationTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Reached only when not cancelled and without error, so e.Result was set by
            // CatalogOnDoWork.
            var download = (KeyValuePair<bool, string>) e.Result;
            if (!download.Key)
            {
                string output_text, output_url;
                if (CloudMessages.GetTextAndUrlFromErrorMessage(download.Value, out output_text, out output_url))
                {
                    ExceptionTreatment(output_text, output_url);
                    return;
                }

                MessageBox.Show(Localize.sThe_server_doesn_t_response_please_try_again_later, Localize.AplicationTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            CatalogResult(download.Value);
        }

        /// <summary>
        /// Turns the catalog JSON into m_models, adds their rows and starts a worker that downloads
        /// the previews not cached yet.
        /// </summary>
        private void CatalogResult(string value)
        {
            try
            {
                JObject o = JObject.Parse(value);
                JToken jcatalog = o.SelectToken("catalog");
                if (jcatalog != null)
                {
                    // Get the list of the current models
                    List<CloudModel> lmodels;
                    // If the JSON cannot be read as models, m_models keeps what it held.
                    if (CloudJson.LoadModelsFromJson(jcatalog, out lmodels))
                        m_models = lmodels;

                    // Download them 
                    var worker_params = new ImageWorkerParameters();
                    worker_params.ViewType = ListViewType.Model;
                    // Urls and Models are filled in step, so index i of one belongs to index i of
                    // the other in ModelsDownloadAllDoWork. Only the first BasicPreview URL of
                    // each model without a cached picture is queued.
                    for (int i = 0; i < m_models.Count; i++)
                    {
                        var model = m_models[i];
                        // Only the models without a cached picture
                        Image img = ManagerHelpers.GetCatalogImage(model.Guid);
                        if (img == null )
                        {
                            worker_params.Urls.Add(model.BasicPreview[0]);
                            worker_params.Models.Add(model);
                        }
                    }

                    ResfreshModels(m_models);
                    
                    // A running preview download is asked to stop, and a new worker takes the
                    // field, so this download starts at once instead of waiting for the old one.
                    if (m_models_download_all != null)
                    {
                        if (m_models_download_all.IsBusy)
                            m_models_download_all.CancelAsync();
                    }

                    // Download the pictures from the cloud in a async thread
                    m_models_download_all = new BackgroundWorker();
                    m_models_download_all.DoWork += ModelsDownloadAllDoWork;
                    m_models_download_all.RunWorkerCompleted += ModelsDownloadAllRunWorkerCompleted;
                        
                    // Activate the worker cancelable
                    m_models_download_all.WorkerSupportsCancellation = true;
                    // With nothing to download, the worker is created but never started.
                    if ( worker_params.Urls.Count > 0 )
                        m_models_download_all.RunWorkerAsync(worker_params);
                }
            }
            catch
            {
                DialogResult show = MessageBox.Show(Localize.sError_getting_the_models_from_the_Cloud_please_contact_support, Localize.AplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends a model, with an optional new image file, to the server and refreshes its row.
        /// index is both the row in lvModels and the entry in m_models, which must still match. On
        /// success the parsed reply replaces m_models[index], the row is deselected, and its
        /// picture is redrawn with badges and font.
        /// </summary>
        private void UpdateModel(int index, CloudModel model, string path_new_image = "")
        {
            Cursor.Current = Cursors.WaitCursor;
            string value;
            if ( CloudApi.UpdateModel(m_my_ixvanor_session, model, string.Empty, string.Empty, path_new_image, out value) )
            {
                JObject o = JObject.Parse(value);
                JToken jmodel = o.SelectToken("model");
                if (jmodel != null)
                {
                    CloudModel md;
                    if (CloudJson.CreateFromJson(jmodel, out md))
                        m_models[index] = md;

                    lvModels.Items[index].Selected = false;
                    Image img;
                    if (path_new_image != string.Empty)
                    {
                        // A new image is stretched onto a bitmap of the largest list size (128 x
                        // 128 at density 1), cached under the model's Guid and shown. The early
                        // return resets the cursor itself.
                        if (System.IO.File.Exists(path_new_image))
                        {
                            img = Image.FromFile(path_new_image);

                            // Normalize the image
                            Size img_full_size = m_favorite_picture_sizes[2];
                            var cat_scale = new Bitmap(img_full_size.Width, img_full_size.Height);
                            Graphics g = Graphics.FromImage(cat_scale);
                            g.DrawImage(img, 0, 0, cat_scale.Width, cat_scale.Height);
                            ManagerHelpers.SetCatalogImage(model.Guid, cat_scale);
                            UpdateModelImage(model, cat_scale);
                            Cursor.Current = Cursors.Arrow;
                            return;
                        }
                    }

                    // Without a new image the cached picture is used; a null picture still updates
                    // the row's font.
                    img = ManagerHelpers.GetCatalogImage(model.Guid);
                    if (img != null)
                        UpdateModelImage(model, img);
                    else
                        UpdateModelImage(model, null);
                }
            }
            else
            {
                string output_text, output_url;
                if (CloudMessages.GetTextAndUrlFromErrorMessage(value, out output_text, out output_url))
                {
                    ExceptionTreatment(output_text, output_url);
                    return;
                }
                else
                {
                    output_text = Localize.sError_updating_the_model_please_contact_support;
                    // One known error code replaces the general message.
                    if (value == "0x66D6F1C")
                        output_text = Localize.sYou_don_t_have_more_slots_available;
                    MessageBox.Show(output_text, Localize.AplicationTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// Shows the models of a collection, where null means all models. The same selection
        /// returns early unless force_refresh is set. OnWindowInitialized and PublishDlgEnds pass
        /// true because the selection does not change there.
        /// </summary>
        private void RefreshCatalog(CloudCategory selectedCategory = null, bool force_refresh = false)
        {
            // Not if it is the same as before
            if (selectedCategory == m_selected_category)
            {
                if (!force_refresh)
                    return;
            }

            // Cancel the current jobs
            if (m_catalog_obtainer.IsBusy)
                m_catalog_obtainer.CancelAsync();

            if (m_models_download_all != null && m_models_download_all.IsBusy)
                m_models_download_all.CancelAsync();

            // The label shows the collection's name or the All models text.
            m_selected_category = selectedCategory;
            lvCategoryLabel.Text = string.Format(Localize.sModels_0_, (m_selected_category != null )? m_selected_category.Name : Localize.sAll_Models);

            // m_models, the rows and their pictures are cleared together, so rows and list stay
            // aligned while the new list loads.
            m_models.Clear();
            lvModels.BeginUpdate();
            lvModels.Items.Clear();
            lvModels.LargeImageList.Images.Clear();
            lvModels.EndUpdate();
            
            // A new worker is created because the old one may still be waiting on its cancelled
            // request, and RunWorkerAsync on a busy worker throws. The old worker's completion
            // sees the cancellation and ignores its result.
            InitCatalogWorker();

            // Go ask for the new models
            m_catalog_obtainer.RunWorkerAsync(selectedCategory);
        }

        /// <summary>
        /// Frees the designer's component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
