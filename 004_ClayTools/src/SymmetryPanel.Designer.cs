using Utils;

namespace ClayTools
{
    public class SymmetryPanel : System.Windows.Forms.UserControl
    {
        private readonly System.Guid objectId;
        #region _
        private bool isUpdating;
        public event System.EventHandler SymmetryChanged;
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SliderNumericInput2 numThreshold;
        public SymmetryPanel ( System.Guid targetId )
        {
            InitializeComponent (  );

            this.objectId = targetId;
            this.isUpdating = false;

            SymmetricClayObject symObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find (this.objectId) as SymmetricClayObject;
            if ( symObj != null )
            {
                this.SetSymmetryInfo ( symObj.Symmetry );
            }

            this.LoadLocalizedText (  );

            this.ApplyStyleColors (  );
        }

        private void ApplyStyleColors (  )
        {
            this.SetStyleColor ();
            cbClamping.SetStyleColor ();
            cbMerge.SetStyleColor ();
            cbShowVirtual.SetStyleColor ();
            cb1Axis.SetStyleColor ();
            cb2Axis.SetStyleColor ();
            cb3Axis.SetStyleColor ();
        }

        public void LoadLocalizedText (  )
        {
            this.numThreshold.Caption = LocalizationGlobal.Localization.Localize.sThreshold;
            this.lbOptions.Text = LocalizationGlobal.Localization.Localize.sOptions;
            this.lbAxis.Text = LocalizationGlobal.Localization.Localize.sAxis;
            this.cbMerge.Text = LocalizationGlobal.Localization.Localize.sMerge;
            this.cbClamping.Text = LocalizationGlobal.Localization.Localize.sClamping;
            this.cbShowVirtual.Text = LocalizationGlobal.Localization.Localize.sShow_Virtual;
        }

        public void ApplySymmetryToObject (  )
        {
            SubdivisionMeshObject mirror = Rhino.RhinoDoc.ActiveDoc.Objects.Find (this.objectId) as SubdivisionMeshObject;
            if ( mirror != null )
            {
                ClayKernel.Symmetry.SymmetryInfo info = BuildSymmetryInfo (  );
                DeselectObject ( mirror ); // 대칭 객체가 선택되었을 경우, 선택상태 해제하고 새로운 객체로 replace해준다.  
                SymmetricClayObject symObj = mirror as SymmetricClayObject;
                
                if ( symObj == null )
                    return;
                SymmetricClayObject replacesymObj = new SymmetricClayObject ( symObj );
                replacesymObj.Symmetry = info;
                replacesymObj.Rebuild ( true );
                uint currentUndoEventId = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(LocalizationGlobal.Localization.Localize.sSymmetry);
                bool bReplace = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(this.objectId), replacesymObj);
                bool b = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(currentUndoEventId);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        #endregion

        internal ClayKernel.Symmetry.SymmetryInfo BuildSymmetryInfo (  )
        {
            ClayKernel.Symmetry.SymmetryAxis axis = (ClayKernel.Symmetry.SymmetryAxis) ( ( this.cb1Axis.Checked ? 0x1: 0x0 ) | // x
                                                                ( this.cb2Axis.Checked ? 0x2 : 0x0 ) | // y
                                                                ( this.cb3Axis.Checked ? 0x4 : 0x0) ); // z
            ClayKernel.Symmetry.SymmetryInfo info = new ClayKernel.Symmetry.SymmetryInfo ( );
            info.Axis = axis;

            info.Clamp = this.cbClamping.Checked;
            info.Merge = this.cbMerge.Checked;
            info.Threshold = this.numThreshold.Value;
            info.Visible = this.cbShowVirtual.Checked;
            return info;
        }

        internal void SetSymmetryInfo ( ClayKernel.Symmetry.SymmetryInfo info )
        {
            this.isUpdating = true;
            this.cbClamping.Checked = info.Clamp;
            this.cbMerge.Checked = info.Merge;
            if ( info.Threshold <= 0.0 )
                info.Threshold = 0.001;
            this.numThreshold.Value = info.Threshold;
            this.cb1Axis.Checked = ( ( (int) info.Axis ) & 0x1 ) == 0x1 ? true : false;
            this.cb2Axis.Checked = ( ( (int) info.Axis ) & 0x2 ) == 0x2 ? true : false;
            this.cb3Axis.Checked = ( ( (int) info.Axis ) & 0x4 ) == 0x4 ? true : false;
            this.cbShowVirtual.Checked = info.Visible;
            this.isUpdating = false; // Auto Apply 시작
        }

        internal void BakeSymmetry (  )
        {
            SymmetricClayObject symObj = Rhino.RhinoDoc.ActiveDoc.Objects.Find (this.objectId) as SymmetricClayObject;
            DeselectObject ( symObj as SubdivisionMeshObject );
            if ( symObj != null )
            {
                uint currentUndoEventId = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord ( LocalizationGlobal.Localization.Localize.sSymmetry );
                ClayKernel.Symmetry.SymmetryInfo cpyInfo = new ClayKernel.Symmetry.SymmetryInfo ( symObj.GetSymmetry (  ) );
                cpyInfo.Visible = true;
                App.MeshSubdivision.SymmetryProcessor symmetry = new App.MeshSubdivision.SymmetryProcessor ( new ClayKernel.Clay ( symObj.ClayGeometry ), ref cpyInfo );
                symmetry.Apply ( true );
                SubdivisionMeshObject subdmesh = ClayConverter.CreateClayObject ( symmetry.Result, ClayooPlugIn.Session.Options.CreaseAngle, 
                                                                                                             ClayooPlugIn.Session.UserSettings.SmoothLevel, null, true );
                bool bReplace = Rhino.RhinoDoc.ActiveDoc.Objects.Replace ( new Rhino.DocObjects.ObjRef(this.objectId), subdmesh );
                bool b = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord ( currentUndoEventId );
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw (  );
            }
        }

        private static void DeselectObject ( SubdivisionMeshObject obj )
        {
            if ( obj == null )
            {
                return;
            }
            // Selected
            if ( obj.IsSelected ( false ) > 0 )
            {
                obj.Select ( false ); // Unselect
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw ();
            }
        }

        private void OnOptionChanged ( object sender, System.EventArgs e )
        {
            // 자동 적용
            if ( this.isUpdating )
                return;

            this.SymmetryChanged?.Invoke ( null, null );
            this.ApplySymmetryToObject ();
            this.SymmetryChanged?.Invoke ( this, null );
        }

        protected override void Dispose ( bool disposing )
        {
            if ( disposing )
            {
                if ( components != null ) components.Dispose (  );
            }
            base.Dispose ( disposing );
        }

        #region 구성 요소 디자이너에서 생성한 코드
System.Windows.Forms.CheckBox cbShowVirtual;
System.Windows.Forms.CheckBox cbClamping;
System.Windows.Forms.CheckBox cbMerge;
System.Windows.Forms.Panel panel2;
System.Windows.Forms.Label lbOptions;
System.Windows.Forms.CheckBox cb3Axis;
System.Windows.Forms.CheckBox cb2Axis;
System.Windows.Forms.CheckBox cb1Axis;
System.Windows.Forms.Panel panelTopAxis;
System.Windows.Forms.Label lbAxis;
System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
System.Windows.Forms.Panel panelUpMerge;
System.Windows.Forms.Panel panelAxis;
/// <summary> 
/// 디자이너 지원에 필요한 메서드입니다. 
/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
/// </summary>
private void InitializeComponent() {
this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
this.panelUpMerge = new System.Windows.Forms.Panel();
this.cbShowVirtual = new System.Windows.Forms.CheckBox();
this.cbClamping = new System.Windows.Forms.CheckBox();
this.cbMerge = new System.Windows.Forms.CheckBox();
this.panel2 = new System.Windows.Forms.Panel();
this.lbOptions = new System.Windows.Forms.Label();
this.panelAxis = new System.Windows.Forms.Panel();
this.cb3Axis = new System.Windows.Forms.CheckBox();
this.cb2Axis = new System.Windows.Forms.CheckBox();
this.cb1Axis = new System.Windows.Forms.CheckBox();
this.panelTopAxis = new System.Windows.Forms.Panel();
this.lbAxis = new System.Windows.Forms.Label();
this.numThreshold = new SliderNumericInput2();
this.tableLayoutPanel1.SuspendLayout();
this.panelUpMerge.SuspendLayout();
this.panel2.SuspendLayout();
this.panelAxis.SuspendLayout();
this.panelTopAxis.SuspendLayout();
this.SuspendLayout();
// 
// tableLayoutPanel1
// 
this.tableLayoutPanel1.AutoSize = true;
this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
this.tableLayoutPanel1.ColumnCount = 2;
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
this.tableLayoutPanel1.Controls.Add(this.panelUpMerge, 0, 0);
this.tableLayoutPanel1.Controls.Add(this.panelAxis, 1, 0);
this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
this.tableLayoutPanel1.Name = "tableLayoutPanel1";
this.tableLayoutPanel1.RowCount = 1;
this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
this.tableLayoutPanel1.Size = new System.Drawing.Size(263, 85);
this.tableLayoutPanel1.TabIndex = 9;
// 
// panelUpMerge
// 
this.panelUpMerge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.panelUpMerge.Controls.Add(this.cbShowVirtual);
this.panelUpMerge.Controls.Add(this.cbClamping);
this.panelUpMerge.Controls.Add(this.cbMerge);
this.panelUpMerge.Controls.Add(this.panel2);
this.panelUpMerge.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelUpMerge.Location = new System.Drawing.Point(0, 3);
this.panelUpMerge.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
this.panelUpMerge.Name = "panelUpMerge";
this.panelUpMerge.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
this.panelUpMerge.Size = new System.Drawing.Size(131, 79);
this.panelUpMerge.TabIndex = 5;
// 
// cbShowVirtual
// 
this.cbShowVirtual.AutoSize = true;
this.cbShowVirtual.Dock = System.Windows.Forms.DockStyle.Top;
this.cbShowVirtual.Location = new System.Drawing.Point(0, 56);
this.cbShowVirtual.Name = "cbShowVirtual";
this.cbShowVirtual.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
this.cbShowVirtual.Size = new System.Drawing.Size(131, 17);
this.cbShowVirtual.TabIndex = 3;
this.cbShowVirtual.Text = "Show virtual points";
this.cbShowVirtual.UseVisualStyleBackColor = true;
this.cbShowVirtual.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
// 
// cbClamping
// 
this.cbClamping.AutoSize = true;
this.cbClamping.Dock = System.Windows.Forms.DockStyle.Top;
this.cbClamping.Location = new System.Drawing.Point(0, 39);
this.cbClamping.Name = "cbClamping";
this.cbClamping.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
this.cbClamping.Size = new System.Drawing.Size(131, 17);
this.cbClamping.TabIndex = 2;
this.cbClamping.Text = "Clamping";
this.cbClamping.UseVisualStyleBackColor = true;
this.cbClamping.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
// 
// cbMerge
// 
this.cbMerge.Dock = System.Windows.Forms.DockStyle.Top;
this.cbMerge.Location = new System.Drawing.Point(0, 22);
this.cbMerge.Name = "cbMerge";
this.cbMerge.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
this.cbMerge.Size = new System.Drawing.Size(131, 17);
this.cbMerge.TabIndex = 1;
this.cbMerge.Text = "Merge";
this.cbMerge.UseVisualStyleBackColor = true;
this.cbMerge.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
// 
// panel2
// 
this.panel2.Controls.Add(this.lbOptions);
this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
this.panel2.Location = new System.Drawing.Point(0, 4);
this.panel2.Name = "panel2";
this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
this.panel2.Size = new System.Drawing.Size(131, 18);
this.panel2.TabIndex = 4;
// 
// lbOptions
// 
this.lbOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.lbOptions.AutoSize = true;
this.lbOptions.Location = new System.Drawing.Point(35, 3);
this.lbOptions.Name = "lbOptions";
this.lbOptions.Size = new System.Drawing.Size(43, 13);
this.lbOptions.TabIndex = 0;
this.lbOptions.Text = "Options";
this.lbOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// panelAxis
// 
this.panelAxis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.panelAxis.Controls.Add(this.cb3Axis);
this.panelAxis.Controls.Add(this.cb2Axis);
this.panelAxis.Controls.Add(this.cb1Axis);
this.panelAxis.Controls.Add(this.panelTopAxis);
this.panelAxis.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelAxis.Location = new System.Drawing.Point(134, 3);
this.panelAxis.Name = "panelAxis";
this.panelAxis.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
this.panelAxis.Size = new System.Drawing.Size(126, 79);
this.panelAxis.TabIndex = 6;
// 
// cb3Axis
// 
this.cb3Axis.AutoSize = true;
this.cb3Axis.Dock = System.Windows.Forms.DockStyle.Top;
this.cb3Axis.Location = new System.Drawing.Point(0, 56);
this.cb3Axis.Name = "cb3Axis";
this.cb3Axis.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
this.cb3Axis.Size = new System.Drawing.Size(126, 17);
this.cb3Axis.TabIndex = 3;
this.cb3Axis.Text = "Z-Axis";
this.cb3Axis.UseVisualStyleBackColor = true;
this.cb3Axis.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
// 
// cb2Axis
// 
this.cb2Axis.AutoSize = true;
this.cb2Axis.Dock = System.Windows.Forms.DockStyle.Top;
this.cb2Axis.Location = new System.Drawing.Point(0, 39);
this.cb2Axis.Name = "cb2Axis";
this.cb2Axis.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
this.cb2Axis.Size = new System.Drawing.Size(126, 17);
this.cb2Axis.TabIndex = 2;
this.cb2Axis.Text = "Y-Axis";
this.cb2Axis.UseVisualStyleBackColor = true;
this.cb2Axis.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
// 
// cb1Axis
// 
this.cb1Axis.AutoSize = true;
this.cb1Axis.Dock = System.Windows.Forms.DockStyle.Top;
this.cb1Axis.Location = new System.Drawing.Point(0, 22);
this.cb1Axis.Name = "cb1Axis";
this.cb1Axis.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
this.cb1Axis.Size = new System.Drawing.Size(126, 17);
this.cb1Axis.TabIndex = 1;
this.cb1Axis.Text = "X-Axis";
this.cb1Axis.UseVisualStyleBackColor = true;
this.cb1Axis.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
// 
// panelTopAxis
// 
this.panelTopAxis.Controls.Add(this.lbAxis);
this.panelTopAxis.Dock = System.Windows.Forms.DockStyle.Top;
this.panelTopAxis.Location = new System.Drawing.Point(0, 4);
this.panelTopAxis.Name = "panelTopAxis";
this.panelTopAxis.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
this.panelTopAxis.Size = new System.Drawing.Size(126, 18);
this.panelTopAxis.TabIndex = 4;
// 
// lbAxis
// 
this.lbAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.lbAxis.AutoSize = true;
this.lbAxis.Location = new System.Drawing.Point(42, 3);
this.lbAxis.Name = "lbAxis";
this.lbAxis.Size = new System.Drawing.Size(26, 13);
this.lbAxis.TabIndex = 0;
this.lbAxis.Text = "Axis";
this.lbAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// numThreshold
// 
this.numThreshold.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.numThreshold.UseDecimalFormat = true;
this.numThreshold.Dock = System.Windows.Forms.DockStyle.Top;
this.numThreshold.Caption = "Threshold";
this.numThreshold.Location = new System.Drawing.Point(0, 85);
this.numThreshold.Max = 3D;
this.numThreshold.Min = 0.001D;
this.numThreshold.Name = "numThreshold";
this.numThreshold.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
this.numThreshold.Size = new System.Drawing.Size(263, 53);
this.numThreshold.StepCount = 22;
this.numThreshold.TabIndex = 8;
this.numThreshold.Value = 0.3D;
this.numThreshold.ValueChanged += new System.EventHandler(this.OnOptionChanged);
// 
// SymmetryPanel
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.BackColor = System.Drawing.Color.Transparent;
this.Controls.Add(this.numThreshold);
this.Controls.Add(this.tableLayoutPanel1);
this.Name = "c81f474f0c3ec182bea5bd0a41f4ca5db";
this.Size = new System.Drawing.Size(263, 141);
this.tableLayoutPanel1.ResumeLayout(false);
this.panelUpMerge.ResumeLayout(false);
this.panelUpMerge.PerformLayout();
this.panel2.ResumeLayout(false);
this.panel2.PerformLayout();
this.panelAxis.ResumeLayout(false);
this.panelAxis.PerformLayout();
this.panelTopAxis.ResumeLayout(false);
this.panelTopAxis.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();
}
        #endregion
    }
}
