/*
 * Builds the bitmaps shown for nodes of a boolean tree, with one BuildIcon overload each for
 * geometry leaves, operations and groups. Leaves get an icon by object type and operations by
 * operation type. Both then pass through GetImageFromUserObject, which fades the icon of a
 * residual node with CopyWithOpacity and stamps an added or replaced badge on it with
 * AddIconToGhost. Operations can also get an alert or refresh badge. A group's icon depends only
 * on its parent's operation type and on whether it is the main group.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using EvroTra.Geometry.BooleanObjects;
using EvroTra.Objects;
using RhinoGold.Properties;

namespace Icons
{
    internal static class BooleanIconBuilder
    {
        /// <summary>
        /// Used as the alpha scale in CopyWithOpacity rather than as a colour saturation: 0.5
        /// halves each pixel's alpha, so a fully opaque pixel (255) is drawn at about 127.
        /// </summary>
        private const float ResidualIconColorSaturation = 0.5f;

        internal static Bitmap BuildIcon(BooleanGeometryRg node)
        {
            // GetImageFromObjectType throws ArgumentOutOfRangeException when the node's type has
            // no icon mapping, so a new object type needs a case there before it can reach this
            // overload.
            Bitmap image = GetImageFromObjectType(node);
            image = GetImageFromUserObject(node, image);

            return image;
        }

        internal static Bitmap BuildIcon(BooleanGeometryOperation node)
        {
            Bitmap image = GetImageFromOperation(node.OperationType);
            image = GetImageFromUserObject(node, image);
            // The alert badge takes precedence over the refresh badge. Both use ReplaceMode.None,
            // which AddIconToGhost places at the top-left corner, while the residual badge added
            // just above sits at the bottom-left.
            if (node.Error)
                image = AddIconToGhost(image, Resources.BooleanManager_alert_icon, BooleanHelper.ReplaceMode.None);
            else if (node.IsSomeChildModified)
                image = AddIconToGhost(image, Resources.BooleanManager_refresh_icon, BooleanHelper.ReplaceMode.None);
            return image;
        }

        internal static Bitmap BuildIcon(BooleanGeometryGroup node)
        {

            // A group with no parent operation has no icon, and callers must handle the null.
            if (node.Parent == null) return null;

            // Only Difference, Split and Intersection have group icons, and IsMainGroup picks the
            // first-group or second-group image. A group under Union or any other operation type
            // falls through to null.
            switch (node.Parent.OperationType)
            {
                case OperationType.Difference:
                    return node.IsMainGroup ? Resources.BooleanManager_03_boolean_difference_group01 : Resources.BooleanManager_04_boolean_difference_group02;
                case OperationType.Split:
                    return node.IsMainGroup ? Resources.BooleanManager_09_split_group01 : Resources.BooleanManager_10_split_group02;
                case OperationType.Intersection:
                    return node.IsMainGroup ? Resources.BooleanManager_06_intersection_group01 : Resources.BooleanManager_07_intersection_group02;
            }

            return null;
        }

        /// <summary>
        /// Draws bmp into a new bitmap of the same size through a ColorMatrix whose Matrix33 entry
        /// scales alpha by residualValue; the other entries keep the identity, so colours are
        /// unchanged and the source is not modified. If creating or drawing throws, the original
        /// bitmap is returned unfaded, so callers still get an image.
        /// </summary>
        internal static Bitmap CopyWithOpacity(Bitmap bmp, float residualValue)
        {
            try
            {
                var newBitmap = new Bitmap(bmp.Width, bmp.Height);
                using (var graphics = Graphics.FromImage(newBitmap))
                {
                    var cm = new ColorMatrix
                    {
                        Matrix33 = residualValue
                    };
                    var ia = new ImageAttributes();
                    ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                    graphics.DrawImage(bmp, new Rectangle(0, 0, newBitmap.Width, newBitmap.Height), 0, 0,
                        bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);
                }

                return newBitmap;
            }
            catch
            {
                return bmp;
            }
        }

        /// <summary>
        /// Maps each supported object type to its browser icon, and Shell and SignetRingShell share
        /// one icon. Any type without a case reaches the throw at the end.
        /// </summary>
        private static Bitmap GetImageFromObjectType(BooleanGeometryRg node)
        {
            switch (node.Type)
            {
                case RhinoGoldObjectTypes.RIVER:
                    return Resources.ICO_BROWSER_CABOCHON;
                case RhinoGoldObjectTypes.Channel: //8
                    return Resources.ICO_BROWSER_CHANNEL;
                case RhinoGoldObjectTypes.Cutter: //9
                    return Resources.ICO_BROWSER_Cutter;
                case RhinoGoldObjectTypes.Bezel: //11
                    return Resources.ICO_BROWSER_Bezel;
                case RhinoGoldObjectTypes.Head: //12
                    return Resources.ICO_BROWSER_Head;
                case RhinoGoldObjectTypes.Shell:
                    return Resources.ICO_BROWSER_CurveShell;
                case RhinoGoldObjectTypes.DynamicProfile:
                    return Resources.ICO_DYNAMICPROFILE_3;
                case RhinoGoldObjectTypes.Gauge: //15
                    return Resources.ICO_BROWSER_Gauge;
                case RhinoGoldObjectTypes.MillGrainVariant: //16
                    return Resources.ICO_BROWSER_MILLGRAIN;
                case RhinoGoldObjectTypes.Cap: //17
                    return Resources.ICO_BROWSER_Cap;
                case RhinoGoldObjectTypes.Rope: //18
                    return Resources.ICO_BROWSER_Rope;
                case RhinoGoldObjectTypes.Prong: //19
                    return Resources.ICO_BROWSER_Prong;
                case RhinoGoldObjectTypes.Ring: //20
                    return Resources.ICO_BROWSER_Ring;
                case RhinoGoldObjectTypes.SignetRing://21
                    return Resources.ICO_CLAYOO_CREATE_SIGNET_RING;
                case RhinoGoldObjectTypes.Pearl://23
                    return Resources.ICO_BROWSER_PEARL;
                case RhinoGoldObjectTypes.SignetRingShell:
                    return Resources.ICO_BROWSER_CurveShell;
                case RhinoGoldObjectTypes.EternityRing: //29 EternityRing
                    return Resources.ICO_EternityRing;
                case RhinoGoldObjectTypes.Cluster: //30 Cluster
                    return Resources.ICO_Cluster;
                case RhinoGoldObjectTypes.HaloSetting://32 GemsetHalo
                    return Resources.ICO_halo;
                case RhinoGoldObjectTypes.TextPendant: //34
                    return Resources.ICO_PENDANT_BY_TEXT;
                case RhinoGoldObjectTypes.TextRing: //35
                    return Resources.ICO_RING_BY_TEXT;
                case RhinoGoldObjectTypes.CurvePendant: //36 {PedantCurve}
                    return Resources.ICO_PENDANT_BY_CURVE;
                case RhinoGoldObjectTypes.Bail:
                    return Resources.ICO_BAIL;
                case RhinoGoldObjectTypes.Shank:
                    return Resources.ICO_SHANK;
                case RhinoGoldObjectTypes.Band:
                    return Resources.ICO_RG_RING_CRISS_CROSS;
                case RhinoGoldObjectTypes.RingBand: // Stackable Ring
                    return Resources.ICO_BAND;
                case RhinoGoldObjectTypes.RingBasket: // Stackable RingBasKet
                    return Resources.ICO_RING_BASKET;
                case RhinoGoldObjectTypes.RingKnuckle: // Stackable RingKnucle
                    return Resources.ICO_RG_PATTERNED_RING;
                case RhinoGoldObjectTypes.RingHinge: // Stackable RingHinge
                    return Resources.ICO_RING_HINGE;
                case RhinoGoldObjectTypes.RingCathedralUnion: // Stackable RingCathedral
                    return Resources.ICO_RG_CATHEDRAL_RING;
                case RhinoGoldObjectTypes.GemsAndCutter: //10
                    return Resources.gemsAndCuttersTab;
            }

            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Unlisted operation types fall back to the generic object icon instead of throwing,
        /// unlike the object-type lookup.
        /// </summary>
        private static Bitmap GetImageFromOperation(OperationType type)
        {
            switch (type)
            {
                case OperationType.Union: return Resources.BooleanManager_01_boolean_union;
                case OperationType.Difference: return Resources.BooleanManager_02_boolean_difference;
                case OperationType.Split: return Resources.BooleanManager_08_split;
                case OperationType.Intersection: return Resources.BooleanManager_05_intersection;
                default: return Resources.BooleanManager_Bool00_object;
            }
        }

        /// <summary>
        /// A node that is not residual keeps the given image unchanged. A residual node gets a
        /// half-alpha copy with a badge at the bottom-left: the replaced badge if the node is
        /// deleted, otherwise the added badge.
        /// </summary>
        private static Bitmap GetImageFromUserObject(BooleanGeometryBase node, Bitmap bmpNode)
        {
            if (!node.IsResidual)
                return bmpNode;

            return AddIconToGhost(CopyWithOpacity(bmpNode, ResidualIconColorSaturation),
                node.IsDeleted ? Resources.BooleanManager_replaced_icon : Resources.BooleanManager_added_icon,
                BooleanHelper.ReplaceMode.Replace);
        }

        /// <summary>
        /// Draws icon onto ghostImage in place at the icon's own size, without scaling, and returns
        /// that same bitmap. The mode picks the corner: Delete is bottom-right, Keep top-right,
        /// Replace bottom-left and any other mode top-left. For a 32x32 ghost and a 16x16 icon,
        /// Replace gives the point (0, 16). On any exception it shows a message box and returns
        /// null, which BuildIcon passes on to its caller.
        /// </summary>
        private static Bitmap AddIconToGhost(Bitmap ghostImage, Image icon, BooleanHelper.ReplaceMode alignment)
        {
            try
            {
                using (var graph = Graphics.FromImage(ghostImage))
                {
                    var imagePoint = new Point(0, 0);
                    switch (alignment)
                    {
                        case BooleanHelper.ReplaceMode.Delete:
                            imagePoint.X = ghostImage.Width - icon.Width;
                            imagePoint.Y = ghostImage.Height - icon.Height;
                            break;
                        case BooleanHelper.ReplaceMode.Keep:
                            imagePoint.X = ghostImage.Width - icon.Width;
                            break;
                        case BooleanHelper.ReplaceMode.Replace:
                            imagePoint.Y = ghostImage.Height - icon.Height;
                            break;
                    }

                    var imageRect = new Rectangle(imagePoint, icon.Size);
                    graph.DrawImage(icon, imageRect);

                    return ghostImage;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
        }
    }
}
