/*
 * Lets the user view and edit the meshing parameters (angle, minimum and maximum edge length)
 * stored in RhinoGoldSettings for one MeshingResolution. On Load the control reads that
 * resolution's parameters into three numeric inputs and clears Modified, and any input's
 * ValueChanged sets Modified again. SaveData writes all three values back only when Modified is
 * set. Callers should therefore set Type before the control loads and call SaveData to keep edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using RGLocalization;
using EvroTra;

namespace RhinoGold.UI.Settings
{
    public class MeshingParametersControl : UserControl
    {
        /// <summary>
        /// Stays at the enum's default value when the parameterless constructor is used and Type is
        /// never assigned.
        /// </summary>
        private EvroTra.MeshingResolution _meshingResolutionType;

        /// <summary>
        /// Public flag set by any input's ValueChanged and cleared by SetValuesToUI; SaveData skips
        /// writing while it is false.
        /// </summary>
        public bool Modified;
        private System.ComponentModel.IContainer components;
        private DoubleInput txtAngle;
        private DoubleInput txtMaxLength;
        private DoubleInput txtMinLength;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;

        public MeshingParametersControl()
        {
            InitializeComponent();

            labelX1.Text = Localize.sMaximum_Angle_;
            labelX2.Text = Localize.sMinimum_edge_length_;
            labelX3.Text = Localize.sMaximum_edge_length_;
            RegisterForLocalization();

        }

        public MeshingParametersControl(MeshingResolution type)
        {
            InitializeComponent();
            _meshingResolutionType = type;

            labelX1.Text = Localize.sMaximum_Angle_;
            labelX2.Text = Localize.sMinimum_edge_length_;
            labelX3.Text = Localize.sMaximum_edge_length_;
            RegisterForLocalization();
        }

        public EvroTra.MeshingResolution Type
        {
            get => _meshingResolutionType;
            set => _meshingResolutionType = value;
        }

        public void SetValuesToUI()
        {
            if (RhinoGoldSettings.Settings != null)
            {
                // Loads the parameters of whatever resolution Type holds at this moment.
                var meshParams = RhinoGoldSettings.Settings.GetMeshingParams(_meshingResolutionType);

                txtAngle.Value = meshParams.Angle;
                txtMaxLength.Value = meshParams.MaxEdgeLength;
                txtMinLength.Value = meshParams.MinEdgeLength;
            }

            // Cleared after the assignments so any ValueChanged they raise is not taken as a user
            // edit; also cleared when settings are null and the designer defaults stay shown.
            Modified = false;
        }

        void RegisterForLocalization()
        {
            CultureManager.ControlLocalizer.Register(labelX1);
            CultureManager.ControlLocalizer.Register(labelX2);
            CultureManager.ControlLocalizer.Register(labelX3);
        }

        private void OnDataChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Runs on Load, so a Type set after construction but before the control is shown is
            // the one loaded.
            SetValuesToUI();
        }

        public void SaveData()
        {
            if (!Modified)
                return;

            if (RhinoGoldSettings.Settings == null)
                return;

            // All three inputs are written together, so a change to one of them also writes the
            // other two unchanged.
            var meshParams = new MeshingParams
            {

                Angle = txtAngle.Value,
                MaxEdgeLength = txtMaxLength.Value,
                MinEdgeLength = txtMinLength.Value
            };

            RhinoGoldSettings.Settings.SetMeshingParameters(_meshingResolutionType, meshParams);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAngle = new DoubleInput();
            this.txtMaxLength = new DoubleInput();
            this.txtMinLength = new DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.txtAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinLength)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAngle
            // 
            // 
            // 
            // 
            this.txtAngle.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtAngle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAngle.ButtonFreeText.Checked = true;
            this.txtAngle.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtAngle.FreeTextEntryMode = true;
            this.txtAngle.Increment = 1;
            this.txtAngle.Location = new System.Drawing.Point(202, 3);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(55, 20);
            this.txtAngle.TabIndex = 8;
            this.txtAngle.ValueChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // txtMaxLength
            // 
            // 
            // 
            // 
            this.txtMaxLength.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMaxLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaxLength.ButtonFreeText.Checked = true;
            this.txtMaxLength.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMaxLength.DisplayFormat = "0.#####";
            this.txtMaxLength.FreeTextEntryMode = true;
            this.txtMaxLength.Increment = 0.0001;
            this.txtMaxLength.Location = new System.Drawing.Point(202, 61);
            this.txtMaxLength.Name = "txtMaxLength";
            this.txtMaxLength.Size = new System.Drawing.Size(55, 20);
            this.txtMaxLength.TabIndex = 10;
            this.txtMaxLength.Value = 1.4E-05D;
            this.txtMaxLength.ValueChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // txtMinLength
            // 
            // 
            // 
            // 
            this.txtMinLength.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMinLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMinLength.ButtonFreeText.Checked = true;
            this.txtMinLength.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMinLength.DisplayFormat = "0.#####";
            this.txtMinLength.FreeTextEntryMode = true;
            this.txtMinLength.Increment = 0.0001;
            this.txtMinLength.Location = new System.Drawing.Point(202, 32);
            this.txtMinLength.Name = "txtMinLength";
            this.txtMinLength.Size = new System.Drawing.Size(55, 20);
            this.txtMinLength.TabIndex = 11;
            this.txtMinLength.Value = 0.0001D;
            this.txtMinLength.ValueChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(7, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(84, 15);
            this.labelX1.TabIndex = 159;
            this.labelX1.Text = "labelX1";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(7, 35);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(111, 15);
            this.labelX2.TabIndex = 160;
            this.labelX2.Text = "labelX2";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(7, 64);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(114, 15);
            this.labelX3.TabIndex = 161;
            this.labelX3.Text = "labelX3";
            // 
            // MeshingParametersControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtMinLength);
            this.Controls.Add(this.txtMaxLength);
            this.Controls.Add(this.txtAngle);
            this.Name = "MeshingParametersControl";
            this.Size = new System.Drawing.Size(268, 88);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.txtAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
