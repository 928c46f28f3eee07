/*
 * Shows a tabbed Windows Forms dialog that lists the brush, texture and stamp libraries held by
 * SessionState.Instance as 100-pixel thumbnails, and lets the user add, delete and drop items into
 * them. Each Fill method clears its image list and list view and rebuilds both from its library.
 * Handlers that change a library call the matching Fill afterwards, so the views are rebuilt
 * rather than edited in place. Brushes are made from curves picked in the Rhino document; textures
 * and stamps come from image files. Double-clicking a brush adds its curve back to the active
 * document, and Add and Delete act on whichever tab is selected.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Resources;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Tools;
using RhinoEmboss.UI.Dialogs;

#endregion

namespace RhinoEmboss.Commands.ResourcesManager
{
    /// <summary>
    /// Summary description for ResourcesManagerDlg.
    /// </summary>
    public class ResourcesManagerDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// The designer fields pair up by tab: tiBrushes with superTabControlPanel2, lvBrushes and
        /// imageList; superTabItemTextures with superTabControlPanel1, lvTextures and
        /// imageListTextures; stabStamps with superTabControlPanel3, lvStamps and imageListStamps.
        /// Go by these pairings, not by the panel numbers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem tiBrushes;
        private ButtonX btnOk;
        private ButtonX btnHelp;
        private ButtonX btnCancel;
        private PanelEx panelEx1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItemTextures;
        private DevComponents.DotNetBar.Controls.ListViewEx lvTextures;
        private ImageList imageListTextures;
        private DevComponents.DotNetBar.Controls.ListViewEx lvBrushes;
        private ImageList imageList;
        private ButtonX btnAdd;
        private ButtonX btnDel;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem stabStamps;
        private DevComponents.DotNetBar.Controls.ListViewEx lvStamps;
        private ImageList imageListStamps;

        /// <summary>
        /// Passing None selects no tab here and fills nothing; the Load handler still fills the
        /// brushes list.
        /// </summary>
        public ResourcesManagerDlg()
            : this(ResourceType.None)
        {
        }

        /// <summary>
        /// Tab indices follow the order in which InitializeComponent adds the tabs: 0 is brushes, 1
        /// is textures, 2 is stamps. Load calls FillBrushes as well, so with Textures both lists
        /// are filled and the textures tab is the one shown.
        /// </summary>
        public ResourcesManagerDlg(ResourceType type)
        {
            InitializeComponent();

            // active brushes at first time
            if (type == ResourceType.Brushes)
            {
                superTabControl1.SelectedTabIndex = 0;
                FillBrushes();
            }

            else if (type == ResourceType.Textures )
            {
                superTabControl1.SelectedTabIndex = 1;
                FillTextures();

            }
        }

        /// <summary>
        /// Overwrites the designer's literal texts with localized strings, and runs from the Load
        /// handler once the controls exist.
        /// </summary>
        private void ReloadTextLanguage()
        {
            superTabControl1.ControlBox.CloseBox.Name = LocalizationGlobal.Localization.Localize.sDeleteOriginal;
            superTabControl1.ControlBox.MenuBox.Name = LocalizationGlobal.Localization.Localize.sDeleteOriginal;
            superTabControl1.ControlBox.Name = LocalizationGlobal.Localization.Localize.sDeleteOriginal;
            Text = LocalizationGlobal.Localization.Localize.sResources_Manager;
            tiBrushes.Text = LocalizationGlobal.Localization.Localize.sBrushes;
            superTabItemTextures.Text = LocalizationGlobal.Localization.Localize.sTextures;
            stabStamps.Text = LocalizationGlobal.Localization.Localize.sStamps;
        }

        /// <summary>
        /// The clear runs before the null check, so a missing library leaves an empty view rather
        /// than stale items. Each item is added with its name as both text and image key, which
        /// ties it to the thumbnail stored under that same key.
        /// </summary>
        private void FillTextures()
        {
            imageListTextures.Images.Clear();
            lvTextures.Items.Clear();

            if(SessionState.Instance.TextureLibrary == null || SessionState.Instance.TextureLibrary.Textures == null)
                return;

            foreach (var texture in SessionState.Instance.TextureLibrary.Textures)
            {
                // The thumbnail is drawn at 100 by 100 on white, matching the ImageSize set on
                // imageListTextures.
                imageListTextures.Images.Add(texture.Name,Graphical.GetThumbnail(texture.Bitmap,Color.White,100,100));
                lvTextures.Items.Add(texture.Name, texture.Name);
            }
        }

        private void FillStamps()
        {
            imageListStamps.Images.Clear();
            lvStamps.Items.Clear();

            if (SessionState.Instance.StampsLibrary == null || SessionState.Instance.StampsLibrary.StampList == null)
                return;

            foreach (StampData stamp in SessionState.Instance.StampsLibrary.StampList)
            {
                // Stamps that fail IsValid are left out of the view but stay in the library.
                if (!stamp.IsValid()) continue;
                imageListStamps.Images.Add(stamp.Name, Graphical.GetThumbnail(stamp.Image, Color.White, 100, 100));
                lvStamps.Items.Add(stamp.Name, stamp.Name);
            }              
        }

        /// <summary>
        /// Unlike textures and stamps, brush images come from the template itself, sized to the
        /// image list's 100 by 100.
        /// </summary>
        private void FillBrushes()
        {
            imageList.Images.Clear();
            lvBrushes.Items.Clear();

            if (SessionState.Instance.BrushLibrary == null || SessionState.Instance.BrushLibrary.Brushes == null)
                return;

            foreach (BrushTemplate brushTemplate in SessionState.Instance.BrushLibrary.Brushes)
            {
                imageList.Images.Add(brushTemplate.Name, brushTemplate.GetBitmap(imageList.ImageSize));
                lvBrushes.Items.Add(brushTemplate.Name, brushTemplate.Name);
            }
        }

        private void ResourcesManagerDlg_Load(object sender, EventArgs e)
        {
            ReloadTextLanguage();
            FillBrushes();
        }

        /// <summary>
        /// Despite its name, this handler is wired to the brushes tab item's Click, so every click
        /// on that tab reloads the brushes.
        /// </summary>
        private void superTabControlPanel1_Click(object sender, EventArgs e)
        {
            FillBrushes();
        }

        /// <summary>
        /// Wired to the textures tab item's Click, not to a ControlAdded event, so the textures
        /// view is rebuilt whenever that tab is clicked.
        /// </summary>
        private void superTabControlPanel2_ControlAdded(object sender, EventArgs e)
        {
            FillTextures();
        }

        /// <summary>
        /// Wired to the stamps tab item's Click; the stamps view is filled only here and after adds
        /// or deletes on that tab.
        /// </summary>
        private void superTabControlPanel3_ControlAdded(object sender, EventArgs e)
        {
            FillStamps();
        }

        /// <summary>
        /// Files dropped on the textures view are added by file name without extension. A name
        /// already in the library is counted as an error and never replaced; the Add button, by
        /// contrast, asks before overwriting.
        /// </summary>
        private void lvTextures_DragDrop(object sender, DragEventArgs e)
        {
            int files = 0;
            int added = 0;
            List<String> lstError = new List<string>();

            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop, false))
            {
                files++;
                string name = Path.GetFileNameWithoutExtension(file);

                // The short circuit means AddNewTexture is only tried for new names. Both a
                // duplicate name and a failed add fall through to the error list.
                if (!SessionState.Instance.TextureLibrary.ExistByName(name))
                {
                    if (SessionState.Instance.TextureLibrary.AddNewTexture(file))
                    {
                        added++;
                        continue;
                    }

                }
                lstError.Add(file);

            }

            // Success is reported only when every dropped file was added. For example, 3 dropped
            // with 2 added gives the error message listing the single rejected path.
            if (files == added)
            {
                var res = MessageBox.Show(String.Format(@"{0} {1} {2}", LocalizationGlobal.Localization.Localize.sCongratulations, files, LocalizationGlobal.Localization.Localize.sFiles_added_to_the_library), LocalizationGlobal.Localization.Localize.sRhinoEmboss);
            }
            else
            {
                // Joins the rejected paths with a trailing bar after each, so "a.png" and "b.jpg"
                // become "a.png|b.jpg|".
                var errors = lstError.Aggregate(String.Empty, (current, er) => current + (er + @"|"));
                var res = MessageBox.Show(String.Format(@"{0} {1}", LocalizationGlobal.Localization.Localize.sAll_the_files_are_added_except, errors),LocalizationGlobal.Localization.Localize.sRhinoEmboss);
            }
             
            FillTextures();
        }

        /// <summary>
        /// Accepts only file drops, as a copy; the drop handler casts the data to a string array
        /// of file paths.
        /// </summary>
        private void lvTextures_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Works like the texture drop, but brush files go through BrushLibrary.AddNewBrush, and a
        /// drag that carries no file list returns before anything is counted or shown.
        /// </summary>
        private void lvBrushes_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop, false);
            if (files == null)
                return;

            int totalfiles = 0;
            int totalfilesOK = 0;
            List<string> lstNoOk = new List<string>();

            foreach (string file in files)
            {
                totalfiles++;

                string name = Path.GetFileNameWithoutExtension(file);

                if (!SessionState.Instance.BrushLibrary.ExistByName(name))
                {
                    if (SessionState.Instance.BrushLibrary.AddNewBrush(file))
                    {
                        totalfilesOK++;
                        continue;
                    }
                }
                lstNoOk.Add(file);
            }

            if (totalfiles == totalfilesOK)
            {
                var res = MessageBox.Show(String.Format(@"{0} {1} {2}", LocalizationGlobal.Localization.Localize.sCongratulations, totalfiles,LocalizationGlobal.Localization.Localize.sFiles_added_to_the_library), LocalizationGlobal.Localization.Localize.sRhinoEmboss);
            }
            else
            {
                var errors = lstNoOk.Aggregate(String.Empty, (current, file) => current + (file + @"|"));
                var res = MessageBox.Show(String.Format(@"{0} {1}", LocalizationGlobal.Localization.Localize.sAll_the_files_are_added_except, errors), LocalizationGlobal.Localization.Localize.sRhinoEmboss);
            }

            FillBrushes();
        }

        /// <summary>
        /// Accepts any drag as a copy without checking its format; the null check in the drop
        /// handler covers drags that bring no file list.
        /// </summary>
        private void lvBrushes_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Only the first selected item is used. Its text is the brush name because FillBrushes
        /// adds items with the name as text, which is what FindByName looks up.
        /// </summary>
        private void lvBrushes_DoubleClick(object sender, EventArgs e)
        {
            if (SessionState.Instance.BrushLibrary == null || SessionState.Instance.BrushLibrary.Brushes == null)
                return;
            ListView.SelectedListViewItemCollection result = lvBrushes.SelectedItems;
            if (result.Count == 0)
                return;

            ListViewItem item = result[0];

            var template = SessionState.Instance.BrushLibrary.FindByName(item.Text);
            var curve = template.Curve;
            if (curve == null)
                return;

            // Adds the template's curve to the active Rhino document and redraws so it shows at
            // once; the dialog's lists are not changed.
            RhinoDoc.ActiveDoc.Objects.AddCurve(curve);


            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The file dialog is built first but shown only for the textures and stamps tabs. The
        /// brushes branch picks curves in Rhino instead and returns before reaching it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            OpenFileDialog fd = new OpenFileDialog {RestoreDirectory = true, FilterIndex = 1, Multiselect = true};

            if (superTabControl1.SelectedTab == superTabItemTextures)
            {
                fd.Filter = LocalizationGlobal.Localization.Localize.sImage_FilesjpggifbmppngjpegAll_Files;
                fd.Title = LocalizationGlobal.Localization.Localize.sSelect_a_Texture;
            }

            else if (superTabControl1.SelectedTab == stabStamps)
            {
                fd.Filter = LocalizationGlobal.Localization.Localize.sTiff_files;
                fd.Title = LocalizationGlobal.Localization.Localize.sSelect_a_Texture;
            }
            else if (superTabControl1.SelectedTab == tiBrushes)
            {
                // The dialog is hidden and the mouse capture released so the user can pick curves
                // in the Rhino viewports. Every exit from this branch sets Visible back to true.
                Visible = false;
                RhinoApp.ReleaseMouseCapture();
                ObjRef[] objrefs;
                Result rc = RhinoGet.GetMultipleObjects(LocalizationGlobal.Localization.Localize.sSelect_Curves, false, ObjectType.Curve, out objrefs);

                // Only a null array ends the pick early; the returned Result is not checked here.
                if (objrefs == null)
                {
                    Visible = true;
                    return;
                }

                // Each picked curve gets its own name prompt, pre-filled by GetNewBrushName.
                // Non-curve geometry and cancelled prompts are skipped, and answering No to
                // overwrite moves on to the next curve.
                foreach (ObjRef rhinoObjRef in objrefs)
                {
                    if (rhinoObjRef.Geometry() as Curve == null)
                        continue;

                    var dlg = new InputBoxDlg
                    {
                        Title = LocalizationGlobal.Localization.Localize.sRhinoEmboss,
                        TopicText = LocalizationGlobal.Localization.Localize.sPlease_type_a_name,
                        InputText = SessionState.Instance.BrushLibrary.GetNewBrushName()
                    };
                    DialogResult dlgRes = dlg.ShowDialog(RhinoApp.MainApplicationWindow);

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        if (SessionState.Instance.BrushLibrary.ExistByName(dlg.InputText))
                        {
                            if (MessageBox.Show(LocalizationGlobal.Localization.Localize.sThis_Brush_already_exists_do_you_want_to_overwrite_it, LocalizationGlobal.Localization.Localize.sRhinoEmboss, MessageBoxButtons.YesNo) == DialogResult.No)
                                continue;
                        }

                        var template = new BrushTemplate(rhinoObjRef.Geometry() as Curve, dlg.InputText);
                        // Saves at once and refreshes the brushes view after each curve, not once
                        // at the end.
                        SessionState.Instance.BrushLibrary.SaveOrReplace(template);
                        FillBrushes();
                    }
                }

                Visible = true;
                return;
            }

            if (fd.ShowDialog() == DialogResult.OK)
            {
                var lstError = new List<string>();
                int ok = 0;

                if (fd.FileNames != null && fd.FileNames.Any())
                {
                    // A path that is missing or empty ends the whole handler at once, so files not
                    // yet handled are skipped and no summary or refresh follows.
                    foreach (var name in fd.FileNames)
                    {
                        //Comprobar si el archivo existe
                        if (!File.Exists(name)) return;
                        if (string.IsNullOrEmpty(name)) return;

                        var nameWe = Path.GetFileNameWithoutExtension(name);

                        // The target library follows the selected tab. Anything other than the
                        // textures tab here is treated as stamps, since the brushes tab already
                        // returned.
                        var exist = superTabControl1.SelectedTab == superTabItemTextures
                                        ? SessionState.Instance.TextureLibrary.ExistByName(nameWe)
                                        : SessionState.Instance.StampsLibrary.ExistByName(nameWe);

                        
                         //damos posibilidad al usuario de sobreescribir
                        if (exist)
                        {
                            // Replacing is done as delete then add. If the delete fails the file
                            // is listed as an error and not added; choosing No skips it without
                            // counting it as an error.
                            if (MessageBox.Show( string.Format(LocalizationGlobal.Localization.Localize.already_exist_Do_you_want_to_replace_it ,nameWe) ,LocalizationGlobal.Localization.Localize.sRhinoEmboss , MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (superTabControl1.SelectedTab == superTabItemTextures)
                                {
                                    if (!SessionState.Instance.TextureLibrary.DeleteByName(nameWe))
                                    {
                                        lstError.Add(name);
                                        continue;
                                    }
                                   
                                }
                                else
                                {
                                    if (!SessionState.Instance.StampsLibrary.DeleteByName(nameWe))
                                    {
                                        lstError.Add(name);
                                        continue;
                                    }
                                    

                                }

                            }
                            else
                            {
                                continue;
                            }
                        }
                        // Files whose names are new, and those whose old entry was just deleted,
                        // are added here, and each success raises ok.
                        if (superTabControl1.SelectedTab == superTabItemTextures)
                        {
                            if (!SessionState.Instance.TextureLibrary.AddNewTexture(name))
                            {
                                lstError.Add(name);
                            }
                            else
                                ok++;
                        }
                        else
                        {
                            if (!SessionState.Instance.StampsLibrary.AddNewTiff(name))
                            {
                                lstError.Add(name);
                            }
                            else
                                ok++;
                        }

                    }
                }

                // Both messages can appear for one batch. For example, 3 chosen files with 1
                // failure show the error list and then a count of 2 added.
                if (lstError.Any())
                {
                    // Seeds the join with a line break so each failed path appears on its own line
                    // under the message text.
                    var errors = lstError.Aggregate(Environment.NewLine, (current, err) => current + err + Environment.NewLine);
                    DialogResult result5 = MessageBox.Show(string.Format(LocalizationGlobal.Localization.Localize.sThere_was_a_problem_adding_the_following_files, errors));
                    
                }

                if (ok > 0)
                {
                    var res = MessageBox.Show(string.Format(LocalizationGlobal.Localization.Localize.sfiles_added_succesfully, ok));
                    
                }


                if (superTabControl1.SelectedTab == superTabItemTextures)
                    FillTextures();
                else
                    FillStamps();
            }
        }

        /// <summary>
        /// Only the selected tab's branch runs, because each block checks SelectedTab. Each branch
        /// asks for at least one selection and a Yes before deleting by item text, then rebuilds
        /// its view.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {

            if (superTabControl1.SelectedTab == superTabItemTextures)
            {

                if (lvTextures.SelectedItems.Count == 0)
                {
                    MessageBox.Show(LocalizationGlobal.Localization.Localize.sPlease_select_at_least_one_to_delete, LocalizationGlobal.Localization.Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

               DialogResult res = MessageBox.Show(string.Format(LocalizationGlobal.Localization.Localize.sAre_you_sure_to_delete_0_stamps, lvTextures.SelectedItems.Count), LocalizationGlobal.Localization.Localize.sRhinoEmboss, MessageBoxButtons.YesNo);

                if (res == DialogResult.No)
                    return;

                // Names are copied out of the selection first, and the deletes run afterwards from
                // that copy.
                List<string> deleteAuxiliar = new List<string>();
                for (int i = 0; i < lvTextures.SelectedItems.Count; i++)
                {
                    deleteAuxiliar.Add(lvTextures.SelectedItems[i].Text);
                }

                foreach (var name in deleteAuxiliar)
                {
                    SessionState.Instance.TextureLibrary.DeleteByName(name);
                }
                FillTextures();
            }

            if (superTabControl1.SelectedTab == stabStamps)
            {

                if (lvStamps.SelectedItems.Count == 0)
                {
                    MessageBox.Show(LocalizationGlobal.Localization.Localize.sPlease_select_at_least_one_to_delete, LocalizationGlobal.Localization.Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DialogResult res = MessageBox.Show(string.Format(LocalizationGlobal.Localization.Localize.sAre_you_sure_to_delete_0_textures, lvStamps.SelectedItems.Count), LocalizationGlobal.Localization.Localize.sRhinoEmboss, MessageBoxButtons.YesNo);

                if (res == DialogResult.No)
                    return;

                List<string> deleteAuxiliar = new List<string>();
                for (int i = 0; i < lvStamps.SelectedItems.Count; i++)
                {
                    deleteAuxiliar.Add(lvStamps.SelectedItems[i].Text);
                }

                // Select is lazy, so this empty foreach is what actually runs DeleteByName for
                // each name. Without it nothing would be deleted; the return values are ignored.
                foreach (var works in deleteAuxiliar.Select(name => SessionState.Instance.StampsLibrary.DeleteByName(name))) { }
                 FillStamps();
                }
               

            if(superTabControl1.SelectedTab == tiBrushes)
            {
                if (lvBrushes.SelectedItems.Count == 0)
                {
                    DialogResult result2 = MessageBox.Show(LocalizationGlobal.Localization.Localize.sPlease_select_at_least_one_to_delete, LocalizationGlobal.Localization.Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DialogResult result3 = MessageBox.Show(string.Format(LocalizationGlobal.Localization.Localize.sAre_you_sure_to_delete_0_Brushes ,lvBrushes.SelectedItems.Count),LocalizationGlobal.Localization.Localize.sRhinoEmboss, MessageBoxButtons.YesNo);
                if (result3 == DialogResult.No)
                    return;

                // Deleting from the library does not touch lvBrushes until FillBrushes runs, so
                // the selection stays stable while this loop reads it.
                for (int i = 0; i < lvBrushes.SelectedItems.Count; i++)
                {
                    var str = lvBrushes.SelectedItems[i].Text;
                    SessionState.Instance.BrushLibrary.DeleteByName(str);
                }

                FillBrushes();
            }
        }

        /// <summary>
        /// Ok and Cancel both just close the form. Adds and deletes were already made through
        /// library calls as they happened, so there is nothing left to apply or undo here.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the help page chosen by the localized managing-resources topic.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            HelpLauncher.OpenHelpPage(LocalizationGlobal.Localization.Localize.sTool_Managing_Resources);
        }

        #region Windows generated

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the three image lists created with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires each tab item's Click to the handler that fills its view, and the brushes and
        /// textures list views to their drag and double-click handlers. The tabs are added in the
        /// order brushes, textures, stamps.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourcesManagerDlg));
            superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            lvBrushes = new DevComponents.DotNetBar.Controls.ListViewEx();
            imageList = new System.Windows.Forms.ImageList(components);
            tiBrushes = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            lvStamps = new DevComponents.DotNetBar.Controls.ListViewEx();
            imageListStamps = new System.Windows.Forms.ImageList(components);
            stabStamps = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            lvTextures = new DevComponents.DotNetBar.Controls.ListViewEx();
            imageListTextures = new System.Windows.Forms.ImageList(components);
            superTabItemTextures = new DevComponents.DotNetBar.SuperTabItem();
            btnOk = new ButtonX();
            btnHelp = new ButtonX();
            btnCancel = new ButtonX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            btnDel = new ButtonX();
            btnAdd = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)(superTabControl1)).BeginInit();
            superTabControl1.SuspendLayout();
            superTabControlPanel2.SuspendLayout();
            superTabControlPanel3.SuspendLayout();
            superTabControlPanel1.SuspendLayout();
            panelEx1.SuspendLayout();
            this.SuspendLayout();
            //
            // superTabControl1
            //
            superTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            superTabControl1.ControlBox.CloseBox.Name = "";
            superTabControl1.ControlBox.MenuBox.Name = "";
            superTabControl1.ControlBox.Name = "";
            superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            superTabControl1.ControlBox.MenuBox,
            superTabControl1.ControlBox.CloseBox});
            superTabControl1.Controls.Add(superTabControlPanel2);
            superTabControl1.Controls.Add(superTabControlPanel3);
            superTabControl1.Controls.Add(superTabControlPanel1);
            superTabControl1.Location = new System.Drawing.Point(16, 13);
            superTabControl1.Name = "superTabControl1";
            superTabControl1.ReorderTabsEnabled = true;
            superTabControl1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            superTabControl1.SelectedTabIndex = 0;
            superTabControl1.Size = new System.Drawing.Size(919, 431);
            superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            superTabControl1.TabFont = new System.Drawing.Font("Tahoma", 8.25F);
            superTabControl1.TabIndex = 0;
            superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            tiBrushes,
            superTabItemTextures,
            stabStamps});
            superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            superTabControl1.Text = "SuperTabControl1";
            //
            // superTabControlPanel2
            //
            superTabControlPanel2.Controls.Add(lvBrushes);
            superTabControlPanel2.Dock = DockStyle.Fill;
            superTabControlPanel2.Location = new System.Drawing.Point(118, 0);
            superTabControlPanel2.Name = "superTabControlPanel2";
            superTabControlPanel2.Size = new System.Drawing.Size(801, 431);
            superTabControlPanel2.TabIndex = 1;
            superTabControlPanel2.TabItem = tiBrushes;
            //
            // lvBrushes
            //
            lvBrushes.AllowDrop = true;
            lvBrushes.Border.Class = "ListViewBorder";
            lvBrushes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lvBrushes.DisabledBackColor = Color.Empty;
            lvBrushes.Dock = DockStyle.Fill;
            lvBrushes.LargeImageList = imageList;
            lvBrushes.Location = new System.Drawing.Point(0, 0);
            lvBrushes.Name = "lvBrushes";
            lvBrushes.Size = new System.Drawing.Size(801, 431);
            lvBrushes.TabIndex = 1;
            lvBrushes.UseCompatibleStateImageBehavior = false;
            lvBrushes.DragDrop += new System.Windows.Forms.DragEventHandler(lvBrushes_DragDrop);
            lvBrushes.DragEnter += new System.Windows.Forms.DragEventHandler(lvBrushes_DragEnter);
            lvBrushes.DoubleClick += new System.EventHandler(lvBrushes_DoubleClick);
            //
            // imageList
            //
            imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageList.ImageSize = new System.Drawing.Size(100, 100);
            imageList.TransparentColor = System.Drawing.Color.Transparent;
            //
            // tiBrushes
            //
            tiBrushes.AttachedControl = superTabControlPanel2;
            tiBrushes.GlobalItem = false;
            tiBrushes.Image = ImageResources2.ICO_MANAGER_BRUSHES2;
            tiBrushes.Name = "tiBrushes";
            tiBrushes.Text = "Brushes";
            tiBrushes.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            tiBrushes.Click += new System.EventHandler(superTabControlPanel1_Click);
            //
            // superTabControlPanel3
            //
            superTabControlPanel3.Controls.Add(lvStamps);
            superTabControlPanel3.Dock = DockStyle.Fill;
            superTabControlPanel3.Location = new System.Drawing.Point(118, 0);
            superTabControlPanel3.Name = "superTabItemStamps";
            superTabControlPanel3.Size = new System.Drawing.Size(801, 431);
            superTabControlPanel3.TabIndex = 0;
            superTabControlPanel3.TabItem = stabStamps;
            //
            // lvStamps
            //
            lvStamps.AllowDrop = true;
            lvStamps.Border.Class = "ListViewBorder";
            lvStamps.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lvStamps.DisabledBackColor = Color.Empty;
            lvStamps.Dock = DockStyle.Fill;
            lvStamps.LargeImageList = imageListStamps;
            lvStamps.Location = new System.Drawing.Point(0, 0);
            lvStamps.Name = "lvStamps";
            lvStamps.Size = new System.Drawing.Size(801, 431);
            lvStamps.TabIndex = 1;
            lvStamps.UseCompatibleStateImageBehavior = false;
            //
            // imageListStamps
            //
            imageListStamps.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageListStamps.ImageSize = new System.Drawing.Size(100, 100);
            imageListStamps.TransparentColor = System.Drawing.Color.Transparent;
            //
            // stabStamps
            //
            stabStamps.AttachedControl = superTabControlPanel3;
            stabStamps.GlobalItem = false;
            stabStamps.Image = ImageResources2.ICO48_STAMP;
            stabStamps.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            stabStamps.Name = "tiStamps";
            stabStamps.Text = "Stamps";
            stabStamps.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            stabStamps.Click += new System.EventHandler(superTabControlPanel3_ControlAdded);
            //
            // superTabControlPanel1
            //
            superTabControlPanel1.Controls.Add(lvTextures);
            superTabControlPanel1.Dock = DockStyle.Fill;
            superTabControlPanel1.Location = new System.Drawing.Point(118, 0);
            superTabControlPanel1.Name = "superTabItemTextures";
            superTabControlPanel1.Size = new System.Drawing.Size(801, 431);
            superTabControlPanel1.TabIndex = 0;
            superTabControlPanel1.TabItem = superTabItemTextures;
            //
            // lvTextures
            //
            lvTextures.AllowDrop = true;
            lvTextures.Border.Class = "ListViewBorder";
            lvTextures.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lvTextures.DisabledBackColor = Color.Empty;
            lvTextures.Dock = DockStyle.Fill;
            lvTextures.LargeImageList = imageListTextures;
            lvTextures.Location = new System.Drawing.Point(0, 0);
            lvTextures.Name = "lvTextures";
            lvTextures.Size = new System.Drawing.Size(801, 431);
            lvTextures.TabIndex = 0;
            lvTextures.UseCompatibleStateImageBehavior = false;
            lvTextures.DragDrop += new System.Windows.Forms.DragEventHandler(lvTextures_DragDrop);
            lvTextures.DragEnter += new System.Windows.Forms.DragEventHandler(lvTextures_DragEnter);
            //
            // imageListTextures
            //
            imageListTextures.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageListTextures.ImageSize = new System.Drawing.Size(100, 100);
            imageListTextures.TransparentColor = System.Drawing.Color.Transparent;
            //
            // superTabItemTextures
            //
            superTabItemTextures.AttachedControl = superTabControlPanel1;
            superTabItemTextures.GlobalItem = false;
            superTabItemTextures.Image = ImageResources2.ICO_MANAGER_TEXTURES;
            superTabItemTextures.Name = "tiTextures";
            superTabItemTextures.Text = "Textures";
            superTabItemTextures.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            superTabItemTextures.Click += new System.EventHandler(superTabControlPanel2_ControlAdded);
            //
            // btnOk
            //
            btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            btnOk.Image = ImageResources2.ICO_BUTTON_OK;
            btnOk.Location = new System.Drawing.Point(16, 448);
            btnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(22, 26);
            btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnOk.TabIndex = 52;
            btnOk.Click += new EventHandler(btnOk_Click);
            //
            // btnHelp
            //
            btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            btnHelp.Image = ImageResources2.ICO_BUTTON_HELP;
            btnHelp.Location = new System.Drawing.Point(71, 448);
            btnHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(27, 26);
            btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnHelp.TabIndex = 54;
            btnHelp.Click += new EventHandler(btnHelp_Click);
            //
            // btnCancel
            //
            btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            btnCancel.Image = ImageResources2.ICO_BUTTON_CANCEL;
            btnCancel.Location = new System.Drawing.Point(44, 448);
            btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(22, 26);
            btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnCancel.TabIndex = 53;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // panelEx1
            //
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(btnDel);
            panelEx1.Controls.Add(btnAdd);
            panelEx1.Controls.Add(superTabControl1);
            panelEx1.Controls.Add(btnOk);
            panelEx1.Controls.Add(btnHelp);
            panelEx1.Controls.Add(btnCancel);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new System.Drawing.Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(947, 479);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 55;
            panelEx1.Text = "panelEx1";
            //
            // btnDel
            //
            btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            btnDel.Image = ImageResources2.ICO_TRASH1;
            btnDel.Location = new System.Drawing.Point(908, 449);
            btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(27, 26);
            btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnDel.TabIndex = 62;
            btnDel.Click += new EventHandler(btnDel_Click);
            //
            // btnAdd
            //
            btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            btnAdd.Image = ImageResources2.ICO_ADD;
            btnAdd.Location = new System.Drawing.Point(875, 449);
            btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(27, 26);
            btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnAdd.TabIndex = 61;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            //
            // ResourcesManagerDlg
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(947, 479);
            Controls.Add(panelEx1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "ResourcesManagerDlg";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Resources Manager";
            Load += new System.EventHandler(ResourcesManagerDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(superTabControl1)).EndInit();
            superTabControl1.ResumeLayout(false);
            superTabControlPanel2.ResumeLayout(false);
            superTabControlPanel3.ResumeLayout(false);
            superTabControlPanel1.ResumeLayout(false);
            panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        /// <summary>
        /// Has no member for stamps, so the constructor can preselect only the brushes or textures
        /// tab.
        /// </summary>
        public enum ResourceType
        {
            None = 0,
            Brushes = 1,
            Textures = 2,
        }
    }
}
