/*
 * Handles the collection list (LvmModels) and the catalog button. Row 0 of the list is All models
 * and is never a collection, so the handlers skip it and map row n to m_categories[n - 1]. Menus
 * open, copy or embed catalog and collection URLs. Highlight, privacy, description, name and image
 * changes are made on the cached category and sent through UpdateCategory. New collections and
 * drag reordering call CloudApi directly and then add or rebuild rows.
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
using RhinoGold.UI.Forms;
using EvroTra.Cloud;
using EvroTra.MyIxvanor;
using EvroTra.Tools;
using EvroTra.Web;
using EvroTra.Web.WebApi;
using ListView = System.Windows.Forms.ListView;

namespace RhinoGold.Comandos.Cloud.Manager
{
    public partial class CloudManagerDlg
    {

        /// <summary>
        /// Menu for the catalog button. The three catalog entries are always present; three more,
        /// named after the selected collection, are added when a row past All models is selected.
        /// </summary>
        private void Cb_catalog_click(object sender, EventArgs e)
        {
            var cms = new ContextMenuStrip();
            cms.ShowCheckMargin = false;

            // Open the catalog
            ToolStripItem ts_open_catalog = new ToolStripMenuItem(Localize.sOpen_Catalog);
            ts_open_catalog.Click += TsOpenCatalogClick;
            cms.Items.Add(ts_open_catalog);

            // Copy the catalog url to the clipboard 
            ToolStripItem ts_copy_url = new ToolStripMenuItem(Localize.sCopy_Url);
            ts_copy_url.Click += TsCopyUrlClick;
            cms.Items.Add(ts_copy_url);

            // Show the embedded code
            ToolStripItem ts_embedded_code = new ToolStripMenuItem(Localize.sEmbedded_Code);
            ts_embedded_code.Click += TsEmbeddedCodeClick;
            cms.Items.Add(ts_embedded_code);

            if (LvmModels.SelectedIndices.Count > 0)
            {
                if (LvmModels.SelectedIndices[0] > 0)
                {
                    // Options of the selected collection
                    int index = (LvmModels.SelectedIndices[0] - 1);
                    string category = m_categories[index].Name;
                    ToolStripItem ts_open_selected_catalog = new ToolStripMenuItem(string.Format(Localize.sOpen_0_, category));
                    ts_open_selected_catalog.Click += OpenSelectedCategoryOnCatalog;
                    cms.Items.Add(ts_open_selected_catalog);
                    ToolStripItem ts_copy_selected_url = new ToolStripMenuItem(string.Format(Localize.sCopy_0_Url, category));
                    ts_copy_selected_url.Click += TsCopySelectedCategoryUrlClick;
                    cms.Items.Add(ts_copy_selected_url);
                    ToolStripItem ts_embedded_selected_code = new ToolStripMenuItem(string.Format(Localize.s_0_EmbeddedCode, category));
                    ts_embedded_selected_code.Click += ButtonEmbeddedSelectedCategoryCodeClick;
                    cms.Items.Add(ts_embedded_selected_code);
                }
            }

            // Show popup menu
            cms.Show(panelEx4, cb_catalog.Location.X, cb_catalog.Location.Y);
        }

        /// <summary>
        /// A right-click on empty space in the collection list offers only the catalog-wide
        /// entries.
        /// </summary>
        private void ShowListCategoryContextMenu(MouseEventArgs e)
        {
            var cms = new ContextMenuStrip();
            cms.ShowCheckMargin = false;

            ToolStripItem ts_open_catalog = new ToolStripMenuItem(Localize.sOpen_Catalog);
            ts_open_catalog.Click += TsOpenCatalogClick;
            cms.Items.Add(ts_open_catalog);
            ToolStripItem ts_copy_url = new ToolStripMenuItem(Localize.sCopy_Url);
            ts_copy_url.Click += TsCopyUrlClick;
            cms.Items.Add(ts_copy_url);
            ToolStripItem ts_embedded_code = new ToolStripMenuItem(Localize.sEmbedded_Code);
            ts_embedded_code.Click += TsEmbeddedCodeClick;
            cms.Items.Add(ts_embedded_code);

            cms.Show(LvmModels, e.Location);
        }

        /// <summary>
        /// Menu for one collection row. Its handlers read the selected row rather than the category
        /// passed here, which only sets the check marks.
        /// </summary>
        private void ShowCategoryContextMenu(MouseEventArgs e, CloudCategory category)
        {
            // Single category context menu
            var cms = new ContextMenuStrip();
            cms.ShowCheckMargin = false;

            // Open the selected collection on the catalog
            var tsOpen = new ToolStripMenuItem(Localize.sOpen);
            tsOpen.Click += OpenSelectedCategoryOnCatalog;
            cms.Items.Add(tsOpen);

            // Highlight
            var ts_pollo = new ToolStripMenuItem(Localize.sHighlight);
            // The Highlight item and the Public/Private pair are checked from the category's
            // current flags. GetPrivateAccessMenu gets !Private, so Public is checked when the
            // collection is not private.
            ts_pollo.Checked = category.Highlighted;
            ts_pollo.Click += ts_pollo_Click;
            cms.Items.Add(ts_pollo);
            
            // Is private or public
            var ts_pub_priv = GetPrivateAccessMenu( !category.Private, ts_pub_priv_Click);
            cms.Items.Add(ts_pub_priv);
            
            // Edit Description
            var ts_edit_description = new ToolStripMenuItem(Localize.sDescription);
            ts_edit_description.Click += ts_edit_description_Click;
            cms.Items.Add(ts_edit_description);

            // Change category image
            var tsCathegoryImage = new ToolStripMenuItem(Localize.sChange_Image);
            tsCathegoryImage.Click += TsChangeCategoryImageClick;
            cms.Items.Add(tsCathegoryImage);

            // Copy the selected collection url to the clipboard 
            var ts_copy_url = new ToolStripMenuItem(Localize.sCopy_Url);
            ts_copy_url.Click += TsCopySelectedCategoryUrlClick;
            cms.Items.Add(ts_copy_url);

            var ts_embedded_code = new ToolStripMenuItem(Localize.sEmbedded_Code);
            ts_embedded_code.Click += ButtonEmbeddedSelectedCategoryCodeClick;
            cms.Items.Add(ts_embedded_code);
            
            // Delete
            var ts_delete = new ToolStripMenuItem(Localize.sDelete_Category, Properties.Resources.ICO_DELETE);
            ts_delete.Click += DeleteSelectedCategory;

            cms.Items.Add(ts_delete);
            // Show menu strip
            cms.Show(LvmModels, e.Location);
        }

        /// <summary>
        /// Flips the selected collection's Private flag, unless the clicked item is already
        /// checked, and sends it. Row 0 is skipped.
        /// </summary>
        void ts_pub_priv_Click(object sender, EventArgs e)
        {
            if (LvmModels.SelectedIndices.Count == 0 || LvmModels.SelectedIndices[0] == 0)
                return;
            int index = LvmModels.SelectedIndices[0];
            CloudCategory category = m_categories[index-1];
            if( category == null)
                return;
            // Clicking the item that is already checked keeps the current state.
            var clicked = sender as ToolStripMenuItem;
            if (clicked != null && clicked.Checked)
                return;
            category.Private = !category.Private;
            UpdateCategory(category);
        }

        private void ButtonEmbeddedSelectedCategoryCodeClick(object sender, EventArgs e)
        {
            if (LvmModels.SelectedIndices.Count == 0)
                return;
            // The index is the row minus one, so row 1 is m_categories[0].
            int index = LvmModels.SelectedIndices[0] - 1;
            var dlg = new CloudEmbedDlg(m_categories[index].CatalogUrl);
            dlg.ShowDialog(RhinoApp.MainApplicationWindow);
        }

        private void TsCopySelectedCategoryUrlClick(object sender, EventArgs e)
        {
            if (LvmModels.SelectedIndices.Count == 0)
                return;
            int index = LvmModels.SelectedIndices[0] - 1;
            Clipboard.SetText(m_categories[index].CatalogUrl);
            MessageBox.Show(this, Localize.sThe_url_is_copied_to_your_clipboard, Localize.AplicationTitle,
                                                MessageBoxButtons.OK);
        }

        private void OpenSelectedCategoryOnCatalog(object sender, EventArgs e)
        {
            if (LvmModels.SelectedIndices.Count == 0)
                return;
            
            if (LvmModels.SelectedIndices[0] > 0) //Skipt the All_models
            {
                int index = LvmModels.SelectedIndices[0] - 1;
                System.Diagnostics.Process.Start(m_categories[index].CatalogUrl);
            }
        }

        private void DeleteSelectedCategory(object sender, EventArgs e)
        {
            DeleteCategory();
        }

        /// <summary>
        /// Flips Highlighted; UpdateCategory then redraws the row in bold or regular font.
        /// </summary>
        private void ts_pollo_Click(object sender, EventArgs e)
        {
            if (LvmModels.SelectedIndices.Count == 0)
                return;
            int index = LvmModels.SelectedIndices[0]-1;
            m_categories[index].Highlighted = !m_categories[index].Highlighted;
            UpdateCategory(m_categories[index]);
        }

        /// <summary>
        /// Opens a text dialog with the collection's name and description. On OK the description
        /// goes to the cached category and to the tooltip of row index + 1, before the server
        /// update.
        /// </summary>
        private void ts_edit_description_Click(object sender, EventArgs e)
        {
            if (LvmModels.SelectedIndices.Count == 0)
                return;

            // Do nothing if there is not models in the index
            int index = LvmModels.SelectedIndices[0] - 1;
            CloudCategory category = m_categories[index];
            var dly = new CloudInputText(category.Name, category.Description);
            if (dly.ShowDialog(this) == DialogResult.OK )
            {
                category.Description = dly.ResultText;
                LvmModels.Items[index + 1].ToolTipText = dly.ResultText;
                UpdateCategory(category);
            }
        }

        private void TsChangeCategoryImageClick(object sender, EventArgs e)
        {
            // Needs exactly one selected collection row, because All models has no image to
            // change.
            if (LvmModels.SelectedIndices.Count != 1 || LvmModels.SelectedIndices[0] == 0)
                return;

            // Do nothing if there is not models in the index
            int index = LvmModels.SelectedIndices[0];
            CloudCategory category = m_categories[index -1];

            OpenFileDialog op = new OpenFileDialog();
            op.Filter = Localize.sImage_Files_png_jpg;
            op.FilterIndex = 1;
            op.RestoreDirectory = true;
            op.Multiselect = false;

            if (op.ShowDialog() != DialogResult.OK)
                return;

            // Normalize the image
            Image img_normalized = Graphical.CropImage(Image.FromFile(op.FileName) as Bitmap);

            // Update to me the image
            string img_path = Path.GetTempFileName();
            // The cropped picture is saved to a temp path with the image extension and uploaded by
            // UpdateCategory, which also caches and shows it.
            img_path = Path.ChangeExtension(img_path, Localize.sImg_ext);
            img_normalized.Save(img_path);
            UpdateCategory(category, img_path);
        }

        /// <summary>
        /// Creates a collection on the server and appends its row.
        /// </summary>
        private void NewCategoryToolStripButtonClick(object sender, EventArgs e)
        {
            // Skipped while collections or their previews are downloading. m_categories is being
            // replaced then, and ResfreshCategories below starts the preview worker, whose
            // RunWorkerAsync throws if it is still busy.
            if (m_categories_download_all.IsBusy || m_load_favorite_images.IsBusy)
                return;

            // Create the new collection
            CloudCategory category = new CloudCategory();
            // The default name uses the current count: with three collections, 3 is formatted into
            // the name. The position is one past the last collection's (5 after a last position of
            // 4), or 0 for the first collection.
            category.Name = string.Format(Localize.sCollection_, m_categories.Count);
            category.Position = m_categories.Count > 0 ? m_categories[m_categories.Count - 1].Position + 1 : 0;
            
            Cursor.Current = Cursors.WaitCursor;
            string value;

            // The same update call creates the collection. The reply's category is appended to
            // m_categories and gets a single new row.
            if ( CloudApi.UpdateCategory(m_my_ixvanor_session, category, string.Empty, out value))
            {
                var o = JObject.Parse(value);
                JToken jcategory = o.SelectToken("category");
                if (jcategory != null)
                {
                    CloudCategory cca = CloudCategory.CreateFromJson(jcategory);
                    m_categories.Add(cca);
                    ResfreshCategories(new List<CloudCategory>{cca});
                }
            }
            else
            {
                string output_text, output_url;
                if (CloudMessages.GetTextAndUrlFromErrorMessage(value, out output_text, out output_url))
                {
                    // The cursor is reset first because ExceptionTreatment closes the form and the
                    // later reset is skipped.
                    Cursor = Cursors.Default;
                    ExceptionTreatment(output_text, output_url);
                    return;
                }
                else
                {
                    MessageBox.Show(Localize.sError_creating_the_category_please_try_again_later, Localize.AplicationTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Bound to MouseDown. A right-click on a collection row opens its menu, one on empty space
        /// opens the catalog menu, and one on All models opens nothing.
        /// </summary>
        private void LvCategoriesMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewHitTestInfo h = LvmModels.HitTest(e.Location);
                if (h.Item != null )
                {
                    if ( h.Item.Index > 0)
                        ShowCategoryContextMenu(e, m_categories[h.Item.Index - 1]);
                }
                
                if (h.Item == null)
                    ShowListCategoryContextMenu(e);
            }
        }

        /// <summary>
        /// Opens the selected collection's catalog page; a double-click on All models opens
        /// nothing.
        /// </summary>
        private void LvCategoriesOnDoubleClick(object sender, MouseEventArgs e)
        {
            if( e.Button == MouseButtons.Left)
                OpenSelectedCategoryOnCatalog(null, e);
        }

        /// <summary>
        /// SelectedIndexChanged also fires when the selection is cleared, with no index, so only a
        /// single selection loads models. The call is not forced, so selecting the shown collection
        /// again sends nothing.
        /// </summary>
        private void LvmModelsOnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (LvmModels.SelectedIndices.Count == 1)
            {
                if (LvmModels.SelectedIndices[0] == 0)
                    RefreshCatalog(null);
                else
                {
                    CloudCategory c = m_categories[LvmModels.SelectedIndices[0] - 1];
                    Rhino.RhinoApp.WriteLine(Localize.sSelected_ + c.Name);
                    RefreshCatalog(c);
                }
            }
        }

        /// <summary>
        /// AfterLabelEdit for a collection. e.Label is null when the edit ends without change. An
        /// empty name puts the old text back, and a different name is sent with UpdateCategory.
        /// </summary>
        private void LvCategories_OnLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Do nothing if there is not models enabled
            if (LvmModels.SelectedIndices.Count != 1 || LvmModels.SelectedIndices[0] == 0 || e.Label == null)
                return;
            int index = LvmModels.SelectedIndices[0];

            // Do nothing if there is not models in the index
            CloudCategory catg = m_categories[index - 1];

            if ( catg == null || e.Label == string.Empty)
            {
                LvmModels.Items[index].Text = catg.Name;
                return;
            }

            if (!e.Label.Equals(catg.Name))
            {
                catg.Name = e.Label;
                UpdateCategory(catg);
            }
        }

        /// <summary>
        /// The All models row cannot be renamed.
        /// </summary>
        private void LvCategoriesOnBeforeCategoryLabelEdit(object sender, LabelEditEventArgs e)
        {
            if( e.Item == 0)
                e.CancelEdit = true;
        }

        private void LvCategories_OnKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
                DeleteCategory();
        }

        /// <summary>
        /// All models cannot be dragged. The stored index already has the row offset removed.
        /// </summary>
        private void LvCategoryOnItemDrag(object sender, ItemDragEventArgs e)
        {
            RhinoApp.WriteLine(Localize.sDragging);
            var lvi = e.Item as ListViewItem;
            if (lvi == null)
                return;
            if (lvi.Index == 0)
                return;
            m_categories_dragging_index = lvi.Index - 1;
            LvmModels.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Moves the dragged collection to the drop row, renumbers all positions and asks the
        /// server to store the order.
        /// </summary>
        private void LvCategoryOnDragDrop(object sender, DragEventArgs e)
        {
            Point point = LvmModels.PointToClient(new Point(e.X, e.Y));
            ListViewItem dest = LvmModels.GetItemAt(point.X, point.Y);
            if (dest == null)
                return;
            // Row minus one: a drop on All models gives -1 and is ignored, like a drop on the
            // dragged row itself.
            int targetIndex = dest.Index - 1;
            if ((targetIndex < 0) || (targetIndex == m_categories_dragging_index))
                return;
            Cursor = Cursors.WaitCursor;
            var helper = new List<CloudCategory>(m_categories.Count);
            // Moving up, for example A, B, C, D with D (3) dropped on B (1): A is copied, then D,
            // then entries 1 to 3 skipping 3 give B and C, so the result is A, D, B, C.
            if ( targetIndex < m_categories_dragging_index )
            {
                for (var i = 0; i < targetIndex; i++)
                  helper.Add(m_categories[i]);
                helper.Add(m_categories[m_categories_dragging_index]);
                for (var i = targetIndex; i < m_categories.Count; i++)
                {
                    if(i != m_categories_dragging_index)
                        helper.Add(m_categories[i]);
                }
            }
            else if (targetIndex > m_categories_dragging_index)
            {
                // Moving down, for example A (0) dropped on C (2): entries 0 to 2 skipping 0 give
                // B and C, then A, then D, so the result is B, C, A, D.
                for( var i = 0; i <= targetIndex; i ++ )
                {
                    if( i != m_categories_dragging_index)
                        helper.Add(m_categories[i]);
                }
                helper.Add(m_categories[m_categories_dragging_index]);
                for (var i = targetIndex + 1; i < m_categories.Count; i++)
                    helper.Add(m_categories[i]);
            }
            // Repair the position
            for (var i = 0; i < helper.Count; i++)
            {
                // Positions become 0 to n - 1 in the new order. They are written on the shared
                // category objects before the server replies.
                helper[i].Position = i;
            }

            string error = string.Empty;
            if (CloudApi.SortCategories(m_my_ixvanor_session, helper, out error))
            {
                // The rows after All models are rebuilt. Their image keys are Guids already in the
                // ImageList, so the pictures follow.
                m_categories = helper;
                RefreshTreeViewCategories(m_categories);
            }
            else
            {
                string output_text, output_url;
                if (CloudMessages.GetTextAndUrlFromErrorMessage(error, out output_text, out output_url))
                {
                    Cursor = Cursors.Default;
                    ExceptionTreatment(output_text, output_url);
                    return;
                }
                else
                {
                    MessageBox.Show(Localize.sError_sorting_the__categories_please_close_the_Cloud_and_try_again_later, Localize.AplicationTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            Cursor = Cursors.Default;
        }
    }
}
