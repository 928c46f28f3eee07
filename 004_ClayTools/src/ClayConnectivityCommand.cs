/*
 * Prints to the Rhino command line how the selection on a subdivision clay object splits into
 * face-connected groups. RunCommand takes the first selected object and asks Connectivity to group
 * its selected indexes. It then prints each group's members after a running group number. A second
 * pass sorts each group with GetSortEdgeGroups and prints the sorted indexes and the closed flag.
 * If nothing is selected, or the first selected object is not a SubdivisionMeshObject, nothing is
 * printed and the command still returns Success.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LocalizationGlobal;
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
using ClayKernel.Connectivity;
using Clayoo.UI.Sculpt;
using Rhino.UI;

namespace ClayTools
{
  [System.Runtime.InteropServices.Guid("8535fc6b-9a4c-446b-adb0-fe470cf5f049")]
  public class ClayConnectivityCommand : Rhino.Commands.Command
  {
    static ClayConnectivityCommand _inst;
    public ClayConnectivityCommand() { _inst = this; }

    ///<summary>The only instance of this command.</summary>
    public static ClayConnectivityCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      get { return StringResolver.ReadString(17073);; }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // Only the first selected object is examined; any other selected objects are ignored.
      var objs = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList<RhinoObject>();

      if (objs.Count > 0 && objs[0] is SubdivisionMeshObject)
      {
        var cObj = objs[0] as SubdivisionMeshObject;
        // Item1 of the selection tuple holds the selected indexes that are grouped below.
        var indexes = cObj.GetSelection().Item1;
        var contourIs = Connectivity.GetConnectedSelectedGroups(cObj.ClayGeometry, indexes, Connectivity.ConnectionType.Face);

        int count = 0;
        foreach (var contouri in contourIs)
        {
          RhinoApp.WriteLine( StringResolver.ReadString(17122) + count);
          foreach(int  ii in contouri) RhinoApp.Write(ii + StringResolver.ReadString(17135));
          RhinoApp.Write(StringResolver.ReadString(17140));

          count++;
        }

        // The counter is reset so the second listing numbers the groups from zero again, matching
        // the first listing.
        count = 0;
        foreach (var contouri in contourIs)
        {
          RhinoApp.WriteLine(StringResolver.ReadString(17143) + count);
          // GetSortEdgeGroups sets isClose through its out parameter, and it is printed after that
          // group's sorted indexes.
          bool isClose = false;

          foreach (var ii in Connectivity.GetSortEdgeGroups(cObj.ClayGeometry, contouri, out isClose)) RhinoApp.Write(ii + StringResolver.ReadString(17135));
          RhinoApp.Write(StringResolver.ReadString(17170) + isClose);
          RhinoApp.Write(StringResolver.ReadString(17140));
          count++;
        }
      }

      return Rhino.Commands.Result.Success;
    }
  }
}
