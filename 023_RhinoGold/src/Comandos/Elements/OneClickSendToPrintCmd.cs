/*
 * Exports the visible brep geometry of the active document to STL, first hiding the stones so they
 * are left out. The command checks the license, selects gem, pearl and cabochon objects, hides
 * them, and collects the breps that are still visible. It builds an STLCreator from those breps
 * with medium meshing parameters and calls Generate. It then unhides everything, deletes the mesh
 * whose Id matches the creator's ID, and runs Undo. The dialog does a similar export inside its
 * Load handler while showing a progress bar, then closes itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra;
using EvroTra.Manufacturing;
using static EvroTra.RhinoGoldSettings;
using Rhino;
using System.Runtime.InteropServices;
using System.Linq;
using Rhino.Geometry;
using Rhino.DocObjects;
using EvroTra.Objects;


namespace RhinoGold.Comandos.Elements
{
    /// <summary>
    /// Class for STL creator from OneClickSendToPrint
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    [System.Runtime.InteropServices.Guid("cd1576eb-54e6-4330-b45a-578cf273c705")]
    public class OneClickSendToPrintCmd : Command
    {
        #region "Private properties"

        /// <summary>
        /// Set by the constructor and returned by Instance; it stays null until Rhino builds the
        /// command.
        /// </summary>
        static OneClickSendToPrintCmd _instance;

        /// <summary>
        /// Created together with the command; the Dlg property can replace it.
        /// </summary>
        private OneClickSendToPrintDlg dlg = new OneClickSendToPrintDlg();

        /// <summary>
        /// Kept from the latest run so that stl.ID can still be read after Generate, when the added
        /// mesh is looked up for deletion.
        /// </summary>
        STLCreator stl;

        #endregion

        #region "Constructor methods"

        public OneClickSendToPrintCmd()
        {
            // Rhino only creates one instance of each command class defined in a plug-in, 
            // so it is safe to store a refence in a static property.
            _instance = this;
        }

        #endregion

        #region "Public properties"

        /// <summary>The only instance of this command.</summary>
        public static OneClickSendToPrintCmd Instance
        {
            get { return _instance; }
        }

        public OneClickSendToPrintDlg Dlg
        {
            get { return dlg; }
            set { dlg = value; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comOneClickSendToPrint;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comOneClickSendToPrint;
            }
        }

        #endregion

        #region "Methods"


        /// <summary>
        /// Hide the stones and create the STL of the visible breps.
        /// </summary>
        /// <returns></returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // With an invalid license the command writes a message and returns Failure before it
            // records analytics or changes the selection.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            // Clearing the selection first means the Any() check below sees only the stones just
            // selected; otherwise earlier selected objects would be hidden too.
            Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
            
            //Select and hide the stones (include pearls and cabs)
            ContentManager.SelectByType(typeof(GemObject));
            ContentManager.SelectByType(typeof(PearlObject));
            ContentManager.SelectByType(typeof(CabochonObject));
            // Hide runs only when at least one stone, pearl or cabochon was selected, so a
            // document without stones runs no hide script.
            if (RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).Any())
                RhinoApp.RunScript("_-Hide", true);


            //Implementation Export_to_STL
            var curveList = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep);
            var geometryList = new List<GeometryBase>();

            // Hidden objects are skipped, so the stones hidden above stay out of the list, and
            // only brep objects are gathered at all.
            foreach (RhinoObject rhinoObject in curveList)
            {
                if (!rhinoObject.IsHidden)
                {
                    geometryList.Add(rhinoObject.Geometry);
                }
            }

            // Medium resolution sets how finely the breps are meshed for the STL.
            var meshParams = RhinoGoldSettings.Settings.GetMeshingParams(MeshingResolution.Medium);
            stl = new STLCreator(geometryList, meshParams);
            // The delete step below looks up meshes by stl.ID after this call.
            bool quiet = stl.Generate();


            doc.Views.Redraw();

            //Unhide objects to detele them
            RhinoApp.RunScript("_-UnhideObject _Enter", true);

            // Only the mesh the export added (stl.ID) is deleted; meshes that existed beforehand
            // stay.
            foreach (RhinoObject rhinoObject in RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Mesh).Where(o => o.Id == stl.ID))
                RhinoDoc.ActiveDoc.Objects.Delete(rhinoObject, quiet: true);

            //Undo to turn back document to previous state
            RhinoApp.RunScript("_-Undo", true);
            
            // Redraws after Undo so the view shows the restored document.
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Result.Success;
        }
        #endregion
    }



    /// <summary>
    /// Dialog that shows the progress while the STL is created.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class OneClickSendToPrintDlg : Form
    {
        #region "Private members"

        /// <summary>
        /// Holds the creator built in create_stl so that its ID can be read after Generate.
        /// </summary>
        STLCreator stl;

        private System.ComponentModel.IContainer components;

        internal DevComponents.DotNetBar.Controls.ProgressBarX progressBarItem4;

        private Timer timer1;

        #endregion

        #region "Constructor methods"

        public OneClickSendToPrintDlg()
        {
            InitializeComponent();
        }

        #endregion

        #region Local Event Methodss

        /// <summary>
        /// Launch creation of STL file.
        /// </summary>
        void OneClickSendToPrintDlg_Load(object sender, EventArgs e)
        {
            progressBarItem4.Text = RGLocalization.Localize.sComputing_STL___;
            //Implementation for display waiting 
            timer1.Enabled = true;
            // The whole export runs inside the Load handler, before it returns.
            create_stl();
        }

        private void create_stl()
        {
            //Implementation Export_to_STL
            //Curves
            var result = RhinoApp.RunScript("Objects Curve ByLayer Visible Enter", true);
            //Surface
            result = RhinoApp.RunScript("Objects Surface ByLayer Visible Enter", true);
            //Brep
            result = RhinoApp.RunScript("Objects Brep ByLayer Visible Enter", true);

            // As in the command, only visible brep objects are passed on to the STL creator.
            var curveList = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep);
            var geometryList = new List<GeometryBase>();

            foreach (RhinoObject rhinoObject in curveList)
            {
                if (!rhinoObject.IsHidden)
                {
                    geometryList.Add(rhinoObject.Geometry);
                }
            }

            var meshParams = RhinoGoldSettings.Settings.GetMeshingParams(MeshingResolution.Medium);
            stl = new STLCreator(geometryList, meshParams);
            
            //Set value progressbar
            progressBarItem4.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            // Marquee mode animates on its own while Generate runs.
            progressBarItem4.MarqueeAnimationSpeed = 50;
            //Generation of the STL
            bool quiet = stl.Generate();
            // Switching back to Standard ends the marquee so that Value and Text can be reset
            // below.
            progressBarItem4.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            result = RhinoApp.RunScript("_-UnhideObject _Enter", true);

            // Clears the bar and stops the timer so that no tick changes Value after the export.
            progressBarItem4.Value = 0;
            progressBarItem4.Text = string.Empty;
            timer1.Enabled = false;


            // remove the geometry again: the mesh the export added.
            foreach (RhinoObject rhinoObject in RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Mesh).Where(o => o.Id == stl.ID))
                RhinoDoc.ActiveDoc.Objects.Delete(rhinoObject, quiet : true);

            RhinoDoc.ActiveDoc.Views.Redraw();


            // Closes the dialog after the added mesh is deleted and the views are redrawn.
            Close();
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            // Value wraps at 99: a tick that takes it from 99 to 100 sets it back to 0, so it
            // stays in 0 to 99.
            progressBarItem4.Value++;
            if (progressBarItem4.Value > 99)
                progressBarItem4.Value = 0;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposing components also disposes timer1, because the timer was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless 395 by 50 form centered on screen and wires the Tick and Load
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            progressBarItem4 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            timer1 = new Timer(components);
            SuspendLayout();
            // 
            // progressBarItem4
            // 
            progressBarItem4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBarItem4.BackColor = System.Drawing.Color.Transparent;
            progressBarItem4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            progressBarItem4.Location = new System.Drawing.Point(14, 11);
            progressBarItem4.Margin = new Padding(5);
            progressBarItem4.Name = "progressBarItem4";
            progressBarItem4.Size = new System.Drawing.Size(367, 28);
            progressBarItem4.TabIndex = 85;
            progressBarItem4.TextVisible = true;
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // OneClickSendToPrintDlg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(395, 50);
            Controls.Add(progressBarItem4);
            FormBorderStyle = FormBorderStyle.None;
            Name = "OneClickSendToPrintDlg";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "OneClickSendToPrintDlg";
            Load += new EventHandler(OneClickSendToPrintDlg_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
