/*
 * Hidden command that runs a ThreeDmMakerControl panel through CommandManager and returns Failure
 * when that call reports false. The panel's Folder button lets the user pick a folder, shows its
 * path in the text box and processes it at once. Each .3dm file directly in that folder is handed
 * to EvroTra.Tools.Zip.ZipFile. Afterwards every file there ending in .4dm.4dm is renamed to end
 * in a single .4dm. Subfolders are not visited.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using RhinoGoldLocalization = RGLocalization.Localize;
using EvroTra.Tools;
using Rhino.Commands;
using RhinoGold.UI.Controls;
using Rhino;
using Rhino.PlugIns;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.IXVANOR.PrivateTools.ThreeDmMaker
{
    [System.Runtime.InteropServices.Guid("B05EFD1E-BCD0-4603-88A0-B7E229373731")]
    [Rhino.Commands.CommandStyle(Style.Hidden)]
    public class ThreeDmMakerCmd : Command
    {
        #region Members
        private static ThreeDmMakerCmd _instance;
        #endregion Members

        #region Constructors
        public ThreeDmMakerCmd()
        {
            _instance = this;
        }
        #endregion Constructors

        #region Properties
        public static ThreeDmMakerCmd Instance
        {
            get { return _instance; }
        }
        #endregion Properties

        #region Functions

        public override string EnglishName
        {
            get { return RGLocalization.Common.comThreeDmMaker; }
        }
        public override string LocalName { get { return RGLocalization.Localize.comThreeDmMaker; } }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!CommandManager.RunCommand<ThreeDmMakerControl>(new ThreeDmMakerControl()))
                return Result.Failure;

            return Result.Success;
        }
        #endregion Functions
    }
    [Rhino.Commands.CommandStyle(Style.ScriptRunner)]
    public class ThreeDmMakerControl : MainRhinoGoldUserControl
    {
        #region Members
        private System.ComponentModel.IContainer components = null;
        #endregion Members

        #region UserInterface
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout: a Folder button and a path text box placed near the top of a 260
        /// by 490 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFoldePath = new System.Windows.Forms.TextBox();
            this.btnFolderSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtFoldePath
            // 
            this.txtFoldePath.Location = new System.Drawing.Point(69, 35);
            this.txtFoldePath.Name = "txtFoldePath";
            this.txtFoldePath.Size = new System.Drawing.Size(188, 20);
            this.txtFoldePath.TabIndex = 17;
            // 
            // btnFolderSelect
            // 
            this.btnFolderSelect.Location = new System.Drawing.Point(3, 33);
            this.btnFolderSelect.Name = "btnFolderSelect";
            this.btnFolderSelect.Size = new System.Drawing.Size(62, 23);
            this.btnFolderSelect.TabIndex = 16;
            this.btnFolderSelect.Text = "Folder";
            this.btnFolderSelect.UseVisualStyleBackColor = true;
            this.btnFolderSelect.Click += new System.EventHandler(this.btnFolderSelect_Click);
            // 
            // ThreeDmMakerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFoldePath);
            this.Controls.Add(this.btnFolderSelect);
            this.Name = "Semt3DmCmd";
            this.Size = new System.Drawing.Size(260, 490);
            this.Controls.SetChildIndex(this.btnFolderSelect, 0);
            this.Controls.SetChildIndex(this.txtFoldePath, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtFoldePath;
        private System.Windows.Forms.Button btnFolderSelect;
        #endregion UserInterface

        #region Constructors
        public ThreeDmMakerControl()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Functions
        private void btnFolderSelect_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            // The dialog result is ignored; a cancel on a new dialog leaves SelectedPath empty,
            // which makes Zip return at once.
            dialog.ShowDialog(RhinoApp.MainApplicationWindow);

            this.txtFoldePath.Text = dialog.SelectedPath;

            Zip();
        }

        private void Zip()
        {
            if (string.IsNullOrEmpty(this.txtFoldePath.Text))
                return;

            if (!Directory.Exists(this.txtFoldePath.Text))
                return;

            foreach (string fileItem in Directory.GetFiles(this.txtFoldePath.Text, "*.3dm"))
            {
                string fullPath = Path.GetFullPath(fileItem);

                // The full path is passed by reference and the returned flag is discarded, so a
                // false result does not stop the loop.
                bool value = EvroTra.Tools.Zip.ZipFile(ref fullPath, fileItem);
            }


            foreach (string fileItem in Directory.GetFiles(this.txtFoldePath.Text, "*.4dm.4dm"))
            {
                // Stripping one extension and adding .4dm turns ring.4dm.4dm into ring.4dm.
                string newFileName = Path.ChangeExtension(Path.ChangeExtension(fileItem, null), ".4dm");
                // File.Move throws when the target exists, so an older ring.4dm is deleted first
                // and replaced.
                if (File.Exists(newFileName))
                    File.Delete(newFileName);

				File.Move(fileItem, newFileName);
            }
        }

        #endregion Functions

    }

}
