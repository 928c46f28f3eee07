/*
 * Lets the user manage render presets and batch-render them over chosen views. The List tab shows
 * one UserControlPreset per PresetsElement of a PresetsGroup, and LoadUserControl rebuilds it
 * whenever the group changes through add, load, delete or duplicate. The Render tab holds a
 * resolution list backed by files in the plug-in's resolutions folder, a quality selector, a
 * checkbox list of standard and named views, and one button that starts or cancels
 * PresetsGroup.RenderAll, with the group's events driving the progress bar. Around a full render
 * or a single preset apply, copies of the document objects' attributes are taken and written back
 * afterwards. The last clicked resolution name is kept under the current-user key
 * "default_presets_list" and selected again on the next load.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EmbeddedStrings;
using Extension_Library;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.UI;
using Rhino;
using Rhino.Collections;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Render;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXVANOR;

namespace RhinoGoldRenderStudio.Presets
{
    /// <summary>
    /// The presets dialog.
    /// </summary>
    public class PresetsDlg : Form
    {
        #region + FIELDS +

        /// <summary>
        /// Gets the presets Dialog.
        /// </summary>
        public static PresetsDlg This;

        /// <summary>
        /// The presets group.
        /// </summary>
        private PresetsGroup presetGroup;

        /// <summary>
        /// The resolution.
        /// </summary>
        private Resolution resolution;

        /// <summary>
        /// The user control hover color.
        /// </summary>
        private Color UserControlHoverColor;

        // Presets
        // Views
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanelList;
        private SuperTabItem superTabItemList;
        private SuperTabControlPanel superTabControlPanelRender;
        private SuperTabItem superTabItemRender;
        /// <summary>
        /// Doubles as start and cancel button; its text switches to the cancel caption in
        /// actRenderNow_RenderStart and back when the render ends or is cancelled.
        /// </summary>
        private ButtonX buttonX1;
        /// <summary>
        /// Holds one CheckBoxItem per view name; at render time the Text of each checked item is
        /// copied into presetGroup.Views.
        /// </summary>
        private ItemPanel itemPanelView;
        /// <summary>
        /// Maximum is set to presetGroup.NumberOfRenders() before each run and Value follows
        /// presetGroup.CurrentRender.
        /// </summary>
        private ProgressBarX progressBarX1;
        /// <summary>
        /// Bound to a new ArionRender when the form loads; SetQuality is called on it before each
        /// full render.
        /// </summary>
        private QualitySelectorControl qualitySelectorControl;
        private GroupPanel groupPanel2;
        private ButtonItem buttonItemAdd;
      
        private ButtonItem buttonItemSavePresets;
        private ButtonItem buttonItemLoadPresets;

        // Resolution
        private GroupPanel groupPanel2Resolution;

        /// <summary>
        /// Each item's Tag holds its Resolution and its ImageIndex points at that resolution's
        /// thumbnail in imageList.
        /// </summary>
        private ListViewEx listViewResolution;
        /// <summary>
        /// Thumbnails are appended here and the list is emptied only in
        /// CreateAndLoadResolutionList, so removing an item leaves the other items' image indexes
        /// valid.
        /// </summary>
        private ImageList imageList;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        /// <summary>
        /// Shown only when a click on the list leaves at least one item selected.
        /// </summary>
        private ToolStripMenuItem duplicateToolStripMenuItem;
        #endregion + FIELDS +

        #region + COMPONENTS +

        /// <summary>
        /// Stores a container for managing the lifetime of any components used by the dialog.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion + COMPONENTS +


        #region + CONSTRUCTORS +

        /// <summary>
        /// Initializes a new instance of the <see cref="PresetsDlg"/> class.
        /// </summary>
        public PresetsDlg()
        {
            // Must run first, because the button items given tooltips below are created there.
            this.InitializeComponent();

            // Back color that marks the current resolution item in listViewResolution.
            UserControlHoverColor = Color.FromArgb(167, 205, 240);

            // A new group that is replaced as a whole when a preset file is loaded.
            presetGroup = new PresetsGroup();

            // ToolTips
            buttonItemAdd.Tooltip           = RGLocalization.Localize.sAdd_Preset;
            buttonItemSavePresets.Tooltip   = RGLocalization.Localize.sSave_Presets;
            buttonItemLoadPresets.Tooltip   = RGLocalization.Localize.sLoad_Presets;
        }

        #endregion + CONSTRUCTORS +

        #region + PUBLIC METHODS +


        /// <summary>
        /// The preset user control.
        /// </summary>
        public static string PresetsUserControl = "PresetUserControl";

        /// <summary>
        /// The rhino file write user data.
        /// </summary>
        /// <returns>
        /// Returns the <see cref="ArchivableDictionary"/>.
        /// </returns>
        internal ArchivableDictionary CreateUserData()
        {
            // Code to write to file

            ArchivableDictionary d = new ArchivableDictionary(1, PresetsUserControl);

            // The dictionary carries version 1 and the PresetsUserControl name, with no entries
            // added.
            return d;
        }

        /// <summary>
        /// The rhino file read user data.
        /// </summary>
        internal void ReadUserData(ArchivableDictionary dictionary)
        {
           
        }


        /// <summary>
        /// Raised by the group's OnCancel: resets the progress bar and button, clears IsRendering,
        /// and runs the same command script from the embedded string table that buttonX1_Click runs
        /// after RenderAll.
        /// </summary>
        private void actRenderNow_RenderEnd(object sender, EventArgs e)
        {
            this.progressBarX1.Value = 0;
            this.progressBarX1.Text = RGLocalization.Localize.sDone;

            this.buttonX1.Text = RGLocalization.Localize.sRenderNow;

            presetGroup.IsRendering = false;

            RhinoApp.RunScript(EmbeddedStringTable.ReadString(16363), false);
        }

        /// <summary>
        /// Raised by OnRenderChange: the bar's value and its formatted text both come from the
        /// group's CurrentRender and NumberOfRenders.
        /// </summary>
        private void actRenderNow_RenderChange(object sender, EventArgs e)
        {
            this.progressBarX1.Value = presetGroup.CurrentRender;
            this.progressBarX1.Text = string.Format(RGLocalization.Localize.sRender0of1, presetGroup.CurrentRender, presetGroup.NumberOfRenders());
        }

        /// <summary>
        /// Raised by OnRenderEnd: the same reset as on cancel, but no command script is run here.
        /// </summary>
        private void actRenderNow_Completed(object sender, EventArgs e)
        {
            this.progressBarX1.Value = 0;
            this.progressBarX1.Text = RGLocalization.Localize.sDone;

            this.buttonX1.Text = RGLocalization.Localize.sRenderNow;

            presetGroup.IsRendering = false;
        }

        /// <summary>
        /// Raised by OnRenderStart; from then on a click on buttonX1 counts as a cancel request
        /// while IsRendering holds.
        /// </summary>
        private void actRenderNow_RenderStart(object sender, EventArgs e)
        {
            this.buttonX1.Text = RGLocalization.Localize.sClickToCancel;
        }

        /// <summary>
        /// The get active views.
        /// </summary>
        private void GetActiveViews()
        {
            // Appends one checkbox per standard view, keyed and labelled by its main viewport
            // name, then one per named view; DlgPreset_Load clears the panel before calling this.
            var standardViews = RhinoDoc.ActiveDoc.Views.GetStandardRhinoViews().ToList();

            foreach (var standardView in standardViews)
            {
                var checkBoxItem = new CheckBoxItem(standardView.MainViewport.Name, standardView.MainViewport.Name);

               itemPanelView.Items.Add(checkBoxItem);       
            }

            foreach (var namedView in RhinoDoc.ActiveDoc.NamedViews)
            {
                var view = namedView;

                var checkBoxItem = new CheckBoxItem(view.Name, view.Name);

                int result = this.itemPanelView.Items.Add(checkBoxItem);        
            }
        }

        /// <summary>
        /// The load presets_ click.
        /// </summary>
        private void ButtonItemLoadPresets_Click(object sender, EventArgs e)
        {
            // Replaces the current preset group with one read from an XML preset file chosen by
            // the user.
            FileDialog dlg = new OpenFileDialog();

            // The presets folder is created if missing so the dialog can open in it.
            if (!Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPresets))
            {
                DirectoryInfo info = Directory.CreateDirectory(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPresets);
            }

            dlg.InitialDirectory = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPresets;
            dlg.CheckFileExists = true;
            dlg.Filter = RGLocalization.Localize.sPreset_Files_preset;

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            PresetsGroup presetGroup1;
            // On a failed load a message is shown and the current group is kept unchanged.
            if (!PresetsGroup.TryLoadFromXml(dlg.FileName, out presetGroup1))
            {
                DialogResult result = MessageBox.Show(RGLocalization.Localize.sError_loading_the_presets, RGLocalization.Localize.sRhinoGoldRenderStudio);
                return;
            }

            this.presetGroup = presetGroup1;

            // The list tab is rebuilt from the newly loaded group.
            this.LoadUserControl();
        }

        /// <summary>
        /// The add_ click.
        /// </summary>
        private void ButtonItemAdd_Click(object sender, EventArgs e)
        {
            // The group appends a new preset, then the whole list of preset controls is rebuilt.
            PresetsElement presetsElement = presetGroup.AddPreset();

            this.LoadUserControl();
        }

        /// <summary>
        /// The render now_ click.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // While a render runs, the click only sets IsPendingCancel and returns; the UI reset
            // happens in the event handlers above.
            if (presetGroup.IsRendering)
            {
                presetGroup.IsPendingCancel = true;
                return;
            }

            // Pushes the quality chosen in the selector before rendering starts.
            this.qualitySelectorControl.SetQuality();

            // Views is rebuilt from scratch on each run from the checked items only.
            presetGroup.Views.Clear();

            foreach (var item in this.itemPanelView.Items)
            {
                var checkBoxItem = item as CheckBoxItem;
                if (checkBoxItem == null)
                {
                    continue;
                }

                if (checkBoxItem.Checked)
                {
                    presetGroup.Views.Add(checkBoxItem.Text);
                }
            }

            // With no checked view nothing is rendered and the user is told to select views.
            if (presetGroup.Views.Count == 0)
            {
                DialogResult result = MessageBox.Show(RGLocalization.Localize.sPlease_select_views_for_the_render);
                return;
            }

            this.progressBarX1.Maximum = presetGroup.NumberOfRenders();

            // Connects the group's cancel, start, progress and end events to this form's handlers.
            presetGroup.OnCancel += new EventHandler(actRenderNow_RenderEnd);
            presetGroup.OnRenderStart += new EventHandler(actRenderNow_RenderStart);
            presetGroup.OnRenderChange += new EventHandler(actRenderNow_RenderChange);
            presetGroup.OnRenderEnd += new EventHandler(actRenderNow_Completed);

            // Copies every object's attributes before rendering; RestorePreviousValue writes them
            // back once RenderAll and the command script return.
            var objectsAttribOld = this.GetObjectAttributes().ToList();

            presetGroup.RenderAll();

            // Same command script from the embedded string table as in actRenderNow_RenderEnd.
            bool scriptResult = RhinoApp.RunScript(EmbeddedStringTable.ReadString(16363), false);

            RestorePreviousValue(objectsAttribOld);
        }

        /// <summary>
        /// The save presets_ click.
        /// </summary>
        private void ButtonItemSavePresets_Click(object sender, EventArgs e)
        {
            // An empty group is not saved; the user gets a message instead.
            if (presetGroup.PresetsElements.Count == 0)
            {
                DialogResult result = MessageBox.Show(RGLocalization.Localize.sNo_presets_to_save, RGLocalization.Localize.sRhinoGoldRenderStudio);
                return;
            }

            FileDialog dlg = new SaveFileDialog();

            if (!Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPresets))
            {
                DirectoryInfo info = Directory.CreateDirectory(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPresets);
            }

            dlg.InitialDirectory = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPresets;
            // Names typed without an extension get ".preset" appended by the save dialog.
            dlg.DefaultExt = "preset";
            dlg.Filter = RGLocalization.Localize.sPreset_Files_preset;

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // SaveToXml returns false on failure, which shows an error message.
            if (!PresetsGroup.SaveToXml(this.presetGroup, dlg.FileName))
                MessageBox.Show(RGLocalization.Localize.sError_saving_the_presets, RGLocalization.Localize.sRhinoGoldRenderStudio);
        }
        #endregion + EVENTS

        #region + REMOVE

        /// <summary>
        /// The remove from render list_ click.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Maps the selected items to their Resolution tags; items with no Resolution tag give
            // null, which RemovingResolution skips.
            this.RemovingResolution(this.listViewResolution.SelectedItems.Cast<ListViewItem>().Select(a => a.Tag as Resolution));
        }

        #endregion

        #region + ADD TO LIST
        /// <summary>
        /// The add_ click.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adds a resolution defined in ResolutionDlg, then saves every listed resolution to
            // disk.
            UI.ResolutionDlg dialog = new UI.ResolutionDlg();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // The new resolution also becomes the current one, whether or not it gets listed.
            this.resolution = dialog.Resolution;

            // imagelist
            this.imageList.Images.Add(this.resolution.Thumbnail);

            // add element
            if (this.listViewResolution.Items.Cast<ListViewItem>().All (a => a.Text != this.resolution.Name))
            {
                // An item is added only if no listed item has the same name; index Count - 1 is
                // the thumbnail just appended above, which is appended even when the name already
                // exists.
                ListViewItem result = this.listViewResolution.Items.Add(new ListViewItem(this.resolution.Name, this.imageList.Images.Count - 1) { Tag = this.resolution });
            }

            // save
            this.SaveListIntoDirectory();
        }
        #endregion

        #region + DUPLICATE
        /// <summary>
        /// The duplicate_ click.
        /// </summary>
        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // For each selected item, calls Reverse on its Resolution and refreshes the matching
            // item's thumbnail and text from the changed object.
            foreach (ListViewItem item in this.listViewResolution.SelectedItems)
            {
                var itemResolution = item.Tag as Resolution;
                if (itemResolution == null)
                {
                    // A selected item without a Resolution tag ends the whole loop, so later
                    // selected items are not processed.
                    return;
                }

                itemResolution.Reverse();

                foreach (var listViewItem in this.listViewResolution.Items)
                {
                    var item1 = (ListViewItem)listViewItem;
                    if (!(item1.Tag is Resolution res))
                    {
                        continue;
                    }

                    if (res != itemResolution)
                    {
                        continue;
                    }

                    // A fresh thumbnail is appended rather than replacing the old one, and the
                    // item points at the new last index.
                    this.imageList.Images.Add(itemResolution.Thumbnail);
                    item1.ImageIndex = this.imageList.Images.Count - 1;
                    item1.Text = itemResolution.Name;
                }
            }
        }

        #endregion

        #region + REMOVING

        /// <summary>
        /// The removing resolution.
        /// </summary>
        /// <param name="resolution">
        /// The resolutions.
        /// </param>
        private void RemovingResolution(IEnumerable<Resolution> resolution)
        {
            // Removes the list item holding each given resolution and deletes that resolution's
            // file; a null sequence or null entries are ignored.
            if (resolution == null)
            {
                return;
            }

            foreach (Resolution res in resolution)
            {
                if (res == null)
                {
                    continue;
                }

                foreach (ListViewItem listViewItem in this.listViewResolution.Items)
                {
                    if (!(listViewItem.Tag is Resolution x))
                    {
                        continue;
                    }

                    if (x != res)
                    {
                        continue;
                    }

                    this.listViewResolution.Items.Remove(listViewItem);

                    // Only the first matching item is removed for each resolution.
                    break;
                }

                // The file is deleted whenever its path is valid and exists, even if no list item
                // matched.
                if (Primitives.IsValidPathAndExists(res.FilePath))
                {
                    File.Delete(res.FilePath);
                }
            }
        }

        #endregion

        #region + MOUSE EVENTS
        /// <summary>
        /// The list view resolution_ mouse enter.
        /// </summary>
        private void listViewResolution_MouseEnter(object sender, EventArgs e)
        {
            // Gives the list keyboard focus as soon as the mouse enters it.
            if (!(sender is ListView control))
            {
                return;
            }

            if (!control.Focus())
            {
                return;
            }

        }

        /// <summary>
        /// The list view resolution_ click.
        /// </summary>
        private void listViewResolution_Click(object sender, EventArgs e)
        {
            if (!(sender is ListView control))
            {
                return;
            }

            // Duplicate is offered as soon as at least one item is selected, even when several
            // are.
            this.duplicateToolStripMenuItem.Visible = control.SelectedIndices.Count > 0;

            // Only a single selection changes the current resolution.
            if (control.SelectedIndices.Count != 1)
            {
                return;
            }

            ListViewItem item;
            item = control.SelectedItems[0];

            this.resolution = item.Tag as Resolution;

            if (this.resolution == null)
            {
                return;
            }

            // Highlights and selects only the item holding the current resolution; every other
            // item gets a transparent back color and is deselected.
            foreach (ListViewItem listViewItem in this.listViewResolution.Items)
            {
                if (!(listViewItem.Tag is Resolution res))
                {
                    continue;
                }

                listViewItem.BackColor = res == this.resolution ? this.UserControlHoverColor : Color.Transparent;
                listViewItem.Selected = res == this.resolution;
            }

            // Stores the name so CreateAndLoadResolutionList selects this resolution on the next
            // load.
            Register.SaveOnCu(RhinoGoldRenderStudioPlugIn.ProductAndVersionKey, "default_presets_list", this.resolution.Name);

            this.UpdateBBOX();
        }
        #endregion

        #region + PRIVATE METHODS +

        /// <summary>
        /// The dlg preset_ form closed.
        /// </summary>
        private void DlgPreset_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs a command script from the embedded string table when the dialog closes.
            RhinoApp.RunScript(EmbeddedStringTable.ReadString(16415), false);
        }

        /// <summary>
        /// The dlg preset_ load.
        /// </summary>
        private void DlgPreset_Load(object sender, EventArgs e)
        {
            this.Text = RGLocalization.Localize.sPreset;
            this.superTabItemList.Text = RGLocalization.Localize.sList;
            this.superTabItemRender.Text = RGLocalization.Localize.sRender;

            this.groupPanel2.Text = RGLocalization.Localize.sViewstoRender;
            this.buttonX1.Text = RGLocalization.Localize.sRenderNow;

            // A document with no objects shows a message and closes the form; the return stops the
            // rest of the setup from running.
            var objects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject);
            if (!objects.Any())
            {
                DialogResult dlgResult = MessageBox.Show(RGLocalization.Localize.sThisdocumentdoesnthaveanyobject, RGLocalization.Localize.sRhinoGoldRenderStudio);
                this.Close();

                return;
            }

            // Cleared before GetActiveViews fills it, so the view list is never doubled.
            this.itemPanelView.Items.Clear();

            // The Render panel is selected while the quality selector and resolution list are set
            // up, and the List panel is selected afterwards.
            this.superTabControl1.SelectedPanel = this.superTabControlPanelRender;
            // SetRender binds the renderer before Init receives its static settings.
            this.qualitySelectorControl.SetRender(new Arion.ArionRender());

            // resolution
            this.CreateAndLoadResolutionList();
            this.qualitySelectorControl.Init(Arion.ArionRender.GetSettingsStatic());

            this.superTabControl1.SelectedPanel = this.superTabControlPanelList;
            this.GetActiveViews();
            this.LoadUserControl();
        }
        /// <summary>
        /// The load user control.
        /// </summary>
        private void LoadUserControl()
        {
            // Clears the list panel and recreates one UserControlPreset per PresetsElement, wired
            // to this form's delete, duplicate and render handlers.
            this.superTabControlPanelList.Controls.Clear();

            List<Control> controls = new List<Control>();

            for (int i = 0; i < presetGroup.PresetsElements.Count; i++)
            {
                PresetsElement presetsElement = presetGroup.PresetsElements[i];

                // Each control gets its element, the group's layer names and the element's Visible
                // flag.
                UserControlPreset userControl = new UserControlPreset(presetsElement, presetGroup.LayerNames, presetsElement.Visible);
                userControl.Dock = DockStyle.Top;

                // delete
                userControl.OnDelete += new EventHandler(userControl_OnDelete);

                // duplicate
                userControl.OnDuplicate += new EventHandler(userControl_OnDuplicate);

                // render
                userControl.OnRender += new EventHandler(userControl_OnRender);

                // name to user control
                userControl.PresetName = presetsElement.Name;

                controls.Add(userControl);
            }

            // With DockStyle.Top the control added last is docked at the top, so reversing makes
            // PresetsElements[0] appear first.
            controls.Reverse();

            this.superTabControlPanelList.Controls.AddRange(controls.ToArray());
            this.superTabControlPanelList.Refresh();
        }

        #endregion + PRIVATE METHODS +

        #region + EVENTS +

        /// <summary>
        /// The user control_ on delete.
        /// </summary>
        private void userControl_OnDelete(object sender, EventArgs e)
        {
            // delete in memory

            presetGroup.Delete(((UserControlPreset)sender).PresetName);

            // Deletion is by PresetName, then the list is rebuilt from the group.
            this.LoadUserControl();

        }

        /// <summary>
        /// The user control_ on duplicate.
        /// </summary>
        private void userControl_OnDuplicate(object sender, EventArgs e)
        {
            UserControlPreset userControlPreset = sender as UserControlPreset;

            if (userControlPreset == null)
            {
                return;
            }

            // The group duplicates the preset by name, and the rebuilt list shows the copy.
            presetGroup.Duplicate(userControlPreset.PresetName);

            this.LoadUserControl();
        }

        /// <summary>
        /// The user control_ on render.
        /// </summary>
        private void userControl_OnRender(object sender, EventArgs e)
        {
            UserControlPreset userControlPreset = sender as UserControlPreset;

            if (userControlPreset == null)
            {
                return;
            }


            // Attributes are copied before ApplyFileName runs for this single preset and written
            // back after it returns.
            var objectsAttribOld = this.GetObjectAttributes().ToList();

            presetGroup.ApplyFileName(userControlPreset.PresetName);

            RestorePreviousValue(objectsAttribOld);
        }

        /// <summary>
        /// Writes each saved attribute copy back to the object with the matching Id; true is the
        /// quiet flag of ModifyAttributes.
        /// </summary>
        private void RestorePreviousValue(IEnumerable<Tuple<ObjectAttributes, Guid>> objectsAttribOld)
        {
            foreach (var attribOld in objectsAttribOld)
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(attribOld.Item2, attribOld.Item1, true);
        }

        /// <summary>
        /// Pairs a Duplicate of each object's attributes with its Id, so later edits to the live
        /// objects cannot change the snapshot.
        /// </summary>
        private IEnumerable<Tuple<ObjectAttributes, Guid>> GetObjectAttributes()
        {
            var objectsAttrib = new List<Tuple<ObjectAttributes, Guid>>();

            var rhinoObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
            foreach (var rhinoObject in rhinoObjects)
                objectsAttrib.Add(new Tuple<ObjectAttributes, Guid>(rhinoObject.Attributes.Duplicate(), rhinoObject.Id));

            return objectsAttrib;
        }


        #endregion + EVENTS

        #region + RESOLUTION LIST

        /// <summary>
        /// Calls Save on every listed Resolution, not only the one just added.
        /// </summary>
        private void SaveListIntoDirectory()
        {
            foreach (ListViewItem item in this.listViewResolution.Items)
            {
                if (!(item.Tag is
                    Resolution resolution))
                {
                    continue;
                }

                resolution.Save();
            }
        }

        /// <summary>
        /// Loads every resolution file from the resolutions folder into the list and picks the
        /// current resolution.
        /// </summary>
        private void CreateAndLoadResolutionList()
        {
            // get defaults value
            // toggle list
            this.listViewResolution.Clear();
            // LargeImageList is imageList, so this also drops the designer's images and later
            // thumbnail indexes start at 0.
            this.listViewResolution.LargeImageList.Images.Clear();

            string defaultPresets =
                IXVANOR.Register.LoadOnCu(RhinoGoldRenderStudioPlugIn.ProductAndVersionKey, "default_presets_list");
            // With no resolutions folder the list stays empty and UpdateBBOX is not called.
            if (!Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions))
                return;

            // Only files whose extension comes from the embedded string table are read; a file
            // that Resolution.Load rejects is skipped.
            var fileNames = Directory.GetFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions, $"*.{EmbeddedStringTable.ReadString(8680)}");
            int fileIndex = 0;
            while (fileIndex < fileNames.Length)
            {
                Resolution res;
                if (Resolution.Load(fileNames[fileIndex], out res))
                {
                    this.imageList.Images.Add(res.Thumbnail);
                    ListViewItem listViewItem = this.listViewResolution.Items.Add(new ListViewItem(res.Name, this.imageList.Images.Count - 1) { Tag = res });

                    // The resolution whose name equals the stored default becomes selected,
                    // highlighted and current.
                    if (defaultPresets == res.Name)
                    {
                        listViewItem.Selected = true;
                        listViewItem.BackColor = UserControlHoverColor;

                        this.resolution = res;
                    }
                }

                ++fileIndex;
            }

            // On a first load the field is still null; with no stored match the first listed item
            // becomes current and its name is stored, e.g. files A and B with stored name C select
            // A and store "A".
            if (resolution == null && this.listViewResolution.Items.Count > 0)
            {
                this.listViewResolution.Items[0].Selected = true;
                this.listViewResolution.Items[0].BackColor = UserControlHoverColor;
                resolution = this.listViewResolution.Items[0].Tag as Resolution;

                if (resolution != null)
                {
                    bool successSave = IXVANOR.Register.SaveOnCu(RhinoGoldRenderStudioPlugIn.ProductAndVersionKey, "default_presets_list", resolution.Name);
                }
            }
            this.UpdateBBOX();
        }
        #endregion

        #region + UPDATE BBOX

        /// <summary>
        /// Updates the BBox.
        /// </summary>
        private void UpdateBBOX()
        {
            // Turns on Rhino's render safe frame with a command if it is off, then redraws all
            // views of the active document.
            if (!Rhino.Render.Utilities.SafeFrameEnabled)
            {
                RhinoApp.RunScript("-_RenderSafeFrame _Enable", false);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        #region + TAB SELECTED CHANGED

        /// <summary>
        /// Superes the tab control 1_ selected tab changed.
        /// </summary>
        private void SuperTabControl1SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Add, save and load are shown only while tab index 0, the List tab, is selected; the
            // chained assignment sets all three at once.
            bool result = buttonItemLoadPresets.Visible = buttonItemSavePresets.Visible = buttonItemAdd.Visible
                = this.superTabControl1.SelectedTabIndex == 0;
        }

        #endregion

        #region + DESIGNER

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only on an explicit dispose, before the base Form
            // disposes itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls of the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PresetsDlg));
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanelList = new SuperTabControlPanel();
            this.superTabItemList = new SuperTabItem();
            this.superTabControlPanelRender = new SuperTabControlPanel();
            this.groupPanel2Resolution = new GroupPanel();
            this.listViewResolution = new ListViewEx();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new ToolStripMenuItem();
            this.removeToolStripMenuItem = new ToolStripMenuItem();
            this.duplicateToolStripMenuItem = new ToolStripMenuItem();
            this.imageList = new ImageList(this.components);
            this.groupPanel2 = new GroupPanel();
            this.itemPanelView = new ItemPanel();
            this.progressBarX1 = new ProgressBarX();
            this.buttonX1 = new ButtonX();
            this.qualitySelectorControl = new QualitySelectorControl();
            this.superTabItemRender = new SuperTabItem();
            this.buttonItemAdd = new ButtonItem();
            this.buttonItemSavePresets = new ButtonItem();
            this.buttonItemLoadPresets = new ButtonItem();
            ((System.ComponentModel.ISupportInitialize)this.superTabControl1).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanelRender.SuspendLayout();
            this.groupPanel2Resolution.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();

            // superTabControl1
            this.superTabControl1.AutoCloseTabs = false;
            this.superTabControl1.BackColor = Color.White;
            this.superTabControl1.ControlBox.CloseBox.Name = EmbeddedStringTable.ReadString(9106);
            this.superTabControl1.ControlBox.MenuBox.Name = EmbeddedStringTable.ReadString(9106);
            this.superTabControl1.ControlBox.Name = EmbeddedStringTable.ReadString(9106);
            this.superTabControl1.ControlBox.SubItems.AddRange(new BaseItem[] { this.superTabControl1.ControlBox.MenuBox, this.superTabControl1.ControlBox.CloseBox });
            this.superTabControl1.Controls.Add(this.superTabControlPanelList);
            this.superTabControl1.Controls.Add(this.superTabControlPanelRender);
            this.superTabControl1.Dock = DockStyle.Fill;
            this.superTabControl1.Font = new Font(EmbeddedStringTable.ReadString(16510), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.superTabControl1.ForeColor = Color.Black;
            this.superTabControl1.Location = new Point(0, 0);
            this.superTabControl1.Name = EmbeddedStringTable.ReadString(13036);
            this.superTabControl1.ReorderTabsEnabled = false;
            this.superTabControl1.SelectedTabFont = new Font(EmbeddedStringTable.ReadString(16510), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new Size(260, 630);
            this.superTabControl1.TabFont = new Font(EmbeddedStringTable.ReadString(16510), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.superTabControl1.TabHorizontalSpacing = 10;
            this.superTabControl1.TabIndex = 2;
            this.superTabControl1.Tabs.AddRange(new BaseItem[] { this.superTabItemList, this.superTabItemRender, this.buttonItemAdd, this.buttonItemSavePresets, this.buttonItemLoadPresets });
            this.superTabControl1.TabStripTabStop = false;
            this.superTabControl1.Text = EmbeddedStringTable.ReadString(13036);
            this.superTabControl1.SelectedTabChanged += new EventHandler<SuperTabStripSelectedTabChangedEventArgs>(this.SuperTabControl1SelectedTabChanged);

            // superTabControlPanelList
            this.superTabControlPanelList.AutoScroll = true;
            this.superTabControlPanelList.Dock = DockStyle.Fill;
            this.superTabControlPanelList.Location = new Point(0, 28);
            this.superTabControlPanelList.Name = EmbeddedStringTable.ReadString(12993);
            this.superTabControlPanelList.Size = new Size(260, 602);
            this.superTabControlPanelList.TabIndex = 1;
            this.superTabControlPanelList.TabItem = this.superTabItemList;

            // superTabItemList
            this.superTabItemList.AttachedControl = this.superTabControlPanelList;
            this.superTabItemList.GlobalItem = false;
            this.superTabItemList.Name = EmbeddedStringTable.ReadString(14422);
            this.superTabItemList.Text = EmbeddedStringTable.ReadString(16539);

            // superTabControlPanelRender
            this.superTabControlPanelRender.Controls.Add(this.groupPanel2Resolution);
            this.superTabControlPanelRender.Controls.Add(this.groupPanel2);
            this.superTabControlPanelRender.Controls.Add(this.progressBarX1);
            this.superTabControlPanelRender.Controls.Add(this.buttonX1);
            this.superTabControlPanelRender.Controls.Add(this.qualitySelectorControl);
            this.superTabControlPanelRender.Dock = DockStyle.Fill;
            this.superTabControlPanelRender.Location = new Point(0, 28);
            this.superTabControlPanelRender.Name = EmbeddedStringTable.ReadString(14128);
            this.superTabControlPanelRender.Size = new Size(260, 602);
            this.superTabControlPanelRender.TabIndex = 0;
            this.superTabControlPanelRender.TabItem = this.superTabItemRender;

            // groupPanel2Resolution
            this.groupPanel2Resolution.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel2Resolution.BackColor = Color.Transparent;
            this.groupPanel2Resolution.CanvasColor = SystemColors.Control;
            this.groupPanel2Resolution.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2Resolution.Controls.Add(this.listViewResolution);
            this.groupPanel2Resolution.DisabledBackColor = Color.Empty;
            this.groupPanel2Resolution.Location = new Point(12, 3);
            this.groupPanel2Resolution.Name = EmbeddedStringTable.ReadString(9674);
            this.groupPanel2Resolution.Size = new Size(244, 256);
            this.groupPanel2Resolution.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2Resolution.Style.BackColorGradientAngle = 90;
            this.groupPanel2Resolution.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2Resolution.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2Resolution.Style.BorderBottomWidth = 1;
            this.groupPanel2Resolution.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2Resolution.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2Resolution.Style.BorderLeftWidth = 1;
            this.groupPanel2Resolution.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2Resolution.Style.BorderRightWidth = 1;
            this.groupPanel2Resolution.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2Resolution.Style.BorderTopWidth = 1;
            this.groupPanel2Resolution.Style.CornerDiameter = 4;
            this.groupPanel2Resolution.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2Resolution.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2Resolution.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2Resolution.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2Resolution.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2Resolution.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2Resolution.TabIndex = 83;
            this.groupPanel2Resolution.Text = EmbeddedStringTable.ReadString(8680);

            // listViewResolution
            this.listViewResolution.Activation = ItemActivation.OneClick;
            this.listViewResolution.BackColor = Color.White;
            this.listViewResolution.Border.Class = EmbeddedStringTable.ReadString(9715);
            this.listViewResolution.Border.CornerDiameter = 4;
            this.listViewResolution.Border.CornerType = eCornerType.Rounded;
            this.listViewResolution.ContextMenuStrip = this.contextMenuStrip;
            this.listViewResolution.DisabledBackColor = Color.Empty;
            this.listViewResolution.Dock = DockStyle.Fill;
            this.listViewResolution.FocusCuesEnabled = false;
            this.listViewResolution.ForeColor = Color.Black;
            this.listViewResolution.LargeImageList = this.imageList;
            this.listViewResolution.Location = new Point(0, 0);
            this.listViewResolution.Name = EmbeddedStringTable.ReadString(9744);
            this.listViewResolution.Size = new Size(238, 232);
            this.listViewResolution.TabIndex = 0;
            this.listViewResolution.UseCompatibleStateImageBehavior = false;
            this.listViewResolution.Click += new EventHandler(this.listViewResolution_Click);
            this.listViewResolution.MouseEnter += new EventHandler(this.listViewResolution_MouseEnter);

            // contextMenuStrip
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.addToolStripMenuItem, this.removeToolStripMenuItem, this.duplicateToolStripMenuItem });
            this.contextMenuStrip.Name = EmbeddedStringTable.ReadString(9783);
            this.contextMenuStrip.Size = new Size(115, 70);

            // addToolStripMenuItem
            this.addToolStripMenuItem.Name = EmbeddedStringTable.ReadString(9836);
            this.addToolStripMenuItem.Size = new Size(114, 22);
            this.addToolStripMenuItem.Text = EmbeddedStringTable.ReadString(8326);
            this.addToolStripMenuItem.Click += new EventHandler(this.addToolStripMenuItem_Click);

            // removeToolStripMenuItem
            this.removeToolStripMenuItem.Name = EmbeddedStringTable.ReadString(9877);
            this.removeToolStripMenuItem.Size = new Size(114, 22);
            this.removeToolStripMenuItem.Text = EmbeddedStringTable.ReadString(9924);
            this.removeToolStripMenuItem.Click += new EventHandler(this.removeToolStripMenuItem_Click);

            // duplicateToolStripMenuItem
            this.duplicateToolStripMenuItem.Name = EmbeddedStringTable.ReadString(9937);
            this.duplicateToolStripMenuItem.Size = new Size(114, 22);
            this.duplicateToolStripMenuItem.Text = EmbeddedStringTable.ReadString(9986);
            this.duplicateToolStripMenuItem.Click += new EventHandler(this.duplicateToolStripMenuItem_Click);

            // imageList
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(EmbeddedStringTable.ReadString(10001));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, EmbeddedStringTable.ReadString(10066));
            this.imageList.Images.SetKeyName(1, EmbeddedStringTable.ReadString(10129));
            this.imageList.Images.SetKeyName(2, EmbeddedStringTable.ReadString(10190));

            // groupPanel2
            this.groupPanel2.BackColor = Color.White;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.itemPanelView);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Location = new Point(14, 375);
            this.groupPanel2.Name = EmbeddedStringTable.ReadString(16548);
            this.groupPanel2.Size = new Size(242, 138);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 11;
            this.groupPanel2.Text = EmbeddedStringTable.ReadString(16579);

            // itemPanelView
            this.itemPanelView.BackgroundStyle.Class = EmbeddedStringTable.ReadString(16610);
            this.itemPanelView.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemPanelView.ContainerControlProcessDialogKey = true;
            this.itemPanelView.DragDropSupport = true;
            this.itemPanelView.LayoutOrientation = eOrientation.Vertical;
            this.itemPanelView.LicenseKey = EmbeddedStringTable.ReadString(16629);
            this.itemPanelView.Location = new Point(3, 3);
            this.itemPanelView.Name = EmbeddedStringTable.ReadString(16702);
            this.itemPanelView.Size = new Size(230, 108);
            this.itemPanelView.TabIndex = 0;
            this.itemPanelView.Text = EmbeddedStringTable.ReadString(16731);

            // progressBarX1
            this.progressBarX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBarX1.Location = new Point(13, 569);
            this.progressBarX1.Name = EmbeddedStringTable.ReadString(16752);
            this.progressBarX1.Size = new Size(242, 22);
            this.progressBarX1.TabIndex = 8;
            this.progressBarX1.TextVisible = true;

            // buttonX1
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(13, 525);
            this.buttonX1.Name = EmbeddedStringTable.ReadString(16779);
            this.buttonX1.Size = new Size(242, 38);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = EmbeddedStringTable.ReadString(16810);
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);

            // qualitySelectorControl
            this.qualitySelectorControl.BackColor = Color.Transparent;
            this.qualitySelectorControl.LimitRender = false;
            this.qualitySelectorControl.Location = new Point(12, 266);
            this.qualitySelectorControl.Margin = new Padding(4);
            this.qualitySelectorControl.MinimumSize = new Size(243, 106);
            this.qualitySelectorControl.Name = EmbeddedStringTable.ReadString(16831);
            this.qualitySelectorControl.Size = new Size(243, 112);
            this.qualitySelectorControl.TabIndex = 9;

            // superTabItemRender
            this.superTabItemRender.AttachedControl = this.superTabControlPanelRender;
            this.superTabItemRender.GlobalItem = false;
            this.superTabItemRender.Name = EmbeddedStringTable.ReadString(14582);
            this.superTabItemRender.Text = EmbeddedStringTable.ReadString(10600);

            // buttonItemAdd
            this.buttonItemAdd.BeginGroup = true;
            this.buttonItemAdd.Image = (Image)resources.GetObject(EmbeddedStringTable.ReadString(16878));
            this.buttonItemAdd.ItemAlignment = eItemAlignment.Far;
            this.buttonItemAdd.Name = EmbeddedStringTable.ReadString(16929);
            this.buttonItemAdd.Click += new EventHandler(this.ButtonItemAdd_Click);

            // buttonItemSavePresets
            this.buttonItemSavePresets.Image = ImageResources.ICO_RENDERSTUDIO_EXPORT;
            this.buttonItemSavePresets.ImageFixedSize = new Size(18, 18);
            this.buttonItemSavePresets.Name = EmbeddedStringTable.ReadString(16968);
            this.buttonItemSavePresets.Click += new EventHandler(this.ButtonItemSavePresets_Click);

            // buttonItemLoadPresets
            this.buttonItemLoadPresets.Image = ImageResources.ICO_RENDERSTUDIO_IMPORT;
            this.buttonItemLoadPresets.ImageFixedSize = new Size(18, 18);
            this.buttonItemLoadPresets.Name = EmbeddedStringTable.ReadString(17003);
            this.buttonItemLoadPresets.Click += new EventHandler(this.ButtonItemLoadPresets_Click);

            // PresetsDlg
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(260, 630);
            this.Controls.Add(this.superTabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject(EmbeddedStringTable.ReadString(7362));
            this.Name = EmbeddedStringTable.ReadString(17042);
            this.Text = EmbeddedStringTable.ReadString(469);
            this.FormClosed += new FormClosedEventHandler(this.DlgPreset_FormClosed);
            this.Load += new EventHandler(this.DlgPreset_Load);
            ((System.ComponentModel.ISupportInitialize)this.superTabControl1).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanelRender.ResumeLayout(false);
            this.groupPanel2Resolution.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
