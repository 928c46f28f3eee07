/*
 * Toggles a session-wide edit mode for clay objects. RunCommand checks the licence, deselects
 * every SubdivisionMeshObject and refuses to run while the shared panel holds a control, then
 * flips Options.EditMode. Switching off disables the gumball and remembers the panel host's
 * useAABB flag. Switching on refreshes each clay object's smoothing and mesh and enables the
 * gumball. Unlike the shape commands, it derives directly from Command and adds no panel of its
 * own.
 */
using ClayTools;
using ClayKernel;
using LocalizationGlobal.Localization;
using LocalizationGlobal;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tao.OpenGl;
using Triangulation;

namespace ClayTools
{
    [Guid("19fe284a-aa89-4ba5-be4d-8bf538042e78")]
    [IxvanorCommandOptions(ClayType.Edit, Keys.Space, Keys.Control)]
    public class ClayEditCommand : Command
    {
        /// <summary>
        /// Copied from the panel host's useAABB only when edit mode is switched off, so the
        /// switch-on branch sees the value from the last switch-off on this instance, or false
        /// before any.
        /// </summary>
        private bool aabbEnabled;

        public ClayEditCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayEdit; }
        }

        public override string LocalName
        {
            get { return Localize._ClayEdit; }
        }

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 检查产品是否有效
            if (!ClayooPlugIn.Session.LicenseInfo.LicenseIsValid()) return Result.Success;

            //取消选择所有模型
            RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject)).ToList().ForEach(obj => obj.Select(false));

            // 检查正在进行的操作
            SharedPanel panel = SharedPanel.GetInstance();
            if (panel != null)
            {
                // Any control in the shared panel means another command is still open; the user is
                // told to accept or cancel it, and this run returns Cancel with the mode
                // untouched.
                if (panel.Controls.Count > 0)
                {
                    MessageBox.Show(
                        Localize.Please_accept_or_cancel_the_current_command_,
                        Localize.Clayoo);
                    return Result.Cancel;
                }
            }

            if (ClayooPlugIn.Session.Options.EditMode)
            {
                // 结束Edit模式
                ClayooPlugIn.Session.Options.EditMode = false;
                GumballManager.GetInstance().SetEnabled(false);
                if (ClayooPlugIn.Session.ClayPanelHost != null)
                {
                    aabbEnabled = ClayooPlugIn.Session.ClayPanelHost.useAABB;
                    if (aabbEnabled)
                    {
                        ClayooPlugIn.Session.ClayPanelHost.UpdateBoundingBox();
                    }
                }
                
                RhinoApp.WriteLine(Localize.Edit_Mode_OFF);
            }
            else
            {
                // 开始Edit模式
                ClayooPlugIn.Session.Options.EditMode = true;

                // 开始进入编辑模式
                foreach (RhinoObject cobj in RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject)).ToList())
                {
                    var clayObject = cobj as SubdivisionMeshObject;
                    if (clayObject != null)
                    {
                        // Each object gets the session's smooth level cast to int before its mesh
                        // is built.
                        clayObject.ApplySmoothingLevel((int)ClayooPlugIn.Session.UserSettings.SmoothLevel);

                        Rhino.Geometry.Mesh m;
                        // With crease angle Disabled, the mesh comes straight from the clay
                        // geometry; any other state goes through BuildDisplayMesh.
                        if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Disabled)
                        {
                            int[] _;
                            m = clayObject.ClayGeometry.GetRhinoMesh(out _);
                        }
                        else
                        {
                            m = clayObject.BuildDisplayMesh();
                        }
                    }
                }

                GumballManager.GetInstance().SetEnabled(true);

                if (aabbEnabled && ClayooPlugIn.Session.ClayPanelHost != null)
                {
                    ClayooPlugIn.Session.ClayPanelHost.UpdateBoundingBox();
                }

                RhinoApp.WriteLine(Localize.Edit_Mode_ON);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();

            return Result.Success;
        }
        #endregion


    }
}
