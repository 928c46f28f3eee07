/*
 * Shows a small borderless popup holding a two-decimal number box. The caller passes in a starting
 * value and reads Num after the form closes, because Form_FormClosed copies the box's value into
 * it. Pressing Return or Escape, or the form losing activation, closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace RhinoEmboss.Kernel.Gumballs
{
    public class TypeNumberDlg : Form
    {
        private double m_Num;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown numericUpDown;

        public TypeNumberDlg(double defaultDouble)
        {
            Num = defaultDouble;

            InitializeComponent();
        }

        public double Num
        {
            get { return m_Num; }
            set { m_Num = value; }
        }


        private void form_Load(object sender, EventArgs e)
        {
            // The range is widened to include the value before it is assigned, because
            // NumericUpDown rejects a Value outside Minimum to Maximum; with the default 0 to 100,
            // a value of 250 raises Maximum to 250.
            decimal num = (decimal)Num;
            numericUpDown.Minimum = Math.Min(numericUpDown.Minimum, num);
            numericUpDown.Maximum = Math.Max(numericUpDown.Maximum, num);
            numericUpDown.Value = num;
            // Selecting the shown text lets typing replace it at once.
            numericUpDown.Select(0, numericUpDown.Value.ToString().Length + 3);
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                this.Close();
            }

            if(e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Form_Leave(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Num = (double)numericUpDown.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The form and the number box share Form_KeyDown, and the red back colour matches
        /// TransparencyKey, so only the box is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
            this.SuspendLayout();
            this.numericUpDown.DecimalPlaces = 2;
            this.numericUpDown.Location = new System.Drawing.Point(0, 1);
            this.numericUpDown.Name = "numericUpDown";
            this.numericUpDown.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown.TabIndex = 0;
            this.numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(83, 25);
            this.Controls.Add(this.numericUpDown);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TypeNumberDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "TypeNumberDlg";
            this.TransparencyKey = System.Drawing.Color.Red;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Load += new System.EventHandler(this.form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.Deactivate += new System.EventHandler(this.Form_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
