/*
 * Hides and restores captions on the ribbon's buttons, and toggles the group titles of its ribbon
 * bars. SetTextVisible walks every RibbonPanel and RibbonBar in ribbonControl1. When hiding, it
 * saves each button's caption in a shared ButtonItem-to-text dictionary and then blanks it. When
 * showing, RestoreButtonsTitles writes the saved captions back from that dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace RhinoGold.UI.RibbonToolbar
{
    public partial class RibbonControl : UserControl
    {
        #region Methods

        /// <summary>
        /// Writes every saved caption back onto its button; saved entries are kept, so a later hide
        /// can reuse them.
        /// </summary>
        private void RestoreButtonsTitles()
        {
            // The dictionary stays null until the first hide, so there is nothing to restore
            // before then.
            if (cf6d93b0cb876a1e2ba7f832c8c724276 == null)
                return;
            if (cf6d93b0cb876a1e2ba7f832c8c724276.Any())
            {
                foreach (var item in cf6d93b0cb876a1e2ba7f832c8c724276)
                {
                    if (item.Key is ButtonItem)
                        item.Key.Text = item.Value;
                }
            }
        }

        /// <summary>
        /// groups sets the RibbonBar titles; buttons chooses whether captions are restored (true)
        /// or saved and blanked (false).
        /// </summary>
        public void SetTextVisible(bool groups, bool buttons)
        {
            if (buttons)
            {
                // Restoring happens before the walk; the walk then only sets titles, because
                // saving and blanking are guarded by !buttons.
                RestoreButtonsTitles();
            }
            else
            {
                // Created lazily on the first hide and never cleared, so captions saved by earlier
                // calls survive later ones.
                if (cf6d93b0cb876a1e2ba7f832c8c724276 == null)
                    cf6d93b0cb876a1e2ba7f832c8c724276 = new Dictionary<ButtonItem, string>();
            }
            // Only RibbonPanel children of ribbonControl1, and only RibbonBar children of those,
            // are visited; other controls are left untouched.
            foreach (var item in ribbonControl1.Controls)
            {
                if (item is RibbonPanel)
                {
                    foreach (var itemInnerBars in ((RibbonPanel)item).Controls)
                    {
                        if (itemInnerBars is RibbonBar)
                        {
                            var ribbonBar = itemInnerBars as RibbonBar;
                            // Group titles follow groups whether captions are being hidden or
                            // shown.
                            ribbonBar.TitleVisible = groups;
                            foreach (BaseItem barItem in ribbonBar.Items)
                            {
                                if (barItem is ButtonItem)
                                {
                                    // Hiding visits three levels: bar buttons, their sub-items and
                                    // the sub-items' sub-items; items that are not ButtonItem are
                                    // skipped at each level.
                                    if (!buttons)
                                    {
                                        //Backup text
                                        if (!cf6d93b0cb876a1e2ba7f832c8c724276.ContainsKey(barItem as ButtonItem))
                                        {
                                            // Only the first caption is stored, because a key that
                                            // is already present is not added again. Example: a
                                            // button "Ring" hidden twice keeps "Ring" as its saved
                                            // text, not the blank left by the first hide.
                                            cf6d93b0cb876a1e2ba7f832c8c724276.Add(barItem as ButtonItem, barItem.Text);
                                        }
                                        // Blanking comes after saving, so the saved value is the
                                        // real caption.
                                        barItem.Text = string.Empty;
                                        if (barItem.SubItems != null)
                                        {
                                            if (barItem.SubItems.Count != 0)
                                            {
                                                // Sub-items are only reached through a ButtonItem
                                                // parent, and each one is saved and blanked the same
                                                // way.
                                                foreach (BaseItem subBarItem in barItem.SubItems)
                                                {
                                                    if (subBarItem is ButtonItem)
                                                    {
                                                        if ((subBarItem as ButtonItem) != null)
                                                        {
                                                            if (!cf6d93b0cb876a1e2ba7f832c8c724276.ContainsKey(subBarItem as ButtonItem))
                                                            {
                                                                cf6d93b0cb876a1e2ba7f832c8c724276.Add(subBarItem as ButtonItem, subBarItem.Text);
                                                            }
                                                        }
                                                        subBarItem.Text = string.Empty;
                                                        if (subBarItem.SubItems != null)
                                                        {
                                                            if (subBarItem.SubItems.Count != 0)
                                                            {
                                                                // This is the deepest level visited; items nested
                                                                // below it keep their captions.
                                                                foreach (BaseItem subSubBarItem in subBarItem.SubItems)
                                                                {
                                                                    if (subSubBarItem is ButtonItem)
                                                                    {
                                                                        if ((subSubBarItem as ButtonItem) != null)
                                                                        {
                                                                            if (!cf6d93b0cb876a1e2ba7f832c8c724276.ContainsKey((subSubBarItem as ButtonItem)))
                                                                            {
                                                                                cf6d93b0cb876a1e2ba7f832c8c724276.Add((subSubBarItem as ButtonItem), subSubBarItem.Text);
                                                                            }
                                                                        }
                                                                        subSubBarItem.Text = string.Empty;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }


                                }
                            }
                        }
                    }
                }
            }

        }

        #endregion Methods
    }
}
