/*
 * Options-dialog page that hosts the suggest-command editor and keeps the shared
 * SuggestCommand.Instance.Commands list in step with it. The constructor makes sure that list
 * exists before the page is shown. Activating the page reloads the control from the list. Apply
 * reads the grid back into the list, then saves it. Defaults swaps in a fresh list and reloads the
 * control.
 */
namespace Icons
{
    using RhinoGold.Comandos.File.SuggestCommand;
    using EvsaVan.Comandos.File.SuggestCommand;
    using RhinoGold.UI.Settings;
    using RGLocalization;
    using Rhino.UI;
    using EvroTra;
    using System.IO;

    internal class SuggestCommandsPage : OptionsDialogPage
    {
        private readonly SuggestCommandControl control = new SuggestCommandControl();

        public SuggestCommandsPage() : base(Localize.sSuggest_Commands)
        {
            // Loading happens only while the singleton has no list, so a list it already holds is
            // kept rather than reread from disk.
            if (SuggestCommand.Instance.Commands == null)
            {
                // The file name comes from the string table and is resolved against the user
                // folder; when no such file exists a new SuggestCommands(true) is used instead.
                string path = StringTable2.ReadString(0x7e0f);
                path = System.IO.Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderUserFolder, path);
                SuggestCommand.Instance.Commands = File.Exists(path) ? SuggestCommands.Load(path) : new SuggestCommands(true);
            }
        }

        public override bool OnActivate(bool active)
        {
            this.control.LoadValues();
            return base.OnActivate(active);
        }

        public override bool OnApply()
        {
            // The grid must be read back first, otherwise Save would write the list as it was
            // before the user's edits.
            this.control.ReadFromDatagrid();
            if (SuggestCommand.Instance.Commands != null)
            {
                SuggestCommand.Instance.Commands.Save();
            }
            return base.OnApply();
        }

        public override void OnDefaults()
        {
            // The old list is replaced, and the control is reloaded so the grid shows the new one.
            SuggestCommand.Instance.Commands = new SuggestCommands(true);
            this.control.LoadValues();
            base.OnDefaults();
        }

        public override void OnSizeParent(int width, int height)
        {
            // The control is stretched to fill whatever area the dialog gives the page.
            this.control.Width = width;
            this.control.Height = height;
            this.control.Refresh();
            base.OnSizeParent(width, height);
        }

        public override System.Windows.Forms.Control PageControl
        {
            get
            {
                return this.control;
            }
        }

        public override bool ShowDefaultsButton
        {
            get
            {
                return true;
            }
        }
    }
}
