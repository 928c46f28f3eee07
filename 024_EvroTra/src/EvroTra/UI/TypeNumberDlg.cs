/*
 * Borderless number-entry popup in which only the NumericUpDown shows, because the red background
 * is also the transparency key. Num is seeded by the constructor, copied into the box on Load and
 * read back from it on FormClosed. Enter, Escape and losing activation all close the form, so each
 * of them keeps the edited value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvroTra.UI
{
    public class TypeNumberDlg : Form
    {
        #region Fields

        private double _num;
        private NumericUpDown nud;
        private IContainer components = null;

        #endregion


        public TypeNumberDlg(double defaultDouble)
        {
            InitializeComponent();
            Num = defaultDouble;
        }

        #region Properties

        public double Num
        {
            get { return _num; }
            set { _num = value; }
        }

        #endregion


        #region Events

        private void TypeNumberDlg_Load(object sender, EventArgs e)
        {
            // The box accepts -10000 to 10000 with two decimals, so a Num outside that range makes
            // this assignment throw.
            nud.Value = (decimal)Num;
            nud.Select(0, nud.Value.ToString().Length + 3);
        }

        private void TypeNumberDlg_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
                Close();
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void TypeNumberDlg_Leave(object sender, EventArgs e)
        {
            Close();
        }

        private void TypeNumberDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            Num = (double)nud.Value;
        }

        #endregion


        #region Component Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            nud = new NumericUpDown();
            ((ISupportInitialize)nud).BeginInit();
            SuspendLayout();
            // 
            // nud
            // 
            nud.DecimalPlaces = 2;
            nud.Location = new System.Drawing.Point(0, 1);
            nud.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nud.Minimum = new decimal(new int[] { 10000, 0, 0, int.MinValue });
            nud.Name = "nud";
            nud.Size = new System.Drawing.Size(76, 20);
            nud.TabIndex = 0;
            nud.TextAlign = HorizontalAlignment.Center;
            nud.KeyDown += TypeNumberDlg_KeyDown;
            // 
            // TypeNumberDlg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.Red;
            ClientSize = new System.Drawing.Size(83, 25);
            Controls.Add(nud);
            FormBorderStyle = FormBorderStyle.None;
            Name = "TypeNumberDlg";
            StartPosition = FormStartPosition.Manual;
            Text = "TypeNumberDlg";
            TransparencyKey = System.Drawing.Color.Red;
            FormClosed += TypeNumberDlg_FormClosed;
            Load += new EventHandler(TypeNumberDlg_Load);
            KeyDown += TypeNumberDlg_KeyDown;
            Deactivate += new EventHandler(TypeNumberDlg_Leave);
            ((ISupportInitialize)nud).EndInit();
            ResumeLayout(false);
        }

        #endregion



    }
}
