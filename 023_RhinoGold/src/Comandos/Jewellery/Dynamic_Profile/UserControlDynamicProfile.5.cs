/*
 * Lets the user pick one closed profile curve and one or more rail curves, then runs an
 * interactive preview. The preview shows the profile, sized by the width and depth controls, lying
 * across whichever rail is nearest the cursor. makeDynamicProfile fills _dynamicProfileList with
 * one DynamicProfile per rail. The draw handler in MakeDynamicProfileShowTool reads that list, so
 * the list must be built before the preview starts. The shown code only draws the preview and
 * keeps prompting until the user cancels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RhinoGold.Comandos.Tools.Gemstone;
using RhinoGold.Named_Layers;
using RhinoGold.RhinoGoldServices;
using RhinoGold.RhinoGoldServices.ModelsService.Tools;
using RhinoGold.Structures;
using RhinoGold.Tasks;
using RhinoGold.UI.Controls;
using RhinoGold.Utilities;
using EvroTra.Geometry;
using EvroTra.MachiningTools;
using EvroTra.Structures;
using Rhino;
using Rhino.ApplicationSettings;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.RhinoGoldServices.ModelsService.Factories;
using RhinoGold.Geometries.Inlays;
using RhinoGold.RhinoGoldServices.ModelsService.Tools.Models;
using RhinoGold.Utils;
using Arion.Ring;
using RhinoGold.UI.Management;
using RhinoGold.RhinoGoldServices.ModelsService.Tools.Models.Factories;
using AccountManager.AccountServices;
using RhinoGold.Helpers;

namespace RhinoGold.Comandos.Jewellery.Dynamic_Profile
{
    public partial class UserControlDynamicProfile : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Holds one entry per selected rail, each paired with the same profile curve; it is
        /// replaced on every makeDynamicProfile run and read on every redraw.
        /// </summary>
        private List<DynamicProfile> _dynamicProfileList;

        public UserControlDynamicProfile()
        {
        }

        #region Methods
        private void makeDynamicProfile()
        {
            #region Get Profile and Rails
            Schema tableProfile = CommandTables.SelectSchema("Select Dynamic Profile", selectFilter: ObjectType.Curve);
            // A cancelled or empty selection ends the command silently, and only the first joined
            // object is used as the profile.
            if (tableProfile == null || tableProfile.ObjectsJoin.Count == 0)
                return;
            Curve profileCurve = tableProfile.ObjectsJoin[0].Geometry as Curve;

            // Open profiles are rejected before any rails are asked for.
            if (!profileCurve.IsClosed)
            {
                RhinoApp.WriteLine("This command can't be run on open profiles");
                return;
            }

            Schema tableRails = CommandTables.SelectSchema("Select Dynamic Profile Rails", selectFilter: ObjectType.Curve);
            if (tableRails == null || tableRails.ObjectsJoin.Count == 0)
                return;

            // A fresh list replaces any earlier one, so rails from a previous run never reach this
            // preview.
            _dynamicProfileList = new List<DynamicProfile>();
            foreach (var sc in tableRails.ObjectsJoin)
                _dynamicProfileList.Add(new DynamicProfile(sc.Geometry as Curve, profileCurve));

            #endregion

            MakeDynamicProfileShowTool(profileCurve);
        }

        private void MakeDynamicProfileShowTool(Curve profileCurve)
        {
            DynamicProfile currentDynamicProfile = null;
            Curve currentProfileCurve = profileCurve;

            GetPoint getPoint = new GetPoint();
            getPoint.DynamicDraw += (sender, e) =>
            {
                // With no rails, the plane stays WorldXY and the profile is drawn at the world
                // origin; starting minDist at MaxValue makes the first rail always win.
                Plane planeClosest = Plane.WorldXY;
                double minDist = double.MaxValue;
                foreach (DynamicProfile dynamicProfile in _dynamicProfileList)
                {
                    Curve railCurve = dynamicProfile.RailCurve;
                    double closestT;
                    bool resultClosest = railCurve.ClosestPoint(e.CurrentPoint, out closestT);
                    Point3d closestPoint = railCurve.PointAt(closestT);
                    var distance = closestPoint.DistanceTo(e.CurrentPoint); ;
                    // The strict comparison means that on equal distances the rail earlier in the
                    // list is kept.
                    if (distance < minDist)
                    {
                        minDist = distance;
                        // The frame is centred on the closest rail point with its XY plane normal
                        // to the rail, so mapping WorldXY onto it stands the profile across the
                        // rail.
                        railCurve.PerpendicularFrameAt(closestT, out planeClosest);
                        currentDynamicProfile = dynamicProfile;
                    }
                }

                ////Get Transformation Scale
                double widht = System.Convert.ToDouble(nudWidth.Value);
                double height = System.Convert.ToDouble(nudDepth.Value);
                // The transforms work on a copy, so the captured profile is unchanged between
                // redraws and the scaling does not build up.
                var curveTransformed = currentProfileCurve.DuplicateCurve();
                // Scaling about the world origin comes before the move, so it acts in the
                // profile's own plane; for example, width 2 and depth 0.5 turn a 1 by 1 square
                // into 2 by 0.5.
                var scaled = curveTransformed.Transform(Transform.Scale(Plane.WorldXY, widht, height, 1));
                var resultMove = curveTransformed.Transform(Transform.PlaneToPlane(Plane.WorldXY, planeClosest));

                e.Display.DrawCurve(curveTransformed, Color.Blue);
            };

            getPoint.SetCommandPrompt("Show Dynamic Profile. ESC to exit");
            // Repeating Get keeps the preview alive after each picked point; only Cancel leaves
            // the loop.
            while (true)
            {
                GetResult result = getPoint.Get();
                if (result == GetResult.Cancel)
                    break;
            }
        }
        #endregion
    }
}
