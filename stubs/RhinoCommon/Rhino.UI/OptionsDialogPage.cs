// Stand-in for RhinoCommon's Rhino.UI.OptionsDialogPage: a plug-in's page in the host's options dialog, with sub-pages.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rhino.UI
{
    public abstract class OptionsDialogPage
    {
        protected OptionsDialogPage(string englishPageTitle)
        {
            EnglishPageTitle = englishPageTitle;
        }

        public string EnglishPageTitle { get; }
        public virtual string LocalPageTitle { get { return EnglishPageTitle; } }
        public List<OptionsDialogPage> Children { get; } = new List<OptionsDialogPage>();
        public virtual Control PageControl { get { return null; } }
        public virtual bool ShowDefaultsButton { get { return false; } }

        public virtual void OnCreateParent(IntPtr hwndParent) { }
        public virtual void OnSizeParent(int cx, int cy) { }
        public virtual bool OnApply() { return true; }
        public virtual bool OnActivate(bool active) { return true; }
        public virtual void OnCancel() { }
        public virtual void OnDefaults() { }
    }
}
