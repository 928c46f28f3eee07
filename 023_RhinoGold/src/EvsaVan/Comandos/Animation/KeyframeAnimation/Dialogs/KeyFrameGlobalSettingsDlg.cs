/*
 * A borderless popup that edits the global keyframe animation settings kept in KeyFrameSettings.
 * The constructor builds the controls, fills in their localized captions, and loads the stored
 * values into them. Losing activation, the small close button and the create-video button each
 * copy the control values back into KeyFrameSettings, save them and close the dialog. Only the
 * create-video button also sets CreateVideo, which the caller reads once the dialog has closed.
 * The reset button only raises OnResetClicked and leaves the reset work to its subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvroTra;
using EvroTra.KeyFrame;

namespace EvsaVan.Comandos.Animation.KeyframeAnimation.Dialogs
{
    /// <summary>
    /// Keyframe animation global settings Dialog
    /// </summary>
    public class KeyFrameGlobalSettingsDlg : Form
    {
        /// <summary>
        /// Starts false and becomes true only in _ButtonCreateVideo, so it stays false when the
        /// dialog is dismissed any other way.
        /// </summary>
        private Boolean _CreateVideo = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown _NUDFPS;
        private System.Windows.Forms.NumericUpDown _NUDTime;
        private System.Windows.Forms.NumericUpDown _NUDResX;
        private System.Windows.Forms.NumericUpDown _NUDResY;
        private DevComponents.DotNetBar.Controls.GroupPanel _gpResolution;
        private DevComponents.DotNetBar.LabelX _lbFps;
        private DevComponents.DotNetBar.LabelX _lbTime;
        private DevComponents.DotNetBar.PanelEx _panelMain;
        private DevComponents.DotNetBar.ButtonX _btnCreateVideo;
        private DevComponents.DotNetBar.LabelX _lbRenderDefault;
        private DevComponents.DotNetBar.Controls.SwitchButton _SBRenderDefault;
        private DevComponents.DotNetBar.LabelX _lbResults;
        private System.Windows.Forms.ComboBox _CBResults;
        private DevComponents.DotNetBar.ButtonX _btnClose;
        private DevComponents.DotNetBar.ButtonX _btnReset;
        private DevComponents.DotNetBar.LabelX _lbReset;

        /// <summary>
        /// Whether the user asked to create the video
        /// </summary>
        public Boolean CreateVideo
        {
            get { return _CreateVideo; }
            // The setter is private, so only the dialog itself can mark a video request.
            private set { _CreateVideo = value; }
        }

        /// <summary>
        /// OnReset event
        /// </summary>
        public event System.EventHandler OnResetClicked;


        /// <summary>
        /// Constructor.
        /// </summary>
        public KeyFrameGlobalSettingsDlg()
        {
            // InitializeComponent must run first because SetLocalizeStrings and LoadSettings write
            // into the controls it creates.
            InitializeComponent();
            SetLocalizeStrings();
            LoadSettings();
        }

        /// <summary>
        /// Handles the create video button click event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void _ButtonCreateVideo(object sender, EventArgs e)
        {
            // Set before saving and closing, so the flag is already true when control returns to
            // the caller.
            CreateVideo = true;
            SaveSettings();
            Close();
        }

        /// <summary>
        /// Handles the set deactivate event for the dialog
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void _OnDeactivate(object sender, EventArgs e)
        {
            // The form has no border or close box, so clicking elsewhere is the usual way to
            // dismiss it, and edits are kept rather than discarded.
            SaveSettings();
            Close();
        }

        /// <summary>
        /// Sets the localize string
        /// </summary>
        private void SetLocalizeStrings()
        {
            Text = RGLocalization.Localize.sSettings;
            _lbRenderDefault.Text = RGLocalization.Localize.sUse_render;
            _gpResolution.Text = RGLocalization.Localize.sResolution;
            _lbTime.Text = RGLocalization.Localize.sTime;
        }


        /// <summary>
        /// Saves the dialog's current settings
        /// </summary>
        private void SaveSettings()
        {
            KeyFrameSettings.Time = Convert.ToInt32(_NUDTime.Value);
            KeyFrameSettings.Fps = Convert.ToInt32(_NUDFPS.Value);
            KeyFrameSettings.ResolutionX = Convert.ToInt32(_NUDResX.Value);
            KeyFrameSettings.ResolutionY = Convert.ToInt32(_NUDResY.Value);
            KeyFrameSettings.UseRender = _SBRenderDefault.Value;
            // The combo box index is cast straight to AnimationMode, so the order of its three
            // items must match the enum's numeric order.
            KeyFrameSettings.AnimationMode = (AnimationMode)_CBResults.SelectedIndex;
            KeyFrameSettings.Save();
        }

        /// <summary>
        /// Load the settings
        /// </summary>
        private void LoadSettings()
        {
            // NumericUpDown.Value throws if the value lies outside Minimum..Maximum. The FPS and
            // time boxes keep the default 0 to 100 range, while the resolution boxes allow up to
            // 100000.
            _NUDFPS.Value = Convert.ToDecimal(KeyFrameSettings.Fps);
            _NUDTime.Value = Convert.ToDecimal(KeyFrameSettings.Time);
            _NUDResX.Value = Convert.ToDecimal(KeyFrameSettings.ResolutionX);
            _NUDResY.Value = Convert.ToDecimal(KeyFrameSettings.ResolutionY);
            // The stored mode must be 0, 1 or 2 to match an existing item, or setting
            // SelectedIndex throws.
            _CBResults.SelectedIndex = (int)KeyFrameSettings.AnimationMode;
            _SBRenderDefault.Value = KeyFrameSettings.UseRender;
        }

        private void _ButtonClose(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is wired to the small close button's Click and saves exactly like
        /// deactivation, leaving CreateVideo false.
        /// </summary>
        private void _ButtonResetSettings(object sender, EventArgs e)
        {
            SaveSettings();
            Close();
        }

        private void _ButtonReset(object sender, EventArgs e)
        {
            // With no subscribers nothing happens. Handlers receive null EventArgs, and the dialog
            // stays open without reloading its controls.
            if (OnResetClicked != null)
            {
                OnResetClicked(this, null);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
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

        /// <summary>
        /// StartPosition is Manual, so the caller must set Location before showing the form.
        /// </summary>
        private void InitializeComponent()
        {
            this._NUDFPS = new System.Windows.Forms.NumericUpDown();
            this._NUDTime = new System.Windows.Forms.NumericUpDown();
            this._NUDResX = new System.Windows.Forms.NumericUpDown();
            this._NUDResY = new System.Windows.Forms.NumericUpDown();
            this._gpResolution = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._lbFps = new DevComponents.DotNetBar.LabelX();
            this._lbTime = new DevComponents.DotNetBar.LabelX();
            this._panelMain = new DevComponents.DotNetBar.PanelEx();
            this._btnReset = new DevComponents.DotNetBar.ButtonX();
            this._lbReset = new DevComponents.DotNetBar.LabelX();
            this._btnClose = new DevComponents.DotNetBar.ButtonX();
            this._lbResults = new DevComponents.DotNetBar.LabelX();
            this._CBResults = new System.Windows.Forms.ComboBox();
            this._lbRenderDefault = new DevComponents.DotNetBar.LabelX();
            this._SBRenderDefault = new DevComponents.DotNetBar.Controls.SwitchButton();
            this._btnCreateVideo = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this._NUDFPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NUDTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NUDResX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NUDResY)).BeginInit();
            this._gpResolution.SuspendLayout();
            this._panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // _NUDFPS
            // 
            this._NUDFPS.Location = new System.Drawing.Point(164, 53);
            this._NUDFPS.Name = "_NUDFPS";
            this._NUDFPS.Size = new System.Drawing.Size(59, 20);
            this._NUDFPS.TabIndex = 2;
            // 
            // _NUDTime
            // 
            this._NUDTime.Location = new System.Drawing.Point(164, 79);
            this._NUDTime.Name = "_NUDTime";
            this._NUDTime.Size = new System.Drawing.Size(59, 20);
            this._NUDTime.TabIndex = 3;
            // 
            // _NUDResX
            // 
            this._NUDResX.Location = new System.Drawing.Point(14, 3);
            this._NUDResX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this._NUDResX.Name = "_NUDResX";
            this._NUDResX.Size = new System.Drawing.Size(75, 20);
            this._NUDResX.TabIndex = 4;
            // 
            // _NUDResY
            // 
            this._NUDResY.Location = new System.Drawing.Point(145, 3);
            this._NUDResY.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this._NUDResY.Name = "_NUDResY";
            this._NUDResY.Size = new System.Drawing.Size(59, 20);
            this._NUDResY.TabIndex = 5;
            // 
            // _gpResolution
            // 
            this._gpResolution.CanvasColor = System.Drawing.SystemColors.Control;
            this._gpResolution.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._gpResolution.Controls.Add(this._NUDResX);
            this._gpResolution.Controls.Add(this._NUDResY);
            this._gpResolution.DisabledBackColor = System.Drawing.Color.Empty;
            this._gpResolution.Location = new System.Drawing.Point(9, 158);
            this._gpResolution.Name = "_gpResolution";
            this._gpResolution.Size = new System.Drawing.Size(214, 49);
            this._gpResolution.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._gpResolution.Style.BackColorGradientAngle = 90;
            this._gpResolution.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._gpResolution.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._gpResolution.Style.BorderBottomWidth = 1;
            this._gpResolution.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._gpResolution.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._gpResolution.Style.BorderLeftWidth = 1;
            this._gpResolution.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._gpResolution.Style.BorderRightWidth = 1;
            this._gpResolution.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._gpResolution.Style.BorderTopWidth = 1;
            this._gpResolution.Style.CornerDiameter = 4;
            this._gpResolution.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._gpResolution.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._gpResolution.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._gpResolution.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._gpResolution.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._gpResolution.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._gpResolution.TabIndex = 6;
            this._gpResolution.Text = "";
            // 
            // _lbFps
            // 
            this._lbFps.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._lbFps.Location = new System.Drawing.Point(9, 52);
            this._lbFps.Name = "_lbFps";
            this._lbFps.Size = new System.Drawing.Size(142, 20);
            this._lbFps.TabIndex = 122;
            this._lbFps.Text = "";
            // 
            // _lbTime
            // 
            this._lbTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._lbTime.Location = new System.Drawing.Point(9, 78);
            this._lbTime.Name = "_lbTime";
            this._lbTime.Size = new System.Drawing.Size(142, 20);
            this._lbTime.TabIndex = 123;
            this._lbTime.Text = "";
            // 
            // _panelMain
            // 
            this._panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._panelMain.Controls.Add(this._btnReset);
            this._panelMain.Controls.Add(this._lbReset);
            this._panelMain.Controls.Add(this._btnClose);
            this._panelMain.Controls.Add(this._lbResults);
            this._panelMain.Controls.Add(this._CBResults);
            this._panelMain.Controls.Add(this._lbRenderDefault);
            this._panelMain.Controls.Add(this._SBRenderDefault);
            this._panelMain.Controls.Add(this._btnCreateVideo);
            this._panelMain.Controls.Add(this._lbFps);
            this._panelMain.Controls.Add(this._NUDFPS);
            this._panelMain.Controls.Add(this._lbTime);
            this._panelMain.Controls.Add(this._NUDTime);
            this._panelMain.Controls.Add(this._gpResolution);
            this._panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this._panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelMain.Location = new System.Drawing.Point(0, 0);
            this._panelMain.Name = "_panelMain";
            this._panelMain.Size = new System.Drawing.Size(230, 264);
            this._panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panelMain.Style.GradientAngle = 90;
            this._panelMain.TabIndex = 125;
            // 
            // _btnReset
            // 
            this._btnReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnReset.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btnReset.FocusCuesEnabled = false;
            this._btnReset.Location = new System.Drawing.Point(164, 27);
            this._btnReset.Name = "_btnReset";
            this._btnReset.Size = new System.Drawing.Size(59, 22);
            this._btnReset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnReset.TabIndex = 133;
            this._btnReset.Text = "";
            this._btnReset.Click += new System.EventHandler(this._ButtonReset);
            // 
            // _lbReset
            // 
            this._lbReset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._lbReset.Location = new System.Drawing.Point(9, 29);
            this._lbReset.Name = "_lbReset";
            this._lbReset.Size = new System.Drawing.Size(142, 20);
            this._lbReset.TabIndex = 132;
            this._lbReset.Text = "";
            // 
            // _btnClose
            // 
            this._btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btnClose.FocusCuesEnabled = false;
            this._btnClose.Location = new System.Drawing.Point(211, 5);
            this._btnClose.Name = "_btnClose";
            this._btnClose.Size = new System.Drawing.Size(16, 16);
            this._btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnClose.TabIndex = 131;
            this._btnClose.Text = "";
            this._btnClose.TextColor = System.Drawing.Color.Gray;
            this._btnClose.Click += new System.EventHandler(this._ButtonResetSettings);
            // 
            // _lbResults
            // 
            this._lbResults.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._lbResults.Location = new System.Drawing.Point(9, 132);
            this._lbResults.Name = "_lbResults";
            this._lbResults.Size = new System.Drawing.Size(113, 20);
            this._lbResults.TabIndex = 130;
            this._lbResults.Text = "";
            // 
            // _CBResults
            // 
            this._CBResults.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._CBResults.FormattingEnabled = true;
            this._CBResults.Items.AddRange(new object[] { "", "", "" });
            this._CBResults.Location = new System.Drawing.Point(128, 131);
            this._CBResults.Name = "_CBResults";
            this._CBResults.Size = new System.Drawing.Size(95, 21);
            this._CBResults.TabIndex = 129;
            this._CBResults.SelectedIndexChanged += new System.EventHandler(this._ButtonClose);
            // 
            // _lbRenderDefault
            // 
            this._lbRenderDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._lbRenderDefault.Location = new System.Drawing.Point(9, 104);
            this._lbRenderDefault.Name = "_lbRenderDefault";
            this._lbRenderDefault.Size = new System.Drawing.Size(142, 20);
            this._lbRenderDefault.TabIndex = 128;
            this._lbRenderDefault.Text = "";
            // 
            // _SBRenderDefault
            // 
            this._SBRenderDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._SBRenderDefault.Location = new System.Drawing.Point(164, 104);
            this._SBRenderDefault.Name = "_SBRenderDefault";
            this._SBRenderDefault.Size = new System.Drawing.Size(59, 20);
            this._SBRenderDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._SBRenderDefault.TabIndex = 127;
            // 
            // _btnCreateVideo
            // 
            this._btnCreateVideo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnCreateVideo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btnCreateVideo.FocusCuesEnabled = false;
            this._btnCreateVideo.Location = new System.Drawing.Point(9, 217);
            this._btnCreateVideo.Name = "_btnCreateVideo";
            this._btnCreateVideo.Size = new System.Drawing.Size(214, 22);
            this._btnCreateVideo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnCreateVideo.TabIndex = 126;
            this._btnCreateVideo.Text = "";
            this._btnCreateVideo.Click += new System.EventHandler(this._ButtonCreateVideo);
            // 
            // KeyFrameGlobalSettingsDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(230, 264);
            this.Controls.Add(this._panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KeyFrameGlobalSettingsDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this._OnDeactivate);
            ((System.ComponentModel.ISupportInitialize)(this._NUDFPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NUDTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NUDResX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NUDResY)).EndInit();
            this._gpResolution.ResumeLayout(false);
            this._panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
