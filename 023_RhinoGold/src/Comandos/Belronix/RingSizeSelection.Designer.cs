using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

using RGLocalization;

namespace RhinoGold.Comandos.Belronix
{
    partial class RingSizeSelection
    {
        private EvroTra.Geometry.RingRegion ring_region;
        private string ring_size;
        private double ring_diameter;

        private System.ComponentModel.IContainer components = null;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector userControlRingSelector_selector;
        private RhinoGold.UI.Buttons.ButtonCloud acepted_button;
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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

                #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.acepted_button = new RhinoGold.UI.Buttons.ButtonCloud();
            this.userControlRingSelector_selector = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.SuspendLayout();
            // 
            // acepted_button
            // 
            this.acepted_button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.acepted_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(176)))), ((int)(((byte)(218)))));
            this.acepted_button.FlatAppearance.BorderSize = 0;
            this.acepted_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.acepted_button.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acepted_button.ForeColor = System.Drawing.Color.White;
            this.acepted_button.Location = new System.Drawing.Point(107, 144);
            this.acepted_button.Name = "acepted_button";
            this.acepted_button.Size = new System.Drawing.Size(105, 24);
            this.acepted_button.TabIndex = 26;
            this.acepted_button.Text = "Accept";
            this.acepted_button.UseVisualStyleBackColor = false;
            this.acepted_button.Click += new System.EventHandler(this.acepted_button_Click);
            // 
            // userControlRingSelector_selector
            // 
            this.userControlRingSelector_selector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.userControlRingSelector_selector.Location = new System.Drawing.Point(48, 39);
            this.userControlRingSelector_selector.Name = "userControlRingSelector_selector";
            this.userControlRingSelector_selector.ShowExtended = true;
            this.userControlRingSelector_selector.Size = new System.Drawing.Size(223, 99);
            this.userControlRingSelector_selector.TabIndex = 25;
            // 
            // RingSizeSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::RhinoGold.Comandos.Properties.Resources.Belronix_Background;
            this.ClientSize = new System.Drawing.Size(318, 184);
            this.Controls.Add(this.acepted_button);
            this.Controls.Add(this.userControlRingSelector_selector);
            this.Name = "RingSizeSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RingSizeSelection";
            this.WindowType = RhinoGold.UI.Forms.CloudForm.CloudFormType.Close;
            this.OnQuit += new System.EventHandler(this.RingSizeSelection_OnQuit);
            this.Load += new System.EventHandler(this.RingSizeSelection_Load);
            this.Controls.SetChildIndex(this.userControlRingSelector_selector, 0);
            this.Controls.SetChildIndex(this.acepted_button, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
