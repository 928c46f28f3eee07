/*
 * Hosts an inset dialog for subdivision clay objects in a shared side panel and acts as a toggle.
 * If an inset panel is already shown, a run records an undo event for its objects and closes it.
 * Otherwise any other dialog is closed and face selection is turned on. The first selected clay
 * object is taken, with a pick prompt when none is selected. It is handed to a new InsetPanel,
 * whose distance changes are kept for the next run.
 */
namespace ClayTools {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using LocalizationGlobal;
    using Localization = LocalizationGlobal.Localization;
    using Triangulation;
    using Rhino;
    using Rhino.Commands;
    using Rhino.DocObjects;
    using Rhino.UI;

    [Guid("4d8ca085-2a26-409d-82cb-ddafbfd10ff4"), IxvanorCommandOptions(ClayType.Advanced, Keys.I, Keys.None)]
    public class ClayInsetCommand : ClayEditToOffCommand
    {
        public ClayInsetCommand() 
        {
        }

        public override string EnglishName 
        {
            get 
            {
                return Localization.Common._ClayInset;
            }
        }

        public override string LocalName 
        {
            get 
            {
                return Localization.Localize._ClayInset;
            }
        }

        private SubdivisionMeshObject resultObject;

        /// <summary>
        /// Starting distance for the next InsetPanel, updated by OnDistanceChanged.
        /// </summary>
        private double initialDistance = 0.1;
        protected override Result RunCommand (RhinoDoc doc, RunMode mode) 
        {
            if (base.RunCommand(doc, mode) != Result.Success)
            {
                return Result.Failure;
            }
            Panels.OpenPanel
                (new Guid(StringResolver.ReadString(809)));
            SharedPanel panel =  SharedPanel.GetInstance();
            if (panel == null) {
                return Result.Failure;
            }
            bool closeOtherPanel = false;
            List<SubdivisionMeshObject> selectedClayVolumeList;
            if (panel.Controls.Count > 0)
            {
                ClayDialogPanel control = (ClayDialogPanel)panel.Controls[0];
                if (control != null)
                {
                    InsetPanel control2 = control as InsetPanel;
                    if (control2 != null)
                    {
                        // The undo event calls ObjectUndoHandler.ShowObjectsOnUndo with the open
                        // panel's object ids. The panel is then closed with true, and the command
                        // ends without opening a new one.
                        bool userDataModified = doc.AddCustomUndoEvent
                            (StringResolver.ReadString(16395), 
                            new EventHandler<CustomUndoEventArgs>(ObjectUndoHandler.ShowObjectsOnUndo), control2.GetObjectIds());

                        control2.ClosePanel(true);
                        return Result.Success;
                    }
                    closeOtherPanel = true;
                }
                else closeOtherPanel = true;

            }
            // Whatever other dialog occupies the panel is closed with false before a new inset
            // panel is added.
            if (closeOtherPanel) {
                ClayDialogPanel panel2 = (ClayDialogPanel)panel.Controls[0];
                if (panel2 != null) {
                    panel2.ClosePanel(false);
                }
            }

            ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Face;
            selectedClayVolumeList = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
            // With nothing selected, the user is asked to pick faces; the command returns Nothing
            // if the pick still leaves no clay object selected.
            if (selectedClayVolumeList.Count == 0)
            {
                bool res = ObjectSelector.PickObjects(string.Format(Localization.Localize.Select_a_face_or_a_group_of_faces, new object[0]), 0, 0);
                selectedClayVolumeList = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
                if (selectedClayVolumeList.Count == 0) {
                    return Result.Nothing;                
                }

            }
            // Only the first selected object goes to the panel, together with the distance kept
            // from the previous run.
            InsetPanel control3 = new InsetPanel(doc, selectedClayVolumeList[0], initialDistance);
            panel.Controls.Add(control3);
                // The handler is attached to a static event on each run, so later distance changes
                // from an InsetPanel update this command's initialDistance.
                InsetPanel.DistanceChanged += new InsetPanel.DistanceChangedHandler(OnDistanceChanged);
            return Result.Success;
        }
        private void OnDistanceChanged(double distance)
        {
            initialDistance = distance;
        }
    }
}
