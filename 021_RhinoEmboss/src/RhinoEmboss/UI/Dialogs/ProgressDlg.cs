/*
 * Shows a borderless, centered progress window whose bar and closing can be driven from a worker
 * thread. Each public update method checks InvokeRequired. Off the UI thread it sets
 * isSendingStatus and calls itself again through Invoke, which blocks the worker until the UI
 * thread has run the call. The UI-thread run then clears the flag through SetSendingStatus.
 * CloseRequest marks isClosing and closes at once only when no marshalled update is pending;
 * otherwise the pending update closes the form when it clears the flag. OnLoaded fires after the
 * form is first shown, and OnCancel fires when Cancel is clicked; the dialog itself stops no work.
 */
using System;
using System.Windows.Forms;

namespace RhinoEmboss.UI.Dialogs
{
    public class ProgressDlg : Form
    {
        #region Externals

        /// <summary>
        /// Raised with null EventArgs; subscribers must decide what cancelling means.
        /// </summary>
        public event EventHandler OnCancel;
        /// <summary>
        /// Raised from the Shown event, so handlers run once the window is visible, with null
        /// EventArgs.
        /// </summary>
        public event EventHandler OnLoaded;

        #endregion

        #region Members

        private ProgressBar progressStatus;
        private Label labelInfo;
        /// <summary>
        /// True from the moment a worker thread starts marshalling an update until the UI thread
        /// has run it; while true, a close request is deferred.
        /// </summary>
        private bool isSendingStatus;
        /// <summary>
        /// Set only by CloseRequest; nothing in this class clears it again.
        /// </summary>
        private bool isClosing;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Contructor

        /// <summary>
        /// prepare the dialog
        /// </summary>
        /// <param name="textInfo"></param>
        public ProgressDlg(string textInfo)
        {
            InitializeComponent();
            // Replaces the placeholder label text set by InitializeComponent, so it must follow
            // that call.
            this.labelInfo.Text = textInfo;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// if window is closing
        /// </summary>
        /// <returns></returns>
        public bool IsClosing()
        {
            return this.isClosing;
        }

        /// <summary>
        /// the request that window could be closen (window close later after no access progressbar)
        /// </summary>
        public void CloseRequest()
        {
            this.isClosing = true;
            // If an update is still queued, closing is left to SetSendingStatus when that update
            // finishes, so the bar is not touched on a closed form.
            if (!this.isSendingStatus)
            {
                ProgressSetClose();
            }
        }

        /// <summary>
        /// change status up  to the access progress bar
        /// </summary>
        /// <param name="status"></param>
        private void SetSendingStatus(bool status)
        {
            this.isSendingStatus = status;
            // Clearing the flag is the point where a deferred close request is carried out.
            if (!this.isSendingStatus)
            {
                if (this.isClosing)
                {
                    ProgressSetClose();
                }
            }
        }

        /// <summary>
        /// Button cancel was clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onButtonCancelClick(object sender, EventArgs e)
        {
            if (OnCancel != null)
            {
                OnCancel(this, null);
            }
        }

        /// <summary>
        /// set up the progressbar maximum value
        /// </summary>
        /// <param name="val"></param>
        public void SetProgresMaxValue(int val)
        {
            if (this.InvokeRequired)
            {
                this.isSendingStatus = true;
                SetIntCallback method = new SetIntCallback(SetProgresMaxValue);
                object res = this.Invoke(method, new object[] { val });
                return;
            }

            SetSendingStatus(false);
            this.progressStatus.Maximum = val;
        }

        /// <summary>
        /// set actual position of progressbar
        /// </summary>
        /// <param name="val"></param>
        public void SetProgresValue(int val)
        {
            if (this.InvokeRequired)
            {
                this.isSendingStatus = true;
                SetIntCallback method = new SetIntCallback(SetProgresValue);
                this.Invoke(method, new object[] { val });
                return;
            }
            SetSendingStatus(false);
            // Values equal to or above Maximum are ignored: with Maximum 10, val 9 is shown but
            // val 10 leaves the bar unchanged. A value below the bar's Minimum passes this check
            // and makes the ProgressBar setter throw.
            if (this.progressStatus.Maximum > val)
            {
                this.progressStatus.Value = val;
            }
        }

        /// <summary>
        /// Invoke needs a delegate whose signature matches the method being re-called on the UI
        /// thread.
        /// </summary>
        private delegate void SetIntCallback(int d);
        private delegate void VoidCallback();

        /// <summary>
        /// To shift at next position (one step)
        /// </summary>
        public void SetProgresIncrement()
        {
            // After a close request no further step is queued; on the UI thread the flag is still
            // cleared, which may close the form.
            if (this.isClosing)
            {
                if (!this.InvokeRequired) SetSendingStatus(false);
                return;
            }
            if (this.InvokeRequired)
            {
                this.isSendingStatus = true;
                VoidCallback method = new VoidCallback(SetProgresIncrement);
                object res = this.Invoke(method);
                return;
            }

            // The value stops at Maximum: with Maximum 3 and Value 3, further increments change
            // nothing.
            if (this.progressStatus.Value < this.progressStatus.Maximum)
            {
                this.progressStatus.Value++;
            }
            SetSendingStatus(false);
        }

        /// <summary>
        /// When dialog is loaded
        /// </summary>
        private void OnLoadedProgress(object sender, EventArgs e)
        {
            if (OnLoaded != null)
            {
                OnLoaded(this, null);
            }
        }

        /// <summary>
        /// closing progressbare form
        /// </summary>
        public void ProgressSetClose()
        {
            // From a worker thread the close is marshalled, because Close must run on the UI
            // thread.
            if (this.InvokeRequired)
            {
                this.isSendingStatus = true;
                object res = this.Invoke(new VoidCallback(ProgressSetClose));
                return;
            }
            this.isSendingStatus = false;
            Close();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up resource
        /// </summary>
        /// <param name="disposing"></param>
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
        /// paint the form
        /// </summary>
        private void InitializeComponent()
        {
            progressStatus = new System.Windows.Forms.ProgressBar();
            labelInfo = new System.Windows.Forms.Label();
            buttonCancel = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            // 
            // progressStatus
            // 
            progressStatus.Location = new System.Drawing.Point(6, 31);
            progressStatus.Name = "progressStatus";
            progressStatus.Size = new System.Drawing.Size(199, 24);
            progressStatus.TabIndex = 0;
            // 
            // labelInfo
            // 
            labelInfo.AutoSize = true;
            labelInfo.Location = new System.Drawing.Point(8, 9);
            labelInfo.Name = "labelInfo";
            labelInfo.Size = new System.Drawing.Size(35, 13);
            labelInfo.TabIndex = 1;
            labelInfo.Text = "label1";
            // 
            // buttonCancel
            // 
            buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonCancel.Location = new System.Drawing.Point(213, 32);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 23);
            buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "Cancel";
            buttonCancel.Click += onButtonCancelClick;
            // 
            // ProgressDlg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(297, 60);
            Controls.Add(buttonCancel);
            Controls.Add(labelInfo);
            Controls.Add(progressStatus);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "progressDlg";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "progressDlg";
            Shown += OnLoadedProgress;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
