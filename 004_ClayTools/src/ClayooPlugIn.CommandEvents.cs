/*
 * Reacts to Rhino's command and undo/redo events on behalf of the plug-in. Command_BeginCommand
 * looks up the starting command in clayoocommands, the map built at load. Plug-in commands enable
 * the clay state or give the license manager to the convert session; other commands turn the
 * gumball off while the clay state is enabled. For one tracked command, BeginCommand stores the
 * ids of all SubdivisionMeshObjects in CurrentSelection, and Command_EndCommand hands that list to
 * RestoreExistingObjects, which consumes it. EndCommand also turns the gumball and box selection
 * back on, and undo/redo closes the open clay panel and rebuilds every cage.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;

using Triangulation;

namespace ClayTools
{
  public  partial class ClayooPlugIn
    {
        /// <summary>
        /// Handler for BoxSelectCallback.PickCompleted, subscribed in OnLoad; each picked object is
        /// treated as a cage and receives the pick context to apply the pick itself.
        /// </summary>
        void RhCustomMeshConversion(object sender, PickCompletedEventArgs e)
        {
            foreach (SubdivisionMeshObject rh in e.Objects)
                rh.PerformPick(e.Context);
        }


        private void Command_BeginCommand(object sender, CommandEventArgs e)
        {
            // With no gumball callback there is no clay state to adjust, so the event is ignored.
            if (_commandHandler == null)
                return;

            // The ClayooMesh command is excluded from all handling below, including the
            // tracked-command checks.
            if (e.CommandId == ClayooMesh.Instance.Id)
                return;

            // Check if the invoked command is in our dictionary - Meta Plugin boundary condition.
            if (clayoocommands.ContainsKey(e.CommandId))
            {
                // The license check runs before any state change, for every plug-in command
                // whatever its ClayType.
                CheckLicense();
                ClayType t = clayoocommands[e.CommandId];

                switch (t)
                {
                    case ClayType.Mesh:
                        // Mesh commands switch the clay state on only when it is off and the
                        // sculpt panel is not showing; with the sculpt panel open the state stays
                        // as it is.
                        if (!State.IsEnabled)
                        {
                            if (!IsSculptPanelActive())
                            {
                                State.IsEnabled = true;
                                GumballManager.GetInstance().SetEnabled(true);
                            }
                        }
                        break;
                    case ClayType.Convert:

                        // The convert session gets the license manager only once; a manager that
                        // is already set is kept.
                        if (ConvertClayCommand.Session.Manager == null)
                        {
                            ConvertClayCommand.Session.Manager = licenseManager;
                        }

                        break;
                    default:
                        break;
                }

                // The null check skips recording when InitializeServices has not created the
                // client yet.
                ServiceClient?.Addcommand(e.CommandEnglishName);
            }
            else
            {
                // For other commands, when the clay state is off the method returns here, so the
                // two name checks below run only for plug-in commands or while the state is
                // enabled.
                if (State.IsEnabled)
                {
                    // Rhino doesn't know about our gumball, so it has to be disabled to prevent an error.
                    // It will be re-enabled at EndCommand
                    GumballManager.GetInstance().SetEnabled(false);
                }
                else
                    return;
            }

            if (e.CommandEnglishName == StringResolver.ReadString(747))
            {
                // When this command starts with cages selected, a scripted clay check runs first
                // on the active document.
                if (ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>().Count > 0)
                    ClayDeleteCommand.ExecuteClayCheck(RhinoDoc.ActiveDoc, RunMode.Scripted);
            }

            // This keeps track of all the clay objects present when the command starts.
            if (e.CommandEnglishName == StringResolver.ReadString(760))
            {
                var rh = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject)).ToList();


                // A fresh list replaces any earlier snapshot, so only the latest start of the
                // tracked command counts.
                CurrentSelection = new List<Guid>();
                foreach (var rhObj in rh)
                {
                    CurrentSelection.Add(rhObj.Id);
                }

            }
        }

        /// <summary>
        /// True only when the shared panel exists, hosts at least one control, and its first
        /// control, taken as a ClayDialogPanel, is a SculptPanel.
        /// </summary>
        private bool IsSculptPanelActive()
        {
            SharedPanel panel = SharedPanel.GetInstance();
            if (panel == null)
                return false;
            if (panel.Controls.Count == 0)
                return false;

            ClayDialogPanel dialogPanel = (ClayDialogPanel)panel.Controls[0];
            return dialogPanel is SculptPanel;
        }

        /// <summary>
        /// Clears object and component selection on every cage, then fully selects only cages whose
        /// id is not in the snapshot. For example, with snapshot {A, B}, Face mode, and a new cage
        /// C with 6 faces, C gets indexes 0 to 5 while A and B stay cleared.
        /// </summary>
        void RestoreExistingObjects()
        {
            if (CurrentSelection != null)
            {
                RhinoDoc.ActiveDoc.Objects.UnselectAll();

                var objects = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject)).ToList();

                foreach (var obj in objects)
                {
                    SubdivisionMeshObject cluft = obj as SubdivisionMeshObject;
                    obj.Select(false);

                    if (cluft != null)
                    {

                        cluft.SetSelection(new List<int>(), false);

                        if (!CurrentSelection.Contains(obj.Id))
                        {

                            List<int> indexes = new List<int>();
                            // Object mode uses the single index 0 for the whole object; the other
                            // modes list every component index; any other mode throws.
                            switch (_commandHandler.Selection)
                            {
                                case ClayKernel.SelectionMode.Object:
                                    indexes.Add(0);
                                    break;
                                case ClayKernel.SelectionMode.Face:
                                    for (int i = 0; i < cluft.ClayGeometry.Faces.Length; i++)
                                        indexes.Add(i);
                                    break;
                                case ClayKernel.SelectionMode.Edge:
                                    for (int i = 0; i < cluft.ClayGeometry.Edges.Length; i++)
                                        indexes.Add(i);
                                    break;
                                case ClayKernel.SelectionMode.Vertex:
                                    for (int i = 0; i < cluft.ClayGeometry.Vertices.Length; i++)
                                        indexes.Add(i);
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();

                            }
                            cluft.SetSelection(indexes, false);
                        }
                    }

                }
                // Nulling the snapshot makes a later EndCommand without a new capture restore
                // nothing.
                CurrentSelection = null;
            }
        }



        private void Command_EndCommand(object sender, CommandEventArgs e)
        {
            //This restores the selection after the tracked command has changed it
            if (e.CommandEnglishName == StringResolver.ReadString(760))
                RestoreExistingObjects();

            // Runs only while the clay state is enabled. The gumball comes back only after foreign
            // commands, which BeginCommand turned off. The lock is set only when the finished
            // command matches one resolved name and is released after any other command.
            if (_commandHandler != null && _commandHandler.IsEnabled)
            {
                // Rhino has finished with the command, re-enable the gumball.
                if (!clayoocommands.ContainsKey(e.CommandId))
                    GumballManager.GetInstance().SetEnabled(true);

                GumballManager.GetInstance().SetLock(e.CommandEnglishName.Equals(StringResolver.ReadString(771)));
                    
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            // Box selection is switched back on after every command except one.
            if (e.CommandEnglishName != StringResolver.ReadString(780))
            {
                BoxSelectCallback.SetEnabled(true);
            }
            



            // The distance analysis preview is refreshed only when the session state reports
            // ready.
            if (Session.State.IsReady())
            {
                //Update Distance Panel - Preview Analysis
                DistanceAnalysisHelper.UpdateAnalysis(false);
            }
           
        }


        void Command_UndoRedo(object sender, UndoRedoEventArgs e)
        {
            // prevent this method from getting called before inital program load
            if (_commandHandler==null)
                return;


            if (_commandHandler.IsEnabled)
            {
                // Only at the end of an undo or redo: any open clay dialog panel is closed so it
                // cannot show stale data, then every cage is rebuilt.
                if ((e.IsEndUndo || e.IsEndRedo))
                {
                    SharedPanel dca = SharedPanel.GetInstance();
                    if (dca != null)
                    {
                        if (dca.Controls.Count > 0)
                            ((ClayDialogPanel)dca.Controls[0]).ClosePanel(false);

                    }
                    // Then actually update all cages
                    foreach (SubdivisionMeshObject ffulcage in RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject)))
                        ffulcage.Rebuild(true);
                }
            }
        }
    }
}
