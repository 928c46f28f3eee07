/*
 * Asks for a file name and a library kind, then builds the target .3dm path in one of two shared
 * folders taken from the session state. After the dialog closes, the caller reads DialogResult and
 * the three public properties. Accept sets all three properties. Cancel clears the two strings.
 * When the load event fires, the kind list is set to its first entry. If the target file already
 * exists, the user must confirm overwriting it before the dialog closes with OK.
 */
namespace RhinoEmboss.Commands.TextureCreator
{
    /// <summary>
    /// Dialog Box class
    /// </summary>
    public class SelectLibrayFolderDlg : System.Windows.Forms.Form
    {
        private string _selectedDirectory;
        private string _selectedName;
        private bool _isTextureLibrary;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList16X16;
        private System.Windows.Forms.TextBox txt_NombreFichero;
        private DevComponents.DotNetBar.ButtonX btn_Accept;
        private DevComponents.DotNetBar.ButtonX btn_Help;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.ComboBox ComboBoxTipoDirectorio;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectLibrayFolderDlg()
        {
            InitializeComponent();
            LanguageInitialize();
        }

        public bool IsTextureLibrary
        {
            get { return _isTextureLibrary; }
            set { _isTextureLibrary = value; }
        }

        public string SelectedDirectory
        {
            get { return _selectedDirectory; }
            set { _selectedDirectory = value; }
        }

        public string SelectedName
        {
            get { return _selectedName; }
            set { _selectedName = value; }
        }

        /// <summary>
        /// Initialize all visual texts with the selected language
        /// </summary>
        private void LanguageInitialize()
        {
            lbl_Name.Text = LocalizationGlobal.Localization.Localize.sName;
            Text = LocalizationGlobal.Localization.Localize.sSet_a_Name;
        }

        /// <summary>
        /// Load handler. Index 0 is the "Fonts &amp; Machining - Cutter" entry, so the dialog opens
        /// pointing at the stamps folder.
        /// </summary>
        private void SelectLibraryList(object sender, System.EventArgs e)
        {
            ComboBoxTipoDirectorio.SelectedIndex = 0;
        }

        private void AcceptButtonClick(object sender, System.EventArgs e)
        {
            // Only index 1, the "Bitmaps - Textures" entry, selects the textures folder; every
            // other index falls to the stamps folder.
            if (ComboBoxTipoDirectorio.SelectedIndex == 1)
            {
                _selectedDirectory = Resources.SessionState.Instance.SharedTexturesFolder;
                IsTextureLibrary = true;
            }
            else
            {
                _selectedDirectory = Resources.SessionState.Instance.SharedStampsFolder;
                IsTextureLibrary = false;
            }

            // The extension is always appended, so typing "Logo" stores "Logo.3dm", and an empty
            // box stores just ".3dm".
            _selectedName = txt_NombreFichero.Text + ".3dm";
            string filename = System.IO.Path.Combine(_selectedDirectory, _selectedName);
            if (System.IO.File.Exists(filename))
            {
                var result = System.Windows.Forms.MessageBox.Show(LocalizationGlobal.Localization.Localize.sThe_file_already_exist_Do_you_want_to_overwrite_it, LocalizationGlobal.Localization.Localize.sRhinoEmboss, System.Windows.Forms.MessageBoxButtons.OKCancel);
                // If the user cancels the overwrite prompt, the dialog stays open with the
                // directory and name already stored, so the user can change the name and accept
                // again.
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void CancelButtonClick(object sender, System.EventArgs e)
        {
            // Clears both strings so a caller reading them after Cancel gets empty values instead
            // of an earlier choice; IsTextureLibrary keeps whatever value it last held.
            _selectedDirectory = string.Empty;
            _selectedName = string.Empty;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void HelpButtonClick(object sender, System.EventArgs e)
        {
            Resources.HelpLauncher.OpenHelpPage(Resources.StringResolver.GetString(17649));
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container, which owns the image list, is disposed here; the base
            // form disposes the child controls it holds.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectLibrayFolderDlg));
            this.imageList16X16 = new System.Windows.Forms.ImageList(this.components);
            this.txt_NombreFichero = new System.Windows.Forms.TextBox();
            this.btn_Accept = new DevComponents.DotNetBar.ButtonX();
            this.btn_Help = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.ComboBoxTipoDirectorio = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // imageList16X16
            // 
            this.imageList16X16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16X16.ImageStream")));
            this.imageList16X16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList16X16.Images.SetKeyName(0, "Library.ico");
            // 
            // txt_NombreFichero
            // 
            this.txt_NombreFichero.Location = new System.Drawing.Point(10, 64);
            this.txt_NombreFichero.Name = "txt_NombreFichero";
            this.txt_NombreFichero.Size = new System.Drawing.Size(301, 20);
            this.txt_NombreFichero.TabIndex = 1;
            // 
            // btn_Accept
            // 
            this.btn_Accept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Accept.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_Accept.Image = Resources.ImageResources2.ICO_BUTTON_OK;
            this.btn_Accept.Location = new System.Drawing.Point(10, 95);
            this.btn_Accept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Accept.Name = "btn_Accept";
            this.btn_Accept.Size = new System.Drawing.Size(22, 26);
            this.btn_Accept.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_Accept.TabIndex = 87;
            this.btn_Accept.Click += new System.EventHandler(this.AcceptButtonClick);
            // 
            // btn_Help
            // 
            this.btn_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_Help.Image = Resources.ImageResources2.ICO_BUTTON_HELP;
            this.btn_Help.Location = new System.Drawing.Point(65, 95);
            this.btn_Help.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(27, 26);
            this.btn_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_Help.TabIndex = 89;
            this.btn_Help.Click += new System.EventHandler(this.HelpButtonClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_Cancel.Image = Resources.ImageResources2.ICO_BUTTON_CANCEL;
            this.btn_Cancel.Location = new System.Drawing.Point(38, 95);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(22, 26);
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_Cancel.TabIndex = 88;
            this.btn_Cancel.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new System.Drawing.Point(12, 48);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(35, 13);
            this.lbl_Name.TabIndex = 91;
            this.lbl_Name.Text = "Name";
            // 
            // ComboBoxTipoDirectorio
            // 
            this.ComboBoxTipoDirectorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTipoDirectorio.FormattingEnabled = true;
            this.ComboBoxTipoDirectorio.Items.AddRange(new object[] {
            "Fonts & Machining - Cutter",
            "Bitmaps - Textures"});
            this.ComboBoxTipoDirectorio.Location = new System.Drawing.Point(12, 15);
            this.ComboBoxTipoDirectorio.Name = "ComboBoxTipoDirectorio";
            this.ComboBoxTipoDirectorio.Size = new System.Drawing.Size(299, 21);
            this.ComboBoxTipoDirectorio.TabIndex = 92;
            // 
            // SelectLibrayFolderDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(323, 126);
            this.Controls.Add(this.ComboBoxTipoDirectorio);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.btn_Accept);
            this.Controls.Add(this.btn_Help);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.txt_NombreFichero);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SelectLibrayFolderDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Name - Resource Library Folder";
            this.Load += new System.EventHandler(this.SelectLibraryList);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
