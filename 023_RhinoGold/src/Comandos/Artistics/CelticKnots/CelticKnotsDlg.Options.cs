/*
 * Mouse-down handlers on the glyph buttons start a drag-and-drop whose payload is one lettersNames
 * value, so whatever control accepts the drop learns which glyph was picked. The Q button is the
 * exception: it passes its value straight to SetLetterIcon and starts no drag. The five knot
 * option items behave as one exclusive group, because every click handler first clears all checks
 * through ClearOptionChecks, then checks its own item and copies the matching knotNames entry into
 * selectedKnot. Loading the form resets the group so that the first item is the checked one.
 * Dispose releases the designer component container before the base cleanup.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;
using RhinoGold;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino.UI;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    public partial class CelticKnotsDlg : RibbonForm
    {
        private void OnTButtonMouseDown(object sender, MouseEventArgs e)
        {
            // The lettersNames value is the drag payload, passed as Object. DoDragDrop blocks
            // until the user drops or cancels, so this handler returns only after the drag ends.
            // Both Copy and Move are offered, so the drop target decides which effect applies.
            tButton.DoDragDrop(lettersNames.t, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnHButtonMouseDown(object sender, MouseEventArgs e)
        {
            // Same pattern as the T button. Each glyph handler differs only in the button that
            // owns the drag and the lettersNames value it carries, so adding a glyph means a new
            // button, a new value and a handler of this shape.
            hButton.DoDragDrop(lettersNames.h, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnLetter6ButtonMouseDown(object sender, MouseEventArgs e)
        {
            letter6Button.DoDragDrop(lettersNames.l6, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnBButtonMouseDown(object sender, MouseEventArgs e)
        {
            bButton.DoDragDrop(lettersNames.b, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnYButtonMouseDown(object sender, MouseEventArgs e)
        {
            yButton.DoDragDrop(lettersNames.y, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnNButtonMouseDown(object sender, MouseEventArgs e)
        {
            nButton.DoDragDrop(lettersNames.n, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnEqualsButtonMouseDown(object sender, MouseEventArgs e)
        {
            equalsButton.DoDragDrop(lettersNames.igual, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnCloseTextButtonMouseDown(object sender, MouseEventArgs e)
        {
            closeTextButton.DoDragDrop(lettersNames.tancarcortxet, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnHyphenButtonMouseDown(object sender, MouseEventArgs e)
        {
            hyphenButton.DoDragDrop(lettersNames.guio, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnOpenTextButtonMouseDown(object sender, MouseEventArgs e)
        {
            openTextButton.DoDragDrop(lettersNames.obrircortxet, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnDegreeButtonMouseDown(object sender, MouseEventArgs e)
        {
            degreeButton.DoDragDrop(lettersNames.grado, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnLetter2ButtonMouseDown(object sender, MouseEventArgs e)
        {
            letter2Button.DoDragDrop(lettersNames.l2, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnLetter1ButtonMouseDown(object sender, MouseEventArgs e)
        {
            letter1Button.DoDragDrop(lettersNames.l1, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnLetter3ButtonMouseDown(object sender, MouseEventArgs e)
        {
            letter3Button.DoDragDrop(lettersNames.l3, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnApostropheButtonMouseDown(object sender, MouseEventArgs e)
        {
            apostropheButton.DoDragDrop(lettersNames.apostrof, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnBlankButtonMouseDown(object sender, MouseEventArgs e)
        {
            blankButton.DoDragDrop(lettersNames.blank, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Clearing first means that, whatever checks were set before, only the first item ends
            // up checked. This sets the check mark only; selectedKnot is not assigned here, so it
            // keeps whatever value it already held.
            ClearOptionChecks();
            firstOptionItem.Checked = true;
        }

        /// <summary>
        /// Callers clear all five items and then check one, so at most one item is checked after
        /// any option handler returns. A sixth option item would need a line here, or two items
        /// could stay checked at once.
        /// </summary>
        private void ClearOptionChecks()
        {
            firstOptionItem.Checked = false;
            secondOptionItem.Checked = false;
            thirdOptionItem.Checked = false;
            fourthOptionItem.Checked = false;
            fifthOptionItem.Checked = false;
        }

        private void OnSecondOptionClick(object sender, EventArgs e)
        {
            ClearOptionChecks();
            secondOptionItem.Checked = true;
            // The option's position maps to a zero-based index, so the second item selects
            // knotNames[1]. knotNames must hold at least five entries, or the fifth option throws
            // IndexOutOfRangeException.
            selectedKnot = knotNames[1];
        }

        private void OnThirdOptionClick(object sender, EventArgs e)
        {
            ClearOptionChecks();
            thirdOptionItem.Checked = true;
            selectedKnot = knotNames[2];
        }

        private void OnFourthOptionClick(object sender, EventArgs e)
        {
            ClearOptionChecks();
            fourthOptionItem.Checked = true;
            selectedKnot = knotNames[3];
        }

        private void OnFifthOptionClick(object sender, EventArgs e)
        {
            ClearOptionChecks();
            fifthOptionItem.Checked = true;
            selectedKnot = knotNames[4];
        }

        private void OnQButtonMouseDown(object sender, MouseEventArgs e)
        {
            // Unlike the other glyph buttons, pressing Q starts no drag and hands the q value
            // directly to SetLetterIcon.
            SetLetterIcon(lettersNames.q);
        }

        /// <summary>
        /// Disposes the form.
        /// </summary>
        /// <param name="disposing">A boolean indicating if its disposing (true) or finalizing (false).</param>
        protected override void Dispose(bool disposing)
        {
            // dispose form
            if (disposing && (components != null))
            {
                // components is null when the designer created no components, hence the check.
                // Components are released only on the explicit-dispose path; when finalizing
                // (disposing false) they are skipped, since other managed objects may already be
                // collected.
                components.Dispose();
            }
            // let the base class do the work
            base.Dispose(disposing);
        }
    }
}
