/*
 * Runs a keyframe animation panel for the active Rhino document: a KeyFrameTrackControl timeline
 * plus picture-box buttons for recording keys, automatic mode, frame navigation, playback, camera
 * settings and video export. Document events keep three things in step: a KeyFrameObject user-data
 * tag on each object, a display-material cache, and the timeline's frames. Moving the time cursor
 * runs BeginFrameStep, DrawObjectsFrameStep and EndFrameStep in that order. The middle step hides
 * animated objects and stores per-object transforms and a camera pose, which a display conduit
 * draws as a preview. The last step shows the objects again and applies the transforms to the
 * document in one undo record. Playback and export run on BackgroundWorkers, and export writes one
 * image per tick before starting an external process on them.
 */
extern alias RenderStudio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using System.Globalization;
using System.Diagnostics;
using System.Threading;
using Rhino.Geometry;
using Rhino.Display;
using RGLocalization;
using Rhino.Render;
using EvroTra.Objects;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using Rhino.Collections;
using Rhino.UI;
using EvroTra.KeyFrame;
using RhinoGold.Properties;
using DevComponents.DotNetBar;
using EvsaVan.Comandos.Animation.KeyframeAnimation.Dialogs;
using RhinoGold.Comandos.Animation.KeyframeAnimation.Dialogs;
using Rhino.Commands;
using Arion;
using Rhino.Runtime;
using Register = EvroTra.Tools.Register;

namespace RhinoGold.Comandos.Animation.KeyframeAnimation.Controls
{
    using Transform = Rhino.Geometry.Transform;
    /// <summary>
    /// The static This property holds the most recently constructed panel, so other code can reach
    /// it without a reference; each constructor call overwrites it.
    /// </summary>
    [CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class KeyFrameUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Delegate types for Control.Invoke, so that work started on worker threads or in document
        /// events re-enters this control on the UI thread with the same arguments.
        /// </summary>
        private delegate void SimulateKeyStrokeDelegate(string str);
        private delegate void AddRhinoObjectDelegate(object sender, RhinoObjectEventArgs e);
        private delegate void RedrawDelegate();
        private delegate void TimeStepDelegate(int val);

        /// <summary>
        /// Ids of the objects selected when the current frame step began; BeginFrameStep replaces
        /// the list each time it runs.
        /// </summary>
        private List<Guid> _selectedObjectIds;
        private static KeyFrameUserControl _this;
        /// <summary>
        /// Maps a registered object's id to its mother id. The constructor fills it from
        /// KeyFrameTools.UnlinkMothers, and RegisterObject adds an id only if it is not already a
        /// key.
        /// </summary>
        public Dictionary<Guid, Guid> RelationShips;
        /// <summary>
        /// Modeless settings dialog; non-null only while it is open, and its Closed handler nulls
        /// it again.
        /// </summary>
        private KeyFrameGlobalSettingsDlg KeyFrameGlobalSettingsDlg;
        /// <summary>
        /// Time the settings dialog last closed; a mouse-up on its button within 300 ms of this is
        /// ignored.
        /// </summary>
        private DateTime _settingsLastClose;
        /// <summary>
        /// Modeless camera dialog; non-null only while open, cleared by
        /// KeyFrameOptionsCameraDlg_Closed.
        /// </summary>
        private KeyFrameOptionsCameraDlg KeyFrameOptionsCameraDlg;
        /// <summary>
        /// Time the camera dialog last closed; used for the same 300 ms guard as
        /// _settingsLastClose.
        /// </summary>
        private DateTime _waturulastclose;
        /// <summary>
        /// Render engine wrapper. It stays null when its constructor throws ArionWraperException,
        /// and every use in this class tests for null first.
        /// </summary>
        private readonly ArionRender RhinoArion;
        /// <summary>
        /// Target file of the current video export. ComputeVideo sets it, and the export worker
        /// clears it when the render environment check fails. Both worker handlers stop early when
        /// it is empty.
        /// </summary>
        private string OutPutPath;
        /// <summary>
        /// Camera mesh in world-XY coordinates; each use duplicates it and moves the copy onto a
        /// camera plane. It is null in first-person mode.
        /// </summary>
        private Mesh _cameraMeshOriginal;
        /// <summary>
        /// When true, the post-draw conduit renders the previews stored in _objectSteps and the
        /// camera preview mesh. DrawObjectsFrameStep sets it; ApplyObjectSteps and playback
        /// completion clear it.
        /// </summary>
        private bool _drawObjectSteps;
        /// <summary>
        /// Gate for registering newly added objects and for automatic keys on transform. It is
        /// switched off while this class moves or creates objects itself, so those changes are not
        /// recorded as user edits.
        /// </summary>
        public bool RegisterObjects;
        /// <summary>
        /// Set when the document replaces an object. While it is set, the delete handler ignores
        /// deletions. The next add event refreshes the cached camera curves or target point instead
        /// of registering, then clears the flag.
        /// </summary>
        private bool bCancelDelete;
        /// <summary>
        /// Runs the playback loop; it supports cancellation, and TogglePlay uses that to stop it.
        /// </summary>
        private readonly BackgroundWorker _playBackgroundWorker;
        /// <summary>
        /// Runs the frame export loop. Its completion handler may start it a second time for the
        /// backward pass of PlayAndBack.
        /// </summary>
        private readonly BackgroundWorker _renderVideoBackgroundWorker;
        /// <summary>
        /// For each object id: the original RhinoObject, plus the transform from its current pose
        /// to its interpolated pose at the cursor. DrawObjectsFrameStep fills it, the conduit draws
        /// it, and ApplyObjectSteps applies and clears it.
        /// </summary>
        private readonly Dictionary<Guid, ObjectStep> _objectSteps;
        /// <summary>
        /// Display material per registered object, made two-sided and used to draw the preview.
        /// RemoveDeletedObjects prunes entries whose object is gone.
        /// </summary>
        private readonly Dictionary<Guid, DisplayMaterial> _displayMaterials;
        /// <summary>
        /// False on a normal export and on the first PlayAndBack pass, true on the second, backward
        /// pass. It changes how many ticks are rendered, the step direction and how frame files are
        /// numbered.
        /// </summary>
        private bool _useTimeRelative;
        /// <summary>
        /// Last frame-file number written in PlayAndBack export; the backward pass numbers its
        /// files from this value plus one.
        /// </summary>
        private int _progresiveSecuence;
        /// <summary>
        /// Camera plane at the cursor, paired with the camera mesh already moved onto it.
        /// Plane.Unset with a null mesh means there is no pending camera step.
        /// </summary>
        private KeyValuePair<Plane, Mesh> _cameraStep;
        /// <summary>
        /// Id of the camera mesh object in the document; Guid.Empty in first-person mode.
        /// </summary>
        private Guid _cameraObjectId;
        /// <summary>
        /// Re-entrancy guard for DrawObjectsFrameStep; set on entry and cleared at the end.
        /// </summary>
        private bool _isDrawingFrameStep;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Timeline control that owns the object and camera frames and the cursor Position.
        /// Position runs from 0 (first frame button) to 1 (last frame button), and the frame-step
        /// code queries it for the states around the cursor.
        /// </summary>
        private KeyFrameTrackControl cfg_KeyFrame;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel RightPanel;
        private System.Windows.Forms.PictureBox cfg_KeyFrame_RenderSettings;
        private System.Windows.Forms.PictureBox picCameraSettings;
        private System.Windows.Forms.PictureBox picRecord;
        private System.Windows.Forms.PictureBox picKeyFrameAutomatic;
        private System.Windows.Forms.PictureBox picCNextFrame;
        private System.Windows.Forms.PictureBox picCFirstFrame;
        private System.Windows.Forms.PictureBox picCPreviousFrame;
        private System.Windows.Forms.PictureBox picCLastFrame;
        private System.Windows.Forms.PictureBox cfg_KeyFrame_Play;

        public KeyFrameUserControl()
        {
            // Mother links are taken before any object is registered, so RegisterObject can tell
            // which ids already have an entry.
            RelationShips = KeyFrameTools.UnlinkMothers();
            // The render wrapper is optional: if it cannot be created, RhinoArion stays null and
            // export falls back to viewport captures or skips renderer checks.
            try
            {
                RhinoArion = new ArionRender();
            }
            catch (Arion.Exceptions.ArionWraperException)
            {
                RhinoArion = null;
            }
            // Publishes this instance through the static property before any handler is hooked.
            This = this;
            _displayMaterials = new Dictionary<Guid, DisplayMaterial>();
            _objectSteps = new Dictionary<Guid, ObjectStep>();

            // Playback can be stopped mid-run: TogglePlay calls CancelAsync and the loop polls
            // CancellationPending once per frame.
            _playBackgroundWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
            _playBackgroundWorker.DoWork += _playBackgroundWorker_DoWork;
            _playBackgroundWorker.RunWorkerCompleted += _playBackgroundWorker_RunWorkerCompleted;

            _renderVideoBackgroundWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
            _renderVideoBackgroundWorker.DoWork += _renderVideoBackgroundWorker_DoWork;
            _renderVideoBackgroundWorker.RunWorkerCompleted += _renderVideoBackgroundWorker_RunWorkerCompleted;

            // Designer setup must run first, because the skin colours, images and tooltips below
            // all touch child controls it creates.
            InitializeComponent();

            // Panel gradient follows the active skin. The skin named by Localize.RhinoGoldSkinName
            // takes colours from its scheme, any other skin gets a flat grey, and with no skin the
            // designer's dark gradient stays.
            if (Rhino.Runtime.Skin.ActiveSkin != null)
            {
                if (Rhino.Runtime.Skin.ActiveSkin.ToString().Contains(Localize.RhinoGoldSkinName))
                {
                    SkinSchemes scheme = EvroTra.RhinoGoldSettings.Settings.SkinScheme;
                    if (scheme == SkinSchemes.White)
                    {
                        panelEx1.Style.BackColor1.Color = Color.FromArgb(254, 254, 254);
                        panelEx1.Style.BackColor2.Color = Color.FromArgb(230, 234, 239);
                    }
                    else if (scheme == SkinSchemes.Default)
                    {
                        panelEx1.Style.BackColor1.Color = Color.FromArgb(51, 51, 51);
                        panelEx1.Style.BackColor2.Color = Color.FromArgb(31, 31, 31);
                    }
                }
                else
                {
                    panelEx1.Style.BackColor1.Color = Color.FromArgb(224, 227, 233);
                    panelEx1.Style.BackColor2.Color = Color.FromArgb(224, 227, 233);
                }
            }

            // Order matters here. UpdateCameraObject creates the camera mesh, which already
            // carries a KeyFrameObject, so RegistFrameStep skips it while tagging every other
            // object. Document events are hooked only after that, and then registration is
            // switched on.
            SetSkinSchemeImages();
            SetToolTips();
            UpdateCameraObject();
            RegistFrameStep();
            RegistEvents(true);
            RegisterObjects = true;
        }

        public static KeyFrameUserControl This
        {
            get { return _this; }
            set { _this = value; }
        }

        /// <summary>
        /// Returns the same constant id on every call.
        /// </summary>
        public static Guid BarId()
        {
            return new Guid("F4CB2BEB-55D3-418b-9006-CDBC90E73A2E");
        }

        /// <summary>
        /// Runs three command strings through KeyFrameTools.ExecuteCommand on the UI thread, one
        /// after another. The middle one embeds the frame file path in double quotes, so a path
        /// with spaces stays one argument. Control.Invoke blocks the calling worker until each
        /// command returns, so the export loop moves on only after all three.
        /// </summary>
        private void SimulateKeyStroke(string str)
        {
            object obj = Invoke(new SimulateKeyStrokeDelegate(KeyFrameTools.ExecuteCommand), Localize.sPurge_shortcut_dialog + " _OK");
            obj = Invoke(new SimulateKeyStrokeDelegate(KeyFrameTools.ExecuteCommand), Localize.sIXVANOR_create_video_command_line_instruction + '"' + str + '"' + Localize.sDoesn_t_make_use_of_video_codec_installed_on_your_system_but_a_bundled_one_);
            Invoke(new SimulateKeyStrokeDelegate(KeyFrameTools.ExecuteCommand), Localize.KeyFrameCloseRenderWindowCommand);
        }

        /// <summary>
        /// Sets only the record button's Enabled state: it is enabled in first-person camera mode,
        /// or when any object, including lights and grips, is selected.
        /// </summary>
        private void ShowHideCameraObjects()
        {
            picRecord.Enabled = EvroTra.KeyFrame.KeyFrameSettings.CameraFirstPerson ||
                                RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(true, true).Any();
        }

        /// <summary>
        /// Only raises bCancelDelete; the delete and add handlers that run afterwards read it, and
        /// the add handler clears it.
        /// </summary>
        private void EventHandlerOnReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            bCancelDelete = true;
        }

        /// <summary>
        /// Deselecting everything clears the timeline's frame selection, repaints it and updates
        /// the record button.
        /// </summary>
        private void EventHandlerOnDeselectAllObjects(object sender, RhinoDeselectAllObjectsEventArgs e)
        {
            cfg_KeyFrame.UnselectAllFrames();
            ReDrawForm();
            ShowHideCameraObjects();
        }

        /// <summary>
        /// Only the timeline frames belonging to the deselected objects are unselected; frames of
        /// other objects keep their selection.
        /// </summary>
        private void EventHandlerOnDeselectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            cfg_KeyFrame.UnselectFramesByObject(e.RhinoObjects.Select(kk => kk.Id).ToArray());
            ShowHideCameraObjects();
            ReDrawForm();
        }

        /// <summary>
        /// A new document drops pending steps, rebuilds or forgets the camera object according to
        /// the mode, and resets the timeline.
        /// </summary>
        void EventHandlerNewDoc(object sender, DocumentEventArgs e)
        {
            ResetKeyFrame();
            cfg_KeyFrame.Refresh();
        }

        /// <summary>
        /// Same reset as for a new document, done when opening begins so the old document's frames
        /// are gone before the file loads.
        /// </summary>
        void EventHandlerOpenDoc(object sender, DocumentOpenEventArgs e)
        {
            ResetKeyFrame();
            cfg_KeyFrame.Refresh();
        }

        /// <summary>
        /// Once the file has loaded, its objects are tagged and given initial frames, and
        /// registration is switched on for later additions.
        /// </summary>
        void EventHandlerEndOpenDoc(object sender, DocumentOpenEventArgs e)
        {
            RegistFrameStep();
            RegisterObjects = true;
        }

        /// <summary>
        /// Selection changes repaint the timeline and may enable the record button.
        /// </summary>
        private void EventHandleronSelectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
            ReDrawForm();
            ShowHideCameraObjects();
        }

        /// <summary>
        /// Undeleting the camera object switches first-person mode off, the reverse of what the
        /// delete handler does. The timeline then restores the frames of the returning object.
        /// </summary>
        private void EventHandlerOnUnDeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (_cameraObjectId == e.ObjectId)
            {
                EvroTra.KeyFrame.KeyFrameSettings.CameraFirstPerson = false;
            }

            cfg_KeyFrame.RestoreObject(e.ObjectId);
            ReDrawForm();
        }

        /// <summary>
        /// Ignored while a replace is in progress. Deleting the camera object switches to
        /// first-person mode. The object's frames are removed, and any other cached entries whose
        /// objects no longer exist are pruned too.
        /// </summary>
        private void OnDeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (bCancelDelete)
                return;
            if (_cameraObjectId == e.ObjectId)
            {
                EvroTra.KeyFrame.KeyFrameSettings.CameraFirstPerson = true;
            }
            cfg_KeyFrame.DeleteObject(e.ObjectId, false);
            RemoveDeletedObjects();
            ReDrawForm();
        }

        void EventHandlerOnAddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // Document events can arrive off the UI thread; the same call is run synchronously on
            // the UI thread and this invocation ends.
            if (InvokeRequired)
            {
                AddRhinoObjectDelegate d = new AddRhinoObjectDelegate(EventHandlerOnAddRhinoObject);

                object o = Invoke(d, new object[] { sender, e });
                return;
            }
            // Nothing is registered while the panel itself holds focus.
            if (Focused)
                return;
            // This add event completes a replace, so the object is not registered again. Instead,
            // if the replaced object is the custom camera path, the target curve or one of the
            // target objects, the cached copy or target midpoint is refreshed. The flag is then
            // cleared.
            if (bCancelDelete)
            {
                if (e.ObjectId == EvroTra.KeyFrame.KeyFrameSettings.CameraCustomCurveID)
                {
                    EvroTra.KeyFrame.KeyFrameSettings.CameraCustomCurve = e.TheObject.Geometry.Duplicate() as Curve;
                }
                if (e.ObjectId == EvroTra.KeyFrame.KeyFrameSettings.CameraTargetCurveID)
                {
                    EvroTra.KeyFrame.KeyFrameSettings.CameraTargetCurve = e.TheObject.Geometry.Duplicate() as Curve;
                }
                if (KeyFrameSettings.CameraTargeObjectsIDs != null)
                {

                    if (KeyFrameSettings.CameraTargeObjectsIDs.Contains((e.ObjectId)))
                    {
                        KeyFrameSettings.CameraTargetPoint = KeyFrameSettings.GetMidPointFromObjects(KeyFrameSettings.CameraTargeObjectsIDs);

                    }
                }
                bCancelDelete = false;
                return;
            }
            // Registration is paused while this class adds or moves objects itself.
            if (!RegisterObjects)
                return;

            // Objects that already carry a KeyFrameObject, such as the camera mesh, keep their
            // existing registration.
            if (e.TheObject.Geometry.UserData.Find(typeof(KeyFrameObject)) as KeyFrameObject == null)
            {
                RegisterObject(e.TheObject);
            }
        }

        /// <summary>
        /// Tags the object with a KeyFrameObject keyed by its id, caches a two-sided display
        /// material, adds the object's initial state as a timeline frame, and records its mother
        /// link. The initial state is computed before the tag is attached.
        /// </summary>
        private void RegisterObject(RhinoObject robj)
        {
            KeyFrameObject obj = new KeyFrameObject(robj.Id);
            KeyFrameState ObjectState = KeyFrameTools.CreateInitialState(robj);

            // Attaching the tag marks the object as registered; the add handler and
            // RegistFrameStep both test for it.
            robj.Geometry.UserData.Add(obj);

            DisplayMaterial displayMaterial = KeyFrameTools.GetMaterialFromOBject(robj);

            KeyFrameTools.MakeTwoSided(displayMaterial);

            // Registering an id again replaces its cached material rather than adding a second
            // entry.
            if (_displayMaterials.ContainsKey(robj.Id))
            {
                _displayMaterials[robj.Id] = displayMaterial;
            }
            else
            {
                _displayMaterials.Add(robj.Id, displayMaterial);
            }
            cfg_KeyFrame.AddOrModifyFrame(ObjectState, obj.Id);

            ReDrawForm();

            // A mother link is stored at most once per id. For objects implementing IGetMother
            // with a non-empty mother id, the link moves into RelationShips and NoMother is then
            // called on the object.
            if (!RelationShips.ContainsKey(robj.Id))
            {
                var objGM = robj as IGetMother;
                if (objGM != null)
                {
                    var motherID = objGM.GetMotherID();
                    if(motherID != Guid.Empty)
                    {
                        RelationShips.Add(robj.Id, motherID);
                        objGM.NoMother();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the cached preview material from the new attributes, so the preview follows
        /// colour or material edits. It runs for any object, registered or not, and adds an entry
        /// when none exists.
        /// </summary>
        private void AttributesChangedEventHandler(object sender, RhinoModifyObjectAttributesEventArgs e)
        {
            DisplayMaterial displayMaterial = KeyFrameTools.GetMaterialFromAtt(e.NewAttributes);

            KeyFrameTools.MakeTwoSided(displayMaterial);

            if (_displayMaterials.ContainsKey(e.RhinoObject.Id))
            {
                _displayMaterials[e.RhinoObject.Id] = displayMaterial;
            }
            else
            {
                _displayMaterials.Add(e.RhinoObject.Id, displayMaterial);
            }
        }

        /// <summary>
        /// Raised by KeyFrameObject when a tagged object is transformed. In automatic mode the
        /// object's new state becomes a key at the cursor time; otherwise nothing is recorded.
        /// </summary>
        private void TransformedEventHandler(object sender, FrameObjectTransformArgs e)
        {
            if (!RegisterObjects)
                return;
            var rhObject = RhinoDoc.ActiveDoc.Objects.Find(e.FrameObject.Id);
            if (KeyFrameSettings.AutomaticMode)
            {

                KeyFrameState obj = e.FrameObject.GetKeyFramestate();
                obj.Position = cfg_KeyFrame.Position;
                // Objects carrying the camera user string feed the camera track. In first-person
                // mode they are keyed as ordinary objects instead.
                if (!string.IsNullOrEmpty(rhObject.Geometry.GetUserString(Localize.KeyFrameCameraUserStringName)))
                {
                    if (!KeyFrameSettings.CameraFirstPerson)
                        cfg_KeyFrame.AddOrModifyCameraFrame(obj);
                    else
                        cfg_KeyFrame.AddOrModifyFrame(obj, e.FrameObject.Id);
                }
                else
                {
                    cfg_KeyFrame.AddOrModifyFrame(obj, e.FrameObject.Id);
                }
                ReDrawForm();

            }
        }

        /// <summary>
        /// Dragging the time cursor maps onto the three frame-step phases: start captures the
        /// selection, each drag tick recomputes the preview, and release applies the transforms.
        /// </summary>
        void EventHandlerKeyFrameStartTimeDragging(object sender, EventArgs e)
        {
            BeginFrameStep();
        }

        void EventHandlerKeyFrameTimeDragging(object sender, KeyFrameTrackEventArgs e)
        {
            DrawObjectsFrameStep();
        }

        void EventHandlerKeyFrameStopTimeDragging(object sender, EventArgs e)
        {
            EndFrameStep();
        }

        /// <summary>
        /// Frame drag events are wired in the designer but take no action here.
        /// </summary>
        void EventHandlerKeyFrameFramesStopDragging(object sender, EventArgs e)
        {
        }

        void EventHandlerKeyFrameFramesDragging(object sender, KeyFrameTrackEventArgs e)
        {
        }

        void EventHandlerKeyFrameFramesStartDragging(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a frame's settings change, the preview is recomputed and applied at once, so the
        /// document shows the new pose without moving the cursor.
        /// </summary>
        void EventHandlerKeyFrame_FrameSettingChanged(object sender, EventArgs e)
        {
            DrawObjectsFrameStep();
            ApplyObjectSteps();
        }

        /// <summary>
        /// A changed trace curve alters the interpolated path, so the pose at the cursor is
        /// recomputed and applied.
        /// </summary>
        void EventHandlerKeyFrameTraceCurveChanged(object sender, EventArgs e)
        {
            DrawObjectsFrameStep();
            ApplyObjectSteps();
        }

        /// <summary>
        /// Hovering a frame changes which tracks the post-draw conduit highlights, so only the
        /// views need a redraw.
        /// </summary>
        void EventHandler_OnOverFrameChanged(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Left and Right step one tick; with Shift they jump to the previous or next keyframe.
        /// Delete removes the selected frames, and any other key hands focus back to the main
        /// window. Afterwards the control that raised the event takes focus again, so repeated
        /// arrow keys keep arriving here.
        /// </summary>
        void EventHandlerPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    // Exact comparison: Shift held together with Ctrl or Alt does not match, so it
                    // falls through to the single-tick step.
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        cfg_KeyFrame_PreviousFrame();
                    }
                    else
                    {
                        cfg_KeyFrame_DecreaseTime(1);
                    }
                    break;
                case Keys.Right:
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        cfg_KeyFrame_NextFrame();
                    }
                    else
                    {
                        cfg_KeyFrame_IncreaseTime(1);
                    }
                    break;
                case Keys.Delete:
                    cfg_KeyFrame.DeleteSelectedFrames();
                    break;
                default:
                    RhinoApp.SetFocusToMainWindow();
                    break;
            }
            this.Refresh();
            Control control = sender as Control;
            if (control != null)
                control.Focus();
        }

        /// <summary>
        /// Picture boxes act as buttons: mouse down shows the clicked image, enter and release show
        /// hover, leave shows normal. Each button's action runs on release.
        /// </summary>
        private void cfg_KeyFrame_Record_MouseDown(object sender, MouseEventArgs e)
        {
            picRecord.Image = _KeyFrameKeyFrameClicked;
        }

        /// <summary>
        /// Releasing the record button keys the selection, or the view camera when nothing is
        /// selected.
        /// </summary>
        private void cfg_KeyFrame_Record_MouseUp(object sender, MouseEventArgs e)
        {
            picRecord.Image = _KeyFrameKeyFrameHover;
            cfg_KeyFrame_RegisterSelectedObjects();
        }

        private void cfg_KeyFrame_Record_MouseEnter(object sender, EventArgs e)
        {
            picRecord.Image = _KeyFrameKeyFrameHover;
        }

        private void cfg_KeyFrame_Record_MouseLeave(object sender, EventArgs e)
        {
            picRecord.Image = _KeyFrameKeyFrameNormal;
        }

        /// <summary>
        /// The automatic button has two image sets; the current AutomaticMode value chooses between
        /// them.
        /// </summary>
        private void picKeyFrameAutomatic_MouseDown(object sender, MouseEventArgs e)
        {
            picKeyFrameAutomatic.Image = EvroTra.KeyFrame.KeyFrameSettings.AutomaticMode ? _KeyFrameButtonAutomaticClickedActive : _KeyFrameButtonAutomaticClicked;
        }

        /// <summary>
        /// Toggles automatic keying and saves the setting immediately. The hover image then
        /// reflects the new state.
        /// </summary>
        private void picKeyFrameAutomatic_MouseUp(object sender, MouseEventArgs e)
        {
            EvroTra.KeyFrame.KeyFrameSettings.AutomaticMode = !EvroTra.KeyFrame.KeyFrameSettings.AutomaticMode;
            EvroTra.KeyFrame.KeyFrameSettings.Save();
            picKeyFrameAutomatic.Image = EvroTra.KeyFrame.KeyFrameSettings.AutomaticMode ? _KeyFrameButtonAutomaticHoverActive : _KeyFrameButtonAutomaticHover;
        }

        private void picKeyFrameAutimatic_MouseEnter(object sender, EventArgs e)
        {
            this.picKeyFrameAutomatic.Image = EvroTra.KeyFrame.KeyFrameSettings.AutomaticMode ? _KeyFrameButtonAutomaticHoverActive : _KeyFrameButtonAutomaticHover;
        }

        private void picKeyFrameAutimatic_LeaveMouse(object sender, EventArgs e)
        {
            this.picKeyFrameAutomatic.Image = EvroTra.KeyFrame.KeyFrameSettings.AutomaticMode ? _KeyFrameButtonAutomaticNormalActive : _KeyFrameButtonAutomaticNormal;
        }

        private void KeyFrame_CameraSettings_MouseDown(object sender, MouseEventArgs e)
        {
            picCameraSettings.Image = _KeyFrameCameraSettingsClicked;
        }

        /// <summary>
        /// Toggles the modeless camera dialog. A release within 300 ms of the dialog's close is
        /// ignored: a close at t followed by a release at t+200 ms does nothing, while t+400 ms
        /// opens it again.
        /// </summary>
        private void KeyFrame_CameraSettings_MouseUp(object sender, MouseEventArgs e)
        {
            picCameraSettings.Image = _KeyFrameCameraSettingsHover;

            var ts = DateTime.Now - _waturulastclose;
            if (ts.TotalMilliseconds < 300)
                return;

            if (KeyFrameOptionsCameraDlg == null)
            {
                KeyFrameOptionsCameraDlg = new KeyFrameOptionsCameraDlg();

                // Places the dialog's bottom edge at the top of the record button. The button's
                // position within RightPanel is moved up by the dialog height, then converted to
                // screen coordinates.
                var k = picRecord.Location;
                k.Y = k.Y - KeyFrameOptionsCameraDlg.Height;
                k = RightPanel.PointToScreen(k);
                KeyFrameOptionsCameraDlg.Location = k;

                KeyFrameOptionsCameraDlg.OnCameraModeChanged += EventKeyFrameOptionsCameraDlg_CameraModeChanged;
                KeyFrameOptionsCameraDlg.Closing += delegate { Rhino.RhinoApp.SetFocusToMainWindow(); };
                KeyFrameOptionsCameraDlg.Closed += KeyFrameOptionsCameraDlg_Closed;
                KeyFrameOptionsCameraDlg.Show(RhinoApp.MainApplicationWindow);
                // The timeline length and font are synced from the settings each time the dialog
                // opens.
                cfg_KeyFrame.Time = EvroTra.KeyFrame.KeyFrameSettings.Time;
                cfg_KeyFrame.SetFontSize();
                ReDrawForm();
                return;
            }
            // A second click while the dialog is open closes it. Close raises Closed, whose
            // handler already disposes the dialog and nulls the field, which is why each later
            // step rechecks for null.
            if (!KeyFrameOptionsCameraDlg.IsDisposed)
            {
                if (KeyFrameOptionsCameraDlg != null)
                    KeyFrameOptionsCameraDlg.Close();
                if (KeyFrameOptionsCameraDlg != null)
                    KeyFrameOptionsCameraDlg.Dispose();
            }
            KeyFrameOptionsCameraDlg = null;
        }

        /// <summary>
        /// A mode change can switch between first-person and object camera, so the camera mesh
        /// object is created or deleted to match.
        /// </summary>
        void EventKeyFrameOptionsCameraDlg_CameraModeChanged(object sender, EventArgs e)
        {
            UpdateCameraObject();
        }

        /// <summary>
        /// Disposes and forgets the dialog, returns focus to the main window, stamps the close time
        /// used by the 300 ms guard, and refreshes the record button.
        /// </summary>
        void KeyFrameOptionsCameraDlg_Closed(object sender, EventArgs e)
        {
            if (KeyFrameOptionsCameraDlg != null)
            {
                if (!KeyFrameOptionsCameraDlg.IsDisposed)
                {
                    KeyFrameOptionsCameraDlg.Dispose();
                }
            }
            KeyFrameOptionsCameraDlg = null;

            RhinoApp.SetFocusToMainWindow();

            _waturulastclose = DateTime.Now;

            ShowHideCameraObjects();
        }

        private void KeyFrame_CameraSettings_MouseEnter(object sender, EventArgs e)
        {
            this.picCameraSettings.Image = _KeyFrameCameraSettingsHover;
        }

        private void KeyFrame_CameraSettings_MouseLeave(object sender, EventArgs e)
        {
            this.picCameraSettings.Image = _KeyFrameCameraSettingsNormal;
        }

        private void cfg_KeyFrame_RenderSettings_MouseDown(object sender, MouseEventArgs e)
        {
            cfg_KeyFrame_RenderSettings.Image = _KeyFrameButtonRenderSettingsClicked;
        }

        /// <summary>
        /// Opens the global settings dialog; the next click closes it. If the dialog reports
        /// CreateVideo when closing, the user picks an output file and ComputeVideo starts from the
        /// tick under the cursor.
        /// </summary>
        private void cfg_KeyFrame_RenderSettings_MouseUp(object sender, MouseEventArgs e)
        {
            var ts = DateTime.Now - _settingsLastClose;
            if (ts.TotalMilliseconds < 300)
                return;

            cfg_KeyFrame_RenderSettings.Image = _KeyFrameButtonRenderSettingsHover;

            if (KeyFrameGlobalSettingsDlg == null)
            {
                KeyFrameGlobalSettingsDlg = new KeyFrameGlobalSettingsDlg();

                System.Drawing.Point p = this.picRecord.Location;
                p.Y = p.Y - KeyFrameGlobalSettingsDlg.Height;
                p = RightPanel.PointToScreen(p);
                KeyFrameGlobalSettingsDlg.Location = p;

                // Local shared by the Closing and Closed lambdas. Closing reads CreateVideo while
                // the dialog still exists; Closed then disposes the dialog and acts on the saved
                // value.
                bool dialogAccepted = false;
                KeyFrameGlobalSettingsDlg.Closing += delegate
                                                         {
                                                             dialogAccepted =
                                                                 KeyFrameGlobalSettingsDlg.CreateVideo;

                                                             cfg_KeyFrame.Time = KeyFrameSettings.Time;
                                                             cfg_KeyFrame.SetFontSize();
                                                             ReDrawForm();
                                                             RhinoApp.SetFocusToMainWindow();
                                                         };

                KeyFrameGlobalSettingsDlg.Closed += delegate
                                                        {
                                                            if (KeyFrameGlobalSettingsDlg != null)
                                                            {
                                                                if (!KeyFrameGlobalSettingsDlg.IsDisposed)
                                                                {
                                                                    KeyFrameGlobalSettingsDlg.Dispose();
                                                                }
                                                            }
                                                            KeyFrameGlobalSettingsDlg = null;
                                                            _settingsLastClose = DateTime.Now;
                                                            RhinoApp.SetFocusToMainWindow();
                                                            if (!dialogAccepted)
                                                                return;
                                                            var dlgSave = new System.Windows.Forms.SaveFileDialog
                                                                              {
                                                                                  RestoreDirectory = true,
                                                                                  Filter = Localize.sMPEG_files_mp4
                                                                              };
                                                            // Cleared before the file dialog, so a cancelled
                                                            // file choice leaves no pending export.
                                                            dialogAccepted = false;
                                                            if (dlgSave.ShowDialog() != DialogResult.OK)
                                                                return;
                                                            // Start tick = total ticks × cursor position,
                                                            // truncated toward zero. For example, 450 ticks at
                                                            // position 0.5 gives 225, and at 0.333 gives 149.
                                                            int initialTick =
                                                                (int) (KeyFrameSettings.GetTicks()*
                                                                       cfg_KeyFrame.Position);
                                                            ComputeVideo(dlgSave.FileName, initialTick);
                                                        };
                // Reset clears the current document's frames, then closes the dialog, which also
                // runs the Closing and Closed handlers above.
                KeyFrameGlobalSettingsDlg.OnResetClicked += delegate
                                                                {
                                                                    cfg_KeyFrame.ResetSameDoc();
                                                                    cfg_KeyFrame.Update();
                                                                    KeyFrameGlobalSettingsDlg.Close();
                                                                };
                KeyFrameGlobalSettingsDlg.Show(RhinoApp.MainApplicationWindow);

                return;
            }
            // Clicking while the dialog is open closes it; its Closed handler then nulls the
            // field.
            if (!KeyFrameGlobalSettingsDlg.IsDisposed)
            {
                KeyFrameGlobalSettingsDlg.Close();
            }
        }

        private void picRenderSettings_MouseEnter(object sender, EventArgs e)
        {
            this.cfg_KeyFrame_RenderSettings.Image = _KeyFrameButtonRenderSettingsHover;
        }

        private void picRenderSettings_MouseLeave(object sender, EventArgs e)
        {
            this.cfg_KeyFrame_RenderSettings.Image = _KeyFrameButtonRenderSettingsNormal;
        }

        private void pictureBox5_MouseDown(object sender, MouseEventArgs e)
        {
            picCFirstFrame.Image = _KeyFrameFirstFrameClicked;
        }

        /// <summary>
        /// Jumps to time 0 and runs a full frame step, so objects are moved to their first pose in
        /// the document.
        /// </summary>
        private void picCFirstFrame_MouseUp(object sender, MouseEventArgs e)
        {
            picCFirstFrame.Image = _KeyFrameFirstFrameHover;
            cfg_KeyFrame.SetPosition(0);
            BeginFrameStep();
            DrawObjectsFrameStep();
            EndFrameStep();
            ReDrawForm();
        }

        private void picCFirstFrame_MouseEnter(object sender, EventArgs e)
        {
            picCFirstFrame.Image = _KeyFrameFirstFrameHover;
        }

        private void picCFirstFrame_LeaveFrame(object sender, EventArgs e)
        {
            picCFirstFrame.Image = _KeyFrameFirstFrameNormal;
        }

        private void pictureBox6_MouseDown(object sender, MouseEventArgs e)
        {
            picCLastFrame.Image = _KeyFrameLastFrameClicked;
        }

        /// <summary>
        /// Jumps to time 1 and runs a full frame step, so objects end in their last pose.
        /// </summary>
        private void picCLastFrame_MouseUp(object sender, MouseEventArgs e)
        {
            picCLastFrame.Image = _KeyFrameLastFrameHover;
            cfg_KeyFrame.SetPosition(1);
            BeginFrameStep();
            DrawObjectsFrameStep();
            EndFrameStep();
            ReDrawForm();
        }

        private void picCLastFrame_MouseEnter(object sender, EventArgs e)
        {
            picCLastFrame.Image = _KeyFrameLastFrameHover;
        }

        private void picLastFrame_LeaveFrame(object sender, EventArgs e)
        {
            picCLastFrame.Image = _KeyFrameLastFrameNormal;
        }

        private void cfg_KeyFrame_PreviousFrame_MouseDown(object sender, MouseEventArgs e)
        {
            picCPreviousFrame.Image = _KeyFrameButtonGotoPreviousFrameClicked;
        }

        /// <summary>
        /// Shift-click jumps to the previous keyframe; a plain click steps back one tick.
        /// </summary>
        private void cfg_KeyFrame_PreviousFrame_MouseUp(object sender, MouseEventArgs e)
        {
            picCPreviousFrame.Image = _KeyFrameButtonGotoPreviousFrameHover;
            if (Control.ModifierKeys == Keys.Shift)
            {
                cfg_KeyFrame_PreviousFrame();
            }
            else
            {
                cfg_KeyFrame_DecreaseTime(1);
            }
        }

        private void picCPreviousFrame_MouseEnter(object sender, EventArgs e)
        {
            picCPreviousFrame.Image = _KeyFrameButtonGotoPreviousFrameHover;
        }

        private void picCPreviousFrame_LeaveFrame(object sender, EventArgs e)
        {
            picCPreviousFrame.Image = _KeyFrameButtonGotoPreviousFrameNormal;
        }

        private void cfg_KeyFrame_NextFrame_MouseDown(object sender, MouseEventArgs e)
        {
            picCNextFrame.Image = _KeyFrameButtonGotoNextFrameClicked;
        }

        /// <summary>
        /// Shift-click jumps to the next keyframe; a plain click steps forward one tick.
        /// </summary>
        private void cfg_KeyFrame_NextFrame_MouseUp(object sender, MouseEventArgs e)
        {
            picCNextFrame.Image = _KeyFrameButtonGotoNextFrameHover;
            if (Control.ModifierKeys == Keys.Shift)
            {
                cfg_KeyFrame_NextFrame();
            }
            else
            {
                cfg_KeyFrame_IncreaseTime(1);
            }
        }

        private void picCNextFrame_MouseEnter(object sender, EventArgs e)
        {
            picCNextFrame.Image = _KeyFrameButtonGotoNextFrameHover;
        }

        private void cfg_KeyFrame_NextFrame_MouseLeave(object sender, EventArgs e)
        {
            picCNextFrame.Image = _KeyFrameButtonGotoNextFrameNormal;
        }

        /// <summary>
        /// Play button images follow the playback worker: the pause set is shown while it is busy.
        /// </summary>
        private void cfg_KeyFrame_Play_MouseDown(object sender, MouseEventArgs e)
        {
            cfg_KeyFrame_Play.Image = _playBackgroundWorker.IsBusy ? _KeyFrameButtonPauseClicked : _KeyFrameButtonPlayClicked;
        }

        /// <summary>
        /// IsBusy is read after the toggle and a 10 ms pause, and the hover image is chosen from
        /// whatever state the worker shows by then.
        /// </summary>
        private void cfg_KeyFrame_Play_MouseUp(object sender, MouseEventArgs e)
        {
            TogglePlay();
            Thread.Sleep(10);
            cfg_KeyFrame_Play.Image = _playBackgroundWorker.IsBusy ? _KeyFrameButtonPauseHover : _KeyFrameButtonPlayHover;
        }

        private void cfg_KeyFrame_Play_MouseEnter(object sender, EventArgs e)
        {
            cfg_KeyFrame_Play.Image = _playBackgroundWorker.IsBusy ? _KeyFrameButtonPauseHover : _KeyFrameButtonPlayHover;
        }

        private void cfg_KeyFrame_Play_MouseLeave(object sender, EventArgs e)
        {
            cfg_KeyFrame_Play.Image = _playBackgroundWorker.IsBusy ? _KeyFrameButtonPauseNormal : _KeyFrameButtonPlayNormal;
        }

        /// <summary>
        /// Aligns the camera mesh object with the camera mode. First-person deletes the object and
        /// clears the camera step. Otherwise the object is created when its id no longer resolves.
        /// Registration is off meanwhile, and the views are redrawn.
        /// </summary>
        private void UpdateCameraObject()
        {
            RegisterObjects = false;
            if (EvroTra.KeyFrame.KeyFrameSettings.CameraFirstPerson)
            {
                RhinoDoc.ActiveDoc.Objects.Delete(_cameraObjectId, true);
                _cameraStep = new KeyValuePair<Plane, Mesh>(Plane.Unset, null);
                _cameraObjectId = Guid.Empty;
                _cameraMeshOriginal = null;
            }
            else if (RhinoDoc.ActiveDoc.Objects.Find(_cameraObjectId) == null)
            {
                _cameraObjectId = cfg_KeyFrame_CreateCameraObject(out _cameraMeshOriginal);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            RegisterObjects = true;
        }

        /// <summary>
        /// Ids are collected first and removed afterwards, because a Dictionary cannot be changed
        /// while it is enumerated. Each stale id also has its frames deleted from the timeline.
        /// </summary>
        private void RemoveDeletedObjects()
        {
            List<Guid> deletedIds = new List<Guid>();
            if (_displayMaterials == null)
                return;
            foreach (KeyValuePair<Guid, DisplayMaterial> pair in _displayMaterials)
            {
                if (RhinoDoc.ActiveDoc.Objects.Find(pair.Key) == null)
                    deletedIds.Add(pair.Key);
            }
            if (deletedIds.Any())
            {
                foreach (Guid id in deletedIds)
                {
                    if (_displayMaterials.ContainsKey(id))
                    {
                        _displayMaterials.Remove(id);
                    }
                    cfg_KeyFrame.DeleteObject(id, false);
                }
            }
        }

        /// <summary>
        /// Button images pre-scaled to their picture boxes in normal, hover and clicked states. The
        /// automatic button has a second set for when automatic mode is on. SetSkinSchemeImages
        /// fills them all.
        /// </summary>
        private System.Drawing.Bitmap _KeyFrameButtonPlayNormal;
        private System.Drawing.Bitmap _KeyFrameButtonPlayHover;
        private System.Drawing.Bitmap _KeyFrameButtonPlayClicked;

        private System.Drawing.Bitmap _KeyFrameButtonPauseNormal;
        private System.Drawing.Bitmap _KeyFrameButtonPauseHover;
        private System.Drawing.Bitmap _KeyFrameButtonPauseClicked;

        private System.Drawing.Bitmap _KeyFrameButtonGotoPreviousFrameNormal;
        private System.Drawing.Bitmap _KeyFrameButtonGotoPreviousFrameHover;
        private System.Drawing.Bitmap _KeyFrameButtonGotoPreviousFrameClicked;

        private System.Drawing.Bitmap _KeyFrameButtonGotoNextFrameNormal;
        private System.Drawing.Bitmap _KeyFrameButtonGotoNextFrameHover;
        private System.Drawing.Bitmap _KeyFrameButtonGotoNextFrameClicked;

        private System.Drawing.Bitmap _KeyFrameFirstFrameNormal;
        private System.Drawing.Bitmap _KeyFrameFirstFrameHover;
        private System.Drawing.Bitmap _KeyFrameFirstFrameClicked;

        private System.Drawing.Bitmap _KeyFrameLastFrameNormal;
        private System.Drawing.Bitmap _KeyFrameLastFrameHover;
        private System.Drawing.Bitmap _KeyFrameLastFrameClicked;

        private System.Drawing.Bitmap _KeyFrameKeyFrameNormal;
        private System.Drawing.Bitmap _KeyFrameKeyFrameHover;
        private System.Drawing.Bitmap _KeyFrameKeyFrameClicked;

        private System.Drawing.Bitmap _KeyFrameButtonAutomaticNormal;
        private System.Drawing.Bitmap _KeyFrameButtonAutomaticHover;
        private System.Drawing.Bitmap _KeyFrameButtonAutomaticClicked;

        private System.Drawing.Bitmap _KeyFrameButtonAutomaticNormalActive;
        private System.Drawing.Bitmap _KeyFrameButtonAutomaticHoverActive;
        private System.Drawing.Bitmap _KeyFrameButtonAutomaticClickedActive;

        private System.Drawing.Bitmap _KeyFrameCameraSettingsNormal;
        private System.Drawing.Bitmap _KeyFrameCameraSettingsHover;
        private System.Drawing.Bitmap _KeyFrameCameraSettingsClicked;

        private System.Drawing.Bitmap _KeyFrameButtonRenderSettingsNormal;
        private System.Drawing.Bitmap _KeyFrameButtonRenderSettingsHover;
        private System.Drawing.Bitmap _KeyFrameButtonRenderSettingsClicked;


        /// <summary>
        /// Uses the dark image set when there is no skin or the scheme is Default, and the white
        /// set otherwise. Each image is scaled to its picture box once, so the mouse handlers only
        /// swap references. Each button is given its normal image.
        /// </summary>
        void SetSkinSchemeImages()
        {
            if (Rhino.Runtime.Skin.ActiveSkin == null || EvroTra.RhinoGoldSettings.Settings.SkinScheme == EvroTra.RhinoGoldSettings.SkinSchemes.Default)
            {
                _KeyFrameButtonPlayNormal = KeyFrameTools.ScaleImage(Resources.ico_play_normal, cfg_KeyFrame_Play.Size);
                _KeyFrameButtonPlayHover = KeyFrameTools.ScaleImage(Resources.ico_play_hover, cfg_KeyFrame_Play.Size);
                _KeyFrameButtonPlayClicked = KeyFrameTools.ScaleImage(Resources.ico_play_clicked, cfg_KeyFrame_Play.Size);
                cfg_KeyFrame_Play.Image = _KeyFrameButtonPlayNormal;

                _KeyFrameButtonPauseNormal = KeyFrameTools.ScaleImage(Resources.ico_pause_normal, cfg_KeyFrame_Play.Size);
                _KeyFrameButtonPauseHover = KeyFrameTools.ScaleImage(Resources.ico_pause_hover, cfg_KeyFrame_Play.Size);
                _KeyFrameButtonPauseClicked = KeyFrameTools.ScaleImage(Resources.ico_pause_clicked, cfg_KeyFrame_Play.Size);

                _KeyFrameButtonGotoPreviousFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_frameprevious_normal, picCPreviousFrame.Size);
                _KeyFrameButtonGotoPreviousFrameHover = KeyFrameTools.ScaleImage(Resources.ico_frameprevious_hover, picCPreviousFrame.Size);
                _KeyFrameButtonGotoPreviousFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_frameprevious_clicked, picCPreviousFrame.Size);
                picCPreviousFrame.Image = _KeyFrameButtonGotoPreviousFrameNormal;

                _KeyFrameButtonGotoNextFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_framenext_normal, picCNextFrame.Size);
                _KeyFrameButtonGotoNextFrameHover = KeyFrameTools.ScaleImage(Resources.ico_framenext_hover, picCNextFrame.Size);
                _KeyFrameButtonGotoNextFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_framenext_clicked, picCNextFrame.Size);
                picCNextFrame.Image = _KeyFrameButtonGotoNextFrameNormal;

                _KeyFrameFirstFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_framefirst_normal, picCFirstFrame.Size);
                _KeyFrameFirstFrameHover = KeyFrameTools.ScaleImage(Resources.ico_framefirst_hover, picCFirstFrame.Size);
                _KeyFrameFirstFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_framefirst_clicked, picCFirstFrame.Size);
                picCFirstFrame.Image = _KeyFrameFirstFrameNormal;

                _KeyFrameLastFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_framelast_normal, picCLastFrame.Size);
                _KeyFrameLastFrameHover = KeyFrameTools.ScaleImage(Resources.ico_framelast_hover, picCLastFrame.Size);
                _KeyFrameLastFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_framelast_clicked, picCLastFrame.Size);
                picCLastFrame.Image = _KeyFrameLastFrameNormal;

                _KeyFrameKeyFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_keyframeKey_normal, picRecord.Size);
                _KeyFrameKeyFrameHover = KeyFrameTools.ScaleImage(Resources.ico_keyframeKey_hover, picRecord.Size);
                _KeyFrameKeyFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_keyframeKey_clicked, picRecord.Size);
                picRecord.Image = _KeyFrameKeyFrameNormal;

                _KeyFrameButtonAutomaticNormal = KeyFrameTools.ScaleImage(Resources.ico_keyframea_normal, picKeyFrameAutomatic.Size);
                _KeyFrameButtonAutomaticHover = KeyFrameTools.ScaleImage(Resources.ico_keyframea_hover, picKeyFrameAutomatic.Size);
                _KeyFrameButtonAutomaticClicked = KeyFrameTools.ScaleImage(Resources.ico_keyframea_clicked, picKeyFrameAutomatic.Size);
                picKeyFrameAutomatic.Image = _KeyFrameButtonAutomaticNormal;

                _KeyFrameButtonAutomaticNormalActive = KeyFrameTools.ScaleImage(Resources.ico_keyframea_normal_active, picKeyFrameAutomatic.Size);
                _KeyFrameButtonAutomaticHoverActive = KeyFrameTools.ScaleImage(Resources.ico_keyframea_hover_active, picKeyFrameAutomatic.Size);
                _KeyFrameButtonAutomaticClickedActive = KeyFrameTools.ScaleImage(Resources.ico_keyframea_clicked_active, picKeyFrameAutomatic.Size);
            
                _KeyFrameCameraSettingsNormal = KeyFrameTools.ScaleImage(Resources.ico_camsettings_normal, picCameraSettings.Size);
                _KeyFrameCameraSettingsHover = KeyFrameTools.ScaleImage(Resources.ico_camsettings_hover, picCameraSettings.Size);
                _KeyFrameCameraSettingsClicked = KeyFrameTools.ScaleImage(Resources.ico_camsettings_clicked, picCameraSettings.Size);
                picCameraSettings.Image = _KeyFrameCameraSettingsNormal;

                _KeyFrameButtonRenderSettingsNormal = KeyFrameTools.ScaleImage(Resources.ico_rendersettings_normal, cfg_KeyFrame_RenderSettings.Size);
                _KeyFrameButtonRenderSettingsHover = KeyFrameTools.ScaleImage(Resources.ico_rendersettings_hover, cfg_KeyFrame_RenderSettings.Size);
                _KeyFrameButtonRenderSettingsClicked = KeyFrameTools.ScaleImage(Resources.ico_rendersettings_clicked, cfg_KeyFrame_RenderSettings.Size);
                cfg_KeyFrame_RenderSettings.Image = _KeyFrameButtonRenderSettingsNormal;
            }
            else
            {
                // Any other scheme, for example White, uses the white images.
                _KeyFrameButtonPlayNormal = KeyFrameTools.ScaleImage(Resources.ico_play_white_normal, cfg_KeyFrame_Play.Size);
                _KeyFrameButtonPlayHover = KeyFrameTools.ScaleImage(Resources.ico_play_white_hover, cfg_KeyFrame_Play.Size);
                _KeyFrameButtonPlayClicked = KeyFrameTools.ScaleImage(Resources.ico_play_white_clicked, cfg_KeyFrame_Play.Size);
                cfg_KeyFrame_Play.Image = _KeyFrameButtonPlayNormal;

                _KeyFrameButtonPauseNormal = KeyFrameTools.ScaleImage(Resources.ico_pause_white_normal, cfg_KeyFrame_Play.Size);
                _KeyFrameButtonPauseHover = KeyFrameTools.ScaleImage(Resources.ico_pause_white_hover, cfg_KeyFrame_Play.Size);
                _KeyFrameButtonPauseClicked = KeyFrameTools.ScaleImage(Resources.ico_pause_white_clicked, cfg_KeyFrame_Play.Size);

                _KeyFrameButtonGotoPreviousFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_frameprevious_white_normal, picCPreviousFrame.Size);
                _KeyFrameButtonGotoPreviousFrameHover = KeyFrameTools.ScaleImage(Resources.ico_frameprevious_white_hover, picCPreviousFrame.Size);
                _KeyFrameButtonGotoPreviousFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_frameprevious_white_clicked, picCPreviousFrame.Size);
                picCPreviousFrame.Image = _KeyFrameButtonGotoPreviousFrameNormal;

                _KeyFrameButtonGotoNextFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_framenext_white_normal, picCNextFrame.Size);
                _KeyFrameButtonGotoNextFrameHover = KeyFrameTools.ScaleImage(Resources.ico_framenext_white_hover, picCNextFrame.Size);
                _KeyFrameButtonGotoNextFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_framenext_white_clicked, picCNextFrame.Size);
                picCNextFrame.Image = _KeyFrameButtonGotoNextFrameNormal;

                _KeyFrameFirstFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_framefirst_white_normal, picCFirstFrame.Size);
                _KeyFrameFirstFrameHover = KeyFrameTools.ScaleImage(Resources.ico_framefirst_white_hover, picCFirstFrame.Size);
                _KeyFrameFirstFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_framefirst_white_clicked, picCFirstFrame.Size);
                picCFirstFrame.Image = _KeyFrameFirstFrameNormal;

                _KeyFrameLastFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_framelast_white_normal, picCLastFrame.Size);
                _KeyFrameLastFrameHover = KeyFrameTools.ScaleImage(Resources.ico_framelast_white_hover, picCLastFrame.Size);
                _KeyFrameLastFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_framelast_white_clicked, picCLastFrame.Size);
                picCLastFrame.Image = _KeyFrameLastFrameNormal;

                _KeyFrameKeyFrameNormal = KeyFrameTools.ScaleImage(Resources.ico_keyframeKey_white_normal, picRecord.Size);
                _KeyFrameKeyFrameHover = KeyFrameTools.ScaleImage(Resources.ico_keyframeKey_white_hover, picRecord.Size);
                _KeyFrameKeyFrameClicked = KeyFrameTools.ScaleImage(Resources.ico_keyframeKey_white_clicked, picRecord.Size);
                picRecord.Image = _KeyFrameKeyFrameNormal;

                _KeyFrameButtonAutomaticNormal = KeyFrameTools.ScaleImage(Resources.ico_keyframeauto_white_normal, picKeyFrameAutomatic.Size);
                _KeyFrameButtonAutomaticHover = KeyFrameTools.ScaleImage(Resources.ico_keyframeauto_white_hover, picKeyFrameAutomatic.Size);
                _KeyFrameButtonAutomaticClicked = KeyFrameTools.ScaleImage(Resources.ico_keyframea_white_clicked, picKeyFrameAutomatic.Size);
                picKeyFrameAutomatic.Image = _KeyFrameButtonAutomaticNormal;

                _KeyFrameButtonAutomaticNormalActive = KeyFrameTools.ScaleImage(Resources.ico_keyframeauto_white_normal_active, picKeyFrameAutomatic.Size);
                _KeyFrameButtonAutomaticHoverActive = KeyFrameTools.ScaleImage(Resources.ico_keyframeauto_white_hover_active, picKeyFrameAutomatic.Size);
                _KeyFrameButtonAutomaticClickedActive = KeyFrameTools.ScaleImage(Resources.ico_keyframeauto_white_clicked_active, picKeyFrameAutomatic.Size);

                _KeyFrameCameraSettingsNormal = KeyFrameTools.ScaleImage(Resources.ico_camsettings_white_normal, picCameraSettings.Size);
                _KeyFrameCameraSettingsHover = KeyFrameTools.ScaleImage(Resources.ico_camsettings_white_hover, picCameraSettings.Size);
                _KeyFrameCameraSettingsClicked = KeyFrameTools.ScaleImage(Resources.ico_camsettings_white_clicked, picCameraSettings.Size);
                picCameraSettings.Image = _KeyFrameCameraSettingsNormal;

                _KeyFrameButtonRenderSettingsNormal = KeyFrameTools.ScaleImage(Resources.ico_rendersettings_white_normal, cfg_KeyFrame_RenderSettings.Size);
                _KeyFrameButtonRenderSettingsHover = KeyFrameTools.ScaleImage(Resources.ico_rendersettings_white_hover, cfg_KeyFrame_RenderSettings.Size);
                _KeyFrameButtonRenderSettingsClicked = KeyFrameTools.ScaleImage(Resources.ico_rendersettings_white_clicked, cfg_KeyFrame_RenderSettings.Size);
                cfg_KeyFrame_RenderSettings.Image = _KeyFrameButtonRenderSettingsNormal;
            }
        }

        /// <summary>
        /// One ToolTip instance serves every button. Tips appear after 500 ms, stay for 5 s, and
        /// show even when the panel is not the active window.
        /// </summary>
        private void SetToolTips()
        {
            picRecord.Text = Localize.sRecord;
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(cfg_KeyFrame_Play, Localize.sPlayPause);
            toolTip.SetToolTip(cfg_KeyFrame_RenderSettings, Localize.sSave_Video_File);
            toolTip.SetToolTip(picCameraSettings, Localize.sCamera_Settings);
            toolTip.SetToolTip(picRecord, Localize.sCaptureKeyframe);
            toolTip.SetToolTip(picKeyFrameAutomatic, Localize.sKeyframeAutomatic);
            toolTip.SetToolTip(picCLastFrame, Localize.sLastFrame);
            toolTip.SetToolTip(picCNextFrame, Localize.sNextFrame);
            toolTip.SetToolTip(picCPreviousFrame, Localize.sPreviousFrame);
            toolTip.SetToolTip(picCFirstFrame, Localize.sFirstFrame);
        }

        /// <summary>
        /// Adds or removes the same fourteen handlers, so both lists must change together or a
        /// handler outlives the panel. The export worker also detaches and reattaches
        /// PostDrawObjects on its own.
        /// </summary>
        void RegistEvents(bool register)
        {
            if (register)
            {
                RhinoDoc.NewDocument += EventHandlerNewDoc;
                RhinoDoc.BeginOpenDocument += EventHandlerOpenDoc;
                RhinoDoc.EndOpenDocument += EventHandlerEndOpenDoc;
                RhinoDoc.AddRhinoObject += EventHandlerOnAddRhinoObject;
                RhinoDoc.SelectObjects += EventHandleronSelectObjects;
                RhinoDoc.DeselectObjects += EventHandlerOnDeselectObjects;
                RhinoDoc.DeselectAllObjects += EventHandlerOnDeselectAllObjects;
                RhinoDoc.DeleteRhinoObject += OnDeleteRhinoObject;
                RhinoDoc.UndeleteRhinoObject += EventHandlerOnUnDeleteRhinoObject;
                RhinoDoc.ReplaceRhinoObject += EventHandlerOnReplaceRhinoObject;
                RhinoDoc.ModifyObjectAttributes += AttributesChangedEventHandler;
                DisplayPipeline.PostDrawObjects += DisplayConduitOnPostDrawObjects;
                DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
                KeyFrameObject.OnTransformed += TransformedEventHandler;
            }
            else
            {
                RhinoDoc.NewDocument -= EventHandlerNewDoc;
                RhinoDoc.BeginOpenDocument -= EventHandlerOpenDoc;
                RhinoDoc.EndOpenDocument -= EventHandlerEndOpenDoc;
                RhinoDoc.AddRhinoObject -= EventHandlerOnAddRhinoObject;
                RhinoDoc.SelectObjects -= EventHandleronSelectObjects;
                RhinoDoc.DeselectObjects -= EventHandlerOnDeselectObjects;
                RhinoDoc.DeselectAllObjects -= EventHandlerOnDeselectAllObjects;
                RhinoDoc.DeleteRhinoObject -= OnDeleteRhinoObject;
                RhinoDoc.UndeleteRhinoObject -= EventHandlerOnUnDeleteRhinoObject;
                RhinoDoc.ReplaceRhinoObject -= EventHandlerOnReplaceRhinoObject;
                RhinoDoc.ModifyObjectAttributes -= AttributesChangedEventHandler;
                DisplayPipeline.PostDrawObjects -= DisplayConduitOnPostDrawObjects;
                DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
                KeyFrameObject.OnTransformed -= TransformedEventHandler;
            }
        }

        #region Render options

        /// <summary>
        /// Fixes the document render size to the configured resolution. For rendered export, an
        /// infinite render is switched to 200 passes. The backward-pass flag is reset, and the
        /// export worker starts from startingFrame unless an export is already running.
        /// </summary>
        public void ComputeVideo(string outputFilePath, int startingFrame)
        {
            OutPutPath = outputFilePath;

            RenderSettings renderSettings = new RenderSettings();
            renderSettings.UseViewportSize = false;
            renderSettings.ImageSize = new System.Drawing.Size(KeyFrameSettings.ResolutionX, KeyFrameSettings.ResolutionY);
            RhinoDoc.ActiveDoc.RenderSettings = renderSettings;
            if (EvroTra.KeyFrame.KeyFrameSettings.UseRender)
            {
                if (RhinoArion != null)
                {
                    if (ArionRender.IsCurrentRender())
                    {
                        if (RhinoArion.IsInfiniteRender())
                        {
                            // With infinite rendering on, each frame is given a finite limit of
                            // 200 passes.
                            RhinoArion.SetPasses(true, 200);
                        }

                    }
                }
            }
            _useTimeRelative = false;
            if (!_renderVideoBackgroundWorker.IsBusy)
            {

                _renderVideoBackgroundWorker.RunWorkerAsync(new KeyFrameComputeVideoInfo { InitialTick = startingFrame, IsRecover = false });
            }
        }

        void _renderVideoBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Rendered export through the wrapper needs a current environment whose
            // TypeDescription matches Localize.TDEnv1Description. Otherwise a message is shown,
            // OutPutPath is cleared and the worker ends, so the completion handler later finds no
            // output path.
            if (EvroTra.KeyFrame.KeyFrameSettings.UseRender)
            {
                if (RhinoArion != null && RhinoArion.IsReady())
                {
                    if (ArionRender.IsCurrentRender())
                    {
                        var env = RenderStudio::RhinoGoldRenderStudio.Kernel.Environment.GetEnvironment();
                        if (env == null || env.TypeDescription != Localize.TDEnv1Description)
                        {
                            MessageBox.Show(Localize.sOpen_a_Enviroment_before_create_video);
                            OutPutPath = null;

                            return;
                        }
                    }
                }
            }
            // Preview drawing is detached for the export; RunWorkerCompleted reattaches it.
            DisplayPipeline.PostDrawObjects -= DisplayConduitOnPostDrawObjects;

            // For a document with a name, the document path, the output path and a progress marker
            // are stored through Register.SaveOnCu. The marker is then updated with each frame
            // number, and cleared again on completion.
            bool fileRegisted = RhinoDoc.ActiveDoc.Name != null;
            if (fileRegisted)
            {

                Register.SaveOnCu(Localize.RegisterKeyFrameFile, RhinoDoc.ActiveDoc.Path);

                Register.SaveOnCu(Localize.RegisterKeyFrameMaterialID, OutPutPath);

                Register.SaveOnCu(Localize.RegisterKeyFrameRenderSettings, Localize.RegisterKeyFrameRenderSettingsCreateVideo);
            }


            // Without an output path in an existing folder, no frames are written.
            if (string.IsNullOrEmpty(OutPutPath))
                return;
            string folder = Path.GetDirectoryName(OutPutPath);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return;

            int totalTicks = KeyFrameSettings.GetTicks();
            int initialTick = Convert.ToInt32(totalTicks*cfg_KeyFrame.Position);
            double fraction = 0d;
            // ComputeVideo and the completion handler both pass a KeyFrameComputeVideoInfo. The
            // start tick therefore comes from the argument, and fraction is its share of the
            // timeline: tick 225 of 450 gives 0.5.
            var kfci = e.Argument as KeyFrameComputeVideoInfo;
            if (kfci != null)
            {
                initialTick = kfci.InitialTick;
                fraction = Convert.ToDouble(initialTick)/Convert.ToDouble(totalTicks);
            }

            // Number of ticks to produce. Backward runs (BackwardAndReset, or the second
            // PlayAndBack pass) go from the start tick down to 0, so the count equals the start
            // tick. Forward runs go to the end: with 450 ticks from tick 100, forward gives 350
            // and backward gives 100.
            int videoLength;
            if ((EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.PlayAndBack && _useTimeRelative) || EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.BackwardAndReset)
            {
                videoLength = initialTick;
            }
            else
            {
                videoLength = totalTicks - initialTick;
            }
            // A backward export starting at tick 0 would produce nothing, so it restarts from the
            // end and covers the whole timeline.
            if (EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.BackwardAndReset && videoLength == 0)
            {
                cfg_KeyFrame.SetPosition(1);
                initialTick = videoLength = totalTicks;
            }
            else
            {
                cfg_KeyFrame.SetPosition(fraction);
            }
            // PlayAndBack moves two ticks per frame, so each pass renders half its ticks. With 450
            // ticks from 0, the first pass writes 225 frames forward, and the second pass,
            // starting at 450, writes 225 back.
            if (EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.PlayAndBack)
            {
                videoLength = videoLength / 2;
            }

            // File numbering: a fresh export counts from 0 whatever the start tick, so starting at
            // tick 100 writes 0, 1, 2 and so on. The second PlayAndBack pass continues after the
            // first pass's last number.
            for (int i = initialTick; i < initialTick + videoLength; i++)
            {
                int tickToPrint = i;
                if (kfci != null && !kfci.IsRecover && !_useTimeRelative)
                {
                    tickToPrint = i - initialTick;
                }
                if (_useTimeRelative)
                {
                    tickToPrint = _progresiveSecuence + 1;
                }
                if (fileRegisted)
                {
                    Register.SaveOnCu(Localize.RegisterKeyFrameRenderSettings, tickToPrint.ToString(CultureInfo.InvariantCulture));
                }
                // All frame files share the Localize.KeyFrameTempFolderName prefix and the
                // Localize.PngExtension extension in the output folder. The completion handler
                // uses that prefix for the process arguments and for deletion.
                string filepath = Path.Combine(folder,
                                               string.Format("{0}{1}{2}", Localize.KeyFrameTempFolderName,
                                                             tickToPrint,
                                                             Localize.PngExtension));

                // The cursor moves before the frame is captured, so the first file already shows
                // the pose one step after the start tick.
                switch (EvroTra.KeyFrame.KeyFrameSettings.AnimationMode)
                {
                    case EvroTra.KeyFrame.AnimationMode.PlayFromBegin:
                        cfg_KeyFrame_IncreaseTime(1);
                        break;
                    case EvroTra.KeyFrame.AnimationMode.BackwardAndReset:
                        cfg_KeyFrame_DecreaseTime(1);
                        break;
                    case EvroTra.KeyFrame.AnimationMode.PlayAndBack:
                        if (_useTimeRelative)
                            cfg_KeyFrame_DecreaseTime(2);
                        else
                            cfg_KeyFrame_IncreaseTime(2);
                        _progresiveSecuence = tickToPrint;
                        break;
                }
                // Rendered frames go through the command sequence, and the loop ends as cancelled
                // when the renderer reports an abort. Viewport frames are redrawn, given 100 ms,
                // then captured to the file.
                if (EvroTra.KeyFrame.KeyFrameSettings.UseRender)
                {
                    SimulateKeyStroke(filepath);
                    if (CancelRenderVideo())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
                    Thread.Sleep(100);
                    KeyFrameTools.CreateImageFromViewport(filepath);
                }
            }

        }

        void _renderVideoBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DisplayPipeline.PostDrawObjects += DisplayConduitOnPostDrawObjects;
            // End of the first PlayAndBack pass: the worker restarts for the backward pass from
            // the last tick, and everything below waits for that second completion.
            if (EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.PlayAndBack && !_useTimeRelative)
            {
                _useTimeRelative = true;
                _renderVideoBackgroundWorker.RunWorkerAsync(new KeyFrameComputeVideoInfo { InitialTick = EvroTra.KeyFrame.KeyFrameSettings.GetTicks(), IsRecover = false });
                return;
            }

            // Stored markers are reset before any early return, so they are cleared even when no
            // output is produced.
            Register.SaveOnCu(Localize.RegisterKeyFrameFile, string.Empty);
            bool res1 = Register.SaveOnCu(Localize.RegisterKeyFrameMaterialID, string.Empty);
            bool res = Register.SaveOnCu(Localize.RegisterKeyFrameRenderSettings, Localize.RegisterKeyFrameRenderSettingsDefault);

            if (string.IsNullOrEmpty(OutPutPath))
                return;

            string folder = Path.GetDirectoryName(OutPutPath);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return;

            // The bundled executable is copied from the application folder into the output folder
            // if it is not already there. It runs with that folder as the current directory and is
            // deleted at the end.
            string gpgPath = string.Empty;
            Files.GetRhinoGoldFolder(ref gpgPath);
            string ffmpegPath1 = Path.Combine(gpgPath, Localize.DependenceFolderNameAndFile);
            string ffmpegPath2 = Path.Combine(folder, Localize.DependenceFolderNameAndFile);
            if (!System.IO.File.Exists(ffmpegPath2))
            {
                System.IO.File.Copy(ffmpegPath1, ffmpegPath2, true);
            }

            // The external process runs only when the export was not cancelled; the frame files
            // are deleted either way.
            if (!e.Cancelled)
            {
                if (!string.IsNullOrEmpty(OutPutPath) && !string.IsNullOrWhiteSpace(OutPutPath))
                {
                    // Odd dimensions are rounded up to even before they go into the arguments, so
                    // 1281×721 becomes 1282×722. The settings values themselves are incremented.
                    if (EvroTra.KeyFrame.KeyFrameSettings.ResolutionX%2 == 1)
                    {
                        EvroTra.KeyFrame.KeyFrameSettings.ResolutionX++;
                    }
                    if (EvroTra.KeyFrame.KeyFrameSettings.ResolutionY % 2 == 1)
                    {
                        EvroTra.KeyFrame.KeyFrameSettings.ResolutionY++;
                    }
                    string exeArgs = string.Format(Localize.KeyFrameExeFMPEGARGs,
                                                   EvroTra.KeyFrame.KeyFrameSettings.Fps,
                                                   Localize.KeyFrameTempFolderName, Localize.PngExtension,
                                                   EvroTra.KeyFrame.KeyFrameSettings.ResolutionX,
                                                   EvroTra.KeyFrame.KeyFrameSettings.ResolutionY, OutPutPath);

                    Directory.SetCurrentDirectory(folder);
                    var ffmpegProcess = new Process();
                    ProcessStartInfo startInfo = new ProcessStartInfo(Localize.DependenceFolderNameAndFile, exeArgs);
                    startInfo.UseShellExecute = true;
                    ffmpegProcess.StartInfo = startInfo;
                    // If the output file already exists, Left and then Enter are sent to the
                    // active window half a second after the process starts. The handler then
                    // blocks until the process exits.
                    bool fileExist = System.IO.File.Exists(OutPutPath);
                    ffmpegProcess.Start();

                    if (fileExist)
                    {
                        Thread.Sleep(500);
                        SendKeys.SendWait("{LEFT}");
                        SendKeys.SendWait("{ENTER}");
                    }
                    ffmpegProcess.WaitForExit();
                    ffmpegProcess.Dispose();
                    // When the output file exists afterwards, it is opened through the shell with
                    // its associated program.
                    if (System.IO.File.Exists(OutPutPath))
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = OutPutPath;
                        p.Start();
                        p.Dispose();
                    }
                }
            }

            // Deletes every file in the output folder that starts with the frame prefix; files
            // that cannot be deleted are left in place.
            var infoFiles = Directory.GetFiles(folder, Localize.KeyFrameTempFolderName + "*");
            foreach (string file in infoFiles)
            {
                try
                {
                    System.IO.File.Delete(file);
                }
                catch
                {
                }
            }
            try
            {
                System.IO.File.Delete(ffmpegPath2);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// One button both starts playback and requests its cancellation; cancellation takes effect
        /// at the next frame of the loop.
        /// </summary>
        private void TogglePlay()
        {
            if (_playBackgroundWorker.IsBusy)
            {
                _playBackgroundWorker.CancelAsync();
                return;
            }
            _playBackgroundWorker.RunWorkerAsync();
        }

        void _playBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The timeline is locked for user input while playing; RunWorkerCompleted unlocks it.
            cfg_KeyFrame.LockUI = true;
            BeginFrameStep();
            Stopwatch frameWatch = new Stopwatch();
            // Frame period in milliseconds, and one tick as a fraction of the timeline. For
            // example, 25 fps gives 40 ms, and 250 ticks give a step of 0.004.
            long frameTime = Convert.ToInt64(1000d / Convert.ToDouble(EvroTra.KeyFrame.KeyFrameSettings.Fps));
            double step = 1d / Convert.ToDouble(EvroTra.KeyFrame.KeyFrameSettings.GetTicks());
            // Starting within the last step rewinds to 0 first, so pressing play at the end
            // replays from the start.
            if (cfg_KeyFrame.Position >= 1d - step)
            {
                cfg_KeyFrame.SetPosition(0d);
            }
            double position = cfg_KeyFrame.Position;
            // Snaps the start down to a whole tick: 0.4103 with a step of 0.004 becomes 0.408.
            position -= position % step;
            // BackwardAndReset starting at 0 starts from the end instead.
            if (position == 0d && EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.BackwardAndReset)
            {
                position = 1d;
            }
            bool backward = false;
            // Direction test: the loop runs backward while position > 0 for BackwardAndReset or
            // after PlayAndBack turns round, and forward while position < 1 otherwise.
            while ((EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.BackwardAndReset || backward) ? position > 0d : position < 1d)
            {
                frameWatch.Restart();
                // A cancelled run leaves the cursor where it stopped; completion still applies
                // that pose through EndFrameStep.
                if (_playBackgroundWorker.CancellationPending)
                    return;
                cfg_KeyFrame.SetPosition(position);
                ReDrawForm();
                if (EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.BackwardAndReset || backward)
                {
                    position -= step;
                }
                else
                {
                    position += step;
                }
                DrawObjectsFrameStep();
                if (frameWatch.ElapsedMilliseconds < frameTime)
                {
                    // Sleeps for the rest of the frame period scaled by 0.931. A 40 ms period with
                    // 12 ms of work sleeps 28 × 0.931, which rounds to 26 ms.
                    Thread.Sleep(Convert.ToInt32((frameTime - frameWatch.ElapsedMilliseconds) * 0.931));
                }
                // PlayAndBack turns round once position reaches 1, after which the loop uses the
                // backward test until it passes 0.
                if (EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.PlayAndBack && position >= 1d)
                {
                    backward = true;
                }
            }
            // Final cursor position when the loop ends normally: 0 for BackwardAndReset and
            // PlayAndBack, 1 for forward play.
            cfg_KeyFrame.SetPosition(EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.BackwardAndReset || EvroTra.KeyFrame.KeyFrameSettings.AnimationMode == EvroTra.KeyFrame.AnimationMode.PlayAndBack ? 0d : 1d);
            ReDrawForm();
            DrawObjectsFrameStep();
            frameWatch.Stop();
        }

        /// <summary>
        /// Resets the play image, clears the preview flag and the timeline lock, then applies the
        /// last previewed pose to the document through EndFrameStep.
        /// </summary>
        void _playBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            cfg_KeyFrame_Play.Image = _KeyFrameButtonPlayNormal;
            _drawObjectSteps = false;
            cfg_KeyFrame.LockUI = false;
            EndFrameStep();
        }

        /// <summary>
        /// Marshals to the UI thread, then runs a full frame step moving the cursor back by the
        /// given number of ticks. The division is done in double, so 2 ticks out of 450 moves by
        /// about 0.00444.
        /// </summary>
        private void cfg_KeyFrame_DecreaseTime(int arguments = 1)
        {
            if (this.InvokeRequired)
            {
                TimeStepDelegate d = new TimeStepDelegate(cfg_KeyFrame_DecreaseTime);
                this.Invoke(d, new object[] { arguments });
            }
            else
            {
                BeginFrameStep();
                cfg_KeyFrame.SetPosition(cfg_KeyFrame.Position -
                                         Convert.ToInt32(arguments)/
                                         Convert.ToDouble(EvroTra.KeyFrame.KeyFrameSettings.GetTicks()));
                DrawObjectsFrameStep();
                cfg_KeyFrame.Refresh();
                EndFrameStep();
            }
        }

        /// <summary>
        /// Mirror of cfg_KeyFrame_DecreaseTime moving forward; the export loop calls it from the
        /// worker thread.
        /// </summary>
        private void cfg_KeyFrame_IncreaseTime(int arguments = 1)
        {
            if (this.InvokeRequired)
            {
                TimeStepDelegate d = new TimeStepDelegate(cfg_KeyFrame_IncreaseTime);
                this.Invoke(d, new object[] { arguments });
            }
            else
            {
                BeginFrameStep();
                cfg_KeyFrame.SetPosition(cfg_KeyFrame.Position +
                                         Convert.ToInt32(arguments)/
                                         Convert.ToDouble(EvroTra.KeyFrame.KeyFrameSettings.GetTicks()));
                DrawObjectsFrameStep();
                cfg_KeyFrame.Refresh();
                EndFrameStep();
            }
        }

        /// <summary>
        /// Does nothing when there is no earlier keyframe. Unlike the tick steps, the cursor moves
        /// here before BeginFrameStep runs.
        /// </summary>
        private void cfg_KeyFrame_PreviousFrame()
        {
            var prevFrame = cfg_KeyFrame.GetInmediatePreviousFrame();
            if (prevFrame == null)
                return;
            cfg_KeyFrame.SetPosition(prevFrame.Position);
            BeginFrameStep();
            DrawObjectsFrameStep();
            EndFrameStep();
        }

        private void cfg_KeyFrame_NextFrame()
        {
            var nextFrame = cfg_KeyFrame.GetInmediateNextFrame();
            if (nextFrame == null)
                return;
            cfg_KeyFrame.SetPosition(nextFrame.Position);
            BeginFrameStep();
            DrawObjectsFrameStep();
            EndFrameStep();
        }

        /// <summary>
        /// Without the render wrapper there is nothing to abort, so the export never cancels
        /// through this check.
        /// </summary>
        bool CancelRenderVideo()
        {
            if (RhinoArion != null)
            {
                return RhinoArion.IsRenderAborted();
            }
            return false;
        }

        /// <summary>
        /// Tags every document object that lacks a KeyFrameObject, caches its material and adds its
        /// initial state as a frame, as RegisterObject does but without mother links. The camera
        /// key is then added from a separate worker.
        /// </summary>
        private void RegistFrameStep()
        {
            cfg_KeyFrame.Time = EvroTra.KeyFrame.KeyFrameSettings.Time;
            var objectlist = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
            foreach (RhinoObject obj in objectlist)
            {
                if (obj.Geometry.UserData.Find(typeof(KeyFrameObject)) as KeyFrameObject != null)
                {
                    continue;
                }
                KeyFrameObject kfobj = new KeyFrameObject(obj.Id);

                KeyFrameState ObjectState = KeyFrameTools.CreateInitialState(obj);

                // Objects without geometry or user-data are skipped; their initial state has
                // already been computed at this point.
                if (obj.Geometry == null)
                    continue;
                if (obj.Geometry.UserData == null)
                    continue;
                bool add = obj.Geometry.UserData.Add(kfobj);
                DisplayMaterial displayMaterial = KeyFrameTools.GetMaterialFromOBject(obj);

                KeyFrameTools.MakeTwoSided(displayMaterial);

                if (_displayMaterials.ContainsKey(obj.Id))
                {
                    _displayMaterials[obj.Id] = displayMaterial;
                }
                else
                {
                    _displayMaterials.Add(obj.Id, displayMaterial);
                }
                var kfAdded = cfg_KeyFrame.AddOrModifyFrame(ObjectState, kfobj.Id);
            }
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += CFG_KeyFrameCamera_Update;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Retries every 100 ms, up to 1000 times (about 100 s), until the timeline stops returning
        /// AddFrameResult.Error for the current view camera. While there is no active view,
        /// cfg_KeyFrame_UpdateCameraState returns null.
        /// </summary>
        void CFG_KeyFrameCamera_Update(object sender, DoWorkEventArgs e)
        {
            AddFrameResult kfCameraAdded;
            int attempt = 0;
            do
            {
                Thread.Sleep(100);
                kfCameraAdded = cfg_KeyFrame.AddOrModifyCameraFrame(cfg_KeyFrame_UpdateCameraState());
                attempt++;
            } while (kfCameraAdded == AddFrameResult.Error && attempt < 1000);
        }

        /// <summary>
        /// Marshals to the UI thread when needed, then repaints only the timeline control.
        /// </summary>
        private void ReDrawForm()
        {
            if (this.InvokeRequired)
            {
                RedrawDelegate d = new RedrawDelegate(ReDrawForm);
                this.Invoke(d);
            }
            else
            {
                cfg_KeyFrame.Refresh();
            }
        }

        /// <summary>
        /// First phase of a frame step: snapshot the selection and drop cache entries for deleted
        /// objects. In first-person mode it also hides the custom path curve and the target curve
        /// if they still exist.
        /// </summary>
        private void BeginFrameStep()
        {
            _selectedObjectIds = new List<Guid>();
            foreach (RhinoObject obj in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList())
            {
                _selectedObjectIds.Add(obj.Id);
            }
            RemoveDeletedObjects();
            if (EvroTra.KeyFrame.KeyFrameSettings.CameraFirstPerson)
            {
                if (RhinoDoc.ActiveDoc.Objects.Find(EvroTra.KeyFrame.KeyFrameSettings.CameraCustomCurveID) != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Hide(EvroTra.KeyFrame.KeyFrameSettings.CameraCustomCurveID, true);
                }
                if (RhinoDoc.ActiveDoc.Objects.Find(EvroTra.KeyFrame.KeyFrameSettings.CameraTargetCurveID) != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Hide(EvroTra.KeyFrame.KeyFrameSettings.CameraTargetCurveID, true);
                }
            }
        }

        /// <summary>
        /// Last phase: shows the camera curves and the camera mesh object again, then applies the
        /// previewed transforms through ApplyObjectSteps.
        /// </summary>
        private void EndFrameStep()
        {
            if (RhinoDoc.ActiveDoc.Objects.Find(EvroTra.KeyFrame.KeyFrameSettings.CameraCustomCurveID) != null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(EvroTra.KeyFrame.KeyFrameSettings.CameraCustomCurveID, true);
            }
            if (RhinoDoc.ActiveDoc.Objects.Find(EvroTra.KeyFrame.KeyFrameSettings.CameraTargetCurveID) != null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(EvroTra.KeyFrame.KeyFrameSettings.CameraTargetCurveID, true);
            }
            if (RhinoDoc.ActiveDoc.Objects.Find(_cameraObjectId) != null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(_cameraObjectId, true);
            }
            ApplyObjectSteps();
        }

        private void DrawObjectsFrameStep()
        {
            // A call made while a step is being computed returns at once without drawing.
            if (_isDrawingFrameStep)
                return;
            // Registration is off while objects are hidden and previews computed, and switched
            // back on at the end.
            RegisterObjects = false;
            _drawObjectSteps = true;
            _isDrawingFrameStep = true;
            bool isPerspective = !RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.IsParallelProjection;

            // For each object with frames around the cursor, interpolate between the two
            // bracketing states along the trimmed trace curve. The real object is hidden, and the
            // transform from its current pose to the interpolated one is stored. An exception for
            // one object only skips that object.
            foreach (KeyFrameStates states in cfg_KeyFrame.GetCurrentPositionFramesObjects())
            {
                try
                {
                    // The camera mesh is handled separately below, from the camera track.
                    if (states.ObjectId == _cameraObjectId)
                        continue;
                    KeyFrameState state1 = states.States[0];
                    KeyFrameState state2 = states.States[1];
                    Curve traceCurve = KeyFrameTools.GetTrimmedTraceCurve(states.TraceCurve, state1, state2);
                    double normalizedValue = KeyFrameTools.GetNormalizedValueInInterval(cfg_KeyFrame.Position, state1.Position, state2.Position);
                    KeyFrameState interpolated = KeyFrameObject.Interpolate(state1, state2, normalizedValue, traceCurve);

                    // The original object is stored once per id; its transform is recomputed on
                    // every call.
                    if (!_objectSteps.ContainsKey(states.ObjectId))
                    {
                        ObjectStep objectStep = new ObjectStep { OriginalObject = RhinoDoc.ActiveDoc.Objects.Find(states.ObjectId) };
                        _objectSteps.Add(states.ObjectId, objectStep);
                    }
                    RhinoObject rhObject = RhinoDoc.ActiveDoc.Objects.Find(states.ObjectId);
                    if (!rhObject.IsHidden)
                    {
                        RhinoDoc.ActiveDoc.Objects.Hide(states.ObjectId, true);
                    }
                    KeyFrameObject kfObject = rhObject.Geometry.UserData.Find(typeof(KeyFrameObject)) as KeyFrameObject;
                    if (kfObject == null)
                        continue;
                    // Scale about the object's current plane first, then move plane-to-plane onto
                    // the interpolated plane. In a product of Transforms, the right-hand factor is
                    // applied first.
                    Vector3d scaleFactors = KeyFrameTools.GetScaleFactors(kfObject.GetSizes(), interpolated.Sizes);
                    Transform scale = Transform.Scale(kfObject.CurrentPlane, scaleFactors.X, scaleFactors.Y, scaleFactors.Z);
                    Transform orientation = Transform.PlaneToPlane(kfObject.CurrentPlane, interpolated.Plane);
                    _objectSteps[states.ObjectId].Transform = orientation * scale;
                }
                catch (Exception)
                {
                }
            }

            // Camera plane at the cursor: interpolated from the camera frames that bracket it, or
            // Unset when there are none.
            Plane cameraPlane = Plane.Unset;
            KeyFrameStates cameraStates = cfg_KeyFrame.GetCurrentPositionFramesCamera();
            if (cameraStates != null)
            {
                KeyFrameState cameraState1 = cameraStates.States[0];
                KeyFrameState cameraState2 = cameraStates.States[1];
                double normalizedValue = KeyFrameTools.GetNormalizedValueInInterval(cfg_KeyFrame.Position, cameraState1.Position, cameraState2.Position);
                Curve cameraTrace = null;
                if (cameraStates.TraceCurve != null)
                {
                    cameraTrace = KeyFrameTools.GetTrimmedTraceCurve(cameraStates.TraceCurve, cameraState1, cameraState2);
                }
                cameraPlane = KeyFrameObject.Interpolate(cameraState1, cameraState2, normalizedValue, cameraTrace).Plane;
            }

            // A custom camera path overrides the origin: the camera sits at the same length
            // fraction of the curve as the cursor on the timeline, so position 0.5 puts it halfway
            // along. Without an interpolated plane, the last camera frame supplies the
            // orientation.
            if (KeyFrameSettings.CameraCustomCurve != null)
            {
                if (cameraPlane == Plane.Unset && cfg_KeyFrame.FramesCameraSorted != null && cfg_KeyFrame.FramesCameraSorted.Count > 0)
                {
                    cameraPlane = new Plane(cfg_KeyFrame.FramesCameraSorted.Last().Plane);
                }
                cameraPlane.Origin = KeyFrameSettings.CameraCustomCurve.PointAtNormalizedLength(cfg_KeyFrame.Position);
            }

            // Target modes replace the orientation. The direction runs from the camera origin to
            // one of three things: the point at the same length fraction of the target curve, a
            // fixed target point, or the midpoint of the target objects.
            Vector3d direction = Vector3d.Unset;
            if (KeyFrameSettings.CameraTargetMode == CameraTargetMode.Curve && KeyFrameSettings.CameraTargetCurve != null)
            {
                direction = KeyFrameSettings.CameraTargetCurve.PointAtNormalizedLength(cfg_KeyFrame.Position) - cameraPlane.Origin;
                direction.Unitize();
            }
            else if (KeyFrameSettings.CameraTargetMode == CameraTargetMode.Point && KeyFrameSettings.CameraTargetPoint != Point3d.Unset)
            {
                direction = KeyFrameSettings.CameraTargetPoint - cameraPlane.Origin;
                direction.Unitize();
            }
            else if (KeyFrameSettings.CameraTargetMode == CameraTargetMode.Objects && KeyFrameSettings.CameraTargeObjectsIDs != null && KeyFrameSettings.CameraTargeObjectsIDs.Any())
            {
                // Only target objects with a step in this frame are counted, and each uses its
                // original geometry with its step transform, so the midpoint follows their
                // previewed poses.
                KeyFrameSettings.CameraTargetPoint = KeyFrameSettings.GetMidPointFromObjects(
                    KeyFrameSettings.CameraTargeObjectsIDs
                        .Where(id => _objectSteps.ContainsKey(id))
                        .Select(id => new KeyValuePair<GeometryBase, Transform>(_objectSteps[id].OriginalObject.Geometry, _objectSteps[id].Transform))
                        .ToList());
                direction = KeyFrameSettings.CameraTargetPoint - cameraPlane.Origin;
            }

            // New plane: the X axis along the view direction, and the Y axis = world Z ×
            // direction, which is horizontal. A direction of +X gives Y = +Y and a normal of +Z.
            if (direction != Vector3d.Unset)
            {
                Vector3d cameraUp = Vector3d.CrossProduct(Plane.WorldXY.Normal, direction);
                cameraPlane = new Plane(cameraPlane.Origin, direction, cameraUp);
            }

            // First-person in a perspective view moves the viewport camera itself: location at the
            // plane origin, looking along X, with the plane normal as up. Otherwise a copy of the
            // camera mesh is moved onto the plane for the conduit to draw.
            if (cameraPlane != Plane.Unset)
            {
                if (KeyFrameSettings.CameraFirstPerson && isPerspective)
                {
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraLocation(cameraPlane.Origin, false);
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.SetCameraDirection(cameraPlane.XAxis, false);
                    RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraUp = cameraPlane.Normal;
                }
                else if (_cameraMeshOriginal != null)
                {
                    Mesh cameraMesh = _cameraMeshOriginal.DuplicateMesh();
                    cameraMesh.Transform(Transform.PlaneToPlane(Plane.WorldXY, cameraPlane));
                    _cameraStep = new KeyValuePair<Plane, Mesh>(cameraPlane, cameraMesh);
                }
            }

            RegisterObjects = true;
            _isDrawingFrameStep = false;
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// Shows the hidden objects, then transforms each by its stored step inside one undo
        /// record, so a whole frame step undoes in one go. The camera mesh object is replaced by
        /// the moved copy and the steps are cleared. RegisterObjects is turned back on only if it
        /// was on before.
        /// </summary>
        private void ApplyObjectSteps()
        {
            foreach (KeyValuePair<Guid, ObjectStep> step in _objectSteps)
            {
                RhinoDoc.ActiveDoc.Objects.Show(step.Key, true);
            }

            bool registerObjects = RegisterObjects;
            RegisterObjects = false;
            uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.KeyFrameUndoRecordName);
            foreach (KeyValuePair<Guid, ObjectStep> step in _objectSteps)
            {
                RhinoDoc.ActiveDoc.Objects.Transform(step.Key, step.Value.Transform, true);
            }
            if (!KeyFrameSettings.CameraFirstPerson && _cameraObjectId != Guid.Empty &&
                _cameraStep.Key != Plane.Unset && _cameraStep.Value != null)
            {
                // The moved camera copy is tagged with its new plane before it replaces the
                // document's camera object.
                KeyFrameObject cameraFrameObject = new KeyFrameObject { CurrentPlane = _cameraStep.Key };
                _cameraStep.Value.UserData.Add(cameraFrameObject);
                KeyFrameTools.Replace(_cameraObjectId, _cameraStep.Value);
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
            _objectSteps.Clear();
            if (registerObjects)
                RegisterObjects = true;
            _drawObjectSteps = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Builds a state from the active viewport: origin at the camera location, X along the view
        /// direction, and Y = −(direction × up), so the plane normal equals camera up. For example,
        /// looking along +Y with +Z up gives a Y axis of −X and a normal of +Z. Sizes are 1, and
        /// the time is the cursor position.
        /// </summary>
        private KeyFrameState cfg_KeyFrame_UpdateCameraState()
        {
            if (RhinoDoc.ActiveDoc == null || RhinoDoc.ActiveDoc.Views == null || RhinoDoc.ActiveDoc.Views.ActiveView == null)
                return null;
            RhinoViewport viewport = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
            Point3d cameraLocation = viewport.CameraLocation;
            Vector3d cameraDirection = viewport.CameraDirection;
            Vector3d side = Vector3d.CrossProduct(viewport.CameraDirection, viewport.CameraUp);
            return new KeyFrameState(new Plane(cameraLocation, cameraDirection, -side), new Vector3d(1d, 1d, 1d), cfg_KeyFrame.Position);
        }

        private void cfg_KeyFrame_RegisterSelectedObjects()
        {
            // Registration is switched on, so objects added after this call are recorded.
            RegisterObjects = true;
            if (!KeyFrameSettings.AutomaticMode)
            {
                // Manual mode: each selected object is registered if needed and then keyed; with
                // nothing selected, the view camera is keyed instead.
                List<RhinoObject> selectedObjects =
                    RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
                if (selectedObjects.Any())
                {
                    foreach (RhinoObject rhObj in selectedObjects)
                    {
                        KeyFrameObject kfobj = rhObj.Geometry.UserData.Find(typeof(KeyFrameObject)) as KeyFrameObject;
                        if (kfobj == null)
                        {
                            RegisterObject(rhObj);
                            // The tag is read back to confirm the user data was stored; if not, a
                            // message is shown and that object is skipped.
                            kfobj = rhObj.Geometry.UserData.Find(typeof(KeyFrameObject)) as KeyFrameObject;
                            if (kfobj == null)
                            {
                                MessageBox.Show(Localize.sThere_is_a_problem_creating_the_KeyFrame_please_start_a_new_document);
                                continue;
                            }

                        }
                        KeyFrameState ObjectState = kfobj.GetKeyFramestate();

                        Plane localPlane = ObjectState.Plane;
                        BoundingBox bbox = rhObj.Geometry.GetBoundingBox(true);
                        // The key uses the bounding-box centre as the plane origin while keeping
                        // the stored orientation.
                        localPlane.Origin = bbox.Center;
                        ObjectState.Plane = localPlane;

                        ObjectState.Position = cfg_KeyFrame.Position;
                        // Objects carrying the camera user string key the camera track instead of
                        // an object track.
                        if (string.IsNullOrEmpty(rhObj.Geometry.GetUserString(Localize.KeyFrameCameraUserStringName)))
                        {
                            cfg_KeyFrame.AddOrModifyFrame(ObjectState, rhObj.Id);

                        }
                        else
                        {
                            cfg_KeyFrame.AddOrModifyCameraFrame(ObjectState);
                        }
                    }
                }
                else
                {
                    cfg_KeyFrame.AddOrModifyCameraFrame(cfg_KeyFrame_UpdateCameraState());
                }
                ReDrawForm();
                return;
            }

            // Automatic mode: selected objects must already be registered, otherwise this throws.
            // Camera-tagged objects are not keyed here, and with nothing selected only the view
            // camera is keyed.
            List<RhinoObject> selected = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            if (selected.Any())
            {
                foreach (RhinoObject rhObj in selected)
                {
                    KeyFrameObject kfobj = rhObj.Geometry.UserData.Find(typeof(KeyFrameObject)) as KeyFrameObject;
                    if (kfobj == null)
                    {
                        throw new Exception(Localize.KeyFrameObjectNotRegisteredException);
                    }
                    KeyFrameState ObjectState = kfobj.GetKeyFramestate();
                    Plane localPlane = ObjectState.Plane;
                    BoundingBox bbox = rhObj.Geometry.GetBoundingBox(true);
                    localPlane.Origin = bbox.Center;
                    ObjectState.Plane = localPlane;
                    ObjectState.Position = cfg_KeyFrame.Position;
                    if (string.IsNullOrEmpty(rhObj.Geometry.GetUserString(Localize.KeyFrameCameraUserStringName)))
                    {
                        cfg_KeyFrame.AddOrModifyFrame(ObjectState, kfobj.Id);
                    }
                }
            }
            else
            {
                cfg_KeyFrame.AddOrModifyCameraFrame(cfg_KeyFrame_UpdateCameraState());
                ReDrawForm();
            }
        }

        #region Camera Objects

        /// <summary>
        /// Adds the camera mesh to the document and returns its id, or Guid.Empty when there is no
        /// active view. The pose is the interpolated camera frame at the cursor, else the last
        /// camera frame, else the current view camera with a horizontal side axis.
        /// </summary>
        Guid cfg_KeyFrame_CreateCameraObject(out Mesh cameraMesh)
        {
            if (RhinoDoc.ActiveDoc.Views.ActiveView == null)
            {

                cameraMesh = null;
                return Guid.Empty;
            }

            // Callers pass _cameraMeshOriginal as the out argument, so the mesh loaded here is
            // already in that field when the null test below reads it.
            if (!KeyFrameTools.GetCameraFromFile(out cameraMesh))
            {
                MessageBox.Show(Localize.sThere_is_a_problem_with_camera_geometry);
            }

            if (_cameraMeshOriginal == null)
            {
                throw new Exception(Localize.KeyFrameBaseException);
            }

            KeyFrameStates kfs = cfg_KeyFrame.GetCurrentPositionFramesCamera();

            Point3d cameraLocation = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation;
            Vector3d direction = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraDirection;
            direction.Unitize();
            Vector3d cameraUp = Vector3d.CrossProduct(Plane.WorldXY.Normal, direction);
            cameraUp.Unitize();
            Plane objectLocation = new Plane(cameraLocation, direction, cameraUp);
            // With no camera frames around the cursor, the last camera frame wins over the live
            // view camera.
            if (kfs == null)
            {
                if (cfg_KeyFrame.FramesCameraSorted.Any())
                {
                    objectLocation = cfg_KeyFrame.FramesCameraSorted.Last().Plane;
                }
            }
            else
            {
                KeyFrameState currentKFState1 = kfs.States[0];
                KeyFrameState currentKFState2 = kfs.States[1];
                double normalizedValue = KeyFrameTools.GetNormalizedValueInInterval(cfg_KeyFrame.Position,
                                                                                    currentKFState1.Position,
                                                                                    currentKFState2.Position);
                objectLocation =
                    KeyFrameObject.Interpolate(currentKFState1, currentKFState2,
                                               normalizedValue, kfs.TraceCurve).Plane;
            }
            GeometryBase tempMesh = _cameraMeshOriginal.Duplicate();
            tempMesh.Transform(Transform.PlaneToPlane(Plane.WorldXY, objectLocation));
            KeyFrameObject keyFrameObject = new KeyFrameObject();
            keyFrameObject.CurrentPlane = objectLocation;
            tempMesh.UserData.Add(keyFrameObject);
            var attributes = new ObjectAttributes();
            // The display mode is overridden in the active viewport only. It is the single
            // available mode if there is just one, otherwise the one whose English name is
            // wireframe, compared case-insensitively. The mesh colour comes from its material.
            Rhino.Display.DisplayModeDescription[] displayModeDescriptions = Rhino.Display.DisplayModeDescription.GetDisplayModes();
            Rhino.Display.DisplayModeDescription selectedDisplayModeDescription = null;
            if (displayModeDescriptions.Length == 1)
            {
                selectedDisplayModeDescription = displayModeDescriptions[0];
            }
            else
            {
                foreach (Rhino.Display.DisplayModeDescription displayModeDescription in displayModeDescriptions)
                {
                    if (displayModeDescription.EnglishName.ToLower() == "wireframe")
                    {
                        selectedDisplayModeDescription = displayModeDescription;
                        break;
                    }
                }
            }
            attributes.ColorSource = ObjectColorSource.ColorFromMaterial;
            attributes.SetDisplayModeOverride(selectedDisplayModeDescription,
                                              RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID);
            return RhinoDoc.ActiveDoc.Objects.Add(tempMesh, attributes);
        }

        #endregion Camera Objects

        /// <summary>
        /// Clears the pending object and camera steps. The camera object is created again or
        /// forgotten according to the first-person setting, and the timeline is reset for a new
        /// document.
        /// </summary>
        public void ResetKeyFrame()
        {
            if (_objectSteps != null)
                _objectSteps.Clear();
            _cameraStep = default(KeyValuePair<Plane, Mesh>);
            if (!KeyFrameSettings.CameraFirstPerson)
            {
                _cameraObjectId = cfg_KeyFrame_CreateCameraObject(out _cameraMeshOriginal);
            }
            else
            {
                _cameraObjectId = Guid.Empty;
                _cameraMeshOriginal = null;
            }
            cfg_KeyFrame.ResetNewDoc();
        }

        /// <summary>
        /// Hides the base Dispose(). When called through a KeyFrameUserControl reference, it
        /// removes every handler and deletes the camera object first. A call through a base-type
        /// reference goes straight to the inherited Dispose.
        /// </summary>
        public new void Dispose()
        {
            RegistEvents(false);
            RhinoDoc.ActiveDoc.Objects.Delete(_cameraObjectId, true);
            base.Dispose();
        }

        /// <summary>
        /// True when any camera or object frame lies after time 0. Frames at 0 alone, such as the
        /// initial states added at registration, do not count.
        /// </summary>
        public bool ShouldSave()
        {
            bool hasCameraFrames = cfg_KeyFrame.FramesCameraSorted.Any(state => state.Position > 0d);
            bool hasObjectFrames = cfg_KeyFrame.FramesSorted.Any(frames => frames.States.Any(state => state.Position > 0d));
            return hasCameraFrames | hasObjectFrames;
        }

        /// <summary>
        /// The timeline owns the frame data, so saving and loading delegate to it.
        /// </summary>
        public ArchivableDictionary SaveInfoToArchive()
        {
            return cfg_KeyFrame.SaveInfoToArchive();
        }

        public void LoadInfoFromArchive(ArchivableDictionary dictionary)
        {
            cfg_KeyFrame.LoadInfoFromArchive(dictionary);
            ReDrawForm();
        }

        /// <summary>
        /// Twice the bottom edge of the automatic button within its panel. With the designer
        /// layout, 12 + 40 = 52, giving 104.
        /// </summary>
        public int GetMinControlHeight()
        {
            return (picKeyFrameAutomatic.Location.Y + picKeyFrameAutomatic.Height) * 2;
        }

        /// <summary>
        /// Grows the view bounding box by the camera preview mesh and by each previewed object at
        /// its transformed pose, so these previews fall inside the box used for clipping and zoom.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            KeyFrameConduitTools.IncludeInBoundingBox(_cameraStep.Value, e);
            List<GeometryBase> geometries = new List<GeometryBase>();
            List<Transform> transforms = new List<Transform>();
            foreach (KeyValuePair<Guid, ObjectStep> step in _objectSteps)
            {
                if (step.Value.OriginalObject != null)
                {
                    geometries.Add(step.Value.OriginalObject.Geometry);
                    transforms.Add(step.Value.Transform);
                }
            }
            KeyFrameConduitTools.IncludeInBoundingBox(geometries, transforms, e);
        }

        /// <summary>
        /// While steps are active, draws each previewed object at its transformed pose with its
        /// cached material, plus the camera preview mesh. Then draws hover overlays from the
        /// timeline: the camera track, object tracks and single frame points.
        /// </summary>
        private void DisplayConduitOnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_drawObjectSteps)
            {
                foreach (KeyValuePair<Guid, ObjectStep> pair in _objectSteps)
                {
                    ObjectStep step = pair.Value;
                    if (_displayMaterials == null || !_displayMaterials.ContainsKey(pair.Key))
                        continue;

                    GeometryBase geometry = step.OriginalObject.Geometry;
                    // Solid breps and extrusions whose orientation is not outward are drawn from a
                    // flipped copy, leaving the document geometry untouched.
                    if (step.OriginalObject.ObjectType == ObjectType.Brep)
                    {
                        Brep brep = step.OriginalObject.Geometry as Brep;
                        if (brep != null && brep.IsSolid && brep.SolidOrientation != BrepSolidOrientation.Outward)
                        {
                            Brep flipped = brep.DuplicateBrep();
                            flipped.Flip();
                            geometry = flipped;
                        }
                    }
                    else if (step.OriginalObject.ObjectType == ObjectType.Extrusion)
                    {
                        Extrusion extrusion = step.OriginalObject.Geometry as Extrusion;
                        if (extrusion != null)
                        {
                            Brep brep = extrusion.ToBrep();
                            if (brep.IsSolid && brep.SolidOrientation != BrepSolidOrientation.Outward)
                            {
                                Brep flipped = brep.DuplicateBrep();
                                flipped.Flip();
                                geometry = flipped;
                            }
                        }
                    }
                    KeyFrameConduitTools.DrawGeometry(geometry, e, _displayMaterials[pair.Key], step.Transform, true);
                }
                if (_cameraStep.Value != null)
                {
                    e.Display.DrawMeshShaded(_cameraStep.Value, EvroTra.RhinoGoldSettings.Settings.DisplayMaterialRenderedDefault);
                }
            }

            // A hovered camera track is drawn in red through its trace curve, or a polyline
            // through the camera frame origins when it has none, with green control points.
            if (cfg_KeyFrame.KeyFramesStateCameraOver != null)
            {
                List<Point3d> cameraPoints = cfg_KeyFrame.FramesCameraSorted.Select(state => state.Plane.Origin).ToList();
                Curve cameraTrace = cfg_KeyFrame.CurveCameraTrace;
                if (cfg_KeyFrame.CurveCameraTrace == null)
                {
                    cameraTrace = new PolylineCurve(cameraPoints);
                }
                e.Display.DrawCurve(cameraTrace, Color.Red);
                e.Display.DrawPoints(cameraPoints, PointStyle.ControlPoint, 5, Color.ForestGreen);
            }

            // Each hovered object track is drawn in orange-red, falling back to a polyline through
            // its states when it has no trace curve.
            if (cfg_KeyFrame.KeyFramesStatesOver != null)
            {
                foreach (KeyFrameStates states in cfg_KeyFrame.KeyFramesStatesOver)
                {
                    Curve trace = states.TraceCurve;
                    List<Point3d> points = states.States.Select(state => state.Plane.Origin).ToList();
                    if (trace == null)
                    {
                        trace = new PolylineCurve(points);
                    }
                    e.Display.DrawCurve(trace, Color.OrangeRed);
                    e.Display.DrawPoints(points, PointStyle.Simple, 5, Color.ForestGreen);
                }
            }

            // Origins of hovered individual frames are marked with indigo X points.
            if (cfg_KeyFrame.KeyFramesStateOver != null)
            {
                e.Display.DrawPoints(cfg_KeyFrame.KeyFramesStateOver.Select(state => state.Plane.Origin).ToList(), PointStyle.X, 5, Color.Indigo);
            }
        }

        /// <summary>
        /// Designer disposal of the components container; the hiding Dispose() above ends up here
        /// through base.Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a docked gradient panel holds the timeline on the left and a
        /// right-anchored button panel. The control is pinned to 100 px high and at least 800 px
        /// wide. Both the gradient panel and the timeline send PreviewKeyDown to the shared key
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.cfg_KeyFrame_Play = new System.Windows.Forms.PictureBox();
            this.cfg_KeyFrame_RenderSettings = new System.Windows.Forms.PictureBox();
            this.picCameraSettings = new System.Windows.Forms.PictureBox();
            this.picRecord = new System.Windows.Forms.PictureBox();
            this.picKeyFrameAutomatic = new System.Windows.Forms.PictureBox();
            this.picCNextFrame = new System.Windows.Forms.PictureBox();
            this.picCFirstFrame = new System.Windows.Forms.PictureBox();
            this.picCPreviousFrame = new System.Windows.Forms.PictureBox();
            this.picCLastFrame = new System.Windows.Forms.PictureBox();
            this.cfg_KeyFrame = new KeyFrameTrackControl();
            this.panelEx1.SuspendLayout();
            this.RightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfg_KeyFrame_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfg_KeyFrame_RenderSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCameraSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKeyFrameAutomatic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCNextFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCFirstFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCPreviousFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCLastFrame)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.RightPanel);
            this.panelEx1.Controls.Add(this.cfg_KeyFrame);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(800, 100);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(31, 31, 31);
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            this.panelEx1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.EventHandlerPreviewKeyDown);
            // 
            // RightPanel
            // 
            this.RightPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RightPanel.Controls.Add(this.cfg_KeyFrame_Play);
            this.RightPanel.Controls.Add(this.cfg_KeyFrame_RenderSettings);
            this.RightPanel.Controls.Add(this.picCameraSettings);
            this.RightPanel.Controls.Add(this.picRecord);
            this.RightPanel.Controls.Add(this.picKeyFrameAutomatic);
            this.RightPanel.Controls.Add(this.picCNextFrame);
            this.RightPanel.Controls.Add(this.picCFirstFrame);
            this.RightPanel.Controls.Add(this.picCPreviousFrame);
            this.RightPanel.Controls.Add(this.picCLastFrame);
            this.RightPanel.Location = new System.Drawing.Point(555, 0);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(242, 98);
            this.RightPanel.TabIndex = 16;
            // 
            // cfg_KeyFrame_Play
            // 
            this.cfg_KeyFrame_Play.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cfg_KeyFrame_Play.Image = Resources.ico_play_normal;
            this.cfg_KeyFrame_Play.Location = new System.Drawing.Point(101, 52);
            this.cfg_KeyFrame_Play.Margin = new System.Windows.Forms.Padding(0);
            this.cfg_KeyFrame_Play.Name = "cfg_KeyFrame_Play";
            this.cfg_KeyFrame_Play.Size = new System.Drawing.Size(40, 40);
            this.cfg_KeyFrame_Play.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.cfg_KeyFrame_Play.TabIndex = 17;
            this.cfg_KeyFrame_Play.TabStop = false;
            this.cfg_KeyFrame_Play.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_Play_MouseDown);
            this.cfg_KeyFrame_Play.MouseEnter += new System.EventHandler(this.cfg_KeyFrame_Play_MouseEnter);
            this.cfg_KeyFrame_Play.MouseLeave += new System.EventHandler(this.cfg_KeyFrame_Play_MouseLeave);
            this.cfg_KeyFrame_Play.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_Play_MouseUp);
            // 
            // cfg_KeyFrame_RenderSettings
            // 
            this.cfg_KeyFrame_RenderSettings.Image = Resources.ico_rendersettings_normal;
            this.cfg_KeyFrame_RenderSettings.Location = new System.Drawing.Point(208, 25);
            this.cfg_KeyFrame_RenderSettings.Name = "cfg_KeyFrame_RenderSettings";
            this.cfg_KeyFrame_RenderSettings.Size = new System.Drawing.Size(27, 27);
            this.cfg_KeyFrame_RenderSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.cfg_KeyFrame_RenderSettings.TabIndex = 18;
            this.cfg_KeyFrame_RenderSettings.TabStop = false;
            this.cfg_KeyFrame_RenderSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_RenderSettings_MouseDown);
            this.cfg_KeyFrame_RenderSettings.MouseEnter += new System.EventHandler(this.picRenderSettings_MouseEnter);
            this.cfg_KeyFrame_RenderSettings.MouseLeave += new System.EventHandler(this.picRenderSettings_MouseLeave);
            this.cfg_KeyFrame_RenderSettings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_RenderSettings_MouseUp);
            // 
            // picCameraSettings
            // 
            this.picCameraSettings.Image = Resources.ico_camsettings_normal;
            this.picCameraSettings.Location = new System.Drawing.Point(176, 25);
            this.picCameraSettings.Name = "picCameraSettings";
            this.picCameraSettings.Size = new System.Drawing.Size(27, 27);
            this.picCameraSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCameraSettings.TabIndex = 17;
            this.picCameraSettings.TabStop = false;
            this.picCameraSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyFrame_CameraSettings_MouseDown);
            this.picCameraSettings.MouseEnter += new System.EventHandler(this.KeyFrame_CameraSettings_MouseEnter);
            this.picCameraSettings.MouseLeave += new System.EventHandler(this.KeyFrame_CameraSettings_MouseLeave);
            this.picCameraSettings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyFrame_CameraSettings_MouseUp);
            // 
            // picRecord
            // 
            this.picRecord.Image = Resources.ico_keyframeKey_normal;
            this.picRecord.Location = new System.Drawing.Point(7, 12);
            this.picRecord.Name = "picRecord";
            this.picRecord.Size = new System.Drawing.Size(60, 40);
            this.picRecord.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRecord.TabIndex = 16;
            this.picRecord.TabStop = false;
            this.picRecord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_Record_MouseDown);
            this.picRecord.MouseEnter += new System.EventHandler(this.cfg_KeyFrame_Record_MouseEnter);
            this.picRecord.MouseLeave += new System.EventHandler(this.cfg_KeyFrame_Record_MouseLeave);
            this.picRecord.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_Record_MouseUp);
            // 
            // picKeyFrameAutomatic
            // 
            this.picKeyFrameAutomatic.Image = Resources.ico_keyframea_normal;
            this.picKeyFrameAutomatic.Location = new System.Drawing.Point(71, 12);
            this.picKeyFrameAutomatic.Name = "picKeyFrameAutomatic";
            this.picKeyFrameAutomatic.Size = new System.Drawing.Size(101, 40);
            this.picKeyFrameAutomatic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picKeyFrameAutomatic.TabIndex = 15;
            this.picKeyFrameAutomatic.TabStop = false;
            this.picKeyFrameAutomatic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picKeyFrameAutomatic_MouseDown);
            this.picKeyFrameAutomatic.MouseEnter += new System.EventHandler(this.picKeyFrameAutimatic_MouseEnter);
            this.picKeyFrameAutomatic.MouseLeave += new System.EventHandler(this.picKeyFrameAutimatic_LeaveMouse);
            this.picKeyFrameAutomatic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picKeyFrameAutomatic_MouseUp);
            // 
            // picCNextFrame
            // 
            this.picCNextFrame.Image = Resources.ico_framenext_normal;
            this.picCNextFrame.Location = new System.Drawing.Point(140, 59);
            this.picCNextFrame.Name = "picCNextFrame";
            this.picCNextFrame.Size = new System.Drawing.Size(46, 27);
            this.picCNextFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCNextFrame.TabIndex = 9;
            this.picCNextFrame.TabStop = false;
            this.picCNextFrame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_NextFrame_MouseDown);
            this.picCNextFrame.MouseEnter += new System.EventHandler(this.picCNextFrame_MouseEnter);
            this.picCNextFrame.MouseLeave += new System.EventHandler(this.cfg_KeyFrame_NextFrame_MouseLeave);
            this.picCNextFrame.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_NextFrame_MouseUp);
            // 
            // picCFirstFrame
            // 
            this.picCFirstFrame.Image = Resources.ico_framefirst_normal;
            this.picCFirstFrame.Location = new System.Drawing.Point(7, 59);
            this.picCFirstFrame.Name = "picCFirstFrame";
            this.picCFirstFrame.Size = new System.Drawing.Size(46, 27);
            this.picCFirstFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCFirstFrame.TabIndex = 14;
            this.picCFirstFrame.TabStop = false;
            this.picCFirstFrame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox5_MouseDown);
            this.picCFirstFrame.MouseEnter += new System.EventHandler(this.picCFirstFrame_MouseEnter);
            this.picCFirstFrame.MouseLeave += new System.EventHandler(this.picCFirstFrame_LeaveFrame);
            this.picCFirstFrame.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCFirstFrame_MouseUp);
            // 
            // picCPreviousFrame
            // 
            this.picCPreviousFrame.Image = Resources.ico_frameprevious_normal;
            this.picCPreviousFrame.Location = new System.Drawing.Point(56, 59);
            this.picCPreviousFrame.Name = "picCPreviousFrame";
            this.picCPreviousFrame.Size = new System.Drawing.Size(46, 27);
            this.picCPreviousFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCPreviousFrame.TabIndex = 11;
            this.picCPreviousFrame.TabStop = false;
            this.picCPreviousFrame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_PreviousFrame_MouseDown);
            this.picCPreviousFrame.MouseEnter += new System.EventHandler(this.picCPreviousFrame_MouseEnter);
            this.picCPreviousFrame.MouseLeave += new System.EventHandler(this.picCPreviousFrame_LeaveFrame);
            this.picCPreviousFrame.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cfg_KeyFrame_PreviousFrame_MouseUp);
            // 
            // picCLastFrame
            // 
            this.picCLastFrame.Image = Resources.ico_framelast_normal;
            this.picCLastFrame.Location = new System.Drawing.Point(189, 59);
            this.picCLastFrame.Name = "picCLastFrame";
            this.picCLastFrame.Size = new System.Drawing.Size(46, 27);
            this.picCLastFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCLastFrame.TabIndex = 13;
            this.picCLastFrame.TabStop = false;
            this.picCLastFrame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox6_MouseDown);
            this.picCLastFrame.MouseEnter += new System.EventHandler(this.picCLastFrame_MouseEnter);
            this.picCLastFrame.MouseLeave += new System.EventHandler(this.picLastFrame_LeaveFrame);
            this.picCLastFrame.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCLastFrame_MouseUp);
            // 
            // cfg_KeyFrame
            // 
            this.cfg_KeyFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cfg_KeyFrame.BackColor = System.Drawing.Color.Transparent;
            this.cfg_KeyFrame.FontMaxSizeEm = 10D;
            this.cfg_KeyFrame.FontMinSizeEm = 0.1D;
            this.cfg_KeyFrame.FontScaleSizeFactor = 0.4D;
            this.cfg_KeyFrame.Location = new System.Drawing.Point(2, 3);
            this.cfg_KeyFrame.LockUI = false;
            this.cfg_KeyFrame.Name = "cfg_KeyFrame";
            this.cfg_KeyFrame.Size = new System.Drawing.Size(534, 94);
            this.cfg_KeyFrame.TabIndex = 0;
            this.cfg_KeyFrame.Time = 15;
            this.cfg_KeyFrame.OnFramesDragging += new System.EventHandler<KeyFrameTrackEventArgs>(this.EventHandlerKeyFrameFramesDragging);
            this.cfg_KeyFrame.OnTimeDragging += new System.EventHandler<KeyFrameTrackEventArgs>(this.EventHandlerKeyFrameTimeDragging);
            this.cfg_KeyFrame.OnStartTimeDragging += new System.EventHandler(this.EventHandlerKeyFrameStartTimeDragging);
            this.cfg_KeyFrame.OnStopTimeDragging += new System.EventHandler(this.EventHandlerKeyFrameStopTimeDragging);
            this.cfg_KeyFrame.OnStartFramesDragging += new System.EventHandler(this.EventHandlerKeyFrameFramesStartDragging);
            this.cfg_KeyFrame.OnStopFramesDragging += new System.EventHandler(this.EventHandlerKeyFrameFramesStopDragging);
            this.cfg_KeyFrame.OnFrameSettingsChanged += new System.EventHandler(this.EventHandlerKeyFrame_FrameSettingChanged);
            this.cfg_KeyFrame.OnOverFrameChanged += new System.EventHandler(this.EventHandler_OnOverFrameChanged);
            this.cfg_KeyFrame.OnTraceCurveChanged += new System.EventHandler(this.EventHandlerKeyFrameTraceCurveChanged);
            this.cfg_KeyFrame.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.EventHandlerPreviewKeyDown);
            // 
            // KeyFrameUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.MaximumSize = new System.Drawing.Size(0, 100);
            this.MinimumSize = new System.Drawing.Size(800, 100);
            this.Name = "KeyFrameUserControl";
            this.Size = new System.Drawing.Size(800, 100);
            this.panelEx1.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cfg_KeyFrame_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfg_KeyFrame_RenderSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCameraSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKeyFrameAutomatic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCNextFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCFirstFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCPreviousFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCLastFrame)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
