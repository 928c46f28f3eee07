namespace RhinoEmboss.UI.Dialogs {
    using System.Windows.Forms;
    using LocalizationGlobal.Localization;
    using System.IO;
    using Resources;

    public class LogDialog : Form {
        private System.ComponentModel.IContainer components = null;
        private TextBox m_TxtBox;
        private Button m_SendBtn;
        private Button m_CloseBtn;
        private Button m_CopyBtn;

        public LogDialog() {
            InitializeComponent();
            ApplyLocalizedText();
        }

        private void ApplyLocalizedText() {
            m_SendBtn.Text			= Localize.sSend;
            m_CloseBtn.Text			= Localize.sClose;
            m_CopyBtn.Text			= Localize.sCopy;
            Text					= Localize.slog;
        }

        private void Onm_CloseBtnClick(object sender, System.EventArgs e) {
            Close();
        }

        private void m_LoadLog(object sender, System.EventArgs e) {

            var logsArray = File.ReadAllLines(SessionState.Instance.LogFilePath);

            m_TxtBox.Clear();

            foreach (var item in logsArray) { m_TxtBox.AppendText(item + System.Environment.NewLine); }
        }

        private void m_SendBtnClick(object sender, System.EventArgs e) {
            var emailDlg = new SendEmailDlg();
            var result = emailDlg.ShowDialog();
        }

        private void m_CopyBtnClick(object sender, System.EventArgs e) {
            Clipboard.Clear();
            Clipboard.SetText(m_TxtBox.Text);

            DialogResult s = MessageBox.Show(Localize.sCopied_Now_you_can_paste_it, Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources	= new System.ComponentModel.ComponentResourceManager(typeof(LogDialog));
            m_TxtBox		= new System.Windows.Forms.TextBox();
            m_SendBtn		= new System.Windows.Forms.Button();
            m_CloseBtn		= new System.Windows.Forms.Button();
            m_CopyBtn		= new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // TxtBox
            // 
            m_TxtBox.Anchor		= ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            m_TxtBox.Location = new System.Drawing.Point(12, 12);
            m_TxtBox.Multiline = true;
            m_TxtBox.Name = "m_TxtBox";
            m_TxtBox.Size = new System.Drawing.Size(445, 272);
            m_TxtBox.TabIndex = 0;
            // 
            // SendBtn
            // 
            m_SendBtn.Anchor		= ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            m_SendBtn.Location = new System.Drawing.Point(301, 290);
            m_SendBtn.Name = "m_SendBtn";
            m_SendBtn.Size = new System.Drawing.Size(75, 23);
            m_SendBtn.TabIndex = 1;
            m_SendBtn.Text = "Send";
            m_SendBtn.UseVisualStyleBackColor = true;
            m_SendBtn.Click += new System.EventHandler(m_SendBtnClick);
            // 
            // CloseBtn
            // 
            m_CloseBtn.Anchor		= ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            m_CloseBtn.Location = new System.Drawing.Point(382, 290);
            m_CloseBtn.Name = "m_CloseBtn";
            m_CloseBtn.Size = new System.Drawing.Size(75, 23);
            m_CloseBtn.TabIndex = 2;
            m_CloseBtn.Text = "Close";
            m_CloseBtn.UseVisualStyleBackColor = true;
            m_CloseBtn.Click += new System.EventHandler(Onm_CloseBtnClick);
            // 
            // CopyBtn
            // 
            m_CopyBtn.Anchor		= ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            m_CopyBtn.Location = new System.Drawing.Point(220, 290);
            m_CopyBtn.Name = "m_CopyBtn";
            m_CopyBtn.Size = new System.Drawing.Size(75, 23);
            m_CopyBtn.TabIndex = 3;
            m_CopyBtn.Text = "Copy";
            m_CopyBtn.UseVisualStyleBackColor = true;
            m_CopyBtn.Click += new System.EventHandler(m_CopyBtnClick);
            // 
            // LogDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(469, 322);
            Controls.Add(this.m_CopyBtn);
            Controls.Add(this.m_CloseBtn);
            Controls.Add(this.m_SendBtn);
            Controls.Add(this.m_TxtBox);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "LogDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Log";
            Load += new System.EventHandler(this.m_LoadLog);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}//ns
