using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Kitware.VTK;
using Resources;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Interfaces;
using RhinoEmboss.Kernel.OpenGL;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.UI.Controls;

namespace RhinoEmboss.Commands.Emboss {
  public partial class RhinoEmbossMainUserControl : RhinoEmbossUserControl {

    /// <exclude />
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RhinoEmbossMainUserControl));
      this.buttonShowRelief = new DevComponents.DotNetBar.ButtonX();
      this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
      this.buttonAdd = new DevComponents.DotNetBar.ButtonX();
      this.operationsPanel = new System.Windows.Forms.Panel();
      this.buttonRecompute = new DevComponents.DotNetBar.ButtonX();
      this.buttonMoveUp = new DevComponents.DotNetBar.ButtonX();
      this.buttonExport = new DevComponents.DotNetBar.ButtonX();
      this.buttonFirst = new DevComponents.DotNetBar.ButtonX();
      this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
      this.colorDialog = new System.Windows.Forms.ColorDialog();
      this.buttonPlaceImage = new DevComponents.DotNetBar.ButtonX();
      this.buttonProjectSettings = new DevComponents.DotNetBar.ButtonX();
      this.menuSaveHeightfield = new DevComponents.DotNetBar.ButtonItem();
      this.menuSaveProject = new DevComponents.DotNetBar.ButtonItem();
      this.headerPanel = new System.Windows.Forms.Panel();
      this.footerPanel = new System.Windows.Forms.Panel();
      this.panelControl.SuspendLayout();
      this.panelItems.SuspendLayout();
      this.headerPanel.SuspendLayout();
      this.footerPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelTopic
      // 
      this.panelTopic.Size = new System.Drawing.Size(1249, 19);
      this.panelTopic.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelTopic.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
      this.panelTopic.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
      this.panelTopic.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelTopic.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.panelTopic.Style.ForeColor.Color = System.Drawing.Color.White;
      this.panelTopic.Style.GradientAngle = 90;
      this.panelControl.Size = new System.Drawing.Size(1249, 463);
      // 
      // panelItems
      // 
      this.panelItems.Controls.Add(this.footerPanel);
      this.panelItems.Controls.Add(this.progressBar);
      this.panelItems.Controls.Add(this.operationsPanel);
      this.panelItems.Controls.Add(this.headerPanel);
      this.panelItems.Size = new System.Drawing.Size(1239, 453);
      // 
      // buttonShowRelief
      // 
      this.buttonShowRelief.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonShowRelief.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonShowRelief.FocusCuesEnabled = false;
      this.buttonShowRelief.Image = global::Resources.ImageResources2.ReliefVisibleOn;
      this.buttonShowRelief.Location = new System.Drawing.Point(94, 6);
      this.buttonShowRelief.Name = "cmdProjectAdd";
      this.buttonShowRelief.Size = new System.Drawing.Size(25, 25);
      this.buttonShowRelief.TabIndex = 51;
      this.buttonShowRelief.Click += new System.EventHandler(this.HandleReliefToggle);
      // 
      // buttonCancel
      // 
      this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonCancel.Image = global::Resources.ImageResources2.ICO_REMOVE;
      this.buttonCancel.Location = new System.Drawing.Point(-7, -59);
      this.buttonCancel.Name = "cmdProjectRemove";
      this.buttonCancel.Size = new System.Drawing.Size(26, 32);
      this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.buttonCancel.TabIndex = 50;
      this.buttonCancel.Visible = false;
      this.buttonCancel.Click += new System.EventHandler(this.HandleStopClick);
      // 
      // buttonAdd
      // 
      this.buttonAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonAdd.FocusCuesEnabled = false;
      this.buttonAdd.Image = global::Resources.ImageResources2.ReliefAdd;
      this.buttonAdd.Location = new System.Drawing.Point(10, 6);
      this.buttonAdd.Name = "cmdProjectProperties";
      this.buttonAdd.Size = new System.Drawing.Size(25, 25);
      this.buttonAdd.TabIndex = 2;
      this.buttonAdd.Click += new System.EventHandler(this.HandleAddOperationClick);
      // 
      // operationsPanel
      // 
      this.operationsPanel.AutoScroll = true;
      this.operationsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.operationsPanel.BackColor = System.Drawing.Color.Transparent;
      this.operationsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.operationsPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.operationsPanel.Location = new System.Drawing.Point(5, 43);
      this.operationsPanel.Name = "panelOperations";
      this.operationsPanel.Size = new System.Drawing.Size(1229, 342);
      this.operationsPanel.TabIndex = 49;
      this.operationsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
      this.operationsPanel.MouseEnter += new System.EventHandler(this.DisableAllHighlights);
      // 
      // buttonRecompute
      // 
      this.buttonRecompute.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonRecompute.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonRecompute.FocusCuesEnabled = false;
      this.buttonRecompute.Image = global::Resources.ImageResources2.ReliefRecompute;
      this.buttonRecompute.Location = new System.Drawing.Point(52, 6);
      this.buttonRecompute.Name = "cmdRebuildOperations";
      this.buttonRecompute.Size = new System.Drawing.Size(25, 25);
      this.buttonRecompute.TabIndex = 3;
      this.buttonRecompute.Click += new System.EventHandler(this.HandleBackgroundClick);
      this.buttonRecompute.DoubleClick += new System.EventHandler(this.HandlePreviewClick);
      // 
      // buttonMoveUp
      // 
      this.buttonMoveUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("cmdOperationMoveDown.Image")));
      this.buttonMoveUp.Location = new System.Drawing.Point(32, 3);
      this.buttonMoveUp.Name = "cmdOperationMoveDown";
      this.buttonMoveUp.Size = new System.Drawing.Size(26, 32);
      this.buttonMoveUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.buttonMoveUp.TabIndex = 48;
      this.buttonMoveUp.Click += new System.EventHandler(this.HandleHelpClick);
      // 
      // buttonExport
      // 
      this.buttonExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonExport.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonExport.Image = ((System.Drawing.Image)(resources.GetObject("cmdOperationMoveUp.Image")));
      this.buttonExport.Location = new System.Drawing.Point(64, 3);
      this.buttonExport.Name = "cmdOperationMoveUp";
      this.buttonExport.Size = new System.Drawing.Size(26, 32);
      this.buttonExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.buttonExport.TabIndex = 47;
      this.buttonExport.Click += new System.EventHandler(this.HandleQuitClick);
      // 
      // buttonFirst
      // 
      this.buttonFirst.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonFirst.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonFirst.Image = ((System.Drawing.Image)(resources.GetObject("cmdOperationRemove.Image")));
      this.buttonFirst.Location = new System.Drawing.Point(0, 3);
      this.buttonFirst.Name = "cmdOperationRemove";
      this.buttonFirst.Size = new System.Drawing.Size(26, 32);
      this.buttonFirst.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.buttonFirst.TabIndex = 46;
      this.buttonFirst.Click += new System.EventHandler(this.HandleExportClick);
      // 
      // progressBar
      // 
      this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
      this.progressBar.Location = new System.Drawing.Point(5, 385);
      this.progressBar.Name = "progressElap";
      this.progressBar.Size = new System.Drawing.Size(1229, 19);
      this.progressBar.TabIndex = 11;
      this.progressBar.TextVisible = true;
      this.progressBar.Click += new System.EventHandler(this.HandleCancelClick);
      // 
      // buttonPlaceImage
      // 
      this.buttonPlaceImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonPlaceImage.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonPlaceImage.FocusCuesEnabled = false;
      this.buttonPlaceImage.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
      this.buttonPlaceImage.Location = new System.Drawing.Point(136, 6);
      this.buttonPlaceImage.Name = "cmdHelp";
      this.buttonPlaceImage.Size = new System.Drawing.Size(25, 25);
      this.buttonPlaceImage.TabIndex = 52;
      this.buttonPlaceImage.Click += new System.EventHandler(this.HandleRedrawClick);
      // 
      // buttonProjectSettings
      // 
      this.buttonProjectSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.buttonProjectSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
      this.buttonProjectSettings.FocusCuesEnabled = false;
      this.buttonProjectSettings.Image = global::Resources.ImageResources2.ReliefSettingsKey;
      this.buttonProjectSettings.Location = new System.Drawing.Point(178, 6);
      this.buttonProjectSettings.Name = "cmdProjectSave";
      this.buttonProjectSettings.Size = new System.Drawing.Size(38, 25);
      this.buttonProjectSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuSaveHeightfield,
            this.menuSaveProject});
      this.buttonProjectSettings.TabIndex = 6;
      this.buttonProjectSettings.Click += new System.EventHandler(this.HandleSettingsClick);
      // 
      // menuSaveHeightfield
      // 
      this.menuSaveHeightfield.GlobalItem = false;
      this.menuSaveHeightfield.Name = "cmdProjectHide";
      this.menuSaveHeightfield.Text = "min./max.";
      this.menuSaveHeightfield.Click += new System.EventHandler(this.HandleSaveImageClick);
      // 
      // menuSaveProject
      // 
      this.menuSaveProject.GlobalItem = false;
      this.menuSaveProject.Name = "cmdProjectAngle";
      this.menuSaveProject.Text = "angle 0";
      this.menuSaveProject.Click += new System.EventHandler(this.HandleSaveProjectClick);
      // 
      // headerPanel
      // 
      this.headerPanel.Controls.Add(this.buttonPlaceImage);
      this.headerPanel.Controls.Add(this.buttonCancel);
      this.headerPanel.Controls.Add(this.buttonProjectSettings);
      this.headerPanel.Controls.Add(this.buttonRecompute);
      this.headerPanel.Controls.Add(this.buttonShowRelief);
      this.headerPanel.Controls.Add(this.buttonAdd);
      this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.headerPanel.Location = new System.Drawing.Point(5, 5);
      this.headerPanel.Name = "panelBasics";
      this.headerPanel.Size = new System.Drawing.Size(1229, 38);
      this.headerPanel.TabIndex = 53;
      // 
      // footerPanel
      // 
      this.footerPanel.Controls.Add(this.buttonExport);
      this.footerPanel.Controls.Add(this.buttonMoveUp);
      this.footerPanel.Controls.Add(this.buttonFirst);
      this.footerPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.footerPanel.Location = new System.Drawing.Point(5, 404);
      this.footerPanel.Name = "panelAdjustment";
      this.footerPanel.Size = new System.Drawing.Size(1229, 44);
      this.footerPanel.TabIndex = 0;
      // 
      // RhinoEmbossMainUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.DoubleBuffered = true;
      this.Name = "RhinoEmbossMainUserControl";
      this.Size = new System.Drawing.Size(1249, 768);
      this.Load += new System.EventHandler(this.HandleLoad);
      this.panelControl.ResumeLayout(false);
      this.panelControl.PerformLayout();
      this.panelItems.ResumeLayout(false);
      this.headerPanel.ResumeLayout(false);
      this.footerPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// Runs when the project settings dialog closes. Any result other than OK rolls the live
    /// preview back to the saved project state; the flag and the viewport redraw run whatever the
    /// result.
    /// </summary>
    private void OnSettingsDialogClosed(object sender, FormClosedEventArgs e) {
      if (this.projectSettingsDialog.DialogResult != DialogResult.OK) {

        // Reset translation
        Vector3d translation = SessionState.Instance.Project.Translation;
        // Z is always passed as 0, so only the saved X and Y offsets are restored.
        Shader.SetTranslation((float)translation.X, (float)translation.Y, 0f);

        UpdatePlaceImageMesh();

        #region operations and project updating
        if (Settings.VisualAssistant) {
          UpdatePrimaryAssist();
          UpdateSecondaryAssist(false);
          foreach (var control in operationsPanel.Controls) {
            var operationControl = control as OperationControl;
            // The panel can hold controls that are not OperationControl; those are skipped.
            if (operationControl == null)
              continue;

            UpdateCurveBlink(operationControl);
          }
        } else {
          // With the visual assistant off, both background workers are stopped before the
          // operations are refreshed.
          StopWorker(ref geometryWorker);
          StopWorker(ref previewWorker);
          foreach (var control in operationsPanel.Controls) {
            var operationControl = control as OperationControl;
            if (operationControl == null)
              continue;
            StopCurveBlink(operationControl);
          }
        }

        RefreshAllOperations();
        #endregion
      }
      // Set on every close, OK included, after any rollback has been applied.
      dialogClosed = true;
      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    private delegate void BoolPairAction(bool value, bool value2);

    private delegate void ButtonColorAction(Button button, Color color);

    private delegate void SetControlsEnabledDelegate(bool value, bool value2, bool value3);

    private delegate void ButtonStateAction(ButtonX button, bool value);

    private delegate void IntAction(int value);

    private delegate void StringAction(string value);

    private delegate void BoolAction(bool value);

    private delegate void UiInvoker();

  }
}
