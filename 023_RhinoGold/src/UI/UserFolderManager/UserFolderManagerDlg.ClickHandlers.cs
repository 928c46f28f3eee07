/*
 * Click handlers for a dialog that manages user libraries: signet top curves, bail curves, channel
 * profiles, milling structures, sketch and contour picture files, gem templates, gems and split
 * shank front curves. The curve "add" handlers hide the form so the user can pick curves in the
 * Rhino viewports, ask for a name per curve, check it against existing entries, store the curve,
 * refresh the matching list and show the form again. The delete handlers read the selected
 * ListView items, list their texts in a single confirmation, remove each entry and then reload
 * that list. Other handlers persist the user folder setting, insert meshes into the active
 * document, or run a Rhino command and close the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Rhino;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Geometry;
using RhinoGold;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.RGCurves;

using IXVANOR;
using EvroTra.UI.Dialogs;
using System.Linq;
using RGLocalization;
 
namespace RhinoGold.UI.UserFolderManager
{
    public partial class UserFolderManagerDlg : Form
    {
        /// <summary>
        /// Each picked closed curve becomes an RGCurve of type SignedTopCurve in
        /// Kernel.LibrarySignetTopCurves under a name typed by the user, and LoadSignetTopCurves
        /// then rebuilds the list.
        /// </summary>
        private void AddSignetTopCurvesClick(object sender, EventArgs e)
        {
            // The form is hidden and mouse capture released so picking happens in the viewports;
            // each return path in this method calls Show again.
            Hide();
            RhinoApp.ReleaseMouseCapture();
            this.Visible = false;
            ObjRef[] OriginalRef;
            // The returned Result is not read; a null array is what signals that nothing came
            // back, and that case restores the form and leaves.
            RhinoGet.GetMultipleObjects(Localize.sSelect_a_closed_curve, true, ObjectType.Curve, out OriginalRef);
            if (OriginalRef == null)
            {
                this.Visible = true;
                Show();
                return;
            }
            // The flag starts true only when at least one object was returned, so an empty array
            // ends with the error message below.
            bool is_all_OK = OriginalRef.Any();
            foreach (ObjRef crv in OriginalRef)
            {
                // The NURBS conversion is the curve that is tested for closedness and later copied
                // into the library.
                Curve cr = crv.Curve().ToNurbsCurve();
                // An open curve is reported and skipped, and the loop moves on to the next pick.
                if (cr.IsClosed == false)
                {
                    MessageBox.Show(Localize.The_Curve_must_be_a_closed_curve, Localize.AplicationTitle);
                    continue;
                }                
                string CurveName = string.Empty;
                // InputBoxTool fills CurveName by ref; its DialogResult is not read, so only an
                // empty name causes this curve to be skipped.
                DialogResult r = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref CurveName);
                if (CurveName == string.Empty) continue;
                
                // The duplicate test is an exact, case-sensitive comparison against every stored
                // name. Answering No shows the form and abandons the remaining picks; Yes breaks
                // out and the curve is added under the same name.
                foreach (RGCurve c in Kernel.LibrarySignetTopCurves.Curves)
                {
                    if (c.Name == CurveName)
                    {
                        DialogResult r2 = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, CurveName), 
                                            Application.ProductName, MessageBoxButtons.YesNo);
                        if (r2 == DialogResult.No)
                        {
                            Show();
                            return;
                        }
                        break;
                    }
                }
                // DuplicateCurve gives the library its own copy rather than the geometry of the
                // picked document object, and each entry gets a new Guid.
                RGCurve newCrv = new RGCurve(cr.DuplicateCurve(), RGCurve.CurveType.SignedTopCurve, CurveName, Guid.NewGuid());
                try
                {
                    // An exception only clears the flag; the loop continues with the remaining
                    // curves.
                    Kernel.LibrarySignetTopCurves.Add(newCrv, true);
                }
                catch
                {
                    is_all_OK = false;
                }
            }
            // The list is reloaded before the error message, so it already shows whatever was
            // stored.
            LoadSignetTopCurves();
            if (is_all_OK == false)
            {
                MessageBox.Show(Localize.sERRORalgrabar);
            }
            Show();
            this.Visible = true;
        }

        /// <summary>
        /// Same flow as the signet top handler, but curves are stored as BailProfile in
        /// Kernel.LibraryBailCurves and the view is rebuilt with LoadBailCurves.
        /// </summary>
        private void AddBailCurvesClick(object sender, EventArgs e)
        {
            Hide();
            RhinoApp.ReleaseMouseCapture();
            this.Visible = false;
            ObjRef[] OriginalRef;
            RhinoGet.GetMultipleObjects(Localize.sSelect_a_closed_curve, true, ObjectType.Curve, out OriginalRef);
            if (OriginalRef == null)
            {
                this.Visible = true;
                Show();
                return;
            }
            bool is_all_OK = OriginalRef.Any();
            foreach(ObjRef crv in OriginalRef)
            {
                Curve cr = crv.Curve().ToNurbsCurve();
                if(cr.IsClosed==false)
                {
                    DialogResult r = MessageBox.Show(Localize.The_Curve_must_be_a_closed_curve, Localize.AplicationTitle);
                    continue;
                }
                string CurveName = string.Empty;
                DialogResult r2= InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref CurveName);
                if (CurveName == string.Empty) continue;

                foreach (RGCurve  c in Kernel.LibraryBailCurves.Curves)
                {                    
                    if (c.Name == CurveName)
                    {
                        DialogResult r3 = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, CurveName),
                                               Application.ProductName, MessageBoxButtons.YesNo);
                        if (r3 == DialogResult.No)
                        {
                            Show();
                            return;
                        }
                        break;
                    }
                }
                RGCurve newCrv = new RGCurve(cr.DuplicateCurve(), RGCurve.CurveType.BailProfile, CurveName, Guid.NewGuid());
                try
                {
                    Kernel.LibraryBailCurves.Add(newCrv, true);
                }
                catch {
                    is_all_OK =false;
                }
            }
            LoadBailCurves();
            if (is_all_OK == false)
            {
                MessageBox.Show(Localize.sERRORalgrabar);
            }
            Show();
            this.Visible = true;
        }

        /// <summary>
        /// The entries are looked up by the text shown in signetTopCurvesList and removed from
        /// Kernel.LibrarySignetTopCurves after a single Yes/No confirmation.
        /// </summary>
        private void DeleteSignetTopCurvesClick(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = this.signetTopCurvesList.SelectedItems;
            if (items.Count == 0)
                return;
            // Each name is preceded by a line break; for two items "A" and "B" the text is
            // "\nA\nB", so each name appears on its own line in the prompt.
            string msg=string.Empty;
            for (int i = 0; i < items.Count; i++)
            {
                ListViewItem item = items[i];
                msg += Environment.NewLine +  item.Text ;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg),
                Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    ListViewItem item = items[i];
                    // Only curves found by name are removed; a selected text with no match is
                    // passed over.
                    RGCurve crv = Kernel.LibrarySignetTopCurves.FindByName(item.Text);
                    if (crv == null)
                        Kernel.LibrarySignetTopCurves.FindByName(item.Name);
                    if (crv != null)
                        Kernel.LibrarySignetTopCurves.Remove(crv);
                }
            }
            // The list is reloaded whether the user answered Yes or No.
            LoadSignetTopCurves();
        }
                
        /// <summary>
        /// Same flow as the signet top delete, applied to bailCurvesList and
        /// Kernel.LibraryBailCurves.
        /// </summary>
        private void DeleteBailCurvesClick(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = this.bailCurvesList.SelectedItems;
            if (items.Count == 0)
                return;
            string msg = string.Empty;
            for (int i = 0; i < items.Count; i++)
            {
                ListViewItem item = items[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg),
                Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    ListViewItem item = items[i];
                    RGCurve crv = Kernel.LibraryBailCurves.FindByName(item.Text);
                    if (crv == null)
                        Kernel.LibraryBailCurves.FindByName(item.Name);
                    if (crv != null)
                    {
                        Kernel.LibraryBailCurves.Remove(crv);
                    }                
                }
            }
            LoadBailCurves();
        }

        /// <summary>
        /// Mirrors the closed-curve add handlers, but here only open curves are accepted and they
        /// are stored as Profile in Kernel.LibraryChannelProfiles.
        /// </summary>
        private void AddChannelProfilesClick(object sender, EventArgs e)
        {
            Hide();
            RhinoApp.ReleaseMouseCapture();
            this.Visible = false;
            ObjRef[] OriginalRef;
            RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves, true, ObjectType.Curve, out OriginalRef);
            if (OriginalRef == null)
            {
                this.Visible = true;
                Show();
                return;
            }
            bool is_all_OK = OriginalRef.Any();
            foreach (ObjRef crv in OriginalRef)
            {
                Curve cr = crv.Curve().ToNurbsCurve();
                // A closed curve is reported and skipped here, which is the opposite of the signet
                // and bail checks.
                if (cr.IsClosed == true)
                {
                    MessageBox.Show(Localize.The_Curve_must_be_an_open_curve_, Localize.AplicationTitle);
                    continue;
                }
                string CurveName = string.Empty;
                // Here the empty-name test comes after the duplicate scan, so an empty name still
                // runs through the scan and is only skipped at the check below.
                DialogResult r2 = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref CurveName);

                foreach (RGCurve c in Kernel.LibraryChannelProfiles.Curves)
                {
                    if (c.Name == CurveName)
                    {
                        DialogResult r3 = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, CurveName),
                                                Application.ProductName, MessageBoxButtons.YesNo);
                        if (r3 == DialogResult.No)
                        {
                            Show();
                            return;
                        }
                        break;
                    }
                }
                if (CurveName != string.Empty)
                {
                    RGCurve newCrv = new RGCurve(cr.DuplicateCurve(), RGCurve.CurveType.Profile, CurveName, Guid.NewGuid());
                    try
                    {
                        // The bool returned by Add is stored but not read; only an exception marks
                        // the run as failed.
                        bool ok = (Kernel.LibraryChannelProfiles.Add(newCrv, true));
                    }
                    catch
                    {
                        is_all_OK = false;
                    }
                }
            }
            // PopulateChannelProfiles rebuilds the channel profile list before any error is shown.
            PopulateChannelProfiles();
            if (is_all_OK == false)
                MessageBox.Show(Localize.sERRORalgrabar);
            Show();
            this.Visible = true;
        }

        /// <summary>
        /// After confirmation, each selected text is looked up with FindByName and the result is
        /// passed directly to Remove; the list is then repopulated.
        /// </summary>
        private void DeleteChannelProfilesClick(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = this.channelProfilesList.SelectedItems;
            if (items.Count == 0)
                return;
            string msg = string.Empty;
            for (int i = 0; i < items.Count; i++)
            {
                ListViewItem item = items[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg),
                Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    ListViewItem item = items[i];
                    Kernel.LibraryChannelProfiles.Remove(Kernel.LibraryChannelProfiles.FindByName(item.Text));
                }
            }
            PopulateChannelProfiles();
        }

        /// <summary>
        /// The chosen Rhino file path is handed to Kernel.LibraryMillingStructures.AddUserFile. The
        /// list is reloaded only when the dialog returns OK with a non-empty file name.
        /// </summary>
        private void AddMillingFileClick(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = Localize.sRhinoFiles;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (String.IsNullOrEmpty(ofd.FileName))
                    return;
                Kernel.LibraryMillingStructures.AddUserFile(ofd.FileName);
                LoadMillingStructures();
            }
        }

        /// <summary>
        /// Milling entries are removed with RemoveByName, using each selected item's text, after
        /// the shared confirmation prompt.
        /// </summary>
        private void DeleteMillingStructuresClick(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = this.millingStructuresListView.SelectedItems;
            if (items.Count == 0)
                return;
            string msg = string.Empty;
            for (int i = 0; i < items.Count; i++)
            {
                ListViewItem item = items[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg),
                Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    ListViewItem item = items[i];
                    Kernel.LibraryMillingStructures.RemoveByName(item.Text);
                }
            }
            LoadMillingStructures();
        }

        /// <summary>
        /// The body is empty, so an event wired to this handler does nothing.
        /// </summary>
        private void NoOpHandler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The form is hidden first, then "_RGGoldUserFolder" runs with echo on, and the form
        /// closes after RunScript returns.
        /// </summary>
        private void RunScriptAndClose(object sender, EventArgs e)
        {
            Visible = false;
            RhinoApp.RunScript("_RGGoldUserFolder", true);
            Close();
        }

        /// <summary>
        /// Same sequence as RunScriptAndClose, with "_RGTitaniumFolder" as the command.
        /// </summary>
        private void RunOtherScriptAndClose(object sender, EventArgs e)
        {
            Visible = false;
            RhinoApp.RunScript("_RGTitaniumFolder", true);
            Close();
        }

        
        /// <summary>
        /// The browser opens at the current FolderUserFolder. A path is accepted only on OK and
        /// only if the directory exists; it is then stored in the settings and written through
        /// Register.SaveOnCu under the value name "FolderUserFolder".
        /// </summary>
        private void ChooseUserFolderClick(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.SelectedPath = RhinoGoldSettings.Settings.FolderUserFolder;                        
            f.ShowNewFolderButton = true;

            if (f.ShowDialog() == DialogResult.OK)
                if (Directory.Exists(f.SelectedPath))
                {
                    RhinoGoldSettings.Settings.FolderUserFolder = f.SelectedPath;
                    global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "FolderUserFolder", RhinoGoldSettings.Settings.FolderUserFolder);
                }
        }

        /// <summary>
        /// Each file named in logosList is deleted from the Sketch subfolder of the user folder,
        /// and LoadUserFolderCurves then rebuilds the list.
        /// </summary>
        private void DeleteUserFilesClick(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = this.logosList.SelectedItems;
            if (items.Count == 0)
                return;
            string msg = string.Empty;
            for (int i = 0; i < items.Count; i++)
            {
                ListViewItem item = items[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg),
                Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    ListViewItem item = items[i];
                    // The path is built from the current setting; for an item "ring.png" it is
                    // <FolderUserFolder>\2DEmbossPictures\Sketch\ring.png.
                    string folder = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "2DEmbossPictures", "Sketch");
                    string file = Path.Combine(folder, item.Text);
                    // File.Delete removes the file permanently and raises no error when the file
                    // does not exist.
                    File.Delete(file);
                }
            }
            LoadUserFolderCurves();
        }        
        
        /// <summary>
        /// Same deletion flow as DeleteUserFilesClick, applied to backgroundList and the Contour
        /// subfolder, followed by LoadUserFolderShanks.
        /// </summary>
        private void ConfirmDeleteUserFilesClick(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = this.backgroundList.SelectedItems;
            if (items.Count == 0)
                return;
            string msg = string.Empty;
            for (int i = 0; i < items.Count; i++)
            {
                ListViewItem item = items[i];
                msg += Environment.NewLine + item.Text;
            }
            if (DialogResult.Yes == MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg),
                Localize.AplicationTitle, MessageBoxButtons.YesNo))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    ListViewItem item = items[i];
                    string folder = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "2DEmbossPictures", "Contour");
                    string file = Path.Combine(folder, item.Text);
                    File.Delete(file);
                }
            }
            LoadUserFolderShanks();
        }

        /// <summary>
        /// Each selected template is found by its text, and the mesh it produces is added to the
        /// active document; the views are redrawn once after the loop.
        /// </summary>
        private void InsertGemTemplatesClick(object sender, EventArgs e)
        {
            foreach (int i in this.gemTemplatesListView.SelectedIndices)  
            {
                ListViewItem itemCrv = this.gemTemplatesListView.Items[i];
                GemTemplate gT;
                // The lookup result comes back through the out parameter and goes straight into
                // GetMesh.
                Kernel.LibraryGemTemplates.FindByName(itemCrv.Text, out gT);

                Mesh msh;
                gT.GetMesh(out msh);
                RhinoDoc.ActiveDoc.Objects.Add(msh);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The gem mesh is read from each selected item's Tag; an item whose Tag is not a Gem is
        /// skipped. The views are redrawn once at the end.
        /// </summary>
        private void InsertGemsClick(object sender, EventArgs e)
        {            
            foreach (int i in this.gemsList.SelectedIndices) 
            {
                ListViewItem itemGemF = this.gemsList.Items[i];
                Gem gf = itemGemF.Tag as Gem;
                if (gf == null)
                    continue;
                RhinoDoc.ActiveDoc.Objects.Add(gf.GemMesh);
                
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Only the thumbnails of curveLibrary are refreshed; nothing is added or removed.
        /// </summary>
        private void OpenCurveLibraryClick(object sender, EventArgs e)
        {
            curveLibrary.RefreshThumbnails();
        }

        /// <summary>
        /// Same sequence as RunScriptAndClose, running "_RGUserFolderManager" before the form
        /// closes.
        /// </summary>
        private void RunLastScriptAndClose(object sender, EventArgs e)
        {
            Visible = false;
            RhinoApp.RunScript("_RGUserFolderManager", true);
            Close();
        }

        /// <summary>
        /// Curves picked through the IsOpenPlanarCurve filter are each saved as their own .3dm file
        /// in FolderSplitShankFrontCurves. Names can be typed or numbered automatically, and
        /// LoadSplitShankFront refreshes the list afterwards.
        /// </summary>
        private void SplitShankFrontCurvesClick(object sender, EventArgs e)
        {
            Hide();
            RhinoApp.ReleaseMouseCapture();
            this.Visible = false;
            ObjRef[] OriginalRef;
            var res = RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves, true, new GetObjectGeometryFilter(IsOpenPlanarCurve), out OriginalRef);
            if (OriginalRef == null)
            {
                this.Visible = true;
                Show();
                return;
            }
            bool is_all_OK = OriginalRef.Any();
            // The target folder is created when missing; if creation throws, the method returns at
            // once.
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves))
            {
                try
                {
                    DirectoryInfo dr = Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);
                }
                catch
                {
                    return;
                }
            }
            // Existing names, without extensions, are read once before the loop, so the duplicate
            // test only sees files that existed before this run.
            string[] files = Directory.GetFiles(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);
            files = files.Select(Path.GetFileNameWithoutExtension).ToArray();
            // Typing "auto" in any letter case switches this curve and every later one to
            // automatic three-digit names.
            bool auto = false;
            int autoIndex = 1;
            foreach (ObjRef crv in OriginalRef)
            {
                Curve cr = crv.Curve().ToNurbsCurve();
                // Trace: the first curve is named "auto", giving "001" and autoIndex 2. The next
                // curve gets "2", padded to "002", and autoIndex becomes 3. Padding stops at three
                // characters, so index 1000 stays "1000".
                string curveName = (auto ? autoIndex.ToString(CultureInfo.InvariantCulture) : string.Empty);
                if (auto)
                {
                    while (curveName.Length < 3)
                    {
                        curveName = "0" + curveName;
                    }
                    autoIndex++;
                }
                else
                {
                    // In manual mode an empty name skips this curve only.
                    InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref curveName);
                    if (string.IsNullOrEmpty(curveName)) continue;
                }
                if (!auto && curveName.ToLower() == "auto")
                {
                    auto = true;
                    curveName = "001";
                    autoIndex++;
                }
                // The duplicate test is exact and case-sensitive. No skips just this curve, unlike
                // the library handlers, which abandon the whole run; Yes saves under the same file
                // name.
                if (files.Contains(curveName))
                {
                    DialogResult r2 = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, curveName),
                                    Application.ProductName, MessageBoxButtons.YesNo);
                    if (r2 == DialogResult.No)
                    {
                        continue;
                    }
                }
                // Each curve is wrapped alone in an RgMultipleCurve named after its file, and a
                // false return from Save marks the run as failed.
                var rgm = new RgMultipleCurve(new[] {cr}, curveName);
                if (!rgm.Save(Path.Combine(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves, curveName + ".3dm")))
                    is_all_OK = false;
            }
            // The list is reloaded before the error message, so it shows every file that was
            // written.
            LoadSplitShankFront();
            if (is_all_OK == false)
            {
                DialogResult r = MessageBox.Show(Localize.sERRORalgrabar);
            }
            Show();
            this.Visible = true;
        }

        /// <summary>
        /// This is the pick filter. It accepts only curves that are open, planar within 0.001, and
        /// lying in the world XY plane. For example, an open arc at z = 5 drawn parallel to XY
        /// passes the planarity test but fails IsInPlane, because the plane sits at z = 0.
        /// </summary>
        private static bool IsOpenPlanarCurve(RhinoObject rhinoObject, GeometryBase geo, ComponentIndex cIndex)
        {
            var crv = geo as Curve;
            if (crv == null) return false;
            if (crv.IsClosed) return false;
            if (!crv.IsPlanar(0.001)) return false;
            if (!crv.IsInPlane(Plane.WorldXY)) return false;
            return true;
        }

    }
}
