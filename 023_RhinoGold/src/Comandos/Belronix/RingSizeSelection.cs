/*
 * Modal dialog that edits a ring region, size and diameter through an embedded ring selector. The
 * caller seeds the values with SetRingValues, the Load handler pushes them into the selector, and
 * Accept copies the selector's values back and closes with OK. Quitting returns Cancel and leaves
 * the seeded values as they were. GetRingValues then hands the stored values back to the caller.
 */
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.RingSelector;
using EvroTra.Geometry;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RhinoGold.UI.Forms;

namespace RhinoGold.Comandos.Belronix
{
    public class RingSizeSelection : CloudForm
    {
        /// <summary>
        /// Stored results read by GetRingValues; only Accept or SetRingValues change them.
        /// </summary>
        RingRegion ringRegion;
        string ringSize;
        double ringDiameter;

        private UserControlRingSelector userControlRingSelector1;
        private UI.Buttons.ButtonCloud button_ok;
        

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RingSizeSelection()
        {
            InitializeComponent();
            DesignInterface();
        }

        public void GetRingValues(out RingRegion ringRegion, out string size, out double ringDiameter)
        {
            ringRegion = this.ringRegion;
            size = this.ringSize;
            ringDiameter = this.ringDiameter;
        }

        /// <summary>
        /// Reads the selector live, unlike GetRingValues, which returns the value saved on Accept.
        /// </summary>
        public double GetRingDiameter()
        {
            return userControlRingSelector1.GetRadius() * 2.0;
        }

        public void SetRingValues(RingRegion ringRegion, string size, double ringDiameter)
        {
            this.ringRegion = ringRegion;
            this.ringSize = size;
            this.ringDiameter = ringDiameter;
        }


        private void DesignInterface()
        {
            this.button_ok.Text = Localize.sAccept;
        }

        /// <summary>
        /// Values must be set before the form loads, because they are copied into the selector only
        /// here. The selector works in radius, so a diameter of 17.0 goes in as 8.5.
        /// </summary>
        private void RingSizeSelection_Load(object sender, EventArgs e)
        {
            userControlRingSelector1.SetRingRegion(this.ringRegion);
            userControlRingSelector1.SetRingSize(this.ringSize);
            userControlRingSelector1.SetRadius(this.ringDiameter / 2.0, false);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.ringRegion = userControlRingSelector1.GetRegion();
            this.ringSize = userControlRingSelector1.GetSize();
            this.ringDiameter = userControlRingSelector1.GetRadius() * 2.0; //Radius to Diameter
            // Setting DialogResult closes a form shown with ShowDialog and returns this value to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void RingSizeSelection_OnQuit(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_ok = new RhinoGold.UI.Buttons.ButtonCloud();
            this.userControlRingSelector1 = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.SuspendLayout();
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(176)))), ((int)(((byte)(218)))));
            this.button_ok.FlatAppearance.BorderSize = 0;
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ok.ForeColor = System.Drawing.Color.White;
            this.button_ok.Location = new System.Drawing.Point(107, 144);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(105, 24);
            this.button_ok.TabIndex = 26;
            this.button_ok.Text = "button_ok";
            this.button_ok.UseVisualStyleBackColor = false;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // userControlRingSelector1
            // 
            this.userControlRingSelector1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.userControlRingSelector1.Location = new System.Drawing.Point(48, 39);
            this.userControlRingSelector1.Name = "userControlRingSelector1";
            this.userControlRingSelector1.ShowExtended = true;
            this.userControlRingSelector1.Size = new System.Drawing.Size(223, 99);
            this.userControlRingSelector1.TabIndex = 25;
            // 
            // RingSizeSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::RhinoGold.Properties.Resources.Belronix_Background;
            this.ClientSize = new System.Drawing.Size(318, 184);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.userControlRingSelector1);
            this.Name = "RingSizeSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RingSizeSelection";
            this.WindowType = RhinoGold.UI.Forms.CloudForm.CloudFormType.Close;
            this.OnQuit += new System.EventHandler(this.RingSizeSelection_OnQuit);
            this.Load += new System.EventHandler(this.RingSizeSelection_Load);
            this.Controls.SetChildIndex(this.userControlRingSelector1, 0);
            this.Controls.SetChildIndex(this.button_ok, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
