/*
 * Runs a modal progress window that turns the current project into Rhino polysurfaces. On load it
 * asks for X and Y division counts and generates breps. It records which polysurfaces already
 * exist, then adds each brep on a background worker while advancing the bar. When the worker
 * finishes, the pieces are unlocked and selected, a script command runs, and the handler waits for
 * Rhino to go idle. The first polysurface absent from the earlier snapshot is taken as the result.
 * It gets emboss info saved to it, the edited mesh and the individual pieces are deleted, and the
 * window closes. Closing is refused while this sequence is in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using Resources;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino.DocObjects;

namespace RhinoEmboss.Commands.Emboss.OutputSurfaces {
    [CommandStyle(Style.ScriptRunner)]
    public class OutputSurfaceDlg : Form {
        /// <summary>
        /// Mesh being replaced. It is hidden while pieces are added and deleted once a new
        /// polysurface is found.
        /// </summary>
        readonly Guid? mEditingMesh;
        readonly Guid? mEditingCavityCore;
        /// <summary>
        /// Drives a looping bar during the script phase, when the work has no known length.
        /// </summary>
        Timer timer_ChangeMarquesSelectionAging;

        Brep[] mBrep;
        /// <summary>
        /// Snapshot of polysurface IDs taken before anything is added, so the script's result can
        /// be told apart from existing objects.
        /// </summary>
        List<Guid> mRestrictedDraw;
        /// <summary>
        /// IDs of the pieces added by the worker, in order. They are unlocked, selected, and
        /// finally deleted.
        /// </summary>
        List<Guid> mAdded;
        private BackgroundWorker mGenerateBackgrounder;
        /// <summary>
        /// Set from the start of the worker until the idle handler finishes. Closing is cancelled
        /// while it is true.
        /// </summary>
        bool mGenerateInProcess = false;
        private IContainer components;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX_DefaultLayers;
        private Timer timer1;

        /// <summary>
        /// The looping timer is created here rather than in the designer code. At 50 ms per tick
        /// and one step per tick, a full sweep from 0 to 100 takes about five seconds.
        /// </summary>
        public OutputSurfaceDlg(Guid? editingMesh = null, Guid? editingCavityCore = null) {
            mEditingMesh = editingMesh;
            mEditingCavityCore = editingCavityCore;

            InitializeComponent();
            timer_ChangeMarquesSelectionAging = new Timer();
            timer_ChangeMarquesSelectionAging.Tick += new EventHandler(timer_ChangeMarquesSelectionAging_Tick);
            timer_ChangeMarquesSelectionAging.Interval = 50;
        }

        void OutputSurfaceDlg_Load(Object sender, EventArgs e) {
            Application.EnableVisualStyles();
            mGenerateBackgrounder = new BackgroundWorker();
            mGenerateBackgrounder.DoWork += new DoWorkEventHandler(GenerateBackgrounder_Work);
            mGenerateBackgrounder.RunWorkerCompleted += new RunWorkerCompletedEventHandler(GenerateBackgrounder_WorkCompleted);
            var dlg = new ExportSurfaceDlg();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                var divX = dlg.DivisionsX;
                var divY = dlg.DivisionsY;
                // mBrep is assigned only when the user accepts the export dialog; on cancel it
                // stays null, and the form closes without starting the worker.
                mBrep = SessionState.Instance.Project.GenerateBrep(divX, divY);
            } else {
                Close();
                return;
            }
            // Taken before the worker starts, so none of the pieces added later can appear in this
            // list.
            var list = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.PolysrfFilter);
            mRestrictedDraw = new List<Guid>();
            foreach (var ro in list) {
                mRestrictedDraw.Add(ro.Id);
            }
            mGenerateBackgrounder.RunWorkerAsync();
        }

        void GenerateBackgrounder_Work(Object sender, DoWorkEventArgs e) {
            mGenerateInProcess = true;
            mAdded = new List<Guid>();

            // The bar's maximum equals the piece count, and each step sets value i+1. With 3 breps
            // the maximum is 3 and the values are 1, 2, 3, so the bar ends full.
            SetProgressMaximum(mBrep.Length);
            if (mEditingMesh != null) {
                if (RhinoDoc.ActiveDoc.Objects.Find(mEditingMesh.Value) != null) {
                    RhinoDoc.ActiveDoc.Objects.Hide(mEditingMesh.Value, true);
                }
            }

            for (int i = 0; i < mBrep.Length; i++) {
                SetProgressValue(i + 1);
                var brep = mBrep[i];
                var objectAttributes = new ObjectAttributes { WireDensity = -1, };
                var newGuid = RhinoDoc.ActiveDoc.Objects.AddBrep(brep, objectAttributes);
                // Locked objects cannot be selected, so the pieces stay untouched until the
                // completion handler unlocks them.
                RhinoDoc.ActiveDoc.Objects.Lock(newGuid, true);
                mAdded.Add(newGuid);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Switches the bar from counting pieces to a looping display with a message. Resetting the
        /// maximum to 100 matches the tick handler's wrap at 99.
        /// </summary>
        void GenerateBackgrounder_WorkCompleted(Object sender, RunWorkerCompletedEventArgs e) {
            progressBarX_DefaultLayers.TextVisible = true;
            SetProgressMaximum(100);

            ProgressStart(true);
            foreach (var guid in mAdded) {
                var ok = RhinoDoc.ActiveDoc.Objects.Unlock(guid, true);
            }
            SetProgressMessage(Localize.sJoining_Geometry___);
            // Selection is reset to exactly the added pieces before the script runs.
            var rs1 = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            var rs2 = RhinoDoc.ActiveDoc.Objects.Select(mAdded);
            RunJoin();
            // The result is inspected only once Rhino next goes idle, after the script has
            // finished.
            RhinoApp.Idle += new EventHandler(RhinoApp_Idle);
        }

        void RhinoApp_Idle(Object sender, EventArgs e) {
            // Unsubscribes first, so this handler runs once per generation.
            RhinoApp.Idle -= new EventHandler(RhinoApp_Idle);
            var list = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.PolysrfFilter);
            var newList = new List<Guid>();
            foreach (var ro in list) {
                newList.Add(ro.Id);
            }

            foreach (var newGuid in newList) {
                // Only the first ID not in the snapshot is handled; the break at the end of this
                // branch ends the search. If no new polysurface exists, the mesh and pieces are
                // left in place.
                if (mRestrictedDraw.Contains(newGuid) == false) {
                    var ro = RhinoDoc.ActiveDoc.Objects.Find(newGuid);
                    // A missing object ends the search without deleting anything.
                    if (ro == null) { break; }
                    var ok = RhinoEmbossMainUserControl.SaveInfoToRhinoObj(ro.Geometry, Guid.Empty);
                    if (mEditingMesh != null) {
                        if (RhinoDoc.ActiveDoc.Objects.Find(mEditingMesh.Value) != null) {
                            var shown = RhinoDoc.ActiveDoc.Objects.Show(mEditingMesh.Value, true);
                            var unlocked = RhinoDoc.ActiveDoc.Objects.Unlock(mEditingMesh.Value, true);
                            var deleted = RhinoDoc.ActiveDoc.Objects.Delete(mEditingMesh.Value, true);
                        }
                    }

                    // With no recorded pieces the loop ends here, after the mesh has already been
                    // removed.
                    if (mAdded == null || mAdded.Any() == false) { break; }
                    foreach (var guid in mAdded) {
                        var locked = RhinoDoc.ActiveDoc.Objects.Unlock(guid, true);
                        RhinoDoc.ActiveDoc.Objects.Delete(guid, true);
                    }
                    break;
                }
            }
            // Runs whether or not a new polysurface was found, so the window always closes.
            ProgressStart(false);

            mGenerateInProcess = false;
            UpdateViewAndClose();
        }

        private delegate void SetTextDelegate(string val);

        private delegate void SetBoolDelegate(bool val);

        private delegate void VoidDelegate();

        /// <summary>
        /// This helper and the progress setters below share one pattern. Called off the UI thread,
        /// each re-invokes itself through Invoke, which blocks until the UI thread runs it.
        /// </summary>
        void UpdateViewAndClose() {
            if (InvokeRequired) {
                var d = new VoidDelegate(UpdateViewAndClose);
                Invoke(d);
            } else {
                RhinoDoc.ActiveDoc.Views.Redraw();
                Close();
            }
        }

        void RunJoin() {
            if (InvokeRequired) {
                var d = new VoidDelegate(RunJoin);
                var ret = Invoke(d);
            } else {
                // The command text comes from a string table. Passing true echoes it to the
                // command line.
                RhinoApp.RunScript(StringResolver.GetString(28439), true);
            }
        }

        private delegate void SetIntDelegate(int val);

        /// <summary>
        /// Wraps before incrementing. A value of 100 becomes 0 and then 1, so the bar cycles from 1
        /// to 100.
        /// </summary>
        void timer_ChangeMarquesSelectionAging_Tick(Object sender, EventArgs e) {
            if (progressBarX_DefaultLayers.Value > 99)
                progressBarX_DefaultLayers.Value = 0;
            progressBarX_DefaultLayers.Increment(1);
        }

        private void SetProgressValue(int val) {
            if (InvokeRequired) {
                var d = new SetIntDelegate(SetProgressValue);
                // ProgressBars y u no allow cross-thread property access?
                var ret = Invoke(d, new object[] { val });
            } else {
                progressBarX_DefaultLayers.Value = val;
            }
        }

        private void SetProgressMessage(string val) {
            if (InvokeRequired) {
                var d = new SetTextDelegate(SetProgressMessage);
                var ret = Invoke(d, new object[] { val });
            } else {
                progressBarX_DefaultLayers.Text = val;
            }

        }

        private void ProgressStart(bool val) {
            if (InvokeRequired) {
                var d = new SetBoolDelegate(ProgressStart);
                Invoke(d, new object[] { val });
            } else {
                if (val) {
                    timer_ChangeMarquesSelectionAging.Start();
                } else {
                    timer_ChangeMarquesSelectionAging.Stop();
                }
            }
        }

        private void SetProgressMaximum(int val) {
            if (InvokeRequired) {
                var d = new SetIntDelegate(SetProgressMaximum);
                // ProgressBars y u no allow cross-thread property access?
                Invoke(d, new object[] { val });
            } else {
                progressBarX_DefaultLayers.Maximum = val;
            }
        }

        // When they try to close the form, make sure it can.
        private void OutputSurfaceDlg_FormClosing(Object sender, FormClosingEventArgs e) {
            // Also reached by the Close call in the load handler on cancel. At that point the flag
            // is still false, so that close goes through.
            if (mGenerateInProcess) {
                MessageBox.Show(Localize.sRhinoEmbossIsAddingTheSurfaceToRhino, Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                e.Cancel = true;
            }
        }

        // Override the Dispose method to clean up any unmanaged resources or something
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        //WINDOWS FORM DESIGNING AND WIRING... Oy veh!

        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.progressBarX_DefaultLayers = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            this.progressBarX_DefaultLayers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            this.progressBarX_DefaultLayers.Location = new System.Drawing.Point(12, 16);
            this.progressBarX_DefaultLayers.Name = StringResolver.GetString(20129);
            this.progressBarX_DefaultLayers.Size = new System.Drawing.Size(433, 30);
            this.progressBarX_DefaultLayers.TabIndex = 1;
            this.progressBarX_DefaultLayers.Text = StringResolver.GetString(20129);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(457, 63);
            this.Controls.Add(this.progressBarX_DefaultLayers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = StringResolver.GetString(28454);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringResolver.GetString(5850);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutputSurfaceDlg_FormClosing);
            this.Load += new System.EventHandler(this.OutputSurfaceDlg_Load);
            this.ResumeLayout(false);
        }
    }
}
