using System.Collections.Generic;
using System.Drawing;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    public partial class CelticKnotsDlg : RibbonForm
    {
        // Knot styles found in the celtic knots folder, and the one the tiles are built with.
        private List<string> knotNames = new List<string>();
        private string selectedKnot;
        // Pattern files found by Comprobar_Path, and the first of them.
        private List<string> ListaIconos = new List<string>();
        private string IconoSeleccionado;

        /// <summary>
        /// Places element e in every checked cell of the design.
        /// </summary>
        private void SelectElement(lettersNames e)
        {
            SetLetterIcon(e);
        }

        /// <summary>
        /// Shows the current design again: every cell gets the picture of its element.
        /// </summary>
        private void Mensajes()
        {
            Refresca_Controles();
        }

        /// <summary>
        /// Redraws every grid cell from Icones; blank cells show no picture.
        /// </summary>
        private void Refresca_Controles()
        {
            for (int i = 0; i < 144; i++)
            {
                ButtonX cell = GetControlByName("C_" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), this);
                if (cell == null) continue;
                cell.Image = Icones[i] == lettersNames.blank ? null : (Image)resources.GetObject(Icones[i].ToString());
            }
            Habilitar_Memorandum();
        }

        /// <summary>
        /// Generating is possible only once the design holds at least one element.
        /// </summary>
        private void Habilitar_Memorandum()
        {
            bool any = false;
            for (int i = 0; i < 144 && !any; i++)
                any = Icones[i] != lettersNames.blank;
            btnGenerate.Enabled = any;
        }
    }
}
