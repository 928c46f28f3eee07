/*
 * Shows the session's texture library as a grid of 100 by 100 thumbnails. The user can pick a
 * texture, add one through a file dialog or by drag-and-drop, or delete the selected one. Every
 * change goes to SessionState.Instance.TextureLibrary first, and then FillTextureFilesList
 * rebuilds the thumbnails and items from the library, so the view is never edited on its own. The
 * chosen name is left in TextureFileName for the caller to read after the form closes.
 * Double-clicking an item runs the same handler as the OK button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Tools;
using Resources;

namespace RhinoEmboss.Commands.Emboss.Selectors
{
    public class TextureSelectorDlg : Form
    {
        #region Data

        /// <summary>
        /// Holds the chosen texture's name as shown in the list item text, not a file path. It
        /// stays empty unless OK succeeds with exactly one item selected.
        /// </summary>
        public String TextureFileName;

        #endregion

        private System.ComponentModel.IContainer components;
        private ListViewEx textureFilesList;
        private ButtonX okBtn;
        private ButtonX helpButtonX;
        private ButtonX cancelBtn;
        private ButtonX buttonDelete;
        private ButtonX buttonAdd;
        private ImageList imageLibrary;

        #region Events

        public TextureSelectorDlg()
        {
            InitializeComponent();
            // Set after InitializeComponent so that a caller reading it after Cancel or a plain
            // close gets an empty string rather than null.
            TextureFileName = String.Empty;
        }

        private void TextureSelectorDlg_Load(object sender, EventArgs e)
        {
            Text = LocalizationGlobal.Localization.Localize.sTexture_Selector;
            FillTextureFilesList();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Filter = LocalizationGlobal.Localization.Localize.sImage_FilesjpggifbmppngjpegAll_Files,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
                FilterIndex = 1,
                Title = LocalizationGlobal.Localization.Localize.sSelect_a_Texture,
            };

            // Any result other than OK, including Cancel, shows the texture-problem message and
            // returns without touching the library.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show(LocalizationGlobal.Localization.Localize.sThere_is_a_problem_with_this_texture_file);
                return;
            }

            String textureFile = openFileDialog1.FileName;

            // Checks the full selected path against the library; if it already exists, the method
            // returns with no message and no refresh.
            if (SessionState.Instance.TextureLibrary.ExistByName(textureFile))
                return;

            // The result of AddNewTexture is not checked here; the list is rebuilt either way.
            SessionState.Instance.TextureLibrary.AddNewTexture(textureFile);
            FillTextureFilesList();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Exactly one item must be selected; with none or several, a prompt is shown instead.
            if (textureFilesList.SelectedItems.Count != 1)
            {
                MessageBox.Show(LocalizationGlobal.Localization.Localize.sPlease_select_the_texture_to_delete);
                return;
            }

            if (MessageBox.Show(LocalizationGlobal.Localization.Localize.sDo_you_want_to_delete_this_texture,
                                string.Format("{0} {1}", LocalizationGlobal.Localization.Localize.sDelete, LocalizationGlobal.Localization.Localize.sTextures),
                                MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // The item text is the texture name set in FillTextureFilesList, so it matches the
            // names the library supplied.
            String name = textureFilesList.SelectedItems[0].Text;

            SessionState.Instance.TextureLibrary.DeleteByName(name);

            FillTextureFilesList();
        }

        private void textureFilesList_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag as a copy; the filtering happens in DragDrop, where data that is
            // not a file drop yields a null array.
            e.Effect = DragDropEffects.Copy;
        }

        private void textureFilesList_DragDrop(object sender, DragEventArgs e)
        {
            Int32 textureFileCounter = 0;
            Int32 acceptedTextureFileCounter = 0;
            List<String> rejectedFiles = new List<String>();

            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop, false);
            if (files == null)
                return;

            foreach (String file in files)
            {
                textureFileCounter++;

                // Library entries are looked up by name without folder or extension, e.g.
                // C:\tex\wood.jpg is checked as wood; a match is counted as rejected rather than
                // added.
                String fileName = System.IO.Path.GetFileNameWithoutExtension(file);

                if (!SessionState.Instance.TextureLibrary.ExistByName(fileName))         // Don't add if already exists
                {
                    if (SessionState.Instance.TextureLibrary.AddNewTexture(file))
                        acceptedTextureFileCounter++;
                    else
                        rejectedFiles.Add(file);
                }
                else
                    rejectedFiles.Add(file);
            }

            // The counts are equal only when every dropped file was added. For example, 3 dropped
            // and 3 accepted gives the congratulations text, while 3 dropped with 1 rejected lists
            // that one path.
            if (textureFileCounter == acceptedTextureFileCounter)
            {
                MessageBox.Show(
                    string.Format("{0}, {1} {2}", LocalizationGlobal.Localization.Localize.sCongratulations, textureFileCounter,
                                  LocalizationGlobal.Localization.Localize.sFiles_added_to_the_library), LocalizationGlobal.Localization.Localize.sRhinoEmboss);
            }
            else
            {
                String fileList = String.Empty;
                foreach (String file in rejectedFiles)
                    fileList += file + Environment.NewLine;

                MessageBox.Show(
                    string.Format("{0}\n\n{1}",
                                  LocalizationGlobal.Localization.Localize.sAll_the_files_are_added_except,
                                  fileList),
                    LocalizationGlobal.Localization.Localize.sRhinoEmboss);
            }

            FillTextureFilesList();
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            if (textureFilesList.SelectedItems.Count == 1)
            {
                // Stores the item text before closing; with no selection or several, the click
                // does nothing and the form stays open.
                TextureFileName = textureFilesList.SelectedItems[0].Text;
                Close();
            }
        }

        private void FillTextureFilesList()
        {
            // Both the images and the items are cleared and refilled in library order, and each
            // item's image key equals its text, which ties it to the thumbnail added just before
            // it.
            imageLibrary.Images.Clear();
            textureFilesList.Items.Clear();

            foreach (Texture texture in SessionState.Instance.TextureLibrary.Textures)
            {
                // Thumbnails are drawn at 100 by 100 on white, the same size as the ImageList
                // ImageSize set in InitializeComponent.
                imageLibrary.Images.Add(texture.Name, Graphical.GetThumbnail(texture.Bitmap, Color.White, 100, 100));
                textureFilesList.Items.Add(texture.Name, texture.Name);
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void helpButtonX_Click(object sender, EventArgs e)
        {
            HelpLauncher.OpenHelpPage("Select_texture_dialog");
        }

        #endregion

        #region Resources

        /// <summary>
        /// The components container owns imageLibrary, so disposing it also releases the thumbnail
        /// list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires DragDrop, DragEnter and DoubleClick on the list, Click on each button, and Load on
        /// the form; Load is where the title is localized and the list is first filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextureSelectorDlg));
            this.textureFilesList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imageLibrary = new System.Windows.Forms.ImageList(this.components);
            this.okBtn = new DevComponents.DotNetBar.ButtonX();
            this.helpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.cancelBtn = new DevComponents.DotNetBar.ButtonX();
            this.buttonDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonAdd = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // textureFilesList
            // 
            this.textureFilesList.AllowDrop = true;
            this.textureFilesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textureFilesList.Border.Class = "ListViewBorder";
            this.textureFilesList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textureFilesList.DisabledBackColor = System.Drawing.Color.Empty;
            this.textureFilesList.LargeImageList = this.imageLibrary;
            this.textureFilesList.Location = new System.Drawing.Point(12, 12);
            this.textureFilesList.Name = "textureFilesList";
            this.textureFilesList.Size = new System.Drawing.Size(876, 460);
            this.textureFilesList.TabIndex = 1;
            this.textureFilesList.UseCompatibleStateImageBehavior = false;
            this.textureFilesList.DragDrop += new System.Windows.Forms.DragEventHandler(this.textureFilesList_DragDrop);
            this.textureFilesList.DragEnter += new System.Windows.Forms.DragEventHandler(this.textureFilesList_DragEnter);
            this.textureFilesList.DoubleClick += new System.EventHandler(this.OKBtn_Click);
            // 
            // imageLibrary
            // 
            this.imageLibrary.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageLibrary.ImageSize = new System.Drawing.Size(100, 100);
            this.imageLibrary.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // okBtn
            // 
            this.okBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.MagicOffice2019;
            this.okBtn.Image = ImageResources2.ICO_BUTTON_OK;
            this.okBtn.Location = new System.Drawing.Point(12, 477);
            this.okBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(22, 26);
            this.okBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.okBtn.TabIndex = 55;
            this.okBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // helpButtonX
            // 
            this.helpButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButtonX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.MagicOffice2019;
            this.helpButtonX.Image = ImageResources2.ICO_BUTTON_HELP;
            this.helpButtonX.Location = new System.Drawing.Point(67, 477);
            this.helpButtonX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.helpButtonX.Name = "helpButtonX";
            this.helpButtonX.Size = new System.Drawing.Size(27, 26);
            this.helpButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.helpButtonX.TabIndex = 57;
            this.helpButtonX.Click += new System.EventHandler(this.helpButtonX_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.MagicOffice2019;
            this.cancelBtn.Image = ImageResources2.ICO_BUTTON_CANCEL;
            this.cancelBtn.Location = new System.Drawing.Point(40, 477);
            this.cancelBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(22, 26);
            this.cancelBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cancelBtn.TabIndex = 56;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.MagicOffice2019;
            this.buttonDelete.Image = ImageResources2.ICO_REMOVE;
            this.buttonDelete.Location = new System.Drawing.Point(861, 477);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(27, 26);
            this.buttonDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonDelete.TabIndex = 58;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.MagicOffice2019;
            this.buttonAdd.Image = ImageResources2.ICO_ADD;
            this.buttonAdd.Location = new System.Drawing.Point(828, 477);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(27, 26);
            this.buttonAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonAdd.TabIndex = 59;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // TextureSelectorDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(900, 514);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.helpButtonX);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.textureFilesList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TextureSelectorDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RhinoEmboss 2.0";
            this.Load += new System.EventHandler(this.TextureSelectorDlg_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
