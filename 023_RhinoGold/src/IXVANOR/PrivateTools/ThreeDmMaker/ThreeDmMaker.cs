/*
 * Hidden command that shows a small panel with a Browse button and a folder path box. Picking a
 * folder immediately processes it. Each *.zip file there is passed to Zip.ZipFile. Each *.3dm file
 * is then renamed in place to the same name with an .rg extension, replacing any existing .rg
 * file. Nothing is returned to the caller; results show only as changed files on disk.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.Comandos;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using RhinoGold.UTI.Util;
using EvroTra.Data.SQLite;
using EvroTra.Tools;
using System;
using System.IO;
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.PrivateTools.ThreeDmMaker
{
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.Hidden)]
    [CommandTrackingInfo(SkipTracking = true)]
    [System.Runtime.InteropServices.Guid("B05EFD1E-BCD0-4603-88A0-B7E229373731")]

    public class ThreeDmMakerCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Assigned in the constructor and exposed through Instance, so it holds the most recently
        /// constructed command object.
        /// </summary>
        private static ThreeDmMakerCmd _instance;
        public ThreeDmMakerCmd()
        {
          
            _instance = this;
        }

        ///<summary>The only instance of the ThreeDmMakerCmd command.</summary>
        public static ThreeDmMakerCmd Instance => _instance;

        public override string EnglishName => RGLocalization.Common.comThreeDmMaker;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // The bool from CommandManager.RunCommand is mapped directly to Success or Failure.
            return CommandManager.RunCommand(new ThreeDmMakerControl(), false) ? Result.Success : Result.Failure;

        }

    }

    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class ThreeDmMakerControl : MainRhinoGoldUserControl
    {
        private System.Windows.Forms.TextBox txtFolderPath;
        private System.Windows.Forms.Button btnChangePath;
        private System.ComponentModel.IContainer components = null;
        #region Contructors & Dispose

            public ThreeDmMakerControl() : base("")
            {
                InitializeComponent();
                
            }

            // UserControl overrides dispose to clean up the component list.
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
        #endregion

        /// <summary>
        /// The dialog is parented to the Rhino main window. The selected path is copied into the
        /// text box and Go runs right away, so browsing is the only trigger for processing.
        /// </summary>
        private void btnChangePath_Click(object sender, EventArgs e)
            {
                var fd = new FolderBrowserDialog();

                var owner = System.Windows.Forms.NativeWindow.FromHandle(RhinoApp.MainWindowHandle()) as IWin32Window;
                var f = fd.ShowDialog(owner);
                txtFolderPath.Text = fd.SelectedPath;
                Go();
            }

        private void Go()
        {
            // Go reads the text box rather than a parameter, so an empty or blank path ends
            // without touching disk.
            if(string.IsNullOrEmpty(txtFolderPath.Text) || string.IsNullOrWhiteSpace(txtFolderPath.Text))
            {
                return;
            }

            if (!Directory.Exists(txtFolderPath.Text)) return;
            // Only the top level of the chosen folder is searched. The full path of each file is
            // passed by ref together with the file path itself.
            var fileEntries = Directory.GetFiles(txtFolderPath.Text, "*.zip");
            foreach (var file in fileEntries)
            {
                var pathtocompress = Path.GetFullPath(file);
                var r = Zip.ZipFile(ref pathtocompress, file);
            }

            //Renombrar los ficheros 3dm a los nombres finales.
            var fileEntries3Dm = Directory.GetFiles(txtFolderPath.Text, "*.3dm");
            // The rename runs after the zip loop. Only .3dm files present after that loop are
            // renamed.
            foreach (var file in fileEntries3Dm)
            {
                // Path.ChangeExtension swaps only the last extension, for example "ring.3dm"
                // becomes "ring.rg" in the same folder.
                var newName = Path.ChangeExtension(file, "rg");
                if (File.Exists(newName))
                {
                    // File.Move without an overwrite flag throws when the target exists. Removing
                    // the old .rg file first lets a rerun replace earlier output.
                    File.Delete(newName);
                }
                File.Move(file, newName);
            }
        }

        

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the path box to the right of the Browse button and wires the button's Click to
        /// btnChangePath_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFolderPath = new System.Windows.Forms.TextBox();
            this.btnChangePath = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtFolderPath
            // 
            this.txtFolderPath.Location = new System.Drawing.Point(69, 35);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.Size = new System.Drawing.Size(188, 20);
            this.txtFolderPath.TabIndex = 17;
            // 
            // btnChangePath
            // 
            this.btnChangePath.Location = new System.Drawing.Point(3, 33);
            this.btnChangePath.Name = "btnChangePath";
            this.btnChangePath.Size = new System.Drawing.Size(62, 23);

            this.btnChangePath.TabIndex = 16;
            this.btnChangePath.Text = "Browse";
            this.btnChangePath.UseVisualStyleBackColor = true;
            this.btnChangePath.Click += new System.EventHandler(this.btnChangePath_Click);
            // 
            // ThreeDmMakerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFolderPath);
            this.Controls.Add(this.btnChangePath);
            this.Name = "ThreeDmMakerControl";
            this.Size = new System.Drawing.Size(260, 490);
            this.Controls.SetChildIndex(this.btnChangePath, 0);
            this.Controls.SetChildIndex(this.txtFolderPath, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
