/*
 * Handles the buttons of a Windows Forms dialog that edits several curve and model libraries held
 * on EvroTra.Kernel, along with user files and models stored on disk. The insert handlers hide the
 * dialog and let the user pick curves in Rhino. Each curve is named through InputBox, checked
 * against the names already stored, and added, and then the matching FillBrowser method rebuilds
 * the list. The remove handlers confirm with one message that lists every selected name, remove
 * the matches, and refill the list whatever the answer. Other buttons add gem meshes to the active
 * Rhino document, or hide the dialog, run a RhinoGold command by script and close.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.RGCurves;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using DialogResult = System.Windows.Forms.DialogResult;
using EvroTra.UI.Dialogs;
using RhinoGold.UI.UserFolderManager;
using DevComponents.DotNetBar.Controls;
using RGLocalization;


namespace RhinoGold.UI.UserFolderManager{
    public partial class UserFolderManagerDlg : Form{
        /// <summary>
        /// Removes the selected entries from LibrarySecondRings after a yes/no confirmation. Each
        /// list item's Text is used as the library name for FindByName, and that lookup's result is
        /// passed straight to Remove.
        /// </summary>
        void BRemoveRingClick(object sender, EventArgs e){
            var selectedItemCollection = c3144a9e1731fd66453ac45a35bb72e08.SelectedItems;
            if (selectedItemCollection.Count == 0) return;
            // Builds one line per selected item, each after a newline, so selecting "A" and "B"
            // gives "\nA\nB". That string is the format argument of the localized question.
            string msg = string.Empty;
            for (int i = 0; i < selectedItemCollection.Count; i++){
                var item = selectedItemCollection[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg), Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes){
                for (int i = 0; i < selectedItemCollection.Count; i++){
                    var item = selectedItemCollection[i];
                    bool removed = EvroTra.Kernel.LibrarySecondRings.Remove(EvroTra.Kernel.LibrarySecondRings.FindByName(item.Text));
                }
            }
            // Runs on either answer, so the list is rebuilt from the library even when nothing was
            // removed.
            FillBrowserSecondRings();
        }
        /// <summary>
        /// Same confirm-and-remove flow for LibraryBailCurves. Each item is looked up first by Text
        /// and then by Name, and is skipped when neither lookup finds a curve.
        /// </summary>
        void DeleteFrontCurveClick(object sender, EventArgs e){
            var selectedItemCollection = c665b72908f6434483eaedb414819acc4.SelectedItems;
            if (selectedItemCollection.Count == 0) return;
            string msg = string.Empty;
            for (int i = 0; i < selectedItemCollection.Count; i++){
                var item = selectedItemCollection[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg), Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes){
                for (int i = 0; i < selectedItemCollection.Count; i++){
                    var item = selectedItemCollection[i];
                    var curve = EvroTra.Kernel.LibraryBailCurves.FindByName(item.Text);
                    if (curve == null) curve = EvroTra.Kernel.LibraryBailCurves.FindByName(item.Name);
                    if (curve != null) EvroTra.Kernel.LibraryBailCurves.Remove(curve);
                }
            }
            FillBrowserBailCurves();
        }
        /// <summary>
        /// Adds closed curves picked in Rhino to LibraryBailCurves as FrontCurve entries, one name
        /// prompt per curve.
        /// </summary>
        void InsertFrontCurveClick(object sender, EventArgs e){
            // The dialog is hidden and the mouse released so the user can pick objects in the
            // Rhino viewports. Each return below shows the dialog again.
            Hide();
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            Visible = false;
            Rhino.DocObjects.ObjRef[] objRefs;
            var result = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_a_closed_curve,  
                                                                 true,
                                                                 ObjectType.Curve,
                                                                 out objRefs);
            // A null array means the pick gave nothing back, so the dialog comes back unchanged
            // and no library is touched.
            if (objRefs == null){
                Visible = true;
                Show();
                return;
            }
            // noError starts as whether anything was picked. An empty array leaves it false, and
            // the save-error message then appears at the end.
            bool noError = objRefs.Any();
            foreach (var objRef in objRefs){
                var curve = objRef.Curve().ToNurbsCurve();
                // Open curves are reported one message at a time and skipped, while the rest of
                // the selection is still processed.
                if (!curve.IsClosed){
                    DialogResult answer = MessageBox.Show(Localize.The_Curve_must_be_a_closed_curve,
                                                       Localize.AplicationTitle);
                }else{
                    string name = string.Empty;
                    // The name comes back through ref. An empty name skips this curve without
                    // counting as an error.
                    InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref name);
                    if (name != string.Empty){
                        foreach (var item in EvroTra.Kernel.LibraryBailCurves.Curves){
                            // The comparison is exact and case-sensitive. Any answer but No leaves
                            // the search and adds the curve under the same name. No shows the
                            // dialog and returns at once, so later curves are not processed and
                            // the list is not refilled.
                            if (item.Name == name){
                                DialogResult results = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, name),
                                                                       Application.ProductName,
                                                                       MessageBoxButtons.YesNo);
                                if (results != DialogResult.No) break;
                                Show();
                                return;
                            }
                        }
                        // The NURBS form is duplicated again and wrapped with a fresh Guid, so the
                        // library gets its own copy of the geometry.
                        EvroTra.Geometry.RGCurve item2 = new EvroTra.Geometry.RGCurve(curve.DuplicateCurve(),
                                                                                                      EvroTra.Geometry.RGCurve.CurveType.FrontCurve,
                                                                                                      name,
                                                                                                      Guid.NewGuid ());
                        // An exception from Add is caught here and only clears noError, so one
                        // message after the loop covers every failure.
                        try{
                            EvroTra.Kernel.LibraryBailCurves.Add(item2, true);
                        } catch{
                            noError = false;
                        }
                    }
                }
            }
            // The refill happens before the error message, so the list already shows whatever was
            // saved.
            FillBrowserBailCurves();
            if (!noError){
                MessageBox.Show(Localize.sERRORalgrabar);
            }
            Show();
            Visible = true;

        }
        /// <summary>
        /// Confirm-and-remove for LibraryChannelProfiles, with each item looked up by its Text
        /// only.
        /// </summary>
        private void BDeleteProfileCurveClick(object sender, EventArgs e){
            var selectedItemCollection = cba421033f81df89bfa620534f8b1c2a0.SelectedItems;
            if (selectedItemCollection.Count == 0) return;
            string msg = string.Empty;
            for (int i = 0; i < selectedItemCollection.Count; i++){
                var item = selectedItemCollection[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg), Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes){
                for (int i = 0; i < selectedItemCollection.Count; i++){
                    var item = selectedItemCollection[i];
                    bool removed = EvroTra.Kernel.LibraryChannelProfiles.Remove(EvroTra.Kernel.LibraryChannelProfiles.FindByName(item.Text));
                }
            }
            FillBrowserProfileCurves();
        }
        /// <summary>
        /// Follows the same flow as InsertFrontCurveClick with the test reversed: only open curves
        /// are accepted, and they are stored as Profile entries in LibraryChannelProfiles.
        /// </summary>
        private void BInsertProfileCurveClick(object sender, EventArgs e){
            Hide();
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            Visible = false;
            Rhino.DocObjects.ObjRef[] objRefs;
            var result = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves, true,
                                                                ObjectType.Curve,
                                                                out objRefs);
            if (objRefs == null){
                Visible = true;
                Show();
                return;
            }
               bool noError = objRefs.Any();
            foreach (var objRef in objRefs){
                var curve = objRef.Curve().ToNurbsCurve();
                if (curve.IsClosed){
                    DialogResult answer = MessageBox.Show(Localize.The_Curve_must_be_an_open_curve_,
                                                       Localize.AplicationTitle);
                }else{
                    string name = string.Empty;
                    DialogResult dialogResult = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref name);

                    // Here the duplicate search runs before the empty-name test, so an empty name
                    // is still compared against the stored names before being skipped.
                    foreach (var item in EvroTra.Kernel.LibraryChannelProfiles.Curves){
                        if (item.Name == name){
                            DialogResult results = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, name),
                                                                   Application.ProductName,
                                                                   MessageBoxButtons.YesNo);
                            if (results != DialogResult.No) break;
                            Show();
                            return;
                        }
                    }
                    // Curves left with an empty name are dropped without any message.
                    if (name != string.Empty){
                        EvroTra.Geometry.RGCurve item = new EvroTra.Geometry.RGCurve(curve.DuplicateCurve(),
                                                                                                         EvroTra.Geometry.RGCurve.CurveType.Profile,
                                                                                                         name,Guid.NewGuid ());
                        try{
                            EvroTra.Kernel.LibraryChannelProfiles.Add(item, true);
                        } catch{
                            noError = false;
                        }
                    }
                }
            }
            FillBrowserProfileCurves();
            if (!noError){
                MessageBox.Show(Localize.sERRORalgrabar);
            }
            Show();
            Visible = true;
        }
        /// <summary>
        /// Same flow as InsertFrontCurveClick, aimed at LibrarySignetTopCurves with the TopCurve
        /// type. Only closed curves are accepted.
        /// </summary>
        private void B_insert_top_curveClick1(object sender, EventArgs e){
            Hide();
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            Visible = false;
            Rhino.DocObjects.ObjRef[] objRefs;
            
            var result = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_a_closed_curve, true, 
                  ObjectType.Curve,
                  out objRefs);
            if (objRefs == null){
                Visible = true;
                Show();
                return;
            }
            bool noError = objRefs.Any();
            foreach (var objRef in objRefs){
                var curve = objRef.Curve().ToNurbsCurve();
                if (!curve.IsClosed){
                    DialogResult answer = MessageBox.Show(Localize.The_Curve_must_be_a_closed_curve, Localize.AplicationTitle);
                }else
                {
                    string name = string.Empty;
                    InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name,  ref name);
                    if (name != string.Empty){
                        foreach (var item in EvroTra.Kernel.LibrarySignetTopCurves.Curves){
                            if (item.Name == name){
                                DialogResult results = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, name),
                                                                       Application.ProductName,
                                                                       MessageBoxButtons.YesNo);
                                if (results != DialogResult.No) break;
                                Show();
                                return;
                            }
                        }
                        EvroTra.Geometry.RGCurve item2 = new EvroTra.Geometry.RGCurve(curve.DuplicateCurve()
                                                                                                      , EvroTra.Geometry.RGCurve.CurveType.TopCurve
                                                                                                      , name,Guid.NewGuid ());
                        try{
                            EvroTra.Kernel.LibrarySignetTopCurves.Add(item2, true);
                        }
                        catch{
                            noError = false;
                        }
                    }
                }
            }
           
            FillBrowserTopCurves();
            if (!noError)
            {
                MessageBox.Show(Localize.sERRORalgrabar);

            }
            Show();
            Visible = true;
        }
        /// <summary>
        /// Confirm-and-remove for LibrarySignetTopCurves, using the same Text-then-Name lookup as
        /// the bail curves.
        /// </summary>
        private void B_remove_top_curveClick1(object sender, EventArgs e){
            var selectedItemCollection = cff1b7de6f1c0eb4cfe9245b4191a1066.SelectedItems;
            if (selectedItemCollection.Count == 0) return;
            string msg = string.Empty;
            for (int i = 0; i < selectedItemCollection.Count; i++){
                var item = selectedItemCollection[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg), Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes){
                for (int i = 0; i < selectedItemCollection.Count; i++){
                    var item = selectedItemCollection[i];
                    var curve = EvroTra.Kernel.LibrarySignetTopCurves.FindByName(item.Text);
                    if (curve == null) curve = EvroTra.Kernel.LibrarySignetTopCurves.FindByName(item.Name);
                    if (curve != null) EvroTra.Kernel.LibrarySignetTopCurves.Remove(curve);
                }
            }
            FillBrowserTopCurves();
        }
        /// <summary>
        /// Lets the user choose a file that matches the localized Rhino filter and passes its full
        /// path to LibraryMillingStructures.Add. The list is refilled after OK whatever Add
        /// returns, and Cancel changes nothing.
        /// </summary>
        private void B_add_milling_profileClick(object sender, EventArgs e)
        {
            OpenFileDialog opendlg = new OpenFileDialog();

            opendlg.Filter = Localize.sRhinoFiles;
            if (opendlg.ShowDialog() == DialogResult.OK)
            {
                // An empty FileName returns before the library or the list is touched.
                if (string.IsNullOrEmpty(opendlg.FileName)) return;
                bool op = EvroTra.Kernel.LibraryMillingStructures.Add(opendlg.FileName);
                    FillBrowserMillingProfiles();
            }
        }
        /// <summary>
        /// Confirm-and-remove for milling structures. Here the item Text goes straight to
        /// LibraryMillingStructures.Remove instead of an object found by name.
        /// </summary>
        private void B_remove_milling_profileClick(object sender, EventArgs e)
        {
            var selectedItemCollection = cf5236ed8cf5f01100ba73eb2f296e955.SelectedItems;
            if (selectedItemCollection.Count == 0) return;
            string msg = string.Empty;
            for (int i = 0; i < selectedItemCollection.Count; i++)
            {
                var item = selectedItemCollection[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg), Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                for (int i = 0; i < selectedItemCollection.Count; i++)
                {
                    var item = selectedItemCollection[i];
                    
                   bool remove = EvroTra.Kernel.LibraryMillingStructures.Remove(item.Text);
                }
            }
            FillBrowserMillingProfiles();
        }
        private void BClose_Click(object sender, EventArgs e){
        }
        /// <summary>
        /// Hides the dialog, runs the command as a script with echo on, and then closes this
        /// dialog. The dialog is closed whatever RunScript returns.
        /// </summary>
        private void BOpenHotkeys_Click(object sender, EventArgs e){
            Visible = false;
            const string sScript = "_-RunScript( -_RhinoGold_API _HotKeysDlg)";
            bool ok = Rhino.RhinoApp.RunScript(sScript, true);
            Close();
        }
        /// <summary>
        /// Same hide, run and close sequence, for the materials configuration command.
        /// </summary>
        private void BOpenMaterialsDialog_Click(object sender, EventArgs e){
            Visible = false;
            const string sScript = "_-RunScript( -_RhinoGold_API _RGConfigureMaterialsDialogOpen)";
            bool ok = Rhino.RhinoApp.RunScript(sScript, true);
            Close();
        }
        /// <summary>
        /// Picks a new user folder, with the browser starting at the current FolderUserFolder.
        /// </summary>
        private void B_CommonFoldersClick(object sender, EventArgs e){
            FolderBrowserDialog dlg = new FolderBrowserDialog{
                SelectedPath = EvroTra.RhinoGoldSettings.Settings.FolderUserFolder,
                ShowNewFolderButton = true
            };
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK){
                // The setting changes only after OK and only for a folder that exists. The new
                // value is then passed to Register.SaveOnCu together with a fixed key path.
                if (System.IO.Directory.Exists(dlg.SelectedPath)){
                    EvroTra.RhinoGoldSettings.Settings.FolderUserFolder = dlg.SelectedPath;
                    string PathRegisterCurrentUser = @"Software\Torlebex\RhinoGold\Settings";
                    Register.SaveOnCu(PathRegisterCurrentUser, EvroTra.RhinoGoldSettings.Settings.FolderUserFolder);
                }
            }
        }

        /// <summary>
        /// Deletes the selected user files from disk after confirmation, then rebuilds the file
        /// list.
        /// </summary>
        void BDeleteFileClick(object sender, EventArgs e){
            var selectedItemCollection = ce85b4be7964f0b97bf8d544354fd0052.SelectedItems;
            if (selectedItemCollection.Count == 0) return;
            string msg = string.Empty;
            for (int i = 0; i < selectedItemCollection.Count; i++){
                var item = selectedItemCollection[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg), Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes){
                for (int i = 0; i < selectedItemCollection.Count; i++){
                    var item = selectedItemCollection[i];

                    // The full path is FolderUserFolder\RhinoGoldSTD\UserFiles\<item Text>.
                    // File.Delete does nothing for a missing file but throws if the folder itself
                    // is missing.
                    File.Delete(Path.Combine(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderUserFolder,"RhinoGoldSTD","UserFiles"), item.Text));
                }
            }
            FillBrowserFiles();
        }

        /// <summary>
        /// Same deletion flow, for the IGeMModels folder under RhinoGoldSTD.
        /// </summary>
        void BDeleteModelClick(object sender, EventArgs e){
            var selectedItemCollection = cc8b8988449fd07635182ec19db80bc08.SelectedItems;
            if (selectedItemCollection.Count == 0) return;
            string msg = string.Empty;
            for (int i = 0; i < selectedItemCollection.Count; i++){
                var item = selectedItemCollection[i];
                msg += Environment.NewLine + item.Text;
            }
            if (MessageBox.Show(string.Format(Localize.Do_you_want_to_delete_permanently__0__, msg), Localize.AplicationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes){
                for (int i = 0; i < selectedItemCollection.Count; i++){
                    var item = selectedItemCollection[i];
                   
                    File.Delete(Path.Combine(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderUserFolder,"RhinoGoldSTD","IGeMModels"), item.Text));
                }
            }
            FillBrowserModels();

         }
        /// <summary>
        /// For each selected index, finds the gem template named by that item's text, gets its mesh
        /// and adds the mesh to the active Rhino document. The views are redrawn once after the
        /// loop.
        /// </summary>
        private void B_remove_ringClick(object sender, EventArgs e){
            // SelectedIndices gives positions, so each item is read back from Items by its index.
            var selectedItemCollection = cdadea94c297ae44a4e3cee5b2d0795d9.SelectedIndices;
            foreach (int j in selectedItemCollection){
                
                    var item = cdadea94c297ae44a4e3cee5b2d0795d9.Items[j];
                    EvroTra.Geometry.GemTemplate existingGem;
                    bool res = EvroTra.Kernel.LibraryGemTemplates.FindByName(item.Text, out existingGem);
                    Rhino.Geometry.Mesh meshGem;
                    bool resu = existingGem.GetMesh(out meshGem);
                    Guid no =  Rhino.RhinoDoc.ActiveDoc.Objects.Add(meshGem);
                
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Adds the GemMesh of each selected item whose Tag is a Gem to the active document. Items
        /// with any other Tag, or with none, are skipped by the as cast. The views are redrawn once
        /// at the end.
        /// </summary>
        private void B_add_stoneClick(object sender, EventArgs e){
            var selectedItemCollection = c4e1925f684dfc70bf11543410f3e9937.SelectedIndices;
            foreach (int j in selectedItemCollection){
                EvroTra.Geometry.Gem item = c4e1925f684dfc70bf11543410f3e9937.Items[j].Tag as EvroTra.Geometry.Gem;
                if (item != null){
                    Guid no = Rhino.RhinoDoc.ActiveDoc.Objects.Add(item.GemMesh);
                }
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        void BRebindStonesClick(object sender, EventArgs e){
            // Passes the click on to the MRebindStonesClick method of that field, with no work
            // done here.
            c3466ede32d174b9ae972fc57dce9da08.MRebindStonesClick();
        }
        /// <summary>
        /// Same hide, run and close sequence, for the platform configuration command.
        /// </summary>
        void BPlatformConfigClick(object sender, EventArgs e){
            Visible = false;
            const string sScript = "_-RunScript( -_RhinoGold_API _ConfigPlataformDlg)";
            bool ok = Rhino.RhinoApp.RunScript(sScript, true);
            Close();
        }
        /// <summary>
        /// Saves each picked curve as its own .igem file in FolderSplitShankFrontCurves, then
        /// refills the split-shank list.
        /// </summary>
        private void B_insert_bail_curveClick(object sender, EventArgs e){
            
            Hide();
            bool res = Rhino.RhinoApp.ReleaseMouseCapture();
            Visible = false;
            Rhino.DocObjects.ObjRef[] objRefs;
            // IsValidObject filters objects during the pick itself, so only curves it accepts can
            // be chosen at all.
            var result = Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves, true,
                                                                new Rhino.Input.Custom.GetObjectGeometryFilter(IsValidObject),
                                                                out objRefs);
            if (objRefs == null){
                Visible = true;
                Show();
                return;
            }
            
            bool noError = objRefs.Any();
            // The target folder is created when it is absent, before any name checks are made.
            if (!System.IO.Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderSplitShankFrontCurves))
            {
                try{
                    var o = System.IO.Directory.CreateDirectory(EvroTra.RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);
                }catch{
                    return;
                }
            }
            // Existing names are read once and without extensions, so "abc.igem" is compared as
            // "abc". Curves saved later in this loop are not added to the array.
            var files = System.IO.Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);
            files = files.Select(System.IO.Path.GetFileNameWithoutExtension).ToArray();
            // isIdCurve switches the naming mode: once the user names a curve "id curve", each
            // later curve is named automatically from indexId with no prompt.
            bool isIdCurve = false;
            int indexId = 1;
            foreach (var objRef in objRefs){
                var curve = objRef.Curve().ToNurbsCurve();
                string name = (isIdCurve) ? indexId.ToString(CultureInfo.InvariantCulture) : string.Empty;
                if (isIdCurve){
                    // Prepends zeros until the name has three characters, so indexId 1 gives "001"
                    // and 12 gives "012". Values from 100 upward are left as they are.
                    for (; name.Length < 3; name = "0" + name){}
                    indexId++;
                }else{
                    DialogResult dialogResult = InputBox.InputBoxTool(Localize.Curve_Name, Localize.Curve_Name, ref name);
                    // An empty name skips this curve, and the automatic mode stays off.
                    if (string.IsNullOrEmpty(name)) continue;
                }

                if (!isIdCurve){
                    // The match ignores case, so "ID Curve" turns on the automatic mode. This
                    // curve is saved as "Id_curve" and the next one becomes "001".
                    if (name.ToLower() == "id curve"){
                        isIdCurve = true;
                        name = "Id_curve";
                    }
                }

                // A name already in the folder prompts the user. Any answer but No stops the whole
                // loop, while No moves on without saving this curve.
                if (files.Contains(name)){
                    DialogResult results = MessageBox.Show(string.Format(Localize.sAlreadyexistfile, name),
                                                           Application.ProductName,
                                                           MessageBoxButtons.YesNo);
                    if (results != DialogResult.No) break;
                }else{
                    // Wraps the single curve and writes it to name + ".igem". A false result from
                    // Save marks an error, but the loop keeps going.
                    var multipleCurve = new RgMultipleCurve(new []{ curve}, name);
                    if (!multipleCurve.Save(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderSplitShankFrontCurves, name + ".igem"))){
                              
                        noError = false;
                    }
                }
            }
            // The refill and the error report follow the same order as in the other insert
            // handlers.
            FillFrontSplitShankCurves();
            if (!noError){
                DialogResult errorResult = MessageBox.Show(Localize.sERRORalgrabar);

            }
            Show();
            Visible = true;
        }
        /// <summary>
        /// Geometry filter for the pick. It accepts only curves that are open, planar within a
        /// 0.001 tolerance and lying in the world XY plane, and returns false for any other
        /// geometry.
        /// </summary>
        private static bool IsValidObject(RhinoObject rhinoObject, GeometryBase geometry, ComponentIndex componentIndex){
            var curve = geometry as Curve;
            if (curve == null) return false;
            if (curve.IsClosed) return false;
            if (!curve.IsPlanar(0.001)) return false;
            if (!curve.IsInPlane(Plane.WorldXY)) return false;
            return true;
        }
    }
}
