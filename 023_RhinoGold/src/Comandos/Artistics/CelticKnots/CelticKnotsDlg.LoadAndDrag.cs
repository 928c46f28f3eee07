/*
 * Lets the user place letter tiles on a grid of cell buttons, either by loading a saved layout
 * from a binary file or by dragging tiles from palette buttons. Loading goes from an open-file
 * dialog, through a BinaryFormatter limited by LettersBinder, into the shared Icones array. It
 * then walks the cells C_0 to C_143 and gives each one the image for its lettersNames value.
 * Dragging starts in a palette button's MouseDown with that button's lettersNames value, and the
 * drop handler marks the target cell checked and passes the value to SetLetterIcon. The OK button
 * calls AddtoRhino and then closes the form.
 */
using DevComponents.DotNetBar;
using EvroTra;
using IxsaRex;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RGLocalization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    public partial class CelticKnotsDlg : RibbonForm
    {
        #region FileOperation

        /// <summary>
        /// Limits what Deserialize may create to lettersNames and lettersNames[]. Any other type
        /// named in the stream throws a SerializationException carrying that name, which ends the
        /// Deserialize call.
        /// </summary>
        sealed class LettersBinder : SerializationBinder
        {
            /// <summary>
            /// Matching uses the full type name alone and ignores assemblyName, so a file written
            /// from another assembly version still resolves as long as the type names match.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(lettersNames).FullName) return typeof(lettersNames);
                // The array needs its own check because the array type's FullName is the element
                // name followed by [], so it does not match the check above.
                if (typeName == typeof(lettersNames[]).FullName) return typeof(lettersNames[]);
                throw new SerializationException(typeName);
            }
        }

        void loadLettersToolStripMenuItemOnClick(object sender, EventArgs e)
        {
            var open = new OpenFileDialog();
            // The localized file-type text is a format string, and the application name is filled
            // into it to build the dialog filter.
            string filter = string.Format(Localize.sRhinoGoldCelticKnotsFileType, RhinoGoldSettings.Settings.ApplicationName);
            open.Filter = filter; ;
            // FilterIndex counts from one, so this preselects the second description and pattern
            // pair in the filter string.
            open.FilterIndex = 2;
            open.RestoreDirectory = true;
            if (open.ShowDialog() == DialogResult.OK)
            {
                        // Setting the binder before Deserialize means every type the stream names
                        // is resolved through LettersBinder.BindToType.
                        IFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new LettersBinder();
                        Stream stream = System.IO.File.Open(open.FileName, FileMode.Open);
                        Object obj =  formatter.Deserialize(stream);
                    // If the root object is not a lettersNames[], Icones keeps its earlier
                    // contents and the loop below repaints the cells from those.
                    if(obj is lettersNames[]) { Icones = obj as lettersNames[]; }
                        stream.Close();
            }
            else return;
            // Buttons are looked up by the cell prefix C_ followed by an index from 0 to
            // 143, written in invariant-culture digits. Icones is read at the same index, so the
            // loaded array needs at least 144 entries.
            for (int i = 0; i <= 143; i++)
            {
                // A name with no matching control gives null and that index is skipped, so a grid
                // with fewer cells still loads without error.
                Control ctrl = GetControlByName("C_" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), this);
                if(ctrl == null) { continue; }
                // The as-cast skips a control that has the right name but is not a ButtonX, so
                // only ButtonX cells get images.
                ButtonX item = ctrl as ButtonX;
                if (item == null) { continue; }
                // The lookup uses the same i as the control name, so cell C_5 shows Icones[5].
                lettersNames ln = Icones[i];
                // Each branch is a separate if, not else-if. A value that none of them matches
                // leaves the button's existing image in place. For example, a stored
                // lettersNames.w sets the cell's image to key2.
                if (ln == lettersNames.q) item.Image = RGDesc.rgtextResources.key;
                if (ln == lettersNames.w) item.Image = RGDesc.rgtextResources.key2;
                if (ln == lettersNames.e) item.Image = RGDesc.rgtextResources.key3;
                if (ln == lettersNames.a) item.Image = RGDesc.rgtextResources.key4;
                if (ln == lettersNames.s) item.Image = RGDesc.rgtextResources.key5;
                if (ln == lettersNames.d) item.Image = RGDesc.rgtextResources.key6;
                if (ln == lettersNames.z) item.Image = RGDesc.rgtextResources.keyz;
                if (ln == lettersNames.x) item.Image = RGDesc.rgtextResources.keyx;
                if (ln == lettersNames.c) item.Image = RGDesc.rgtextResources.keyc;
                if (ln == lettersNames.l4) item.Image = RGDesc.rgtextResources.key4l;
                if (ln == lettersNames.r) item.Image = RGDesc.rgtextResources.keyr;
                if (ln == lettersNames.f) item.Image = RGDesc.rgtextResources.keyf;
                if (ln == lettersNames.v) item.Image = RGDesc.rgtextResources.keyv;
                if (ln == lettersNames.l5) item.Image = RGDesc.rgtextResources.key5l;
                if (ln == lettersNames.t) item.Image = RGDesc.rgtextResources.keyt;
                if (ln == lettersNames.g) item.Image = RGDesc.rgtextResources.keyg;
                if (ln == lettersNames.h) item.Image = RGDesc.rgtextResources.keyh;
                if (ln == lettersNames.l6) item.Image = RGDesc.rgtextResources.key6l;
                if (ln == lettersNames.y) item.Image = RGDesc.rgtextResources.keyy;
                if (ln == lettersNames.b) item.Image = RGDesc.rgtextResources.keyb;
                if (ln == lettersNames.n) item.Image = RGDesc.rgtextResources.keyn;
                if (ln == lettersNames.l7) item.Image = RGDesc.rgtextResources.key7l;
                if (ln == lettersNames.u) item.Image = RGDesc.rgtextResources.keyu;
                if (ln == lettersNames.j) item.Image = RGDesc.rgtextResources.keyj;
                if (ln == lettersNames.m) item.Image = RGDesc.rgtextResources.keym;
                if (ln == lettersNames.l8) item.Image = RGDesc.rgtextResources.key8l;
                if (ln == lettersNames.i) item.Image = RGDesc.rgtextResources.keyi;
                if (ln == lettersNames.k) item.Image = RGDesc.rgtextResources.keyk;
                if (ln == lettersNames.coma) item.Image = RGDesc.rgtextResources.keycoma;
                if (ln == lettersNames.l9) item.Image = RGDesc.rgtextResources.key9l;
                if (ln == lettersNames.o) item.Image = RGDesc.rgtextResources.keyo;
                if (ln == lettersNames.l) item.Image = RGDesc.rgtextResources.keyl;
                if (ln == lettersNames.punt) item.Image = RGDesc.rgtextResources.keypunt;
                if (ln == lettersNames.l0) item.Image = RGDesc.rgtextResources.key0l;
                if (ln == lettersNames.p) item.Image = RGDesc.rgtextResources.keyp;
                if (ln == lettersNames.punticoma) item.Image = RGDesc.rgtextResources.keypunticoma;
                if (ln == lettersNames.slash) item.Image = RGDesc.rgtextResources.keyslash;
                if (ln == lettersNames.guio) item.Image = RGDesc.rgtextResources.keyguio;
                if (ln == lettersNames.igual) item.Image = RGDesc.rgtextResources.keyequal;
                if (ln == lettersNames.obrircortxet) item.Image = RGDesc.rgtextResources.keycorobrir;
                if (ln == lettersNames.tancarcortxet) item.Image = RGDesc.rgtextResources.keycortancar;
                if (ln == lettersNames.apostrof) item.Image = RGDesc.rgtextResources.keyapostrof;
                // Blank is the one case that clears the image, so an empty cell in the file shows
                // no picture instead of keeping the old one.
                if (ln == lettersNames.blank) item.Image = null;
                if (ln == lettersNames.grado) item.Image = RGDesc.rgtextResources.keycelsius;
                if (ln == lettersNames.l1) item.Image = RGDesc.rgtextResources.key1l;
                if (ln == lettersNames.l2) item.Image = RGDesc.rgtextResources.key2l;
                if (ln == lettersNames.l3) item.Image = RGDesc.rgtextResources.key3l;
            }
        }
        #endregion
        /// <summary>
        /// AddtoRhino runs before Close so it can still read the dialog's controls and Icones while
        /// the form is open.
        /// </summary>
        void btnok_Click(object sender, EventArgs e)
        {
            AddtoRhino();
            this.Close();

        }

        private void CelticKnotsDlg_FormClosed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The drag starts as soon as the mouse button goes down. The data object carries the boxed
        /// lettersNames.q value that the drop handler reads back by type. DoDragDrop does not
        /// return until the drop or cancel has finished.
        /// </summary>
        private void btnQ_MouseDown(object sender, MouseEventArgs e)
        {
            btnQ.DoDragDrop(lettersNames.q,
       DragDropEffects.Copy | DragDropEffects.Move);
        }




        /// <summary>
        /// The effect is always Copy whatever keys are held. Copy is one of the effects the palette
        /// sources allow, so the cursor accepts the drop.
        /// </summary>
        void CelticKnotsDlg_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        /// <summary>
        /// The sender must be a ButtonX, because the explicit cast throws InvalidCastException for
        /// any other control this handler is attached to.
        /// </summary>
        void CelticKnotsDlg_DragDrop(object sender, DragEventArgs e)
        {
            ButtonX txt = (ButtonX)sender;
            // The target cell is marked checked before its icon is set through SetLetterIcon.
            txt.Checked = true;
            // The value is read back by its lettersNames type, the same type the palette MouseDown
            // handlers pass to DoDragDrop. The cast on the next line needs that value to be
            // present.
            Object data = e.Data.GetData(typeof(lettersNames));
            SetLetterIcon((lettersNames)data);
        }
        /// <summary>
        /// Drags lettersNames.w, the member the file loader shows with the key2 image.
        /// </summary>
        private void btnw_MouseDown_1(object sender, MouseEventArgs e)
        {
            btnw.DoDragDrop(lettersNames.w,
       DragDropEffects.Copy | DragDropEffects.Move);
        }



        private void btnEnd_Click(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Drags lettersNames.e, the member the file loader shows with the key3 image.
        /// </summary>
        private void btne_MouseDown(object sender, MouseEventArgs e)
        {
            btne.DoDragDrop(lettersNames.e,
     DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.a, which the loader maps to key4. The numbered key images belong to
        /// the letter members, not to the l-prefixed members.
        /// </summary>
        private void btna_MouseDown(object sender, MouseEventArgs e)
        {
            btna.DoDragDrop(lettersNames.a,
 DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btns_MouseDown(object sender, MouseEventArgs e)
        {
            btns.DoDragDrop(lettersNames.s,
 DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.d, the member that takes the key6 image when a file is loaded.
        /// </summary>
        private void btnd_MouseDown(object sender, MouseEventArgs e)
        {
            btnd.DoDragDrop(lettersNames.d,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnz_MouseDown(object sender, MouseEventArgs e)
        {
            btnz.DoDragDrop(lettersNames.z,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnx_MouseDown(object sender, MouseEventArgs e)
        {
            btnx.DoDragDrop(lettersNames.x,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnc_MouseDown(object sender, MouseEventArgs e)
        {
            btnc.DoDragDrop(lettersNames.c,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// The numbered palette buttons drag members with an l prefix. Here lettersNames.l7 is
        /// dragged, and the loader draws it as key7l.
        /// </summary>
        private void btn7l_MouseDown(object sender, MouseEventArgs e)
        {
            btn7l.DoDragDrop(lettersNames.l7,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btn8l_MouseDown(object sender, MouseEventArgs e)
        {
            btn8l.DoDragDrop(lettersNames.l8,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnu_MouseDown(object sender, MouseEventArgs e)
        {
            btnu.DoDragDrop(lettersNames.u,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btni_MouseDown(object sender, MouseEventArgs e)
        {
            btni.DoDragDrop(lettersNames.i,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnj_MouseDown(object sender, MouseEventArgs e)
        {
            btnj.DoDragDrop(lettersNames.j,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnk_MouseDown(object sender, MouseEventArgs e)
        {
            btnk.DoDragDrop(lettersNames.k,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnm_MouseDown(object sender, MouseEventArgs e)
        {
            btnm.DoDragDrop(lettersNames.m,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.coma, which the loader draws with keycoma.
        /// </summary>
        private void btncoma_MouseDown(object sender, MouseEventArgs e)
        {
            btncoma.DoDragDrop(lettersNames.coma,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.l9, which the loader maps to key9l. This is different from the key
        /// image used for the member named l.
        /// </summary>
        private void btn9l_MouseDown(object sender, MouseEventArgs e)
        {
            btn9l.DoDragDrop(lettersNames.l9,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.l0, which the loader maps to key0l.
        /// </summary>
        private void btn0l_MouseDown(object sender, MouseEventArgs e)
        {
            btn0l.DoDragDrop(lettersNames.l0,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btno_MouseDown(object sender, MouseEventArgs e)
        {
            btno.DoDragDrop(lettersNames.o,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnp_MouseDown(object sender, MouseEventArgs e)
        {
            btnp.DoDragDrop(lettersNames.p,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.l, the letter member, which takes keyl. It is not one of the numbered
        /// l-prefixed members.
        /// </summary>
        private void btnl_MouseDown(object sender, MouseEventArgs e)
        {
            btnl.DoDragDrop(lettersNames.l,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.punticoma, which the loader draws with keypunticoma.
        /// </summary>
        private void btnpunticoma_MouseDown(object sender, MouseEventArgs e)
        {
            btnpunticoma.DoDragDrop(lettersNames.punticoma,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.punt, which the loader draws with keypunt.
        /// </summary>
        private void btnpunt_MouseDown(object sender, MouseEventArgs e)
        {
            btnpunt.DoDragDrop(lettersNames.punt,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.slash, which the loader draws with keyslash.
        /// </summary>
        private void btnslash_MouseDown(object sender, MouseEventArgs e)
        {
            btnslash.DoDragDrop(lettersNames.slash,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnr_MouseDown(object sender, MouseEventArgs e)
        {
            btnr.DoDragDrop(lettersNames.r,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnf_MouseDown(object sender, MouseEventArgs e)
        {
            btnf.DoDragDrop(lettersNames.f,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void btnv_MouseDown(object sender, MouseEventArgs e)
        {
            btnv.DoDragDrop(lettersNames.v,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.l4, which the loader maps to key4l. This is separate from
        /// lettersNames.a, which uses key4.
        /// </summary>
        private void btn4l_MouseDown(object sender, MouseEventArgs e)
        {
            btn4l.DoDragDrop(lettersNames.l4,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.l5, which the loader maps to key5l. This is separate from
        /// lettersNames.s, which uses key5.
        /// </summary>
        private void btn5l_MouseDown(object sender, MouseEventArgs e)
        {
            btn5l.DoDragDrop(lettersNames.l5,
DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags lettersNames.g, which the loader draws with keyg. As with the other handlers, the
        /// drop handler receives the boxed enum value.
        /// </summary>
        private void btng_MouseDown(object sender, MouseEventArgs e)
        {
            btng.DoDragDrop(lettersNames.g,
DragDropEffects.Copy | DragDropEffects.Move);
        }
    }
}
