/*
 * Runs an interactive viewport tour in Rhino. The command takes the perspective view, builds an
 * ordered list of tutorial steps, and shows them one TutorialForm at a time; it moves on only when
 * the shown form is disposed with DialogResult.OK. Each step's mouse, wheel and key delegates
 * write shared command fields: the capture point, four direction flags and running totals. They
 * also swap arrow and button images on the current form as feedback. The rotation and pan steps
 * pass drag samples to ProcessText. They return true once all four flags are set, after ClearStuff
 * resets them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Icons;
using RhinoGold.Comandos.General.Tutorial.UI;
using RhinoGold.Properties;
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using RGLocalization;

namespace RhinoGold.Comandos.General.Tutorial.TutrialCommands
{
    /// <summary>
    /// Rhino command that starts the viewport tour; its fields keep the progress that the step
    /// delegates built in ShowData read and change while the forms are open.
    /// </summary>
    [Guid("e059bdce-84fb-4fe1-baa2-651fa283ab25")]
    public class TutorialViewportCmd : Command
    {
        #region Fields

        /// <summary>
        /// Positions in a step's Images array as built by GetImages: 0 is the main mouse picture,
        /// and 1 to 4 are the left, right, up and down arrows.
        /// </summary>
        private const int IndexForm = 0;
        private const int IndexLeftImage = 1;
        private const int IndexRightImage = 2;
        private const int IndexUpImage = 3;
        private const int IndexDownImage = 4;
        /// <summary>
        /// Index 6 exists only when GetImages gets a relation image, which adds the plus sign at 5
        /// and that image at 6; the pan step passes the shift button there.
        /// </summary>
        private const int IndexShitKey = 6;

        /// <summary>
        /// Smallest pixel offset from the capture point, in either axis, that lets a drag sample
        /// count toward a direction in ProcessText.
        /// </summary>
        private const int AmountValueOnX = 10;
        /// <summary>
        /// Wheel total each zoom direction must pass, for example wheel values 100, 100 and 150 sum
        /// to 350, which is above 300.
        /// </summary>
        private const int AmountValueOnZoom = 300;

        /// <summary>
        /// Running total ProcessText needs for the left and up moves; its negative is the limit for
        /// the down move.
        /// </summary>
        private const int MaxValueOnX = 200;
        private TutorialForm _tutorialForm;

        /// <summary>
        /// Mouse location recorded on a right-button press and reset to Point.Empty on release;
        /// ProcessText measures offsets from it, and the pan step ignores moves while it is empty.
        /// </summary>
        private Point _viewCapturePoints;
        private RhinoView _viewport;

        /// <summary>
        /// True while a Shift key is held in the pan step, so repeated KeyDown events swap the
        /// shift image only once.
        /// </summary>
        private bool _panBack;

        /// <summary>
        /// Direction completion flags; once one is set ProcessText stops adding to that direction,
        /// and the zoom step reuses _panDown for wheel up and _panUp for wheel down.
        /// </summary>
        private bool _panLeft;

        private bool _panRight;
        private bool _panUp;

        private bool _panDown;
        /// <summary>
        /// Pixel sizes for the horizontal arrows, the vertical arrows, the main mouse picture and
        /// the plus sign.
        /// </summary>
        private readonly Size _smallSize = new Size(48, 29);
        private readonly Size _smallSize2 = new Size(29, 48);
        private readonly Size _sizeImages = new Size(90, 160);
        private readonly Size _sizeSmall = new Size(34, 34);

        /// <summary>
        /// Running drag totals: _storeAmountOnX for left, _storeAmountOnZoom for right,
        /// _storeAmountOnY for up and _zoomAmount for down; ClearStuff resets all four.
        /// </summary>
        private int _zoomAmount = 0;

        private int _storeAmountOnX = 0;

        private int _storeAmountOnZoom = 0;

        private int _storeAmountOnY = 0;

        /// <summary>
        /// Wheel totals for the zoom step; ClearStuff does not reset these two.
        /// </summary>
        private int _wheelUpAmount = 0;

        private int _wheelDownAmount = 0;
        /// <summary>
        /// Steps still to show; the head is the step on screen and is removed when its form closes
        /// with OK.
        /// </summary>
        private List<TutorialInfo> _tutorialInfo;

        #endregion Fields

        public TutorialViewportCmd()
        {
            // The static Instance points at the most recently constructed command object.
            Instance = this;
        }

        #region Properties

        public static TutorialViewportCmd Instance { get; private set; }

        /// <summary>
        /// The command name comes from the localized Common resources.
        /// </summary>
        public override string EnglishName => Common.comRhinoGoldTour1Viewport;

        #endregion Properties

        #region Protected Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Stops without showing anything if the license check fails or
            // MainWindowListener.IsCreated() returns true.
            if (!CommandManager.CheckLicense(false)
                || MainWindowListener.IsCreated())
                return Result.Cancel;

            // The view must be fetched before ShowData, because each viewport step stores it as
            // its Element.
            _viewport = Tools.GetPerspectiveView();

            // Resets direction flags and drag totals left over from an earlier run of the command.
            ClearStuff();

            _tutorialInfo = ShowData();

            // Shows only the first step; later steps follow from the Disposed handler set up in
            // ShowNextForm.
            ShowNextForm();

            return Result.Success;
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Shows the head of _tutorialInfo in a form owned by the Rhino main window and chains
        /// itself through the form's Disposed event: closing with OK drops the head and shows the
        /// next step, while any other result ends the tour and leaves the remaining steps in the
        /// list. An empty list shows nothing.
        /// </summary>
        private void ShowNextForm()
        {
            if (_tutorialInfo.Count == 0)
                return;

            // _tutorialForm is replaced here for each step, so the step delegates always act on
            // the form currently being shown.
            _tutorialForm = new TutorialForm(_tutorialInfo[0]);
            _tutorialForm.Disposed += delegate(object sender, EventArgs args)
            {
                var form = sender as TutorialForm;
                if (form == null)
                    return;
                if (form.DialogResult != DialogResult.OK)
                    return;
                // Guards RemoveAt against a list that is already empty.
                if (_tutorialInfo.Count < 1)
                    return;
                _tutorialInfo.RemoveAt(0);
                ShowNextForm();
            };
            _tutorialForm.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
        }

        /// <summary>
        /// Carga todas las imágenes
        /// </summary>
        private ImageInfo[] GetImages(Image image, Image imageRelations = null, float xShift = 0)
        {
            // Builds the common layout in normalized coordinates: the main picture centred at
            // (0.5, 0.5), left and right arrows 0.08 to each side, up and down arrows 0.15 above
            // and below. xShift moves every item left by the same amount; the pan step passes
            // 0.15, so the main picture sits at x 0.35 and the relation image at 0.60.
            var images = new List<ImageInfo>
                         {
                             new ImageInfo
                             {
                                 Image = image, LocationNormalized = new PointF(0.5f - xShift, 0.5f),
                                 Size = _sizeImages
                             },
                             new ImageInfo
                             {
                                 Image = Resources.left_arrow,
                                 LocationNormalized = new PointF(0.42f - xShift, 0.5f), Size = _smallSize
                             },
                             new ImageInfo
                             {
                                 Image = Resources.right_arrow,
                                 LocationNormalized = new PointF(0.58f - xShift, 0.5f), Size = _smallSize
                             },
                             new ImageInfo
                             {
                                 Image = Resources.up_arrow, LocationNormalized = new PointF(0.5f - xShift, 0.35f),
                                 Size = _smallSize2
                             },
                             new ImageInfo
                             {
                                 Image = Resources.down_arrow,
                                 LocationNormalized = new PointF(0.5f - xShift, 0.65f), Size = _smallSize2
                             }
                         };

            // A relation image adds two entries, the plus sign at index 5 and the image itself at
            // index 6; the relation image gets no Size.
            if (imageRelations != null)
            {
                images.Add(new ImageInfo
                           {
                               Image = Resources.plus_symbol, LocationNormalized = new PointF(0.65f - xShift, 0.5f),
                               Size = _sizeSmall
                           });

                images.Add(new ImageInfo
                           {
                               Image = imageRelations, LocationNormalized = new PointF(0.75f - xShift, 0.5f)
                           });
            }

            return images.ToArray();
        }

        /// <summary>
        /// Builds the ordered tour: welcome, maximize, rotation, pan, zoom and the closing step
        /// from Tools.GetLastForm. The delegates capture this command's fields, so each handler
        /// reads and changes the shared flags and totals and the form held in _tutorialForm.
        /// </summary>
        private List<TutorialInfo> ShowData()
        {
            var infos = new List<TutorialInfo>();

            #region Welcome Message

            // Welcome step: its only handler returns true on any mouse release.
            infos.Add(new TutorialInfo
                      {
                          Text = new[]
                          {
                              new TextInfo
                              {
                                  // The text is centred at (0.5, 0.5) in size 16 and joins
                                  // localized strings with entries read from StringTable2.
                                  Text = Localize.sOn_this_tour_well_guide_you_thorugh_RhinoGold_basic_Viewport_operations
                                         + StringTable2.ReadString(2865) + Environment.NewLine +
                                         Localize.sMove_Rotate_and_zoom_inout + Environment.NewLine +
                                         Environment.NewLine +
                                         Localize.sTo_Start_the_tutorial_just_click_in_any_place +
                                         Environment.NewLine +
                                         Localize.sYou_can_exit_of_the_tutorial_at_any_time_just_pressing_Esc_Key
                                         + StringTable2.ReadString(2865) + Environment.NewLine,
                                  LocaltionNormalized = new PointF(0.5f, 0.5f),
                                  Size = 16
                              }
                          },
                          MouseUp = delegate { return true; }
                      });

            #endregion Welcome Message

            #region Normal/ Maximize Viewport

            // Maximize step: its only handler returns true on a double click, and its Attributtes
            // entry is read from StringTable2.
            infos.Add(new TutorialInfo
                      {
                          Element = _viewport,
                          Text = new[]
                          {
                              new TextInfo
                              {
                                  Text = Localize.sTo_maximize_or_minimize_any_view_just_double_click_on_viewport_title +
                                         StringTable2.ReadString(242134) + Environment.NewLine +
                                         Localize.sDouble_click_over_Perspective_to_maximize_it
                              }
                          },
                          MouseDoubleClick = delegate { return true; },
                          Attributtes = new[] {StringTable2.ReadString(33314)}
                      });

            #endregion Normal/ Maximize Viewport

            #region Rotation

            // Rotation step: a right-button drag over the perspective view that has to reach all
            // four directions.
            infos.Add(new TutorialInfo
                      {
                          Element = _viewport,
                          Text = new[]
                          {
                              new TextInfo
                              {
                                  Text =
                                      Localize.sTo_rotate_the_view_over_a_point_click_with_secondary +
                                      StringTable2.ReadString(2865) +
                                      Environment.NewLine + StringTable2.ReadString(2865) +
                                      Localize.souse_button_in_any_viewport_point_and_drag_the_mouse
                              }
                          },
                          Images =
                              GetImages(Tools.GetSecondaryMouseButtonImage(isActive: false)),
                          MouseDown =
                              delegate(bool overso, MouseEventArgs args)
                              {
                                  // Only a right-button press over the element starts a drag. It
                                  // switches the main picture at index 0 to its active version,
                                  // refreshes the sub form if there is one, and records the start
                                  // point.
                                  if (args.Button != MouseButtons.Right)
                                      return false;

                                  if (!overso)
                                      return false;

                                  _tutorialForm.info.Images[IndexForm].Image =
                                      Tools.GetSecondaryMouseButtonImage(true);
                                  _tutorialForm.subForm?.SetImages();

                                  _viewCapturePoints = args.Location;

                                  return false;
                              },
                          MouseUp =
                              delegate(bool overso, MouseEventArgs args)
                              {
                                  // Release clears the capture point and restores the inactive
                                  // picture. The handler returns true only when left, right, up
                                  // and down have all been reached, and first clears that progress
                                  // so the pan step starts from zero.
                                  _viewCapturePoints = Point.Empty;
                                  _tutorialForm.info.Images[IndexForm].Image =
                                      Tools.GetSecondaryMouseButtonImage(isActive: false);
                                  _tutorialForm.subForm?.SetImages();
                                  var ok = _panLeft && _panRight && _panUp && _panDown;
                                  if (ok)
                                      ClearStuff();
                                  return ok;
                              },
                          MouseMove =
                              delegate(bool overso, MouseEventArgs args)
                              {
                                  // Drag samples count only while some button is held and the
                                  // cursor is over the element.
                                  if (args.Button == MouseButtons.None)
                                      return false;

                                  if (!overso) return false;

                                  ProcessText();

                                  return false;
                              }
                      });

            #endregion Rotation

            #region Pan

            // Pan step: the same four-direction drag as rotation, counted only while Shift is
            // held; the shift button image is shown beside the mouse picture.
            infos.Add(new TutorialInfo
                      {
                          Element = _viewport,
                          Text = new[]
                          {
                              new TextInfo
                              {
                                  Text =
                                      Localize
                                          .sTo_Move_the_view_Pan_action_press_Shift_key +
                                      Localize.sclick_with_secondary_mouse_button_and_drag_the_mouse_over_the_viewport
                              }
                          },
                          Images =
                              GetImages(Tools.GetSecondaryMouseButtonImage(isActive: false), Resources.shift_button,
                                  0.15f),
                          MouseDown =
                              delegate(bool overso, MouseEventArgs args)
                              {
                                  if (args.Button != MouseButtons.Right)
                                      return false;

                                  if (!overso) return false;

                                  _tutorialForm.info.Images[IndexForm].Image =
                                      Tools.GetSecondaryMouseButtonImage(true);
                                  _tutorialForm.subForm?.SetImages();

                                  _viewCapturePoints = args.Location;

                                  return false;
                              },
                          MouseUp =
                              delegate(bool overso, MouseEventArgs args)
                              {
                                  _viewCapturePoints = Point.Empty;
                                  _tutorialForm.info.Images[IndexForm].Image =
                                      Tools.GetSecondaryMouseButtonImage(isActive: false);
                                  _tutorialForm.subForm?.SetImages();
                                  var ok = _panLeft && _panRight && _panUp && _panDown;
                                  if (ok)
                                      ClearStuff();
                                  return ok;
                              },
                          MouseMove =
                              delegate(bool overso, MouseEventArgs args)
                              {
                                  // Unlike rotation, moves count only after a right press has
                                  // recorded a capture point and while Shift is the only modifier
                                  // held; Shift together with Ctrl, for example, is ignored.
                                  if (_viewCapturePoints == Point.Empty)
                                      return false;

                                  if (Control.ModifierKeys != Keys.Shift)
                                      return false;
                                  ProcessText();

                                  return false;
                              },
                          KeyDown = delegate(Keys key)
                          {
                              // Either Shift key swaps the image at IndexShitKey, which exists in
                              // this step because GetImages got the shift button as its relation
                              // image.
                              if (!(key == Keys.RShiftKey || key == Keys.LShiftKey))
                                  return false;
                              if (_panBack)
                                  return false;
                              _panBack = true;
                              _tutorialForm.info.Images[IndexShitKey].Image =
                                  Resources.shift_button_active;
                              _tutorialForm.subForm?.SetImages();
                              return false;
                          },
                          KeyUp = delegate(Keys key)
                                  {
                                      // Restores the normal shift image on release; both key
                                      // handlers always return false.
                                      if (!(key == Keys.RShiftKey || key == Keys.LShiftKey))
                                          return false;
                                      if (!_panBack)
                                          return false;
                                      _panBack = false;
                                      _tutorialForm.info.Images[IndexShitKey].Image =
                                          Resources.shift_button;
                                      _tutorialForm.subForm?.SetImages();
                                      return false;
                                  }
                      });

            #endregion Pan

            #region Zoom In Out

            // Zoom step: wheel up and wheel down must each pass AmountValueOnZoom before the
            // handler returns true.
            infos.Add(new TutorialInfo
                      {
                          Element = _viewport,
                          Text = new[]
                          {
                              new TextInfo
                              {
                                  Text = Localize.sTo_Zoom_InOut_move_the_mouse_wheel_updown
                              }
                          },
                          Images = new[]
                                   {
                                       new ImageInfo
                                       {
                                           // This step builds its own array, with the wheel
                                           // picture at 0, the up arrow at 1 and the down arrow at
                                           // 2, which is why the wheel handler uses IndexLeftImage
                                           // and IndexRightImage.
                                           Image = Resources.mouse_center_click,
                                           LocationNormalized = new PointF(0.5f, 0.5f)
                                       },
                                       new ImageInfo
                                       {
                                           Image = Resources.up_arrow, LocationNormalized = new PointF(0.45f, 0.3f)
                                       },
                                       new ImageInfo
                                       {
                                           Image = Resources.down_arrow,
                                           LocationNormalized = new PointF(0.55f, 0.3f)
                                       }
                                   },
                          MouseWheel = delegate(int value)
                                       {
                                           // A positive value counts as wheel up and adds to
                                           // _wheelUpAmount; for example values 200 then 150 make
                                           // 350, which passes 300, sets _panDown and shows the
                                           // finished up arrow.
                                           if (value > 0)
                                           {
                                               _tutorialForm.info.Images[IndexLeftImage]
                                                               .Image =
                                                   Resources.up_arrow_active;
                                               _tutorialForm.InvalidateSubForm();

                                               _wheelUpAmount += value;

                                               if (_wheelUpAmount > AmountValueOnZoom)
                                               {
                                                   _panDown = true;
                                                   _tutorialForm.info.Images[IndexLeftImage]
                                                                   .Image =
                                                       Resources.up_arrow_instruction;
                                                   _tutorialForm.subForm?.SetImages();
                                               }
                                           }
                                           // Negative values add up in _wheelDownAmount and set
                                           // _panUp once the total drops below -300.
                                           if (value < 0)
                                           {
                                               // Zoom out
                                               _tutorialForm.info.Images[
                                                       IndexRightImage].Image =
                                                   Resources.down_arrow_active;
                                               _tutorialForm.subForm?.SetImages();

                                               _wheelDownAmount += value;

                                               if (_wheelDownAmount < -AmountValueOnZoom)
                                               {
                                                   _panUp = true;
                                                   _tutorialForm.info.Images[IndexRightImage
                                                   ].Image =
                                                       Resources.down_arrow_instruction;
                                                   _tutorialForm.subForm?.SetImages();
                                               }
                                           }

                                           // True only after both wheel directions have passed
                                           // their totals.
                                           return _panUp && _panDown;
                                       }
                      });

            #endregion Zoom In Out

            // The closing step comes from Tools.GetLastForm.
            infos.Add(Tools.GetLastForm());

            return infos;
        }

        /// <summary>
        /// Resets the four direction flags and the four drag totals; the capture point, the Shift
        /// state and the wheel totals keep their values.
        /// </summary>
        private void ClearStuff()
        {
            _panLeft = false;
            _panRight = false;
            _panDown = false;
            _panUp = false;

            _storeAmountOnX = 0;
            _storeAmountOnZoom = 0;
            _storeAmountOnY = 0;
            _zoomAmount = 0;
        }

        /// <summary>
        /// Compares the cursor position with the capture point and feeds each axis into two
        /// direction counters. A positive x offset (cursor left of the start) builds toward left
        /// and a negative one toward right; a positive y offset (cursor above) builds toward up and
        /// a negative one toward down. Each qualifying move event adds its whole offset again, so a
        /// drag held 20 pixels to the left adds 20 per event and passes 200 on the 11th event.
        /// </summary>
        private void ProcessText()
        {
            var xamount = _viewCapturePoints.X - Control.MousePosition.X;
            var yamount = _viewCapturePoints.Y - Control.MousePosition.Y;

            // Offsets of 10 pixels or less in an axis change nothing; a finished direction stops
            // counting and keeps its instruction image.
            if (xamount > AmountValueOnX && !_panLeft)
            {
                // To left
                _tutorialForm.info.Images[IndexLeftImage].Image =
                    Resources.left_arrow_active;
                _tutorialForm.InvalidateSubForm();

                _storeAmountOnX += xamount;

                if (_storeAmountOnX > MaxValueOnX)
                {
                    _tutorialForm.info.Images[IndexLeftImage].Image =
                        Resources.left_arrow_instruction;
                    _tutorialForm.subForm?.SetImages();
                    _panLeft = true;
                }
            }
            if (xamount < -AmountValueOnX && !_panRight)
            {
                // To right
                _tutorialForm.info.Images[IndexRightImage].Image =
                    Resources.right_arrow_active;
                _tutorialForm.subForm?.SetImages();

                // Right adds the negative offsets to _storeAmountOnZoom and completes below -200;
                // for example three events at -80 give -240.
                _storeAmountOnZoom += xamount;

                if (_storeAmountOnZoom < -200)
                {
                    _tutorialForm.info.Images[IndexRightImage].Image =
                        Resources.right_arrow_instruction;
                    _tutorialForm.subForm?.SetImages();
                    _panRight = true;
                }
            }

            // Up
            if (yamount > AmountValueOnX && !_panDown)
            {
                // A cursor above the start point adds to _storeAmountOnY and sets _panDown once
                // the total passes 200.
                _tutorialForm.info.Images[IndexUpImage].Image =
                    Resources.up_arrow_active;
                _tutorialForm.subForm?.SetImages();

                _storeAmountOnY += yamount;

                if (_storeAmountOnY > MaxValueOnX)
                {
                    _tutorialForm.info.Images[IndexUpImage].Image =
                        Resources.up_arrow_instruction;
                    _tutorialForm.subForm?.SetImages();
                    _panDown = true;
                }
            }

            // Down
            if (yamount < -AmountValueOnX && !_panUp)
            {
                // A cursor below the start point adds negative offsets to _zoomAmount and sets
                // _panUp once the total drops below -200.
                _tutorialForm.info.Images[IndexDownImage].Image =
                    Resources.down_arrow_active;
                _tutorialForm.InvalidateSubForm();

                _zoomAmount += yamount;

                if (_zoomAmount < -MaxValueOnX)
                {
                    _tutorialForm.info.Images[IndexDownImage].Image =
                        Resources.down_arrow_instruction;
                    _tutorialForm.subForm?.SetImages();
                    _panUp = true;
                }
            }
        }

        #endregion Private Methods
    }
}
