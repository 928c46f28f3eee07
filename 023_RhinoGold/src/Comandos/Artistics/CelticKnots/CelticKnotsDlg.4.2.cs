/*
 * Handles the Celtic knots dialog's buttons, menus and drag-and-drop for a grid of 144 composition
 * cells, indexed 0 to 143 and found by the name "buttonCompositionCellX" plus the index. The
 * Icones array holds the chosen lettersNames value for each cell, and each cell button's Image
 * shows it, so code that changes one must keep the other in step, as ClearDesign and the open
 * handler do. Palette letters reach the grid either by a click, which hands a value to
 * ApplyLetterToSelection, or by dragging a value onto a cell. Designs are saved and loaded as a
 * binary-serialized lettersNames array, with a binder that limits which types a file may produce.
 * Closing the dialog drops Icones and disposes the form.
 */
using DevComponents.DotNetBar;
using RGLocalization;
using EvroTra;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    public partial class CelticKnotsDlg : RibbonForm
    {
        #region MyRegion

        /// <summary>
        /// Each letter button passes its own lettersNames value to ApplyLetterToSelection, so a new
        /// palette button needs only a handler of this shape with its value.
        /// </summary>
        private void LetterSemicolon_Click(object sender, EventArgs e)
        {
            ApplyLetterToSelection(lettersNames.punticoma);
        }

        private void LetterDot_Click(object sender, EventArgs e)
        {
            ApplyLetterToSelection(lettersNames.punt);
        }

        private void LetterSlash_Click(object sender, EventArgs e)
        {
            ApplyLetterToSelection(lettersNames.slash);
        }

        private void UnusedHandler1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The toolbar buttons and the matching menu items further down call the same selection
        /// helpers, so both routes behave alike.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            SelectAllCells();
        }

        private void UnselectAllButton_Click(object sender, EventArgs e)
        {
            UnselectAllCells();
        }

        private void UnusedHandler2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation and, on Yes, resets all 144 entries of Icones to blank and removes
        /// the image from each cell button found; on No nothing changes. The checked state of the
        /// cells is left as it is.
        /// </summary>
        private void ClearDesign()
        {
            var messageBoxResult =
                MessageBox.Show(Localize.sYouDesignWillbeDeletedAreYouSure,Localize.sMyDesign,MessageBoxButtons.YesNo);
            if (messageBoxResult == DialogResult.Yes)
            {
                // i runs from 0 to 143 inclusive, which is 144 cells, so this bound has to match
                // the number of cell buttons and the length of Icones.
                for (int i = 0; i <= 143; i++)
                {
                    Icones[i] = lettersNames.blank;
                    // Cells are looked up by name, not held in an array, so a cell whose button is
                    // missing or named differently is skipped here while its Icones entry is still
                    // cleared.
                    Control control = GetControlByName("buttonCompositionCellX" + i.ToString(CultureInfo.InvariantCulture), this);
                    if (control != null)
                    {
                        if (control is ButtonX bx)
                        {
                            bx.Image = null;
                        }
                    }
                }

            }
            return;
        }


        private void UnusedHandler3(object sender, EventArgs e)
        {

        }

        private void UnusedHandler4(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Blank goes through the same path as any letter, which is how selected cells are emptied.
        /// </summary>
        private void BlankButton_Click(object sender, EventArgs e)
        {
            ApplyLetterToSelection(lettersNames.blank);
        }

        private void UnusedHandler5(object sender, EventArgs e)
        {
        }

        private void UnusedHandler6(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the help topic stored under this key.
        /// </summary>
        private void HelpButton_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("_RhGoldHelpCouture");
            
        }

        /// <summary>
        /// Sets a cell's checked state from the modifier keys held at click time: Ctrl checks the
        /// clicked cell, Shift unchecks it, and a plain click leaves it unchanged. With both keys
        /// held the cell is first checked and then unchecked, so it ends unchecked. A sender that
        /// is not a ButtonX is left alone.
        /// </summary>
        private void ToggleCellCheck(object sender)
        {
		    bool ctrlDown = (Control.ModifierKeys & Keys.Control) == Keys.Control;
		    bool shiftDown = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
		    
		    if (ctrlDown)
		    {
			    Control control = sender as Control;
                if (control == null)
                {
                    return;
                }
                if (control is ButtonX bx)
                {
                    bx.Checked = true;
                }

            }
		    
		    if (shiftDown)
		    {
			    Control control = sender as Control;
                if (control == null)
                {
                    return;
                }
                if (control is ButtonX bx)
                {
                    bx.Checked = false;
                }
            }
        }

        private void CellButton_Click(object sender, EventArgs e)
        {
            ToggleCellCheck(sender);
        }

        private void CelticKnotsDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Icones is null from here on, so nothing may read it once the dialog has closed.
            Icones = null;
            GC.Collect();
            Dispose();
        }

        /// <summary>
        /// Writes the whole Icones array, blank cells included, to a file the user picks;
        /// cancelling writes nothing. The open handler reads the same format back.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            var strFileTipe = string.Format(Localize.sRhinoGoldCelticKnotsFileType, RhinoGoldSettings.Settings.ApplicationName);
         
            saveFileDialog1.Filter =strFileTipe;
            // FilterIndex counts from 1, so 2 preselects the second entry of the localized filter
            // string.
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                BinaryFormatter serializer = new BinaryFormatter();
                FileStream serializationStream = File.Create(saveFileDialog1.FileName);
                // The array's type name is written into the stream, and LettersNamesBinder checks
                // that name when the file is opened.
                serializer.Serialize(serializationStream, Icones);
                serializationStream.Close();
            }
            saveFileDialog1.Dispose();
            return;
        }
        private void InvertSelectionButton_Click(object sender, EventArgs e)
        {
            InvertCellSelection();
        }

        private void SelectAllMenuItem_Click(object sender, EventArgs e)
        {
            SelectAllCells();
        }

        private void UnselectAllMenuItem_Click(object sender, EventArgs e)
        {
            UnselectAllCells();
        }

        private void ClearDesignButton_Click(object sender, EventArgs e)
        {
            ClearDesign();
        }

        /// <summary>
        /// Loads a design and redraws the grid. Cancel returns before any redraw. A file that fails
        /// to deserialize, or that holds something other than a lettersNames array, leaves Icones
        /// as it was, and the grid is still redrawn from it.
        /// </summary>
        private void OpenButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            var strFileTipe = string.Format(Localize.sRhinoGoldCelticKnotsFileType, RhinoGoldSettings.Settings.ApplicationName);
            openFileDialog1.Filter = strFileTipe;
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                BinaryFormatter deserializer = new BinaryFormatter();
                // The binder makes every type other than lettersNames or its array throw
                // SerializationException while reading, and the catch below turns that into a null
                // result.
                deserializer.Binder = new LettersNamesBinder();
                FileStream serializationStream = File.Open(openFileDialog1.FileName, FileMode.Open);
                Object values;
                try
                {
                    values = deserializer.Deserialize(serializationStream);
                }
                catch (SerializationException)
                {
                    values = null;
                }
                
                // The as test also fails on null, so Icones is replaced only by an actual
                // lettersNames array.
                if (values as lettersNames[] != null)
                {
                  Icones = values as lettersNames[];  
                }
                
                serializationStream.Close();

            }
            else
            {
                return;
            }

            // Each cell's image is rebuilt from Icones[i], which needs at least 144 entries here.
            // A value that matches none of the tests below leaves the button's earlier image in
            // place.
            for (int i = 0; i <= 143; i++)
            {
                Control control = GetControlByName("buttonCompositionCellX" + i.ToString(CultureInfo.InvariantCulture), this);
                if (control != null)
                {
                    if (control is ButtonX bx)
                    {
                        var letter = Icones[i];
                        // Each test is independent and runs in order, so when one letter has two
                        // lines the later one wins.
                        if (letter == lettersNames.q) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("l10");
                        if (letter == lettersNames.w) bx.Image = (Image) c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("q");
                        if (letter == lettersNames.e) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("B");
                        if (letter == lettersNames.a) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("a");
                        if (letter == lettersNames.s) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("b");
                        if (letter == lettersNames.d) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("c");
                        if (letter == lettersNames.z) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("d");
                        if (letter == lettersNames.x) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("e");
                        if (letter == lettersNames.c) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("f");
                        if (letter == lettersNames.l4) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("g");
                        if (letter == lettersNames.r) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("h");
                        if (letter == lettersNames.f) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("i");
                        if (letter == lettersNames.v) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("j");
                        if (letter == lettersNames.l5) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("k");
                        if (letter == lettersNames.t) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("l");
                        if (letter == lettersNames.g) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("m");
                        if (letter == lettersNames.b) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("n");
                        if (letter == lettersNames.l6) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("o");
                        if (letter == lettersNames.y) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("p");
                        if (letter == lettersNames.h) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("r");
                        if (letter == lettersNames.n) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("s");
                        if (letter == lettersNames.l7) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("t");
                        if (letter == lettersNames.u) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("v");
                        if (letter == lettersNames.j) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("w");
                        if (letter == lettersNames.m) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("3");
                        if (letter == lettersNames.l8) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("4");
                        if (letter == lettersNames.i) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("5");
                        if (letter == lettersNames.k) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("6");
                        if (letter == lettersNames.coma) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("7");
                        if (letter == lettersNames.l9) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("8");
                        if (letter == lettersNames.o) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("9");
                        if (letter == lettersNames.l) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("l");
                        if (letter == lettersNames.punt) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("0");
                        if (letter == lettersNames.l0) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("1");
                        if (letter == lettersNames.p) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("2");
                        if (letter == lettersNames.punticoma) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("1`");
                        if (letter == lettersNames.slash) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("1a");
                        if (letter == lettersNames.guio) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("1b");
                        if (letter == lettersNames.igual) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("1c");
                        if (letter == lettersNames.obrircortxet) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("1d");
                        if (letter == lettersNames.tancarcortxet) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("1e");
                        if (letter == lettersNames.apostrof) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("1f");
                        // Blank clears the image instead of loading one, matching what ClearDesign
                        // does.
                        if (letter == lettersNames.blank) bx.Image = null;
                        if (letter == lettersNames.grado) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("11");
                        if (letter == lettersNames.l1) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("12");
                        if (letter == lettersNames.l2) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("13");
                        if (letter == lettersNames.l3) bx.Image = (Image)c10f4ec4c5e7354d9f7d5b9816b7942e4.GetObject("14");
                    }
                }
            }
        }

        /// <summary>
        /// Maps type names in the stream to types by full name alone; the assembly name is not
        /// checked, so a stream naming another assembly still resolves when the full type name
        /// matches.
        /// </summary>
        private sealed class LettersNamesBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(lettersNames).FullName) return typeof(lettersNames);
                if (typeName == typeof(lettersNames[]).FullName) return typeof(lettersNames[]);
                throw new SerializationException(typeName);
            }
        }

        #endregion

        /// <summary>
        /// Adds the design through AddtoRhino and closes the dialog whatever that call returns.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            var ok = AddtoRhino();
            Close();
        }

        private void UnusedHandler7(object sender, EventArgs e)
        {

        }


        #region MouseDowns


        

        /// <summary>
        /// Starts a drag carrying the value q from its palette control; DoDragDrop does not return
        /// until the drag ends.
        /// </summary>
        private void LetterQ_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = c71c83fa60f2fe0274b7baa52ebe66c6f.DoDragDrop(lettersNames.q, DragDropEffects.Move | DragDropEffects.Copy);
        }

        /// <summary>
        /// Every drag over a cell is offered as a copy, whatever data it carries, although the
        /// sources also allow Move.
        /// </summary>
        private void CompositionCell_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// The cast requires this handler to be attached only to ButtonX cells. The target is
        /// checked before ApplyLetterToSelection runs, so the drop cell is among the checked cells
        /// even if it was not selected before.
        /// </summary>
        private void CompositionCell_DragDrop(object sender, DragEventArgs e)
        {
            ((ButtonX)sender).Checked = true;
            // A drag that carries no lettersNames value yields null here, and the cast below then
            // throws.
            Object o = e.Data.GetData(typeof(lettersNames));
            ApplyLetterToSelection((lettersNames)o);
        }

        /// <summary>
        /// The remaining MouseDown handlers follow LetterQ_MouseDown, each dragging its own value
        /// from its own control.
        /// </summary>
        private void LetterW_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = c023678526f6ef0246cda07a5ec392fe3.DoDragDrop(lettersNames.w, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void UnusedMouseHandler(object sender, MouseEventArgs e)
        {
        }

        private void LetterE_MouseDown(object sender, MouseEventArgs e)
        {
            c50cf93ddf29c7d9c60cc652cdd7144f0.DoDragDrop(lettersNames.e, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterA_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = cd102c8e4b15bf6461b719d8e7879f0d3.DoDragDrop(lettersNames.a, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterS_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = c6cf5beecd7ec49a3d33713633a0373fc.DoDragDrop(lettersNames.s, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterD_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = cf6647d258f57604b1147591354e7fcfb.DoDragDrop(lettersNames.d, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterZ_MouseDown(object sender, MouseEventArgs e)
        {
            c540a3c1c82b6612eae13ade6e86f4361.DoDragDrop(lettersNames.z, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterX_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = c744f817c358819edac6f2363bde22b21.DoDragDrop(lettersNames.x, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterC_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = c8798c0b73fc14a1057abb364a39ae689.DoDragDrop(lettersNames.c, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterL7_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = c5dea216ca3dfcc68d8ea3339a5ffc3ce.DoDragDrop(lettersNames.l7, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterL8_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = cf690e091b40f3bd01ca04d69de2242a2.DoDragDrop(lettersNames.l8, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void LetterU_MouseDown(object sender, MouseEventArgs e)
        {
            DragDropEffects effect = cfd2265826deceba387a923fdea2c11af.DoDragDrop(lettersNames.u, DragDropEffects.Move | DragDropEffects.Copy);
        }

        #endregion
    }
}
