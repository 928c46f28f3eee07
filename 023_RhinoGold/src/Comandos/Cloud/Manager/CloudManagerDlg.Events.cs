/*
 * Handles the dialog's lifetime. Loading starts the collection download and a forced load of all
 * models; closing asks every background worker to stop.
 */
using System;
using System.Windows.Forms;
using Rhino;
using EvroTra.Cloud;

namespace RhinoGold.Comandos.Cloud.Manager
{
    public partial class CloudManagerDlg
    {
        #region .NetEvents
        /// <summary>
        /// Cancellation is only a request; the download loops check it between files and stop
        /// there.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (m_models_download_all != null)
            {
                if (m_models_download_all.IsBusy)
                    m_models_download_all.CancelAsync();
            }
            if (m_load_favorite_images != null)
            {
                if (m_load_favorite_images.IsBusy)
                    m_load_favorite_images.CancelAsync();
            }
            if (m_catalog_obtainer != null)
            {
                if (m_catalog_obtainer.IsBusy)
                    m_catalog_obtainer.CancelAsync();
            }
            if (m_categories_download_all != null)
            {
                if (m_categories_download_all.IsBusy)
                    m_categories_download_all.CancelAsync();
            }
            base.OnClosed(e);
        }
        #endregion
        #region OnEvents
        /// <summary>
        /// force_refresh is needed because m_selected_category is null here and equals the
        /// requested null, which would otherwise return early.
        /// </summary>
        private void OnWindowInitialized(object sender, EventArgs e)
        {
            if (m_catalog_obtainer != null)
            {
                if (m_catalog_obtainer.IsBusy)
                    m_catalog_obtainer.CancelAsync();
            }
            m_selected_category = null;
            GetCategories();
            RefreshCatalog(null, true);
        }

        private void OnQuitBtnClick(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// Closes the form and hands focus back to Rhino's main window.
        /// </summary>
        private void Finish()
        {
            Close();
            RhinoApp.SetFocusToMainWindow();
        }
        #endregion
    }
}
