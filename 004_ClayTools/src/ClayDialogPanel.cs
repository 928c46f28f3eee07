/*
 * Base panel for modeless clay-editing tools, with a title bar, a message area and OK, Cancel and
 * Help buttons, that previews a subdivision mesh in Rhino's viewports before it is committed. A
 * subclass builds the preview through SetClayObject, which stores it in meshObject. OnLoad hooks
 * the display pipeline so the preview is drawn and included in bounding boxes. ApplyToDocument
 * either writes the preview into the document inside one undo record or discards it. In both cases
 * it unhooks the pipeline, restores the crease display option when discarding, and clears the
 * panel from its parent. The panel expects OnLoad to run before ApplyToDocument so the event hooks
 * are added before they are removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Utils;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino;
using ClayKernel.Symmetry;
using ClayKernel;
using System.Runtime.InteropServices;
using Rhino.Display;

namespace ClayTools
{
    /// <summary>
    /// Fixed GUID gives this control type a stable COM identity.
    /// </summary>
    [GuidAttribute("AC236CF5-C5E9-476B-8736-B34B517CAFC3")]
    public class ClayDialogPanel : System.Windows.Forms.UserControl
    {
        #region Public Fields
        /// <summary>
        /// Symmetry settings passed to ClayConverter each time the preview mesh is rebuilt;
        /// subclasses set it before calling SetClayObject.
        /// </summary>
        protected ClayKernel.Symmetry.SymmetryInfo symmetryInfo;
	    /// <summary>
	    /// Topic handed to HelpLauncher when the Help button is clicked.
	    /// </summary>
	    protected string helpTopic;
        #endregion Public Fields

        #region Private field
        /// <summary>
        /// True while the preview was last built for the Enabled crease-angle state, false for
        /// Disabled; OnPostDrawObjects compares it with the live option to decide whether to
        /// rebuild.
        /// </summary>
        bool first = true;
        #endregion Private field

        #region Public Constructor
        public ClayDialogPanel()
		{
            InitializeComponent();

            if (this.DesignMode == true)
            {
                this.Dock = DockStyle.None;
            }
            else
            {
                // At run time the panel fills the container it is placed in.
                this.Dock = DockStyle.Fill;
            }

            // Delays are in milliseconds: tips appear after half a second and hide after five
            // seconds, even when the panel is not focused.
            toolTip = new System.Windows.Forms.ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true,
            };
            SetStyle();
		}
        #endregion Public Constructor

        #region Protected Event methods
        /// <summary>
        /// Removes every control from the parent, including this panel, and returns focus to Rhino.
        /// The bCommand flag is not used here; overrides can use it to tell OK (true) from Cancel
        /// (false).
        /// </summary>
        public virtual void ClosePanel(bool bCommand)
        {
            if (this.Parent != null)
            {
                if (this.Parent.Controls.Count > 0)
                {
                    this.Parent.Controls.Clear();
                }
            }

            // 2019.12.10 ClayooをAlt+Tabで復帰するとControlがおかしくなる問題暫定対応
            RhinoApp.SetFocusToMainWindow();
        }

        /// <summary>
        /// 適用する。
        /// </summary>
        /// <returns>手動選択が必要なオブジェクトのID</returns>
        internal virtual List<Guid> GetObjectIds()
        {
            // Base panels need no manual selection, so the list is empty rather than null.
            return new List<Guid>();
        }

        /// <summary>
        /// Rebuilds the preview from a clay model using the current crease-angle option, smooth
        /// level and symmetryInfo. Passing null clears the preview, so drawing and bounding-box
        /// handlers then do nothing.
        /// </summary>
        internal void SetClayObject(Clay lCld, ObjectAttributes pAtts = null)
        {
            if (lCld != null)
            {
		        meshObject = ClayConverter.CreateClayObject(lCld, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, symmetryInfo, true);

                if (pAtts != null)
                {
                    // The attributes are duplicated so the preview does not share the caller's
                    // instance.
                    meshObject.Attributes = pAtts.Duplicate();
                }
            }
            else
            {
                meshObject = null;
            }

            if (this.DesignMode == false)
            {
                // The redraw fires the pipeline handlers, so the new or cleared preview appears at
                // once.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

	    }

        /// <summary>
        /// 初期設定系、コントロールを・・・
        /// </summary>
        protected virtual void OnInitialize()
        {
        }

        /// <summary>
        /// Runs OnInitialize before the pipeline is hooked, so subclasses can set up controls and a
        /// first preview before drawing starts; base.OnLoad comes last, so Load subscribers see a
        /// fully prepared panel.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            OnInitialize();

            if (this.DesignMode == false)
            {
                // Records the crease-angle option on entry so ApplyToDocument can put it back if
                // the user cancels after toggling it.
                m_btnCreateDefMode = ClayooPlugIn.Session.Options.CreaseAngle;

                DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
                DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(OnPostDrawObjects);
                // The same bounding-box handler serves zoom extents, so zooming to everything also
                // frames the preview.
                DisplayPipeline.CalculateBoundingBoxZoomExtents += new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            }

            toolTip.SetToolTip(okButton, LocalizationGlobal.Localization.Localize.sOK);
            toolTip.SetToolTip(cancelButton, LocalizationGlobal.Localization.Localize.sCancel);
            toolTip.SetToolTip(helpButton, LocalizationGlobal.Localization.Localize.sHelp);

            if (this.DesignMode == false)
            {
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Draws the preview after the document objects. When the crease-angle option has changed
        /// since the last build, the mesh is rebuilt first. For example, with first true and the
        /// option switched to Disabled, the preview is rebuilt, first becomes false, and it is
        /// drawn in Disabled mode.
        /// </summary>
        protected void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
            {
                if (first == false && meshObject != null)
                {
                    SetClayObject(meshObject.ClayGeometry, meshObject.Attributes);
                    first = true;
                }
                meshObject?.DrawMesh(e, EnabledState.Enabled);
            }
            else
            {
                if (first == true && meshObject != null)
                {
                    SetClayObject(meshObject.ClayGeometry, meshObject.Attributes);
                    first = false;
                }
                meshObject?.DrawMesh(e, EnabledState.Disabled);
            }
        }

        /// <summary>
        /// Adds the preview's bounds to the view's bounding box so the preview is not clipped by
        /// the near and far planes.
        /// </summary>
        protected void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (meshObject != null)
            {
                e.IncludeBoundingBox(meshObject.MeshGeometry.GetBoundingBox(true));
            }
        }

        /// <summary>
        /// With bApplyMesh true and a preview present, commits it. With no list, a new object is
        /// added. With a list, those objects are shown, the first is replaced by the preview and
        /// the rest are deleted, all inside one undo step. A non-null empty list writes nothing but
        /// still records an empty undo step.
        /// </summary>
        protected void ApplyToDocument(bool bApplyMesh, String sDocUndoString, List<ObjRef> MeshObjRefList = null)
        {
            if (bApplyMesh == true && meshObject != null)
            {
                uint undoRecordSN = RhinoDoc.ActiveDoc.BeginUndoRecord(sDocUndoString);
                if (MeshObjRefList == null)
                {
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(meshObject, meshObject.MeshGeometry);
                }
                else if (MeshObjRefList.Count > 0)
                {
                    foreach (ObjRef o in MeshObjRefList)
                    {
                        // Objects are shown before replacement so the replaced and deleted objects
                        // are visible when undone.
                        bool b = RhinoDoc.ActiveDoc.Objects.Show(o, true);
                    }

                    bool b_1 = RhinoDoc.ActiveDoc.Objects.Replace(MeshObjRefList[0], meshObject);

                    for (int i = 1; i < MeshObjRefList.Count; i++)
                    {
                        bool b_2 = RhinoDoc.ActiveDoc.Objects.Delete(MeshObjRefList[i], true);
                    }
                }
                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSN);
            }

            // Removal works with new delegate instances because delegates compare by target and
            // method.
            DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(OnPostDrawObjects);
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= new EventHandler<CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);

            //表示モードを戻す
            if (bApplyMesh == false)
            {
                // Only on cancel: if the option differs from its value at load, it is flipped
                // back. For example, Enabled at load and Disabled now becomes Enabled.
                if (ClayooPlugIn.Session.Options.CreaseAngle != m_btnCreateDefMode)
                {
                    if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
                    {
                        ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Disabled;
                    }
                    else
                    {
                        ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Enabled;
                    }
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();

            // 2019.12.10 ClayooをAlt+Tabで復帰するとControlがおかしくなる問題暫定対応
            if (this.Parent != null)
            {
                if (this.Parent.Controls.Count > 0)
                {
                    this.Parent.Controls.Clear();
                }
            }
            // Focus returns to Rhino after the panel is cleared, as in ClosePanel.
            RhinoApp.SetFocusToMainWindow();

            // When the session option reports a modeless pre-create state, the hosting load form
            // is closed as well.
            if (ClayooPlugIn.Session.Options.DoOnPreCreateModeless())
            {
                CClayooDialogBase.CloseLoadFormWithExit(false);
            }
        }

        /// <summary>
        /// Replaces the designer's default caption in the title bar.
        /// </summary>
        protected void SetTitle(String sDispText)
        {
            titlePanel.Text = sDispText;
        }
        #endregion Protected Event methods

        #region Private methods

        private void SetStyle()
        {
            // Applies the shared color scheme to this control and its children.
            ExtensionStyles.SetStyleColor(this);
        }

        #region Destroy_OK
        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPressDestroyOKButton(object sender, System.EventArgs e)
        {
            // OK only closes the panel here; subclasses that commit a mesh call ApplyToDocument
            // themselves or override ClosePanel.
            ClosePanel(true);
        }
        /// <summary>
        /// OKボタンフォーカス取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyOK_Enter(object sender, System.EventArgs e)
        {
            // The Checked state is a visual focus cue, because the designer turns off the buttons'
            // own focus cues; Leave clears it again.
            okButton.Checked = true;
        }
        /// <summary>
        /// OKボタンフォーカス失. 失╋
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyOK_Leave(object sender, System.EventArgs e)
        {
            okButton.Checked = false;
        }
        /// <summary>
        /// OKボタンEnterキー押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyOK_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter activates the focused button directly; the event argument is not used.
                OnPressDestroyOKButton(sender, null);
            }
        }
        #endregion Destroy_OK

        #region Destroy_Cancel
        /// <summary>
        /// Cancelボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPressDestroyCancelButton(object sender, System.EventArgs e)
        {
            // Cancel closes with false, so overrides can discard the preview.
            ClosePanel(false);
        }

        /// <summary>
        /// Cancelボタンフォーカス取得処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyCancel_Enter(object sender, System.EventArgs e)
        {
            cancelButton.Checked = true;
        }
        /// <summary>
        /// Cancelボタンフォーカス失╋処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyCancel_Leave(object sender, System.EventArgs e)
        {
            cancelButton.Checked = false;
        }
        /// <summary>
        /// CancelボタンEnterキー押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyCancel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                OnPressDestroyCancelButton(sender, null);
            }
        }
        #endregion Destroy_Cancel

        #region Destroy_Help
        /// <summary>
        /// ヘルプボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyHelp_Click(object sender, System.EventArgs e)
        {
            // The Help button has no Enter-key handler, unlike OK and Cancel.
            HelpLauncher.OpenHelp(helpTopic);
        }
        /// <summary>
        /// ヘルプボタンフォーカス取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyHelp_Enter(object sender, System.EventArgs e)
        {
            helpButton.Checked = true;
        }
        /// <summary>
        /// ヘルプボタンフォーカス失╋
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnDestroyHelp_Leave(object sender, System.EventArgs e)
        {
            helpButton.Checked = false;
        }
    #endregion Destroy_Help

        #endregion Private methods

        #region Private
        /// <summary>
        /// Disposes the designer component container, if one exists, only on explicit disposal,
        /// then lets the base control release its handle.
        /// </summary>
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
        /// In the layout, titlePanel is added last, so it docks first at the top, with optionsPanel
        /// below it. Inside optionsPanel, the buttons dock to the bottom and messagePanel, which
        /// sizes itself automatically, sits at the top for subclass content.
        /// </summary>
        private void InitializeComponent()
        {
            this.titlePanel = new DevComponents.DotNetBar.PanelEx();
            this.messagePanel = new System.Windows.Forms.Panel();
            this.helpButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.optionsPanel = new System.Windows.Forms.Panel();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // titlePanel
            //
            this.titlePanel.CanvasColor = System.Drawing.Color.Transparent;
            this.titlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.titlePanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "panelEx1";
            this.titlePanel.Padding = new System.Windows.Forms.Padding(1);
            this.titlePanel.Size = new System.Drawing.Size(1128, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            this.titlePanel.TabIndex = 2;
            this.titlePanel.Text = "メッシュコントロール:";
            //
            // messagePanel
            //
            this.messagePanel.AutoSize = true;
            this.messagePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.messagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.messagePanel.Location = new System.Drawing.Point(5, 5);
            this.messagePanel.Name = "m_pnDestroyBtnPanel";
            this.messagePanel.Padding = new System.Windows.Forms.Padding(5);
            this.messagePanel.Size = new System.Drawing.Size(1118, 10);
            this.messagePanel.TabIndex = 3;
            //
            // helpButton
            //
            this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.helpButton.FocusCuesEnabled = false;
            this.helpButton.Image = global::ClayTools.AppResources.ICO_BUTTON_HELP;
            this.helpButton.Location = new System.Drawing.Point(88, 6);
            this.helpButton.Margin = new System.Windows.Forms.Padding(4);
            this.helpButton.Name = "m_btnDestroyHelp";
            this.helpButton.Size = new System.Drawing.Size(31, 32);
            this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.helpButton.TabIndex = 11;
            this.helpButton.Click += new System.EventHandler(this.m_btnDestroyHelp_Click);
            this.helpButton.Enter += new System.EventHandler(this.m_btnDestroyHelp_Enter);
            this.helpButton.Leave += new System.EventHandler(this.m_btnDestroyHelp_Leave);
            //
            // cancelButton
            //
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cancelButton.FocusCuesEnabled = false;
            this.cancelButton.Image = global::ClayTools.AppResources.ICO_BUTTON_CANCEL;
            this.cancelButton.Location = new System.Drawing.Point(49, 6);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.cancelButton.Name = "m_btnDestroyCancel";
            this.cancelButton.Size = new System.Drawing.Size(31, 32);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Click += new System.EventHandler(this.OnPressDestroyCancelButton);
            this.cancelButton.Enter += new System.EventHandler(this.m_btnDestroyCancel_Enter);
            this.cancelButton.Leave += new System.EventHandler(this.m_btnDestroyCancel_Leave);
            this.cancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.m_btnDestroyCancel_PreviewKeyDown);
            //
            // okButton
            //
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.okButton.FocusCuesEnabled = false;
            this.okButton.Image = global::ClayTools.AppResources.ICO_BUTTON_OK;
            this.okButton.Location = new System.Drawing.Point(9, 6);
            this.okButton.Margin = new System.Windows.Forms.Padding(4);
            this.okButton.Name = "m_btnDestroyOK";
            this.okButton.Size = new System.Drawing.Size(31, 32);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.okButton.TabIndex = 9;
            this.okButton.Click += new System.EventHandler(this.OnPressDestroyOKButton);
            this.okButton.Enter += new System.EventHandler(this.m_btnDestroyOK_Enter);
            this.okButton.Leave += new System.EventHandler(this.m_btnDestroyOK_Leave);
            this.okButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.m_btnDestroyOK_PreviewKeyDown);
            //
            // optionsPanel
            //
            this.optionsPanel.AutoSize = true;
            this.optionsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optionsPanel.Controls.Add(this.messagePanel);
            this.optionsPanel.Controls.Add(this.buttonPanel);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsPanel.Location = new System.Drawing.Point(0, 19);
            this.optionsPanel.Name = "m_pnContentPanel";
            this.optionsPanel.Padding = new System.Windows.Forms.Padding(5);
            this.optionsPanel.Size = new System.Drawing.Size(1128, 67);
            this.optionsPanel.TabIndex = 4;
            //
            // buttonPanel
            //
            this.buttonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPanel.Controls.Add(this.helpButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(5, 15);
            this.buttonPanel.Name = "m_pnPanel";
            this.buttonPanel.Padding = new System.Windows.Forms.Padding(5);
            this.buttonPanel.Size = new System.Drawing.Size(1118, 47);
            this.buttonPanel.TabIndex = 4;
            //
            // ClayDialogPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.titlePanel);
            this.Name = "CControlBase";
            this.Size = new System.Drawing.Size(1128, 107);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Private

        #region Private Field
        /// <summary>
        ///変更時の形状のメッシュオブジェクト
        /// </summary>
        internal SubdivisionMeshObject meshObject;
        private System.ComponentModel.IContainer components;
        protected DevComponents.DotNetBar.PanelEx titlePanel;
        /// <summary>
        /// Created in the constructor rather than the designer, so it is not part of the components
        /// container.
        /// </summary>
        internal System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Auto-sizing area where subclasses put their messages or option controls.
        /// </summary>
        protected System.Windows.Forms.Panel messagePanel;
        /// <summary>
        /// ContentのPanel
        /// </summary>
        protected System.Windows.Forms.Panel optionsPanel;
        /// <summary>
        /// btnOkCancelHelpのPanel
        /// </summary>
        protected System.Windows.Forms.Panel buttonPanel;
        /// <summary>
        /// HelpButton
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX helpButton;
        /// <summary>
        /// Cancelボタン
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX cancelButton;
        /// <summary>
        /// OKボタン
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX okButton;
        #endregion Private Field
        #region
        /// <summary>
        /// Crease-angle option captured in OnLoad; until then it holds Enabled.
        /// </summary>
        private EnabledState m_btnCreateDefMode = EnabledState.Enabled;
        #endregion
    }
}
