/*
 * Assigns knot tile icons to a grid of 144 toggle buttons in the Celtic knots dialog, and resets
 * that grid. Each icon handler passes one lettersNames value to Para_Todos. Para_Todos walks the
 * buttons named C_0 through C_143, stores the value in the shared Icones array for every checked
 * button, loads the matching image from resources, and then calls Habilitar_Memorandum. The clear
 * handler blanks all 144 Icones entries, calls Refresca_Controles and rescans the knot folder
 * through Comprobar_Path, closing the dialog when that scan fails or finds nothing. Comprobar_Path
 * rebuilds ListaIconos from the .txt file names in that folder and picks the first one as
 * IconoSeleccionado.
 */
using DevComponents.DotNetBar.Rendering;
using RGLocalization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
  public partial class CelticKnotsDlg : DevComponents.DotNetBar.RibbonForm
  {
    /// <summary>
    /// asigna el icono a los botones seleccionados y actualiza el memorandum
    /// </summary>
    private void Para_Todos(lettersNames Icono)
    {
      // The range 0..143 covers the same 144 slots that btbClear_Click resets in Icones. A
      // button's name suffix and its Icones index are the same number, so both ranges must stay in
      // step.
      for (int Ind = 0; Ind <= 143; Ind++)
      {
        int chDescriptor = (int)'C';

        // The prefix joins the index in invariant digits, so Ind 7 gives "C_7" and Ind 143 gives
        // "C_143", whatever the user's culture.
        string chControl = ((char)chDescriptor) + "_" + Ind.ToString(CultureInfo.InvariantCulture);

        DevComponents.DotNetBar.ButtonX button = (DevComponents.DotNetBar.ButtonX)this.GetControlByName(chControl, this);

        // When no control with that name is found the result is null and the index is skipped,
        // which leaves its Icones slot unchanged.
        if (button != null)
        {
          // Only checked buttons take the icon, and their checked state is not changed here.
          // Pressing another icon button therefore applies to the same selection again.
          if (button.Checked)
          {
            // The chosen value is stored in Icones before any image is set, so the slot records
            // the choice even for blank, which has no image. Each branch below loads the resource
            // whose key equals the enum member name, for example lettersNames.coma loads "coma".
            this.Icones[Ind] = Icono;
            if (Icono == lettersNames.q)
              button.Image = (System.Drawing.Image)(resources.GetObject("q"));

            if (Icono == lettersNames.w)
              button.Image = (System.Drawing.Image)(resources.GetObject("w"));

            if (Icono == lettersNames.e)
              button.Image = (System.Drawing.Image)(resources.GetObject("e"));

            if (Icono == lettersNames.a)
              button.Image = (System.Drawing.Image)(resources.GetObject("a"));

            if (Icono == lettersNames.s)
              button.Image = (System.Drawing.Image)(resources.GetObject("s"));

            if (Icono == lettersNames.d)
              button.Image = (System.Drawing.Image)(resources.GetObject("d"));

            if (Icono == lettersNames.z)
              button.Image = (System.Drawing.Image)(resources.GetObject("z"));

            if (Icono == lettersNames.x)
              button.Image = (System.Drawing.Image)(resources.GetObject("x"));

            if (Icono == lettersNames.c)
              button.Image = (System.Drawing.Image)(resources.GetObject("c"));

            if (Icono == lettersNames.l4)
              button.Image = (System.Drawing.Image)(resources.GetObject("l4"));

            if (Icono == lettersNames.r)
              button.Image = (System.Drawing.Image)(resources.GetObject("r"));

            if (Icono == lettersNames.f)
              button.Image = (System.Drawing.Image)(resources.GetObject("f"));

            if (Icono == lettersNames.v)
              button.Image = (System.Drawing.Image)(resources.GetObject("v"));

            if (Icono == lettersNames.l5)
              button.Image = (System.Drawing.Image)(resources.GetObject("l5"));

            if (Icono == lettersNames.t)
              button.Image = (System.Drawing.Image)(resources.GetObject("t"));

            if (Icono == lettersNames.g)
              button.Image = (System.Drawing.Image)(resources.GetObject("g"));

            if (Icono == lettersNames.b)
              button.Image = (System.Drawing.Image)(resources.GetObject("b"));

            if (Icono == lettersNames.l6)
              button.Image = (System.Drawing.Image)(resources.GetObject("l6"));

            if (Icono == lettersNames.y)
              button.Image = (System.Drawing.Image)(resources.GetObject("y"));

            if (Icono == lettersNames.h)
              button.Image = (System.Drawing.Image)(resources.GetObject("h"));

            if (Icono == lettersNames.n)
              button.Image = (System.Drawing.Image)(resources.GetObject("n"));

            if (Icono == lettersNames.l7)
              button.Image = (System.Drawing.Image)(resources.GetObject("l7"));

            if (Icono == lettersNames.u)
              button.Image = (System.Drawing.Image)(resources.GetObject("u"));

            if (Icono == lettersNames.j)
              button.Image = (System.Drawing.Image)(resources.GetObject("j"));

            if (Icono == lettersNames.m)
              button.Image = (System.Drawing.Image)(resources.GetObject("m"));

            if (Icono == lettersNames.l8)
              button.Image = (System.Drawing.Image)(resources.GetObject("l8"));

            if (Icono == lettersNames.i)
              button.Image = (System.Drawing.Image)(resources.GetObject("i"));

            if (Icono == lettersNames.k)
              button.Image = (System.Drawing.Image)(resources.GetObject("k"));

            if (Icono == lettersNames.coma)
              button.Image = (System.Drawing.Image)(resources.GetObject("coma"));

            if (Icono == lettersNames.l9)
              button.Image = (System.Drawing.Image)(resources.GetObject("l9"));

            if (Icono == lettersNames.o)
              button.Image = (System.Drawing.Image)(resources.GetObject("o"));

            if (Icono == lettersNames.l)
              button.Image = (System.Drawing.Image)(resources.GetObject("l"));

            if (Icono == lettersNames.punt)
              button.Image = (System.Drawing.Image)(resources.GetObject("punt"));

            if (Icono == lettersNames.l0)
              button.Image = (System.Drawing.Image)(resources.GetObject("l0"));

            if (Icono == lettersNames.p)
              button.Image = (System.Drawing.Image)(resources.GetObject("p"));

            if (Icono == lettersNames.punticoma)
              button.Image = (System.Drawing.Image)(resources.GetObject("punticoma"));

            if (Icono == lettersNames.slash)
              button.Image = (System.Drawing.Image)(resources.GetObject("slash"));

            if (Icono == lettersNames.guio)
              button.Image = (System.Drawing.Image)(resources.GetObject("guio"));

            if (Icono == lettersNames.igual)
              button.Image = (System.Drawing.Image)(resources.GetObject("igual"));

            if (Icono == lettersNames.obrircortxet)
              button.Image = (System.Drawing.Image)(resources.GetObject("obrircortxet"));

            if (Icono == lettersNames.tancarcortxet)
              button.Image = (System.Drawing.Image)(resources.GetObject("tancarcortxet"));

            if (Icono == lettersNames.apostrof)
              button.Image = (System.Drawing.Image)(resources.GetObject("apostrof"));

            // Blank clears the button image instead of loading a resource.
            if (Icono == lettersNames.blank)
              button.Image = null;

            if (Icono == lettersNames.grado)
              button.Image = (System.Drawing.Image)(resources.GetObject("grado"));

            if (Icono == lettersNames.l1)
              button.Image = (System.Drawing.Image)(resources.GetObject("l1"));

            if (Icono == lettersNames.l2)
              button.Image = (System.Drawing.Image)(resources.GetObject("l2"));

            if (Icono == lettersNames.l3)
              button.Image = (System.Drawing.Image)(resources.GetObject("l3"));
          }
        }
      }

      // This runs once after the whole loop, even when no button was checked and nothing changed.
      Habilitar_Memorandum();
    }

    /// <summary>
    /// Resets the grid and then checks that the knot folder is still usable before the dialog stays
    /// open.
    /// </summary>
    private void btbClear_Click(object sender, System.EventArgs e)
    {
      // The generate toggle is unchecked before the icon data is wiped.
      btnGenerate.Checked = false;

      // limpio el array de iconos seleccionados
      for (int Ind = 0; Ind < 144; Ind++)
      {
        // Every slot returns to blank, the same value Para_Todos stores when the blank icon is
        // applied.
        Icones[Ind] = lettersNames.blank;
      }

      // pongo las imagenes originales
      Refresca_Controles();

      // compruebo que el path al directorio es valido

      if (!Comprobar_Path())
      {
        // The dialog closes when the folder listing throws or holds no .txt file. By this point
        // Icones has already been blanked in either case.
        Close();
      }
    }

    /// <summary>
    /// Returns true only when at least one .txt file is found. An empty folder returns false
    /// without a message, while an exception shows a message and then returns false.
    /// </summary>
    private bool Comprobar_Path()
    {
      // A fresh list on each call keeps repeated scans from piling up duplicate names.
      ListaIconos = new List<string>();

      // UserFolderPath is read from settings before the scan, so it is refreshed even when the
      // scan later fails.
      UserFolderPath = EvroTra.RhinoGoldSettings.Settings.FolderUserFolder;
      string InitialPath = EvroTra.RhinoGoldSettings.Settings.FolderCelticKnots;

      // compruebo que el path al directorio es valido
      try
      {
        // Only .txt files directly in the folder are listed. Directory.GetFiles does not guarantee
        // an order, so which name lands first depends on the file system.
        foreach (string currentFile in Directory.GetFiles(InitialPath, "*.txt"))
        {
          // The extension and directory are dropped, so a file knot1.txt is listed as "knot1".
          string fileName = Path.GetFileNameWithoutExtension(currentFile);
          if (fileName != null)
          {
            ListaIconos.Add(fileName);
          }
        }

        // With no files, IconoSeleccionado keeps whatever value it had before this call.
        if (ListaIconos.Count > 0)
        {
          // The first listed name becomes the default selection.
          IconoSeleccionado = ListaIconos[0];

          return true;
        }
      }
      catch
      {
        // Any exception from the listing, such as a folder that does not exist, ends up here, and
        // the folder path is inserted into the localized message.
        MessageBox.Show(String.Format(RGLocalization.Localize.There_is_a_problem_with_folder__0___Please_contact_to_support_tdmsolutions_com, InitialPath),
          RGLocalization.Localize.AplicationTitle);
      }

      return false;
    }

    #region get_icons
    /// <summary>
    /// Each handler in this region passes one fixed lettersNames value to Para_Todos. The argument,
    /// not the handler's name, decides the icon, for example btnT_Click applies l4 and btnB_Click
    /// applies g.
    /// </summary>
    private void btnQ_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.q);
    }

    /// <summary>
    /// This ribbon button click applies w in the same way as the plain button handlers.
    /// </summary>
    private void lsOffice_ButtonClick(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.w);
    }

    private void btnE_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.e);
    }

    private void btnA_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.a);
    }

    private void btnS_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.s);
    }

    private void btnD_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.d);
    }

    private void btnZ_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.z);
    }

    private void btnX_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.x);
    }

    private void btnC_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.c);
    }

    private void btnF_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.f);
    }

    private void btnT_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l4);
    }

    private void btnR_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.r);
    }

    private void btnV_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.v);
    }

    private void btnB_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.g);
    }

    private void btnN_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l5);
    }

    private void btnM_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.h);
    }

    /// <summary>
    /// Like every handler here, it changes only the buttons that are currently checked and leaves
    /// the rest of the grid alone.
    /// </summary>
    private void btnGrado_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.grado);
    }

    private void buttonX1_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l1);
    }

    /// <summary>
    /// Applies apostrof, which loads the "apostrof" image resource.
    /// </summary>
    private void btnGratilla_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.apostrof);
    }

    private void btnDosL_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l2);
    }

    private void btnTresL_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l3);
    }

    private void btnB1_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.b);
    }

    private void btnB2_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l6);
    }

    private void btnP_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.n);
    }

    private void btnM1_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.y);
    }

    /// <summary>
    /// btnP1 through btnP5 map in turn to tancarcortxet, igual, obrircortxet, guio and l7, not to a
    /// shared letter.
    /// </summary>
    private void btnP1_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.tancarcortxet);
    }

    private void btnP2_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.igual);
    }

    private void btnP3_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.obrircortxet);
    }

    private void btnP4_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.guio);
    }

    private void btnP5_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l7);
    }

    /// <summary>
    /// Applies u, whose image is loaded under the resource key "u".
    /// </summary>
    private void btbo_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.u);
    }

    private void btnJ_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.i);
    }

    /// <summary>
    /// buttonX17 through buttonX19 apply j, k and m in that order.
    /// </summary>
    private void buttonX17_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.j);
    }

    private void buttonX18_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.k);
    }

    private void buttonX19_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.m);
    }

    /// <summary>
    /// btnBA through btnBG map in turn to l8, coma, l9, l0, o, p and l.
    /// </summary>
    private void btnBA_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l8);
    }

    private void btnBB_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.coma);
    }

    private void btnBC_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l9);
    }

    private void btnBD_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l0);
    }

    private void btnBE_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.o);
    }

    private void btnBF_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.p);
    }

    /// <summary>
    /// Applies l, the last value in this group, and then Para_Todos refreshes through
    /// Habilitar_Memorandum like every other icon choice.
    /// </summary>
    private void btnBG_Click(object sender, EventArgs e)
    {
      Para_Todos(lettersNames.l);
    }
    #endregion get_icons
  }
}
