/*
 * Event handlers for the Celtic knots dialog, working on a shared 144-slot `Icones` array that
 * holds one `lettersNames` value per grid cell. Each letter, digit and symbol button passes one
 * fixed value to `SetLetterIcon`. Reset blanks the array, calls `Mensajes`, then reloads knot
 * names from the configured folder and closes the dialog if none load. Clear design asks first,
 * then blanks both the array and the matching button images. Save writes the array to a file with
 * `BinaryFormatter`, and closing the form drops the array and disposes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using EvroTra;
using EvroTra.Tools;


namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    public partial class CelticKnotsDlg : RibbonForm
    {
        #region Form events

        //Button new
        private void OnResetClick(object sender, EventArgs e)
        {
            resetButton.Checked = false;

            // Blanks all 144 cells, the same count `ClearDesign` walks. Unlike `ClearDesign`, this
            // asks nothing and touches no button images.
            for (int a = 0; a < 144; a++)
                Icones[a] = lettersNames.blank;

            Mensajes();

            // `LoadKnotNames` returns false when the folder has no `.xml` files or could not be
            // read, and the dialog then closes itself.
            if (!LoadKnotNames())
                Close();
        }

        /// <summary>
        /// Load the names of the knot files
        /// </summary>
        /// <returns></returns>
        private bool LoadKnotNames()
        {
            // A new list is made on each call, so repeated resets replace the names instead of
            // adding duplicates.
            knotNames = new List<string>();
            // Also refreshes `UserFolderPath` from settings on every load, whether or not any knot
            // files are found.
            UserFolderPath = RhinoGoldSettings.Settings.FolderUserFolder;
            string folder = RhinoGoldSettings.Settings.FolderCelticKnots;


            try
            {
                // Only `.xml` files directly in the folder are read; subfolders are ignored. A
                // missing or unreadable folder makes `GetFiles` throw, which lands in the catch
                // below.
                var files = Directory.GetFiles(folder, @"*.xml", SearchOption.TopDirectoryOnly);

                foreach (string file in files)
                {
                    string name = Path.GetFileNameWithoutExtension(file);
                    // `GetFileNameWithoutExtension` gives null only for null input, so this guard
                    // skips just that case; an empty name would still be added.
                    if (name == null) continue;
                    knotNames.Add(name);
                }

                // The first name returned becomes `selectedKnot`. With one file, `knot.xml`, the
                // list is `["knot"]`, `selectedKnot` is `"knot"` and the method returns true.
                if (knotNames.Count > 0)
                {
                    selectedKnot = knotNames[0];
                    return true;
                }
            }
            catch
            {
                // Every exception is caught here: the user sees the folder path in a message, then
                // execution falls through to return false.
                MessageBox.Show(String.Format(Localize.There_is_a_problem_with_folder__0___Please_contact_to_support_ellevel_com, folder), Localize.AplicationTitle);
            }

            // Reached both for an empty folder (no message) and after an exception (after the
            // message). The caller treats both the same way.
            return false;
        }
        #endregion

        #region Boton table letters click

        ///buttons ABCD...
        private void OnLetterQClick(object sender, EventArgs e)
        {
            // Each handler below maps one button to one `lettersNames` value. The pairing is kept
            // only in these methods, so a button wired to the wrong handler puts the wrong value
            // in the grid.
            SetLetterIcon(lettersNames.q);
        }

        private void OnLetterWClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.w);
        }

        private void OnLetterEClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.e);
        }

        private void OnLetterAClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.a);
        }

        private void OnLetterSClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.s);
        }

        private void OnLetterDClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.d);
        }

        private void OnLetterZClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.z);
        }

        private void OnLetterXClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.x);
        }

        private void OnLetterCClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.c);
        }

        private void OnLetterFClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.f);
        }

        private void OnDigitFourClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l4);
        }

        private void OnLetterRClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.r);
        }

        private void OnLetterVClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.v);
        }

        private void OnLetterGClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.g);
        }

        private void OnDigitFiveClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l5);
        }

        private void OnLetterHClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.h);
        }

        private void OnDegreeClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.grado);
        }

        private void OnDigitOneClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l1);
        }

        private void OnApostropheClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.apostrof);
        }

        private void OnDigitTwoClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l2);
        }

        private void OnDigitThreeClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l3);
        }

        private void OnLetterBClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.b);
        }

        private void OnDigitSixClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l6);
        }

        private void OnLetterNClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.n);
        }

        private void OnLetterYClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.y);
        }

        private void OnCloseTextClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.tancarcortxet);
        }

        private void OnEqualsClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.igual);
        }

        private void OnOpenTextClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.obrircortxet);
        }

        private void OnHyphenClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.guio);
        }

        private void OnDigitSevenClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l7);
        }

        private void OnDigitEightClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l8);
        }

        private void OnLetterUClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.u);
        }

        private void OnLetterIClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.i);
        }

        private void OnLetterJClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.j);
        }

        private void OnLetterKClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.k);
        }

        private void OnLetterMClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.m);
        }

        private void OnCommaClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.coma);
        }

        private void OnDigitNineClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l9);
        }

        private void OnDigitZeroClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l0);
        }

        private void OnLetterOClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.o);
        }

        private void OnLetterPClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.p);
        }

        private void OnLetterLClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.l);
        }

        private void OnSemicolonClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.punticoma);
        }

        private void OnPeriodClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.punt);
        }

        private void OnSlashClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.slash);
        }

        private void OnNoActionOne(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same work as `OnFirstAltClick`. Both call `UncheckAll`.
        /// </summary>
        private void OnUncheckAllClick(object sender, EventArgs e)
        {
            UncheckAll();
        }

        /// <summary>
        /// Same work as `OnSecondAltClick`. Both call `ToggleAll`.
        /// </summary>
        private void OnToggleAllClick(object sender, EventArgs e)
        {
            ToggleAll();
        }

        private void OnNoActionTwo(object sender, EventArgs e)
        {
        }

        private void ClearDesign()
        {
            // Any answer other than Yes leaves the array and the buttons unchanged.
            DialogResult dR = MessageBox.Show(Localize.sYouDesignWillbeDeletedAreYouSure, Localize.sMyDesign, MessageBoxButtons.YesNo);

            if (dR == DialogResult.Yes)
                for (int a = 0; a < 144; a++)
                {
                    Icones[a] = lettersNames.blank;
                    // Grid buttons are found by name, `Button0` through `Button143`. The invariant
                    // culture keeps the index digits the same under any locale. A cell whose
                    // control cannot be found is still blanked in the array.
                    Control c = GetControlByName("Button" + a.ToString(CultureInfo.InvariantCulture), this);
                    if (c == null) continue;
                    // Only `ButtonX` controls get their image cleared; a control of another type
                    // with a matching name keeps its image.
                    if (c is ButtonX)
                        ((ButtonX)c).Image = null;
                }
        }

        #endregion

        #region Buttons Nacimiento

        private void OnNoActionThree(object sender, EventArgs e)
        {
        }

        private void OnNoActionFour(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the blank value through the same path as the letters, clearing a single cell
        /// rather than the whole design.
        /// </summary>
        private void OnBlankClick(object sender, EventArgs e)
        {
            SetLetterIcon(lettersNames.blank);
        }

        private void OnNoActionFive(object sender, EventArgs e)
        {
        }

        private void OnNoActionSix(object sender, EventArgs e)
        {
        }

        #endregion

        #region Buttons events extern

        private void OnHelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("ARTISTICS-CLASS-Celtic_knots");
        }

        /// <summary>
        /// If ctrl key is pressen when a button is pressed, then is checked
        /// If shift key is pressended when a button is pressed, then is whithout checked
        /// </summary>
        /// <param name="sender"></param>
        private void ApplyModifierKeys(object sender)
        {
            // Both modifiers are read from the global keyboard state at the moment of the event,
            // not from the event arguments.
            bool ctrl = (Control.ModifierKeys & Keys.Control) == Keys.Control;
            bool shin = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;

            // With Ctrl and Shift held together, this branch checks the button and the Shift
            // branch below unchecks it again, so Shift wins.
            if (ctrl)
            {
                // A sender that is not a `Control` returns at once. The Shift branch would return
                // for the same sender anyway, so nothing changes.
                Control c = sender as Control;

                if (c == null)
                    return;

                ButtonX button = c as ButtonX;
                if (button != null)
                    button.Checked = true;
            }
            if (shin)
            {
                Control c = sender as Control;
                if (c == null)
                    return;
                ButtonX button = c as ButtonX;
                if (button != null)
                    button.Checked = false;
            }
        }

        private void OnKeyboardModifierCheck(object sender, EventArgs e)
        {
            ApplyModifierKeys(sender);
        }
        #endregion

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the design array before the dialog disposes itself. After this, any handler
            // that reads `Icones` would find null.
            Icones = null;
            GC.Collect();

            Dispose();
        }

        #region Buttons mantenimiento

        /// <summary>
        /// Save the current design to a file chosen by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveClick(object sender, EventArgs e)
        {
            SaveFileDialog openDlog = new SaveFileDialog();
            // The filter comes from a localized format string filled with the application name.
            // `FilterIndex` is 1-based, so 2 preselects the second filter pair in that string.
            string filter = String.Format(Localize.sRhinoGoldCelticKnotsFileType, RhinoGoldSettings.Settings.ApplicationName);
            openDlog.Filter = filter;
            openDlog.FilterIndex = 2;
            openDlog.RestoreDirectory = true;

            // Cancel skips writing, and the dialog is still disposed below.
            if (openDlog.ShowDialog() == DialogResult.OK)

            {
                BinaryFormatter bf = new BinaryFormatter();
                // `File.Create` overwrites an existing file of the same name without asking; the
                // save dialog's own prompt is the only check.
                FileStream fileStream = System.IO.File.Create(openDlog.FileName);
                // The whole `Icones` array is written as one object graph, so reading it back
                // needs the same `lettersNames` type to deserialize.
                bf.Serialize(fileStream, Icones);
                fileStream.Close();
            }

            openDlog.Dispose();
        }

        private void OnCheckAllClick(object sender, EventArgs e)
        {
            CheckAll();
        }

        /// <summary>
        /// Alternate entry point for `UncheckAll`.
        /// </summary>
        private void OnFirstAltClick(object sender, EventArgs e)
        {
            UncheckAll();
        }

        /// <summary>
        /// Alternate entry point for `ToggleAll`.
        /// </summary>
        private void OnSecondAltClick(object sender, EventArgs e)
        {
            ToggleAll();
        }

        /// <summary>
        /// The confirmation prompt lives inside `ClearDesign`, so this handler clears nothing
        /// unless the user answers Yes.
        /// </summary>
        private void OnClearDesignClick(object sender, EventArgs e)
        {
            ClearDesign();
        }

        #endregion
    }
}
