/*
 * Hosts a single TryBuyContent page in the base form and closes itself whenever that content
 * raises CloseEvent.
 */
using System.Drawing;
using AccountManager.Properties;
using System.Windows.Forms;
using IXVANOR.UI;
using IXVANORLocalization;

namespace AccountManager.UI
{
    internal partial class TryBuyForm : BaseForm
    {
        private readonly TryBuyContent _tryBuyContent;

        public TryBuyForm()
        {
            InitializeComponent();
            SetAccountText("");
        }

        /// <summary>
        /// Chains to the parameterless constructor, so designer setup and the blank account text
        /// happen before the content is added and shown.
        /// </summary>
        public TryBuyForm(ref AccManager manager, Image purchaseImage)
            : this()
        {
            _tryBuyContent = new TryBuyContent(ref manager, purchaseImage);
            _tryBuyContent.CloseEvent += _tryBuyContent_CloseEvent;
            AddContent(_tryBuyContent);
            ShowControl(0);
        }

        /// <summary>
        /// Both the completed-license button and continue-trial end here.
        /// </summary>
        private void _tryBuyContent_CloseEvent(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
