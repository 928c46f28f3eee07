/*
 * Handles the events of a background worker for the support control. The work step builds a
 * support Brep from the preview and stores it in a field. Progress reports are copied into a
 * control's Value. On completion, a result array holding a mesh and a list of object ids is
 * unpacked into fields, the listed objects are hidden if a checkbox is checked, and the preview is
 * redrawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using EvroTra.Objects.Support;
using RhinoGold.UI.Controls;
using Rhino.DocObjects.Tables;
using DevComponents.DotNetBar.Controls;
using Rhino.Geometry;
using System.ComponentModel;
using Rhino;
using System.Runtime.InteropServices;
using Rhino.Commands;
using Rhino.Input.Custom;
using Rhino.Input;
using Rhino.DocObjects;
using UI2;
using Renderer.Base.Utilities;
using RhinoGold.Navigator.Objects;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        #region Methods
        void BackgroundWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            c990c73afab9c2583bbc050f91c900603.Value = e.ProgressPercentage;
        }

        void BackgroundWorker1RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Asignar el resultado.
            object[] res = e.Result as object[];
            // A missing result, or one that is not an object array, ends the handler without
            // refreshing the preview.
            if (res == null)
                return;
            if (res[0] != null)
            {
                // Each slot is checked with an as-cast, so a value of the wrong type leaves the
                // existing field unchanged instead of throwing.
                Mesh tempMesh = res[0] as Mesh;
                if (tempMesh != null)
                    this.cabc1ff42ba0ebbcec02479b9d3f0c493 = tempMesh;
            }
            if (res[1] != null)
            {
                List<Guid> tempHide = res[1] as List<Guid>;
                if (tempHide != null)
                    this.ce6571dbef1be0068b18b8994603e14db = tempHide;
                // Objects are hidden only when the checkbox is checked, but a non-null id list is
                // stored either way.
                if (this.c65b5b1a694641eaba57e917e38aafe19.Checked && tempHide != null)
                    if (tempHide.Any())
                        foreach (var objId in tempHide)
                            Rhino.RhinoDoc.ActiveDoc.Objects.Hide(objId, true);
            }

            // This runs whenever the result array exists, even when both slots were null.
            RefreshPreview(true);
        }
        
        void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, and the Brep goes into a field rather than into
            // e.Result.
            this.c48961a30a50635e5c143b65bbf4b5541 = GetSupportBrepFromPreview(this.c1a585847a2fb7c0cfb1cc26af6aedca8);
        }

        #endregion
    }
}
