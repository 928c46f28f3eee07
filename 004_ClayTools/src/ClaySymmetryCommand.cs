/*
 * Puts a picked clay object into symmetry editing and shows the panel that hosts per-object tabs.
 * RunCommand asks the user for one object that passes ObjectSelector.IsMatchingObject and opens
 * the panel through ShowSymmetryPanel. A ClayMesh is then replaced by a new object built with
 * SymmetryInfo.Default, while a SymmetricClayObject gets its tab shown instead. EnableSymmetry is
 * a separate entry point: it needs a valid license, turns DrawBox on and shows the tab for a given
 * object id.
 */
using System;
using System.Windows.Forms;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Triangulation;
using Tao.OpenGl;
using System.Runtime.InteropServices;
using ClayKernel;
using Clayoo.UI.Sculpt;
using Rhino.UI;
using ClayKernel.Symmetry;

namespace ClayTools
{
  [System.Runtime.InteropServices.Guid("b5df9d53-c196-44d3-924a-ba060814ea02")]
  public class ClaySymmetryCommand : Rhino.Commands.Command
  {
    /// <summary>
    /// Set by the constructor, so Instance returns the most recently constructed command object, or
    /// null before any has been constructed.
    /// </summary>
    static ClaySymmetryCommand _inst;

    public ClaySymmetryCommand() { _inst = this; }

    ///<summary>The only instance of the ClaySymmetry command.</summary>
    public static ClaySymmetryCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      get { return Localization.Common._ClaySymmetry; }
    }

    public override string LocalName
    {
      get { return Localization.Localize._ClaySymmetry; }
    }

    internal static void EnableSymmetry(Guid objId)
    {
      // Without a valid license nothing changes, not even DrawBox.
      if (!ClayooPlugIn.Session.LicenseInfo.LicenseIsValid())
        return;

      // DrawBox is switched on before the panel is opened; the basic and smooth view commands
      // return early while it is off.
      ClayooPlugIn.Session.Options.DrawBox = true;

      ObjectTabsPanel panelHost = ShowSymmetryPanel();

      if (panelHost == null) return;
      panelHost.ShowObjectTab(objId);

      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      GetObjectGeometryFilter filter = new GetObjectGeometryFilter(ObjectSelector.IsMatchingObject);
      ObjRef objRef;
      var res = RhinoGet.GetOneObject(Localization.Localize.sSelect_a_Clayoo_Object, false, filter, out objRef);

      // A cancelled or failed pick returns Nothing rather than Failure.
      if (res != Rhino.Commands.Result.Success)
        return Rhino.Commands.Result.Nothing;

      ObjectTabsPanel panelHost = ShowSymmetryPanel();

      // If the panel's first control is not an ObjectTabsPanel, the command fails before the
      // picked object is changed.
      if (panelHost == null)
        return Rhino.Commands.Result.Failure;

      // obj is null when the picked object is not a SubdivisionMeshObject; then neither branch
      // runs and the command still returns Success.
      var obj = objRef.Object() as SubdivisionMeshObject;
      if (obj is ClayMesh)
      {
        // A ClayMesh is rebuilt with default symmetry, the current CreaseAngle and the user's
        // SmoothLevel, and it replaces the picked object; no tab is shown in this branch.
        var newObj = ClayConverter.CreateClayObject(obj.ClayGeometry, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, SymmetryInfo.Default, true);

        bool test = doc.Objects.Replace(objRef, newObj);
      }
      else if (obj is SymmetricClayObject)
      {
        panelHost.ShowObjectTab(objRef.ObjectId);
      }
      return Rhino.Commands.Result.Success;
    }

    /// <summary>
    /// Opens the panel whose id comes from string resource 3366 if it is hidden. It returns the
    /// first control of its MainPanel as an ObjectTabsPanel, or null when the panel is not a
    /// MainPanel or that control has another type.
    /// </summary>
    static ObjectTabsPanel ShowSymmetryPanel()
    {
      Guid id = new Guid(StringResolver.ReadString(3366));
      if (!Panels.IsPanelVisible(id))
        Panels.OpenPanel(id);

      MainPanel panel = Panels.GetPanel(id) as MainPanel;

      Control cont = panel == null ? null : panel.Controls[0];

      ObjectTabsPanel panelHost = cont as ObjectTabsPanel;
      return panelHost;
    }
  }
}
