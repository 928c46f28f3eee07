/*
 * Keeps the Web3D animation panel's settings and drives the active Rhino viewport for an orbiting
 * capture. SaveSettings joins 24 control values into one semicolon-separated string stored under
 * pluginId, and LoadSettings splits it back by the same positions, so the two must change
 * together. A shared static bitmap holds the logo: LoadSettings fills it from a file path,
 * DrawPreview caches a resized copy in it, and SaveSettings writes it to a temporary PNG.
 * CircleCameraViewports builds the camera orbit points and SetCameraViewports moves the view to
 * one of them. DisableTripodandGrid returns the display state it hides, so RestoreSettings can put
 * it back afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Arion;
using Rhino.Commands;
using Rhino;
using RhinoGold.resources;
using RhinoGold.UI.Controls;
using RMA.Rhino;
using RMA.OpenNURBS;
using Rhino.Geometry;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Animation.Web3D
{
    [CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public partial class UserControlWeb3D : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        #region Static Fields

        /// <summary>
        /// Static, so every instance of this control shares one logo image between loading, preview
        /// drawing and saving.
        /// </summary>
        private static Bitmap bitmap;

        #endregion

        #region Fields

        private string m_Usuario;
        private string rutaSwf;
        /// <summary>
        /// Saved and loaded as two separate fields, X at position 9 and Y at position 10.
        /// </summary>
        private System.Drawing.Point imagePosition;
        private double escalaZoom;
        private Bitmap imgPreview;
        private string m_Formato;
        /// <summary>
        /// Key passed to Register.SaveOnCU and Register.LoadOnCU, so the saved and loaded strings
        /// meet in the same place.
        /// </summary>
        private const string pluginId = "e6b292f0-038c-4ceb-80bc-a5b110ef2e98";

        private const string subkey = "Web3DParams";
        /// <summary>
        /// Set to true only while LoadSettings is assigning stored values to the controls, and
        /// cleared once all of them are set.
        /// </summary>
        private bool isLoading;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.NumericUpDown txtAncho;
        private System.Windows.Forms.NumericUpDown txtAlto;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown txtFrame;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.Slider tbTiempo;
        private DevComponents.DotNetBar.Controls.SwitchButton cbTimer;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.Controls.Slider tbRadius;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.SwitchButton cbCameraOrbit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.Slider txtStartAngle;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.Controls.Slider txtAngle;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.Slider tbZoomX;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.Controls.Slider tbAlpha;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.Controls.SwitchButton cbCamaraPreview;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMarca;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private DevComponents.DotNetBar.Controls.Slider tbImageTransparency;
        private System.Windows.Forms.Label label17;
        private DevComponents.DotNetBar.Controls.SwitchButton cbImgCapture;
        private DevComponents.DotNetBar.Controls.SwitchButton cbMostrarInfo;
        private DevComponents.DotNetBar.Controls.SwitchButton cbSegundos;
        private System.Windows.Forms.Label label18;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.Label label19;
        private DevComponents.DotNetBar.Controls.SwitchButton cbFlip;
        private DevComponents.DotNetBar.Controls.SwitchButton cbMarca;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevComponents.DotNetBar.Controls.SwitchButton cbVueltas;
        private System.Windows.Forms.Label label20;
        private DevComponents.DotNetBar.Controls.SwitchButton cbRepetir;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;

        #endregion Fields

        #region Constructors

        public UserControlWeb3D()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        private void SaveSettings()
        {
            // The logo is stored as a file and only its path goes into the settings string. With
            // no logo the path is empty, which LoadSettings reads as "leave the logo alone".
            string sTmpFile = bitmap == null ? string.Empty : Path.Combine(Path.GetTempPath(), "logo.png");
            if (bitmap!=null)
                bitmap.Save(sTmpFile);
            // Each value's position in this array is its field index in the saved string:
            // cbSegundos is 0, cbRepetir 1, and the logo path 23. LoadSettings reads by these same
            // indices, so reordering or inserting here needs the same change there.
            object[] myobjproperties ={
            this.cbSegundos.Value,
            this.cbRepetir.Value,
            this.cbTimer.Value,
            this.cbVueltas.Value,
            this.txtFrame.Value,
            this.tbTiempo.Value,
            this.txtAncho.Value,
            this.txtAlto.Value,
            this.cbMostrarInfo.Value,
            this.imagePosition.X,
            this.imagePosition.Y,
            this.cbImgCapture.Value,
            this.tbImageTransparency.Value,
            this.cbCameraOrbit.Value,
            this.txtAngle.Value,
            this.txtStartAngle.Value,
            this.tbRadius.Value,
            this.cbCamaraPreview.Value,
            this.cbFlip.Value,
            this.tbAlpha.Value,
            this.tbZoomX.Value,
            this.cbMarca.Value,
            this.txtMarca.Text,
            sTmpFile
            };
            // The format has 24 placeholders, {0} to {23}, one for each array element. A value
            // added here needs a new placeholder, and LoadSettings' minimum count must grow with
            // it.
            string cvString = String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10};{11};{12};{13};{14};{15};{16};{17};{18};{19};{20};{21};{22};{23}", myobjproperties);
            bool isSuccess = Register.SaveOnCU(pluginId, cvString);
        }

        protected void SetPreview(string xmlStr)
        {

        }

        private void LoadSettings()
        {
            // The stored string is cut at every semicolon, so field i here is element i of
            // SaveSettings' array.
            string[] myStr = Register.LoadOnCU(pluginId).Split(';');
            // A string with fewer than 24 fields, including one that was never saved, leaves every
            // control and the logo as they are.
            if (myStr.Count() < 24)
            {
                return;
            }

            isLoading = true;

            // An empty path keeps whatever logo is already in the shared bitmap rather than
            // clearing it.
            if (!string.IsNullOrEmpty(myStr[23]))
            {
                try
                {
                    // A missing or unreadable logo file only clears the bitmap; the rest of the
                    // settings still load. The logo is copied so its source file is not kept
                    // open.
                    using (var fileBitmap = new Bitmap(myStr[23]))
                        bitmap = new Bitmap(fileBitmap);
                }
                catch
                {
                    bitmap = null;
                }   
            }
            // Bool fields are parsed from the "True"/"False" text that String.Format wrote.
            // Numeric fields go to Int32, except txtFrame, which is read back as decimal.
            this.cbSegundos.Value = Convert.ToBoolean(myStr[0]);
            this.cbTimer.Value = Convert.ToBoolean(myStr[2]);
            this.cbVueltas.Value = Convert.ToBoolean(myStr[3]);
            this.txtFrame.Value = Convert.ToDecimal(myStr[4]);
            this.tbTiempo.Value = Convert.ToInt32(myStr[5]);
            this.txtAncho.Value = Convert.ToInt32(myStr[6]);
            this.txtAlto.Value = Convert.ToInt32(myStr[7]);
            this.cbMostrarInfo.Value = Convert.ToBoolean(myStr[8]);
            this.imagePosition.X = Convert.ToInt32(myStr[9]);
            this.imagePosition.Y = Convert.ToInt32(myStr[10]);
            this.cbImgCapture.Value = Convert.ToBoolean(myStr[11]);
            this.tbImageTransparency.Value = Convert.ToInt32(myStr[12]);
            this.cbCameraOrbit.Value = Convert.ToBoolean(myStr[13]);
            this.txtAngle.Value = Convert.ToInt32(myStr[14]);
            this.txtStartAngle.Value = Convert.ToInt32(myStr[15]);
            this.tbRadius.Value = Convert.ToInt32(myStr[16]);
            this.cbCamaraPreview.Value = Convert.ToBoolean(myStr[17]);
            this.cbFlip.Value = Convert.ToBoolean(myStr[18]);
            this.tbAlpha.Value = Convert.ToInt32(myStr[19]);
            this.tbZoomX.Value = Convert.ToInt32(myStr[20]);
            this.cbMarca.Value = Convert.ToBoolean(myStr[21]);
            this.txtMarca.Text = myStr[22];
            // Field 1 is applied last, after all the others. The index, not the order of
            // assignment, is what must match SaveSettings.
            this.cbRepetir.Value = Convert.ToBoolean(myStr[1]);

            isLoading = false;

        }

        /// <summary>
        /// Draws image onto img with its top-left corner at point and its size taken from rect. The
        /// resized copy is kept in the shared static bitmap and reused while its size equals
        /// rect's.
        /// </summary>
        private static void DrawPreview(Image img, Rectangle rect, Bitmap image, System.Drawing.Point point)
        {
            // rect is a struct passed by value, so moving it here does not change the caller's
            // rectangle.
            rect.Location = point;
            Graphics g = Graphics.FromImage(img);  // Create graphics from image
            // Match resolutions of the image and the image being added
            if (Math.Abs(img.HorizontalResolution - image.HorizontalResolution) > 0.001 || Math.Abs(img.VerticalResolution - image.VerticalResolution) > 0.001)
                image.SetResolution(img.HorizontalResolution, img.VerticalResolution);
            // The cache check compares only sizes. A 100x50 rect reuses a 100x50 cached bitmap,
            // while a 120x60 rect builds a new one, even if the image passed in has changed.
            if (bitmap == null || bitmap.Size != rect.Size)
                bitmap = new Bitmap(image, rect.Width, rect.Height);
            g.DrawImage(bitmap, rect.Location);
            g.Dispose();
        }

        /// <summary>
        /// Returns false only when the directory itself has the ReadOnly attribute. No other
        /// permission is checked.
        /// </summary>
        private static bool CanWriteNewFiles(string path)
        {
            DirectoryInfo dInfo = new DirectoryInfo(path);

            if ((dInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                return false;
            return true;
        }

        /// <summary>
        /// Fills on3DPointArray with camera positions on a circle at the camera's height. The orbit
        /// starts at the current camera and goes around either the camera target (cameraByTarget)
        /// or the centre of the scene's bounding box, which is also returned in targetLoc.
        /// </summary>
        private static void CircleCameraViewports(
          int numberOfPoints,
          ref On3dPointArray on3DPointArray,
          ref On3dPoint targetLoc, bool cameraByTarget)
        {
            // The current camera position fixes both the orbit's height and its radius.
            var camPosition = new Rhino.Geometry.Point3d(Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation);


            // Deleted, hidden, grip, light and phantom objects are left out of the bounding box,
            // and locked objects are kept in.
            var memOptions = new Rhino.DocObjects.ObjectEnumeratorSettings
            {
                DeletedObjects = false,
                IncludeGrips = false,
                IncludeLights = false,
                IncludePhantoms = false,
                HiddenObjects = false,
                LockedObjects = true
            };


            var objects = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(memOptions);

            var boundingBox = BoundingBox.Empty;

            foreach (var obj in objects)
                boundingBox.Union(obj.Geometry.GetBoundingBox(false));

            
            // The circle lies in the active construction plane, moved to the camera's Z, so the
            // camera stays at the same height throughout the orbit.
            var plane = new Plane(Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane());
                plane.OriginZ = camPosition.Z;

            Circle circle =  new Circle(); 
            if (cameraByTarget)
            {
                var targetPosition = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraTarget;
                // Orbiting the view's own target keeps the look-at point unchanged. The radius is
                // the distance from the target, lifted to camera height, to the camera.
                targetLoc = targetLoc = new RMA.OpenNURBS.On3dPoint(targetPosition.X, targetPosition.Y, targetPosition.Z);
                var la = new Rhino.Geometry.Point3d(targetPosition);
                la.Z = camPosition.Z;
                plane.Origin = la;
                circle = new Circle(plane, la.DistanceTo(camPosition));
            }
            else
            {
                // targetLoc keeps the box centre's real Z for looking at. Only the circle's centre
                // is taken at camera height, from the centre's X and Y.
                targetLoc = new RMA.OpenNURBS.On3dPoint(boundingBox.Center.X, boundingBox.Center.Y, boundingBox.Center.Z);
                var tgt = new Rhino.Geometry.Point3d(targetLoc.x, targetLoc.y, 0);
                tgt.Z = camPosition.Z;
                plane.Origin = tgt;
                circle = new Circle(plane, tgt.DistanceTo(camPosition));
            }
               
            var nurb = circle.ToNurbsCurve();

            // If no curve can be made, the method returns early and the output array and targetLoc
            // keep whatever they held when this point was reached.
            if (nurb == null) 
                return;

            double t;
            var zz = nurb.ClosestPoint(camPosition, out t);
            var yy = nurb.ChangeClosedCurveSeam(t);
            // The seam is moved to the point closest to the camera, and the curve is then shifted
            // so that it starts exactly at the camera. The orbit therefore begins where the view
            // currently is. The circle's centre was built at the target, at the camera's height.
            var gg = nurb.Translate(camPosition - nurb.PointAtStart);

            // The circle is divided into numberOfPoints segments of equal length, with the ends
            // included. For example, 36 segments on a radius of 10 are each about 2*pi*10/36, or
            // 1.75 units, long.
            var pars = nurb.DivideByCount(numberOfPoints, true);

            on3DPointArray = new RMA.OpenNURBS.On3dPointArray();

            // The parameters are turned into points and copied into a new OpenNURBS array, which
            // replaces the caller's, in the order the curve is walked.
            for (var i = 0; i < pars.Length; i++)
            {
                var pp = nurb.PointAt(pars[i]);
                on3DPointArray
                    .Append((RMA.OpenNURBS.IOn3dPoint)
                        new RMA.OpenNURBS.On3dPoint(pp.X, pp.Y, pp.Z));
            }
        }

        /// <summary>
        /// Copies the active view's viewport, places its camera at cameraLoc looking at targetLoc
        /// with world Z as up, then writes the viewport back and redraws. When there is no active
        /// view, nothing happens.
        /// </summary>
        static void SetCameraViewports(On3dPoint cameraLoc, On3dPoint targetLoc)
        {
            RMA.Rhino.MRhinoView doc = RhUtil.RhinoApp().ActiveView();
            if (null != doc)
            {
                OnViewport viewport = new OnViewport(doc.ActiveViewport().VP());
                bool bRet = viewport.SetCameraLocation((IOn3dPoint) cameraLoc);
                // dir points from the target to the camera. It is negated below so the camera
                // looks toward the target.
                On3dVector dir = new On3dVector((IOn3dVector)(cameraLoc - (IOn3dPoint)targetLoc));
                bRet = viewport.SetCameraUp((IOn3dVector)new On3dVector(0.0, 0.0, 1.0));
                bRet = viewport.SetCameraDirection((IOn3dVector)(-dir));
                bRet = viewport.SetTargetPoint((IOn3dPoint)targetLoc);
                // The edits were made on a copy, so they take effect only when the copy is set
                // back on the view.
                doc.ActiveViewport().SetVP((IOnViewport)viewport, true);
                doc.Redraw();
            }
        }

        /// <summary>
        /// Applies a snapshot taken by DisableTripodandGrid to the active viewport and the tripod
        /// setting. A null snapshot changes nothing.
        /// </summary>
        static void RestoreSettings(ST_Plane_Settings plane_settings)
        {
            if (plane_settings == null)
                return;
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = plane_settings.GridVisible;
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = plane_settings.ConstructionAxesVisible;
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.WorldAxesVisible = plane_settings.WorldAxesVisible;
            EvroTra.RhinoGoldSettings.Settings.ShowTripod = plane_settings.Tripod;
            // This always calls the locked-points helper with true, whatever its state was before
            // DisableTripodandGrid ran.
            DisplayAllLockedPoints(true);
        }

        /// <summary>
        /// Records the active viewport's grid, construction axes, world axes and tripod state, then
        /// turns all of them off. The returned snapshot is what RestoreSettings needs to undo this.
        /// </summary>
        static ST_Plane_Settings DisableTripodandGrid()
        {
            var plane_settings = new ST_Plane_Settings();
            plane_settings.GridVisible = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible;
            plane_settings.ConstructionAxesVisible = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible;
            plane_settings.WorldAxesVisible = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.WorldAxesVisible;
            plane_settings.Tripod = EvroTra.RhinoGoldSettings.Settings.ShowTripod;
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = false;
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = false;
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.WorldAxesVisible = false;
            EvroTra.RhinoGoldSettings.Settings.ShowTripod = false;
            // Calls the locked-points helper with false alongside hiding the grid and axes.
            // RestoreSettings later calls it with true.
            DisplayAllLockedPoints(false);
            return plane_settings;
        }

        /// <summary>
        /// Runs the -_HideAllLockedPts option of the _-RhinoGold command as a script, passing "Yes"
        /// for true and "No" for false. The false argument to RunScript turns off command echo.
        /// </summary>
        private static void DisplayAllLockedPoints(bool DisplayAll)
        {
            string sVisibility = "-_HideAllLockedPts " + (DisplayAll ? "Yes" : "No");
            Rhino.RhinoApp.RunScript(string.Format("_Enter _-RhinoGold {0} _Enter", sVisibility), false);
        }
        #endregion
    }
}
