/*
 * A Windows Form that listens to Rhino's document selection events and runs a gumball drag for
 * each newly selected object. CreateGumball adds the object to a list that keeps growing, replaces
 * the picker with one covering all objects so far, and sets up a base gumball with scale, rotate
 * and menu disabled. It then enables the conduit and enters RunGumball synchronously. Dispose
 * removes the handlers from the static document events.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI.Gumball;
using Rhino.Collections;
using Rhino.DocObjects;
using Icons;

namespace RhinoGold.Comandos.Testing
{
    public class RhinoGumballCtrl : Form
    {
        /// <summary>
        /// Never cleared here, so each new picker receives every object selected since the form was
        /// created.
        /// </summary>
        readonly TransformObjectList _objects;
        BoundingBox _bbox;
        GumballPicker _gx;
        GumballObject _baseGumball;
        /// <summary>
        /// Shared by every picker this form creates and enabled or disabled around each gumball
        /// loop.
        /// </summary>
        readonly GumballDisplayConduit conduit = new GumballDisplayConduit();


        public RhinoGumballCtrl()
        {
            _objects = new TransformObjectList();
            _bbox = BoundingBox.Empty;

            InitializeComponent();
            // Hook into the SelectObjects and DeselectObjects events
            RhinoDoc.SelectObjects += RhinoDocSelectObjects;
            // These document events are static, so the form stays reachable through these handlers
            // until Dispose removes them.
            RhinoDoc.DeselectObjects += RhinoDocDeselectObjects;
        }


        /// <summary>
        /// Repeats picker input while the result is a gumball point, copying the dragged frame into
        /// the base gumball after each drag. Any other result, or a command result other than
        /// Success, ends the loop, and the conduit is then disabled and the views redrawn.
        /// </summary>
        public void RunGumball()
        {
            while (true)
            {
                // Get input until the user presses enter, escape, or right-clicks
                GetResult getResult = _gx.MoveGumball();

                // Disable the gumball conduit
                conduit.Enabled = false;

                // Test if user canceled
                Result commandResult = _gx.CommandResult();
                if (commandResult != Result.Success)
                {
                    break;
                }

                // Check if the user dragged a gumball grip and move the base gumball
                // to the new frame.
                if (_gx.Result() == GetResult.Point)
                {
                    // Outside relocate mode, the transform applied so far becomes the starting
                    // transform for the next drag, so successive drags build on each other.
                    if (conduit.InRelocate == false)
                    {
                        conduit.PreTransform = conduit.TotalTransform;
                    }

                    GumballFrame oldFrame = conduit.Gumball.Frame;
                    RhinoApp.WriteLine("Skybox transform");

                    // The frame is read, edited and assigned back as a whole, taking the dragged
                    // gumball's plane and scale grip distance.
                    GumballFrame newFrame = _baseGumball.Frame;
                    newFrame.Plane = oldFrame.Plane;
                    newFrame.ScaleGripDistance = oldFrame.ScaleGripDistance;
                    _baseGumball.Frame = newFrame;
                }
                else
                {
                    // Not a gumball point
                    break;
                }
            }
            conduit.Enabled = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        void RhinoDocSelectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            if (e.Selected)
            {
                // Each object runs a full blocking gumball loop in turn, so a selection of three
                // objects gives three loops, each with a fresh picker covering all objects
                // collected so far.
                foreach (RhinoObject obj in e.RhinoObjects)
                {
                    CreateGumball(obj);
                }
            }
        }


        void RhinoDocDeselectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
        }


        void CreateGumball(RhinoObject obj)
        {
            // Only one picker exists at a time; the previous one is disposed before it is
            // replaced.
            if (_gx != null)
                _gx.Dispose();

            // Add the object to the downstream transform list
            _objects.Add(obj);

            // Create a bounding box that incorporates geometry + grips
            _bbox.Union(obj.Geometry.GetBoundingBox(false));

            // Allow the user to pick things
            _gx = new GumballPicker(conduit);
            _gx.AddTransformObjects(_objects);

            _baseGumball = new GumballObject();
            // Puts the gumball's X axis along world minus Z and its Y axis along world X, so its Z
            // axis points along world minus Y.
            _baseGumball.SetFromPlane(new Plane(Point3d.Origin, -Vector3d.ZAxis, Vector3d.XAxis));
            GumballAppearanceSettings settings = new GumballAppearanceSettings
            {
                ScaleXEnabled = false,
                ScaleYEnabled = false,
                ScaleZEnabled = false,
                RotateXEnabled = false,
                RotateYEnabled = false,
                RotateZEnabled = false,
                MenuEnabled = false,
                AxisThickness = 4, // Better visibility 
            };
            // Hands the base gumball and these settings to the conduit before enabling it and
            // redrawing.
            conduit.SetBaseGumball(_baseGumball, settings);
            conduit.Enabled = true;

            RhinoDoc.ActiveDoc.Views.Redraw();

            RunGumball();
        }


        /// <summary>
        /// Disposes the designer container and removes both selection handlers before the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                RhinoDoc.SelectObjects -= RhinoDocSelectObjects;
                RhinoDoc.DeselectObjects -= RhinoDocDeselectObjects;
            }
            base.Dispose(disposing);
        }


        Container components;

        void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Rhino Gumball Test";
        }
    }

}
