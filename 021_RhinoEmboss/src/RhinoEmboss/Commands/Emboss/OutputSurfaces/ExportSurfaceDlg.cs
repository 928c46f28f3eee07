/*
 * Collects how many divisions to use in X and Y, starting at 10 each with a minimum of 1. The
 * confirming click checks both counts, publishes them through the public fields and closes with
 * OK, while the cancelling click only sets Cancel.
 */
using DevComponents.DotNetBar;

using LocalizationGlobal.Localization;
using Utils;


using System;
using System.Windows.Forms;

// ReSharper disable SuggestBaseTypeForParameter
// ReSharper disable PossibleLossOfFraction

namespace RhinoEmboss.Commands.Emboss.OutputSurfaces
{
    public partial class ExportSurfaceDlg : Form
    {
        #region Fields

        /// <summary>
        /// Left at zero until a confirmed click, so callers should read both only after an OK
        /// result.
        /// </summary>
        public int DivisionsX;
        public int DivisionsY;

        #endregion Fields

        #region Constructors

        public ExportSurfaceDlg()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the controls and whose placeholder
            // texts this replaces.
            ApplyLocalizedText();

            this.panel.SetStyleColor();
        }

        private void ApplyLocalizedText()
        {
            this.groupParameters     .Text = Localize.sParameters;
            this.labelSurfacesInY    .Text = Localize.sSurface_in_Y;
            this.labelSurfacesInX    .Text = Localize.sSurface_in_X;
            this.Text                      = Localize.sCreate_PolySurface;
        }

        #endregion Constructors

        #region General methods

        private void Button_Ok_Click(object sender, EventArgs e)
        {
            // For example, X=2 and Y=10 trigger the prompt, and answering No returns early,
            // leaving the dialog open and both fields unchanged.
            if (this.numericUpDownDivisionsX.Value < 3 || this.numericUpDownDivisionsY.Value < 3)
            {
                if (MessageBox.Show(Localize.sIsNotRecommendableToUseLessThan3Surfaces,
                    Localize.sRhinoEmboss, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            this.DivisionsX   = Convert.ToInt32(  this.numericUpDownDivisionsX.Value);
            this.DivisionsY   = Convert.ToInt32(  this.numericUpDownDivisionsY.Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // On a modal dialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion General methods
    }
}
