/*
 * Styles the Quick Access Toolbar customize dialog of a DevComponents ribbon and keeps the
 * ribbon's toolbar placement and saved layout in step with the user's edits. When the dialog
 * loads, it is restyled and ItemAdded handlers are attached to its two item panels so that new
 * buttons get a fixed color table. On close those handlers are detached again, and the toolbar is
 * put below the ribbon only if it holds items. Each layout change is written out through
 * Register.SaveOnCu.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Ribbon;
using EvroTra.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.UI.RibbonToolbar
{
    public partial class RibbonControl : UserControl
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true; on the finalizer path
            // only the base class cleanup runs.
            if (disposing && (c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null))
            {
                c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
            }
            base.Dispose(disposing);
        }
        private void OnQatCustomizeDialogLoaded(object sender, QatCustomizeDialogEventArgs e)
        {
            // The as-cast yields null for any other dialog type, and then no styling or
            // subscription happens.
            var form = e.Dialog as DevComponents.DotNetBar.Ribbon.QatCustomizeDialog;
            if (form != null)
            {
                form.EnableCustomStyle = true;
                form.EnableGlass = false;
                LibraryManager.UpdateControl(form.QatCustomizePanel.checkQatBelowRibbon);
                form.QatCustomizePanel.checkQatBelowRibbon.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
                form.QatCustomizePanel.itemPanelCommands.ResetBackColor();
                form.QatCustomizePanel.itemPanelCommands.ResetForeColor();
                // Responding to ItemAdded allows button items that are not on the ribbon
                // to respect the current color table
                form.QatCustomizePanel.itemPanelCommands.ItemAdded += ButtonItem_ItemAdded1;
                // The toolbar panel gets the same treatment as the commands panel, through its own
                // handler.
                form.QatCustomizePanel.itemPanelQat.ItemAdded += ButtonItem_ItemAdded2;
                form.QatCustomizePanel.itemPanelCommands.BackgroundImage = Properties.Resources.CLUSTER_EXTERN_PRONGS;
                form.QatCustomizePanel.itemPanelCommands.BackgroundImageLayout = ImageLayout.Tile;
                form.QatCustomizePanel.checkQatBelowRibbon.TextColor = Color.Black;
                form.QatCustomizePanel.comboCategories.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
                form.BackColor = System.Drawing.Color.DarkGray;
            }
        }

        /// <summary>
        /// Both ItemAdded handlers apply the same color table, but each is subscribed to and
        /// removed from a different panel.
        /// </summary>
        private void ButtonItem_ItemAdded2(object sender, EventArgs e)
        {
            // A sender that is not a ButtonItem is ignored.
            ButtonItem button = sender as ButtonItem;
            if (button != null)
            {
                button.ColorTable = eButtonColor.Office2007WithBackground;
            }
        }
        private void ButtonItem_ItemAdded1(object sender, EventArgs e)
        {
            ButtonItem button = sender as ButtonItem;
            if (button != null)
            {
                button.ColorTable = eButtonColor.Office2007WithBackground;
            }
        }
        private void OnQatCustomizeDialogClosed(object sender, QatCustomizeDialogEventArgs e)
        {
            var form = e.Dialog as DevComponents.DotNetBar.Ribbon.QatCustomizeDialog;
            if (form != null)
            {
                // Removes exactly the two subscriptions made on load, so the panels of the closed
                // dialog no longer call into this control.
                form.QatCustomizePanel.itemPanelCommands.ItemAdded -= ButtonItem_ItemAdded1;
                form.QatCustomizePanel.itemPanelQat.ItemAdded -= ButtonItem_ItemAdded2;
            }

            // Runs even when the cast failed. With zero items the toolbar goes back above the
            // ribbon. With one or more it moves below, and the layout is recalculated for the new
            // position.
            if (this.ribbonControl1.QuickToolbarItems.Count == 0)
            {
                this.ribbonControl1.QatPositionedBelowRibbon = false;
            }
            else
            {
                this.ribbonControl1.QatPositionedBelowRibbon = true;

                ribbonControl1.RecalcLayout();
            }
        }

        private void OnQuickCustomizeItemClick(object sender, RibbonCustomizeEventArgs e)
        {
            BaseItem menuItem = sender as BaseItem;
        }

        private void OnQuickPopupItemClick(object sender, RibbonCustomizeEventArgs e)
        {
        }

        private void Ribbon_QatLayoutChanged(object sender, EventArgs e)
        {
            // The serialized toolbar layout string is saved on every change, keyed by the value
            // returned from the ExtensionLibrary call.
            String Qat = ribbonControl1.QatLayout;
            bool b = Register.SaveOnCu(ExtensionLibrary.ExtensionLibrary.w63e0d27a36854da890adeb7b3c88cc95j(), Qat);
        }
    
    }
}
