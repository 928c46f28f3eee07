/*
 * Supplies a Rhino skin whose window title is built from the file version of RhinoGold.rhp found
 * beside this assembly, and whose main icon comes from embedded resources. ApplicationName calls
 * GetVersion on every read, and GetVersion leaves both parts as "Unknown" when the folder or the
 * file can't be found.
 */
using System;
using Rhino;
using Rhino.Runtime;
using RGLocalization;

namespace RhinoGoldSkin
{
    public class MySkin : Skin
    {
        public MySkin()
        {
        }

        protected override string ApplicationName
        {
            get
            {
                string majorVersion;
                string buildVersion;
                GetVersion(out majorVersion, out buildVersion);
                // The major version goes in as the first format argument and the full build string
                // as the second.
                return String.Format(RGLocalization.Localize.sElements___, majorVersion, buildVersion);
            }
        }

        protected override System.Drawing.Bitmap MainRhinoIcon
        {
            get
            {
                return ElementsSkin.Properties.Resources.Elements.ToBitmap();
            }
        }

        public override string ToString()
        {
            return "Elements6";
        }

        private void GetVersion(out string majorVersion, out string buildVersion)
        {
            majorVersion = "Unknown";
            buildVersion = "Unknown";

            string skin_path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            if (String.IsNullOrEmpty(skin_path))
                return;

            string rg_path = System.IO.Path.Combine(skin_path, "RhinoGold.rhp");

            if (!System.IO.File.Exists(rg_path))
                return;

            System.Diagnostics.FileVersionInfo fv = System.Diagnostics.FileVersionInfo.GetVersionInfo(rg_path);
            buildVersion = fv.FileVersion;

            string[] split = buildVersion.Split('.');
            if (split.Length >= 2)
                majorVersion = String.Format("{0}.{1}", split[0], split[1]);
        }

        protected override void OnEndLoadPlugIn()
        {
            base.OnEndLoadPlugIn();
        }


    }
}
