/*
 * A small Windows Forms control that shows a color as its own background and opens a color dialog
 * when clicked so the user can change it. SelectedColor reads and writes BackColor directly, so
 * the control keeps no separate color field. Clicking seeds the dialog with the current color and
 * writes the result back only when the user confirms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.UI;
using EvroTra.Interface;
using EvroTra.Core;
using Rhino.DocObjects;
using EvroTra.Services;
using EvroTra.Material;
using RhinoGold.Materials.MaterialCreator;

namespace RhinoGold.Materials.MaterialCreator
{
    public class ColorPicker : UserControl
    {
        private System.ComponentModel.IContainer components;

        #region --- Constructor ---
        /// <summary>
        /// Creates a ColorPicker object
        /// </summary>
        public ColorPicker()
        {
            // Sets the default 50 by 18 size and subscribes the click handler, so without this
            // call clicking would not open the dialog.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Gets or sets the color selected in the color picker.
        /// </summary>
        public System.Drawing.Color SelectedColor
        {
            // Setting BackColor elsewhere also changes SelectedColor, since both are the same
            // value.
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        private void ColorPicker_Paint(object sender, PaintEventArgs e)
        {

        }

        // To handle the click event for the control...
        private void ColorPicker_Click(object sender, System.EventArgs e)
        {
            ColorDialog colorBox = new ColorDialog();
            colorBox.AnyColor = true;
            colorBox.AllowFullOpen = true;
            colorBox.FullOpen = true;
            colorBox.Color = this.SelectedColor;

            // Cancelling or closing the dialog leaves BackColor unchanged.
            if (colorBox.ShowDialog(this) == DialogResult.OK)
            {
                this.BackColor = colorBox.Color;
            }

            // Repaints immediately so the new background shows at once.
            this.Refresh();
        }

        private void ColorPicker_MouseEnter(object sender, System.EventArgs e)
        {

        }

        private void ColorPicker_MouseLeave(object sender, System.EventArgs e)
        {

        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container, so components stays null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ColorPicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ColorPicker";
            this.Size = new System.Drawing.Size(50, 18);

            this.Click += new System.EventHandler(this.ColorPicker_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ColorPicker_Paint);
            this.MouseEnter += new System.EventHandler(this.ColorPicker_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ColorPicker_MouseLeave);
            this.ResumeLayout(false);
        }
        #endregion    
    }
}
