/*
 * Builds a split-shank ring from the panel's controls. GetParameters reads every input into a
 * SplitShankAdvancedParameters, and SetParameters writes one back while raising
 * c4f4c84c46f9024edb7e1d901ff1ecce1, so Presets_ValueHaveChanged skips rebuilding while the
 * controls are filled. Presets_ValueHaveChanged feeds fresh parameters to
 * c128007b89003fc5cf61fcaffdc745d1d, calls CreateSplitShank(false) and redraws. CreateObject calls
 * CreateSplitShank(true) and then commits the result to the active document as gems, secondary
 * breps and a SplitShankAdvancedObject, with groups. When cf615ca7eaf4dfc148519009b6c0005d1 holds
 * an id, that object is shown and replaced, and the objects listed in
 * cb1ba0e295acb6a40ad8e58f7edacfba3 and c4511dc053588db0f8f9421cf809bcdba are deleted first.
 */
namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    using Extension_Library;
    using RhinoGold;
    using RhinoGold.Comandos.Jewellery.SplitShankAdvanced;
    using RhinoGold.IXVANOR.Controls.RingSelector;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;
    using EvroTra;
    using EvroTra.Geometry;
    using EvroTra.Geometry.SplitShankAdvanced;
    using EvroTra.Objects;
    using Rhino;
    using Rhino.Commands;
    using Rhino.DocObjects;
    using Rhino.DocObjects.Custom;
    using Rhino.Geometry;
    using Rhino.UI;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;

    public partial class SplitShankControl2 : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Returns false without touching the document when c128007b89003fc5cf61fcaffdc745d1d is
        /// null or yields no breps. Otherwise it returns the value of CreateSplitShank(true), which
        /// the document edits that follow do not change.
        /// </summary>
        private bool CreateObject()
        {
            if (c128007b89003fc5cf61fcaffdc745d1d == null)
                return false;

            // Parameters are read fresh from the controls, so the committed geometry matches what
            // the panel shows at this moment rather than the last preview build.
            c128007b89003fc5cf61fcaffdc745d1d.Parameters = GetParameters();
            bool result = c128007b89003fc5cf61fcaffdc745d1d.CreateSplitShank(true);

            // Breps[0] is used below as the main body, so this check keeps that index in range. It
            // runs before any document change, so a failed build leaves the scene as it was.
            if (!c128007b89003fc5cf61fcaffdc745d1d.Breps.Any())
                return false;

            // A non-empty id means an existing object is being rebuilt. That object is made
            // visible again, and the objects in both id lists are deleted, so the gems and
            // supports added below replace them instead of piling up. The Show and Delete results
            // are not checked.
            if (cf615ca7eaf4dfc148519009b6c0005d1 != Guid.Empty)
            {
                bool success = RhinoDoc.ActiveDoc.Objects.Show(cf615ca7eaf4dfc148519009b6c0005d1, true);
                foreach (Guid gem_id in cb1ba0e295acb6a40ad8e58f7edacfba3)
                {
                    bool del = RhinoDoc.ActiveDoc.Objects.Delete(gem_id, true);
                }
                foreach (Guid gem_id in c4511dc053588db0f8f9421cf809bcdba)
                {
                    bool del = RhinoDoc.ActiveDoc.Objects.Delete(gem_id, true);
                }
            }

            List<Guid> survivingGems = new List<Guid>();
            GemTemplate template;
            // The one template found here is used for every gem created in the loop below.
            bool rslt = Kernel.LibraryGemTemplates.FindByName("Generic_Gem", out template);

            // Gems get the default gem material with MaterialFromObject, so the object's own
            // material index applies instead of the layer's.
            int gemIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial, true);
            var attGems = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = gemIndex
            };
            // Each GemPositions entry pairs a placement plane (Key) with a radius (Value). The
            // size set on the gem is the diameter, so a radius of 0.75 gives a size of 1.5.
            foreach (var kvp1 in c128007b89003fc5cf61fcaffdc745d1d.GemPositions)
            {
                var plane = kvp1.Key;
                var radius = kvp1.Value;

                Gem gem = new Gem(template);
                GemSize size;
                rslt = template.GetDefaultSizes(out size);
                size.SetSize(radius * 2);
                rslt = gem.SetSizes(size);
                // The gem is built around WorldXY and then moved by PlaneToPlane, so its local XY
                // lands on the stored plane and its up direction follows that plane's normal.
                gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, plane));
                // The GemObject is given its own duplicate of the gem mesh.
                GemObject obj = new GemObject(gem, gem.GemMesh.DuplicateMesh());
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(obj);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(obj, attGems, true);
                // Ids are collected so the gems can be passed to the final object and grouped at
                // the end.
                survivingGems.Add(obj.Id);
            }

            // The default metal material is used for the secondary breps and for the main object.
            int index = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial, true);
            var att = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = index
            };

            List<Guid> secondarySupports = new List<Guid>();

            // Breps after index 0 become separate document objects with the metal attributes. With
            // a single brep the list stays empty, and no support group is created later.
            if (c128007b89003fc5cf61fcaffdc745d1d.Breps.Count > 1)
            {
                for (int j = 1; j < c128007b89003fc5cf61fcaffdc745d1d.Breps.Count; j++)
                {
                    secondarySupports.Add(c128007b89003fc5cf61fcaffdc745d1d.Breps[j].AddToDoc());
                    bool res = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(secondarySupports.Last(), att, true);
                }
            }

            // The final object carries the parameters, the new gem and support ids, and Breps[0]
            // as its geometry. It also takes the region name and size read from
            // c2bd993c5a76fc8b211460ea0698836a7.
            SplitShankAdvancedObject finalSplitShank = new SplitShankAdvancedObject(c128007b89003fc5cf61fcaffdc745d1d.Parameters,
                    survivingGems, secondarySupports, c128007b89003fc5cf61fcaffdc745d1d.Breps[0], c2bd993c5a76fc8b211460ea0698836a7.GetRegion().Name, c2bd993c5a76fc8b211460ea0698836a7.GetSize());

            // Replace puts the new object in place of the object with the stored id. Without a
            // stored id, a new object is added.
            if (cf615ca7eaf4dfc148519009b6c0005d1 != Guid.Empty)
            {
                bool res = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(cf615ca7eaf4dfc148519009b6c0005d1), finalSplitShank);
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(finalSplitShank);
            }

            // Attributes are applied after adding or replacing, so both paths end up with the
            // metal material.
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(finalSplitShank, att, true);

            // group created and add 
            if (secondarySupports.Any())
                RhinoDoc.ActiveDoc.Groups.Add(
                    new List<Guid>(secondarySupports) {finalSplitShank.Id});
            //group gems
            if (survivingGems.Any())
                RhinoDoc.ActiveDoc.Groups.Add(survivingGems);

            return result;
        }

        /// <summary>
        /// Reads every control into a new parameter set. SetParameters writes the same fields back
        /// with the inverse conversions, so a field added here usually needs a matching line there.
        /// </summary>
        private SplitShankAdvancedParameters GetParameters()
        {
            // The angle control holds degrees and is stored in radians. FrontCurve is the first
            // curve of c4dad8d3950a0e98efec4a7edbc974c77, or null when that control has none.
            var theParameter = new SplitShankAdvancedParameters()
            {
                Angle = RhinoMath.ToRadians((double)c75f66fbf87c406bfd0405c8959930b0f.Value),

                FrontCurve = c4dad8d3950a0e98efec4a7edbc974c77.RhinoCurves?.Any() == true ? c4dad8d3950a0e98efec4a7edbc974c77.RhinoCurves[0] : null,
            };

            // Native points come with a points-per-unit out value. Both are stored so
            // SetParameters can hand them back to SetNativePoints as a pair.
            float ppuSide;
            theParameter.SideNativePoints = c772152161ea48508e93726ecbc6dbfdf.GetNativePoints(out ppuSide);
            float ppuFront;
            theParameter.FrontNativePoints = c4dad8d3950a0e98efec4a7edbc974c77.GetNativePoints(out ppuFront);
            theParameter.PpuFront = ppuFront;
            theParameter.PpuSide = ppuSide;

            theParameter.SideCurves = c772152161ea48508e93726ecbc6dbfdf.RhinoCurves;
            theParameter.SideCurveSymmetry = c772152161ea48508e93726ecbc6dbfdf.CustomMirrorX;
            theParameter.Radius = c2bd993c5a76fc8b211460ea0698836a7.GetRadius();

            theParameter.ShankWidth = Convert.ToDouble(c74a904a4dc461b50797f5893d7e3ea66.Value);
            theParameter.ShankHeight = Convert.ToDouble(c44ce0ba20f65061e8984e2a91fa62bb9.Value);
            theParameter.BranchWidth = Convert.ToDouble(c5e3bc5387b9cf3336364d2575332c1d8.Value);
            theParameter.BranchHeight = Convert.ToDouble(c05b7947854b583a73050cf9b7952c95b.Value);
            theParameter.ProfileBranch = c2125eaf13578009014252fc3af8d0e8c.Profile;
            theParameter.ProfileShank = c9d81527da33498bdd8929e2aeee6e808.Profile;
            theParameter.ProfileCathedral = cd5ab455856e9eb8943ba8199b889fa2a.Profile;
            theParameter.BranchIntersectionHeight = Convert.ToDouble(cbac3bc74438132c26102ac4fb3d8100c.Value);
            theParameter.CathedralEnabled = cd7c6db5f5a1027036c7373edb4abbc9f.Value;
            theParameter.CathedralHeight = Convert.ToDouble(c13f541c9ab567a7eb006ec385b5930e7.Value);
            theParameter.CathedralWidth = Convert.ToDouble(cfe52de93d8e01e07435974bad877b1c5.Value);
            theParameter.BranchAdaptationDistance = Convert.ToDouble(c42a809484aec75d39a4d0f01e38cc69e.Value);
            theParameter.ProfileSegmentsDistance = Convert.ToDouble(cea6636b87a8dea72ac4b38c2ae4c1bca.Value);
            theParameter.MindistanceBetweenSegment = Convert.ToDouble(cfb7975a22392e601c4ab9f98c53a7da3.Value);
            // One control drives two fields: any value above zero turns fair correction on, and
            // the same value becomes the fair distance. A value of 0 therefore disables it.
            theParameter.FairCorrection = cbbc1a0d1cb23a5fae5582c3f18c9ed90.Value > 0;
            theParameter.Fairdistance = Convert.ToDouble(cbbc1a0d1cb23a5fae5582c3f18c9ed90.Value);
            theParameter.AdaptationInitialAngle = Convert.ToDouble(c59fa40bfd29edf652c5697d99d23b642.Value);
            theParameter.ProfileSegmentsCount = Convert.ToInt32(c846ca2582c8260360444315825838319.Value);
            theParameter.MindistanceInitProfile = Convert.ToDouble(c9f4df2a99f50fc73b4aef0a06e1d470b.Value);
            // Only the smooth option is read, and an unchecked box means Normal.
            theParameter.SegmentationMode = caf12a7b8013aca975bfb1960edf380dc.Checked ? SegmentationMode.Smooth : SegmentationMode.Normal;
            theParameter.RotateCopy = c1fefa68d80b3ab6aae9542b1f43504dc.Value;
            theParameter.ShankBottomWidth = Convert.ToDouble(ca98a4da09f6946957b68f7cae35cca05.Value);
            theParameter.ShanktBottomHeigh = Convert.ToDouble(cc7663dde0c2f334b160952362165ce1c.Value);
            theParameter.MinDistanceProfileRail = Convert.ToDouble(caf2a264ac727e5aaf8777fb29b4864b7.Value);

            theParameter.GemsEnable = c8195110063a39725257de282d0d5c328.Value;
            theParameter.GemsInitialDistance = Convert.ToDouble(cc6d255b6f62108572e792ca99a008c5a.Value);
            theParameter.GemsIntersectionDistance = Convert.ToDouble(c10d00c07af8242681e1b9c8d0851e30f.Value);
            theParameter.GemsWallMargin = Convert.ToDouble(cee4e94c280e03d2f10d8c6802540d401.Value);
            theParameter.GemTemplate = Kernel.LibraryGemTemplates.GetDefaultTemplate();
            // The two gem size controls hold diameters while the parameters hold radii, so a
            // control value of 3 becomes 1.5. SetParameters doubles them back.
            theParameter.GemsMaxRadius = Convert.ToDouble(c5c4e88f7a1c697be54d1a157a4a408b3.Value) / 2;
            theParameter.GemsMinRadius = Convert.ToDouble(c8b72cfd22f01a86ddcfdb25d3d7f21a7.Value) / 2;
            theParameter.GemsDistanceBetween = Convert.ToDouble(c04a73bad849f7e5f878e5c9019ca87fb.Value);
            theParameter.GemsUnderLineDistance = Convert.ToDouble(cb83d7bd90349fd4c5a7166ee6ca4c1fc.Value);

            theParameter.CutterEnabled = cc34a633254e823eaf51a57e5a8c34a58.Value;
            // Corners when checked, Lateral otherwise.
            theParameter.CutterMode = cc08604f8872748d70b803bffb2666583.Checked ? CutterMode.Corners : CutterMode.Lateral;
            theParameter.CutterWallThickessTop = Convert.ToDouble(c692d4ccff50935c1fd02331622f8a2ff.Value);
            theParameter.CutterHeight = Convert.ToDouble(ccf702f27e1d246f1912b5050faf75722.Value);
            theParameter.CutterBottomEnds = Convert.ToDouble(cb9485e4cf37579013cfce70edc76fdd2.Value);
            theParameter.CutterBottomLength = Convert.ToDouble(c38d4e215b2b6004e5f1eca3c9b9dd673.Value);

            theParameter.FishTailEnabled = c2c496218e413cc002a32421d35b3958d.Value;
            theParameter.FishTailHeight = Convert.ToDouble(c7175ca727ea3154da10ddb705a832793.Value);
            theParameter.FishTailwidth = Convert.ToDouble(c6acd8fd80f30bba89437adfd596accc4.Value);
            theParameter.FishTailProfile = c6ecbb420b30a311e2041b0b2cb372201.BaseCurve;

            // These fields are not tied to any control: they are set to off with fixed 1.0 sizes
            // here, and SetParameters does not read them.
            theParameter.ProngSplitEnabled = false;
            theParameter.ProngSplitwidth = 1.0;
            theParameter.ProngSplitHeight = 1.0;

            theParameter.CapRounded = cee055a12cc780144630f2ddd25207602.Value;
            theParameter.CapRoundedHeight = Convert.ToDouble(ca0ee9f2fa9fca2e1cc13b7cd3470ab06.Value);

            return theParameter;
        }

        /// <summary>
        /// Fills the controls from a parameter set, the inverse of GetParameters.
        /// </summary>
        private void SetParameters(SplitShankAdvancedParameters param)
        {
            // The flag stays raised for the whole fill, so Presets_ValueHaveChanged returns early
            // instead of rebuilding once per control change. It is cleared at the end.
            c4f4c84c46f9024edb7e1d901ff1ecce1 = true;

            // Radians are converted back to degrees for the angle control.
            c75f66fbf87c406bfd0405c8959930b0f.Value = Convert.ToDecimal(RhinoMath.ToDegrees(param.Angle));

            c4dad8d3950a0e98efec4a7edbc974c77.SetNativePoints(param.FrontNativePoints, param.PpuFront);
            c772152161ea48508e93726ecbc6dbfdf.SetNativePoints(param.SideNativePoints, param.PpuSide);
            c772152161ea48508e93726ecbc6dbfdf.CustomMirrorX = param.SideCurveSymmetry;

            c2bd993c5a76fc8b211460ea0698836a7.SetRadius(param.Radius, false);

            c74a904a4dc461b50797f5893d7e3ea66.Value = Convert.ToDecimal(param.ShankWidth);
            c44ce0ba20f65061e8984e2a91fa62bb9.Value = Convert.ToDecimal(param.ShankHeight);
            c5e3bc5387b9cf3336364d2575332c1d8.Value = Convert.ToDecimal(param.BranchWidth);
            c05b7947854b583a73050cf9b7952c95b.Value = Convert.ToDecimal(param.BranchHeight);
            c2125eaf13578009014252fc3af8d0e8c.Profile = param.ProfileBranch;
            c9d81527da33498bdd8929e2aeee6e808.Profile = param.ProfileShank;
            cd5ab455856e9eb8943ba8199b889fa2a.Profile = param.ProfileCathedral;
            cbac3bc74438132c26102ac4fb3d8100c.Value = Convert.ToDecimal(param.BranchIntersectionHeight);
            cd7c6db5f5a1027036c7373edb4abbc9f.Value = param.CathedralEnabled;
            c13f541c9ab567a7eb006ec385b5930e7.Value = Convert.ToDecimal(param.CathedralHeight);
            cfe52de93d8e01e07435974bad877b1c5.Value = Convert.ToDecimal(param.CathedralWidth);
            c42a809484aec75d39a4d0f01e38cc69e.Value = Convert.ToDecimal(param.BranchAdaptationDistance);
            cea6636b87a8dea72ac4b38c2ae4c1bca.Value = Convert.ToDecimal(param.ProfileSegmentsDistance);
            cfb7975a22392e601c4ab9f98c53a7da3.Value = Convert.ToDecimal(param.MindistanceBetweenSegment);
            // FairCorrection is not restored on its own. It follows from this value on the next
            // GetParameters read and is on whenever Fairdistance is above zero.
            cbbc1a0d1cb23a5fae5582c3f18c9ed90.Value = Convert.ToDecimal(param.Fairdistance);
            c59fa40bfd29edf652c5697d99d23b642.Value = Convert.ToDecimal(param.AdaptationInitialAngle);
            c846ca2582c8260360444315825838319.Value = Convert.ToDecimal(param.ProfileSegmentsCount);
            c9f4df2a99f50fc73b4aef0a06e1d470b.Value = Convert.ToDecimal(param.MindistanceInitProfile);
            // Both options are set explicitly, so the pair always matches the mode whichever one
            // was checked before.
            caf12a7b8013aca975bfb1960edf380dc.Checked = param.SegmentationMode == SegmentationMode.Smooth;
            c669b426d8d76653bc8ba513ee3b58765.Checked = param.SegmentationMode == SegmentationMode.Normal;
            c1fefa68d80b3ab6aae9542b1f43504dc.Value = param.RotateCopy;
            ca98a4da09f6946957b68f7cae35cca05.Value = Convert.ToDecimal(param.ShankBottomWidth);
            cc7663dde0c2f334b160952362165ce1c.Value = Convert.ToDecimal(param.ShanktBottomHeigh);
            caf2a264ac727e5aaf8777fb29b4864b7.Value = Convert.ToDecimal(param.MinDistanceProfileRail);

            c8195110063a39725257de282d0d5c328.Value = param.GemsEnable;
            cc6d255b6f62108572e792ca99a008c5a.Value = Convert.ToDecimal(param.GemsInitialDistance);
            c10d00c07af8242681e1b9c8d0851e30f.Value = Convert.ToDecimal(param.GemsIntersectionDistance);
            cee4e94c280e03d2f10d8c6802540d401.Value = Convert.ToDecimal(param.GemsWallMargin);
            // Stored radii are doubled back to the diameters the controls show.
            c5c4e88f7a1c697be54d1a157a4a408b3.Value = Convert.ToDecimal(param.GemsMaxRadius * 2);
            c8b72cfd22f01a86ddcfdb25d3d7f21a7.Value = Convert.ToDecimal(param.GemsMinRadius * 2);
            c04a73bad849f7e5f878e5c9019ca87fb.Value = Convert.ToDecimal(param.GemsDistanceBetween);
            cb83d7bd90349fd4c5a7166ee6ca4c1fc.Value = Convert.ToDecimal(param.GemsUnderLineDistance);

            cc34a633254e823eaf51a57e5a8c34a58.Value = param.CutterEnabled;
            // Only one cutter option is set here. GetParameters also reads only this one and
            // treats unchecked as Lateral.
            cc08604f8872748d70b803bffb2666583.Checked = param.CutterMode == CutterMode.Corners;
            c692d4ccff50935c1fd02331622f8a2ff.Value = Convert.ToDecimal(param.CutterWallThickessTop);
            ccf702f27e1d246f1912b5050faf75722.Value = Convert.ToDecimal(param.CutterHeight);
            cb9485e4cf37579013cfce70edc76fdd2.Value = Convert.ToDecimal(param.CutterBottomEnds);
            c38d4e215b2b6004e5f1eca3c9b9dd673.Value = Convert.ToDecimal(param.CutterBottomLength);

            c2c496218e413cc002a32421d35b3958d.Value = param.FishTailEnabled;
            c7175ca727ea3154da10ddb705a832793.Value = Convert.ToDecimal(param.FishTailHeight);
            c6acd8fd80f30bba89437adfd596accc4.Value = Convert.ToDecimal(param.FishTailwidth);
            c6ecbb420b30a311e2041b0b2cb372201.BaseCurve = param.FishTailProfile;

            ca0ee9f2fa9fca2e1cc13b7cd3470ab06.Value = Convert.ToDecimal(param.CapRoundedHeight);
            cee055a12cc780144630f2ddd25207602.Value = param.CapRounded;

            // Clearing the flag turns live rebuilding back on. This method does not itself trigger
            // a rebuild.
            c4f4c84c46f9024edb7e1d901ff1ecce1 = false;
        }

        /// <summary>
        /// Live preview: rebuilds through c128007b89003fc5cf61fcaffdc745d1d with
        /// CreateSplitShank(false) and redraws. This path adds nothing to the document;
        /// CreateObject is the path that commits.
        /// </summary>
        private void Presets_ValueHaveChanged()
        {
            // Skipped while SetParameters is filling the controls.
            if (c4f4c84c46f9024edb7e1d901ff1ecce1)
                return;

            if (c128007b89003fc5cf61fcaffdc745d1d == null)
                return;

            c128007b89003fc5cf61fcaffdc745d1d.Parameters = GetParameters();
            bool result = c128007b89003fc5cf61fcaffdc745d1d.CreateSplitShank(false);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Builds an arc from the current radius and half the angle. For example, Radius 9 and
        /// Angle 60° give a 30° arc of radius 9.
        /// </summary>
        private NurbsCurve CreateBranchCross()
        {
            var parameters = GetParameters();
            // The plane's X axis is world Y and its Y axis is world X. The arc therefore starts on
            // world Y at distance Radius and lies in the world XY plane.
            Arc arc = new Arc(new Plane(Point3d.Origin,Vector3d.YAxis,Vector3d.XAxis),
                parameters.Radius, parameters.Angle/2);
            // Reversing makes the curve start at the arc's far end, which the translation below
            // then moves to the origin.
            arc.Reverse();
            var cross = arc.ToNurbsCurve();
            // A failed conversion is passed on to the caller as null.
            if (cross == null)
                return null;

            // Rebuilds to 5 control points of degree 3, keeping the end tangents.
            cross = (NurbsCurve)cross.Rebuild(5, 3, true);
            // Shifts the curve by minus its start point, so it begins at the origin.
            cross.Translate(new Vector3d(-cross.PointAtStart));
            return cross;
        }

        /// <summary>
        /// Interpolates points along world Y spaced Radius/4 apart, starting at 0. With Radius 8
        /// the points are 0, 2, 4 and 6, so the curve stops short of Radius.
        /// </summary>
        private NurbsCurve CreateBranchProfile()
        {
            var parameters = GetParameters();
            double sep = parameters.Radius/4;
            List<Point3d> lst = new List<Point3d>();
            for (double dist = 0; dist < parameters.Radius; dist += sep)
            {
                lst.Add(new Point3d(0,dist,0));
            }

            // Uses degree 3 interpolation; a null result is returned as null.
            Curve pline = Curve.CreateInterpolatedCurve(lst, 3);
            if (pline == null)
                return null;
            return pline.ToNurbsCurve();
        }

        /// <summary>
        /// Places a point at height radius on world Z and rotates it about world Y by half the
        /// angle control value, so radius 9 and 40° give a 20° rotation. It then redraws the active
        /// views.
        /// </summary>
        private void PreviewPointForAngle()
        {
            var radius = c2bd993c5a76fc8b211460ea0698836a7.GetRadius();
            var angle = RhinoMath.ToRadians((double)c75f66fbf87c406bfd0405c8959930b0f.Value / 2);
            Point3d point = new Point3d(0,0,(float) radius);
            point.Transform(Transform.Rotation(angle,Vector3d.YAxis,Point3d.Origin));

            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        /// <summary>
        /// Outputs x = cos·depth, y = −sin·depth, z = 0, and xs as a copy of y. With an angle of 0
        /// and a depth of 2, x is 2 and y is 0.
        /// </summary>
        private void CircularMulitiplication(double angleDegrees, double branch_depth,
            out double x, out double y, out double z, out double xs)
        {
            // The float casts round both results to single precision before they are stored in the
            // double outputs.
            x = (float)(Math.Cos(angleDegrees) * branch_depth);
            y = (float)((-1) * (Math.Sin(angleDegrees) * branch_depth));
            z = 0;

            xs = y;
        }
    }
}
