/*
 * Draws two arc-shaped toolbars that appear on hover, one in the bottom-left corner and one in the
 * top-right corner of a Rhino viewport, and turns clicks on their icons into Rhino command macros.
 * OnMouseMove records which hit box the pointer is over as boolean flags and redraws the view.
 * OnMouseDown and OnMouseDoubleClick read those flags to run the matching script, and OnMouseUp
 * cancels the release of a click the top-right toolbar handled. ConduitDraw, hooked to the display
 * pipeline's foreground pass, rebuilds every hit box from the viewport size each frame and paints
 * icons, hover highlights and a hint text only in the viewport the mouse last touched. The flags
 * and rectangles are instance fields shared by all these handlers, so hit-testing always uses the
 * geometry left by the most recent draw.
 */
using Rhino;
using Rhino.UI;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Drawing;
using System.Linq;
using Rhino.Display;
using System.Windows.Forms;
using RGLocalization;
using EvroTra;
using Point = System.Drawing.Point;

namespace RhinoGold.Display
{
    /// <summary>
    /// System shared tool for showing standard viewport toolbar and commands on
    /// any Viewport. 
    /// </summary>
    public class ToolbarOnViewport : MouseCallback
    {
        /// <summary>
        /// Sprites created once in the constructor and redrawn by ConduitDraw; the bottom arc,
        /// tripod and zoom sprites belong to the bottom-left toolbar, the rest to the top-right
        /// one, where the show, hide and lock sprites replace the display-mode sprites while Shift
        /// is held.
        /// </summary>
        private readonly DisplayBitmap bmpArcBottom;
        private readonly DisplayBitmap bmpTripodOff;
        private readonly DisplayBitmap bmpTripodTop;
        private readonly DisplayBitmap bmpTripodFront;
        private readonly DisplayBitmap bmpTripodSide;
        private readonly DisplayBitmap bmpTripodPers;
        private readonly DisplayBitmap bmpZoomPan;
        private readonly DisplayBitmap bmpZoomInOut;
        private readonly DisplayBitmap bmpZoomRotateView;
        private readonly DisplayBitmap bmpZoomTarget;
        private readonly DisplayBitmap bmpZoomSelected;
        private readonly DisplayBitmap bmpZoomUndo;
        private readonly DisplayBitmap bmpZoomScale11;
        private readonly DisplayBitmap bmpZoomWindows;
        private readonly DisplayBitmap bmpZoomExtens;
        private readonly DisplayBitmap bmpZoomOver;
        private readonly DisplayBitmap bmpArcTop;
        private readonly DisplayBitmap bmpDisplayModeWireframe;
        private readonly DisplayBitmap bmpDisplayModeShaded;
        private readonly DisplayBitmap bmpDisplayModeRendered;
        private readonly DisplayBitmap bmpDisplayModeFlat;
        private readonly DisplayBitmap bmpDisplayModeGhosted;
        private readonly DisplayBitmap bmpDisplayModeTechnical;
        private readonly DisplayBitmap bmpDisplayModePencil;
        private readonly DisplayBitmap bmpDisplayModeStlRepair;
        private readonly DisplayBitmap bmpRenderPlay;
        private readonly DisplayBitmap bmpShowHide;
        private readonly DisplayBitmap bmpShowShow;
        private readonly DisplayBitmap bmpShowSelection;
        private readonly DisplayBitmap bmpShowInvertHide;
        private readonly DisplayBitmap bmpLock;
        private readonly DisplayBitmap bmpUnlock;
        private readonly DisplayBitmap bmpShowSwap;
        private readonly DisplayBitmap bmpUnlockSelected;
        private readonly DisplayBitmap bmpInvertLock;

        /// <summary>
        /// Viewport that last received a mouse-down or mouse-move; ConduitDraw paints only in the
        /// viewport whose Id matches, and while this is still null after construction nothing is
        /// drawn anywhere.
        /// </summary>
        private RhinoViewport Rect_Viewport_ActiveViewport;

        /// <summary>
        /// Backing value for EnableToolbar.
        /// </summary>
        private bool toolbarEnabled;
        /// <summary>
        /// Shift state sampled only in OnMouseMove, so a click acts on the Shift state seen by the
        /// last pointer move; it switches the top-right toolbar between display modes and the show,
        /// hide and lock tools.
        /// </summary>
        private bool shiftPressed;
        /// <summary>
        /// Set when OnMouseDown runs a top-right toolbar command; OnMouseUp cancels the release
        /// only while this is true. Zoom and tripod clicks leave it false.
        /// </summary>
        private bool commandStarted;
        /// <summary>
        /// Set by every double-click and cleared by the next OnMouseUp, which then returns without
        /// cancelling that release.
        /// </summary>
        private bool doubleClicked;
        /// <summary>
        /// Hover flags recomputed on every mouse move from the rectangles below; OnMouseDown reuses
        /// them instead of testing the click point again, except for the two toolbar-area flags,
        /// which it refreshes.
        /// </summary>
        private bool overMainToolbar;
        private bool overSubToolbar;
        private bool overToolbarCorner;
        private bool overTripodFront;
        private bool overTripodSide;
        private bool overTripodTop;
        private bool overTripodPerspective;
        private bool overZoomPan;
        private bool overZoomInOut;
        private bool overZoomRotateView;
        private bool overZoomTarget;
        private bool overZoomSelected;
        private bool overZoomUndo;
        private bool overZoomScale11;
        private bool overZoomWindows;
        private bool overZoomExtens;
        private bool overDisplayModeWireframe;
        private bool overDisplayModeShaded;
        private bool overDisplayModeRendered;
        private bool overDisplayModeRenderedShadow;
        private bool overDisplayModeGhosted;
        private bool overDisplayModeTechnical;
        private bool overDisplayModePen;
        private bool overDisplayModeStlRepair;
        private bool overDisplayModeRTRenderer;

        /// <summary>
        /// Hit boxes in viewport pixels, rebuilt by ConduitDraw on every frame from the size of the
        /// viewport being drawn; with several views open they hold the layout of whichever viewport
        /// last passed the early checks. Bottom-left boxes are placed by subtracting offsets from
        /// the height, top-right boxes by subtracting offsets from the width.
        /// </summary>
        private Rectangle Rect_ToolbarMainRect;
        private Rectangle Rect_Toolbar_Tripod;
        private Rectangle Rect_Toolbar_Tripod_Side;
        private Rectangle Rect_Toolbar_Tripod_Top;
        private Rectangle Rect_Toolbar_Tripod_Off;
        private Rectangle Rect_Toolbar_Zoom_Pan;
        private Rectangle Rect_Toolbar_Zoom_InOut;
        private Rectangle Rect_Toolbar_Zoom_RotateView;
        private Rectangle Rect_Toolbar_Zoom_Target;
        private Rectangle Rect_Toolbar_Zoom_Selected;
        private Rectangle Rect_Toolbar_Zoom_Undo;
        private Rectangle Rect_Toolbar_Zoom_Scale11;
        private Rectangle Rect_Toolbar_Zoom_Windows;
        private Rectangle Rect_Toolbar_Zoom_Extens;
        private Rectangle Rect_ToolbarSubMainRect;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_Wireframe;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_Shaded;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_Rendered;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_RenderedShadow;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_Ghosted;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_Technical;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_Pen;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_STL_Repair;
        private Rectangle Rect_Toolbar_ObjectDisplayMode_RTRenderer;
        private Rectangle Rect_ToolbarCornerRect;

        /// <summary>
        /// Colour of both hint texts: black by default, light grey under the Metro_Dark skin.
        /// </summary>
        private Color textColor;

        public ToolbarOnViewport()
        {
            Rect_Viewport_ActiveViewport = null;


            textColor = Color.Black;
            // The skin setting is read only here, so a skin change made after construction does
            // not alter this instance's text colour.
            if (RhinoGoldSettings.Settings.SkinScheme == RhinoGoldSettings.SkinSchemes.Metro_Dark) { textColor = Color.FromArgb(210, 210, 210); }



            
            // Each DisplayBitmap is built once per toolbar instance; ConduitDraw only references
            // these fields and creates no sprites per frame.
            bmpArcBottom = new DisplayBitmap(Common._Icons.ToolbarArcBottom);
            //Tripod bitmaps ...
            bmpTripodOff = new DisplayBitmap(Common._Icons.ICO_TRIPOD_OFF);
            bmpTripodTop = new DisplayBitmap(Common._Icons.ICO_TRIPOD_TOP);
            bmpTripodFront = new DisplayBitmap(Common._Icons.ICO_TRIPOD_FRONT);
            bmpTripodSide = new DisplayBitmap(Common._Icons.ICO_TRIPOD_SIDE);
            bmpTripodPers = new DisplayBitmap(Common._Icons.ICO_TRIPOD_PERS);
            //Zoom bitmaps ...
            bmpZoomPan = new DisplayBitmap(Common._Icons.ICO_ZOOM_PAN);
            bmpZoomInOut = new DisplayBitmap(Common._Icons.ICO_ZOOM_INOUT);
            bmpZoomRotateView = new DisplayBitmap(Common._Icons.ICO_ZOOM_ROTATEVIEW);
            bmpZoomTarget = new DisplayBitmap(Common._Icons.ICO_ZOOM_TARGET);
            bmpZoomSelected = new DisplayBitmap(Common._Icons.ICO_ZOOM_SELECTED);
            bmpZoomUndo = new DisplayBitmap(Common._Icons.ICO_ZOOM_UNDO);
            bmpZoomScale11 = new DisplayBitmap(Common._Icons.ICO_ZOOM_SCALE11);
            bmpZoomWindows = new DisplayBitmap(Common._Icons.ICO_ZOOM_WINDOWS);
            bmpZoomExtens = new DisplayBitmap(Common._Icons.ICO_ZOOM_EXTENS);
            bmpZoomOver = new DisplayBitmap(Common._Icons.ICO_ZOOM_OVER);
            //Rest of bitmaps ...
            bmpArcTop = new DisplayBitmap(Common._Icons.ToolbarArcTop);
            bmpDisplayModeWireframe = new DisplayBitmap(Common._Icons.ICO_DISPLAYMODE_WIREFRAME);
            bmpDisplayModeShaded = new DisplayBitmap(Common._Icons.ICO_DISPLAYMODE_SHADED);
            bmpDisplayModeRendered = new DisplayBitmap(Common._Icons.ICO_DISPLAYMODE_RENDERED);
            bmpDisplayModeFlat = new DisplayBitmap(Common._Icons.ICO_DISPLAYMODE_FLAT);
            bmpDisplayModeGhosted = new DisplayBitmap(Common._Icons.ICO_DISPLAYMODE_GHOSTED);
            bmpDisplayModeTechnical = new DisplayBitmap(Common._Icons.ICO_DISPLAYMODE_TECHNICAL);
            bmpDisplayModePencil = new DisplayBitmap(Common._Icons.ICO_DISPLAYMODE_PENCIL);
            bmpDisplayModeStlRepair = new DisplayBitmap(Common._Icons.ICO_DISPLAYMODE_STLREPAIR);
            bmpRenderPlay = new DisplayBitmap(Common._Icons.ICO_RENDERSTUDIO_RENDERPLAY);
            bmpShowHide = new DisplayBitmap(Common._Icons.buttonShowHide_Image);
            bmpShowShow = new DisplayBitmap(Common._Icons.buttonShowShow_Image);
            bmpShowSelection = new DisplayBitmap(Common._Icons.buttonShowShowSelection_Image);
            bmpShowInvertHide = new DisplayBitmap(Common._Icons.buttonShowInvertHide_Image);
            bmpLock = new DisplayBitmap(Common._Icons.buttonLockLock_Image);
            bmpUnlock = new DisplayBitmap(Common._Icons.buttonLockUnlockSelectedObject_Image);
            bmpShowSwap = new DisplayBitmap(Common._Icons.buttonShowSwap_Image);
            bmpUnlockSelected = new DisplayBitmap(Common._Icons.buttonLockUnlockSelectedObject_Image);
            bmpInvertLock = new DisplayBitmap(Common._Icons.buttonLockInvertLock_Image);
            // Assigning through the property rather than the field also enables the mouse callback
            // and hooks both foreground handlers, so a new instance responds to the mouse and
            // draws as soon as it is constructed.
            EnableToolbar = true;   //By default toolbar is enabled .....


        }

        /// <summary>
        /// Turns the whole toolbar on or off. True enables the mouse callback and adds ConduitDraw
        /// and HideWorldAxes to the static DrawForeground event; false disables the callback and
        /// removes both handlers. Because the event is static, the subscribed handlers keep this
        /// instance reachable until they are removed.
        /// </summary>
        public Boolean EnableToolbar
        {
            get { return toolbarEnabled; }
            set
            {
                toolbarEnabled = value;
                Enabled = value;
                if (toolbarEnabled == true)
                {
                    DisplayPipeline.DrawForeground += ConduitDraw;
                    DisplayPipeline.DrawForeground += HideWorldAxes;
                }
                else
                {
                    DisplayPipeline.DrawForeground -= ConduitDraw;
                    DisplayPipeline.DrawForeground -= HideWorldAxes;
                }
            }
        }

        //Hide world axes ...
        private static void HideWorldAxes(object sender, DrawEventArgs e)
        {
            // Runs in the foreground pass of every viewport while the toolbar is enabled, not only
            // where the toolbar is drawn, so world axes are hidden in all views; the cast skips
            // any DrawEventArgs that is not a foreground argument.
            DrawForegroundEventArgs foregroundArgs = e as DrawForegroundEventArgs;
            if (foregroundArgs != null)
            {
                foregroundArgs.DrawWorldAxes = false;
            }
        }

        /// <summary>
        /// Cancels the mouse-up that ends a click the top-right toolbar handled, so Rhino does not
        /// also process that release. The early returns are tested in order: no command started,
        /// pointer outside both toolbar areas, then a pending double-click, which is also cleared.
        /// Each early return skips base.OnMouseUp as well.
        /// </summary>
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            if (!commandStarted) { return; }
            if (!overMainToolbar && !overSubToolbar) { return; }
            if (doubleClicked) { doubleClicked = false; return; }
            e.Cancel = true;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Double-clicking the front, top or side tripod zone sets that standard view, and
        /// double-clicking the corner box zooms to extents; only the corner case cancels the event.
        /// The flag set afterwards tells the next OnMouseUp to let the release through.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
        {
            if (overTripodFront) { RhinoApp.RunScript(Common._Commands._SetFrontView, true); }
            if (overTripodTop) { RhinoApp.RunScript(Common._Commands._SetTopView, true); }
            if (overTripodSide) { RhinoApp.RunScript(Common._Commands._SetRightView, true); }
            if (overToolbarCorner) { RhinoApp.RunScript(Common._Commands._ZoomExtents, true); e.Cancel = true; }
            doubleClicked = true;
            base.OnMouseDoubleClick(e);

        }


        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            try
            {

                // Reset on every press so that a true value left from an earlier click cannot make
                // OnMouseUp cancel this one.
                commandStarted = false;
                // Recording the viewport here moves the toolbar to the clicked view on the next
                // redraw.
                Rect_Viewport_ActiveViewport = e.View.ActiveViewport;
                Point mousePoint = e.ViewportPoint;
                // Only these two area flags are refreshed from the click point; every per-icon
                // flag still comes from the last OnMouseMove. The areas are tested without the
                // 12-pixel shift that the icon boxes use.
                overMainToolbar = IsPointInRectangle(Rect_ToolbarMainRect, mousePoint);
                overSubToolbar = IsPointInRectangle(Rect_ToolbarSubMainRect, mousePoint);
                //Holding down Shift turns the display mode toolbar into the object display tools ...
                if (shiftPressed)
                {
                    // With Shift held, the nine top-right slots run show, hide and lock commands
                    // instead of display modes, in the same slot order as the icons and hints
                    // ConduitDraw draws under Shift. The display-mode chain below is the else
                    // branch of the Shift test, so no display-mode command can run while Shift is
                    // down.
                    if (overDisplayModeWireframe)
                    {
                        commandStarted = true;
                        // Each branch sets commandStarted before running its script, so OnMouseUp
                        // cancels the release of this click while the pointer is still inside a
                        // toolbar area.
                        RhinoApp.RunScript(Macros._HideObject_Shortcut, true); e.Cancel = true;
                    }
                    else if (overDisplayModeShaded)
                    {
                        commandStarted = true;
                        RhinoApp.RunScript(Common._Commands._ShowObjects, true); e.Cancel = true;
                    }
                    else if (overDisplayModeRendered)
                    {
                        commandStarted = true;
                        RhinoApp.RunScript(Common._Commands._ShowSelectedObjects, true); e.Cancel = true;
                    }
                    else if (overDisplayModeRenderedShadow)
                    {
                        commandStarted = true;
                        RhinoApp.RunScript(Macros._SelHideInvert_Shortcut, true); e.Cancel = true;
                    }
                    else if (overDisplayModeGhosted)
                    {
                        commandStarted = true;
                        RhinoApp.RunScript(Macros._ShowHideToggle_Shortcut, true); e.Cancel = true;
                    }
                    else if (overDisplayModeTechnical)
                    {
                        commandStarted = true;
                        RhinoApp.RunScript(Common._Commands._Lock, true); e.Cancel = true;
                    }
                    else if (overDisplayModePen)
                    {
                        commandStarted = true;
                        RhinoApp.RunScript(Common._Commands._UnlockObjects, true); e.Cancel = true;
                    }
                    else if (overDisplayModeStlRepair)
                    {
                        commandStarted = true;
                        RhinoApp.RunScript(Common._Commands._UnlockSelectedObjects, true); e.Cancel = true;
                    }
                    else if (overDisplayModeRTRenderer)
                    {
                        commandStarted = true;
                        RhinoApp.RunScript(Macros._SelLockInvert_Shortcut, true); e.Cancel = true;
                    }
                }
                //******** Object Display Mode handling ********
                else if (overDisplayModeWireframe)
                {
                    // Without Shift, each slot runs its display-mode macro and cancels the press.
                    // For an 800-pixel-wide viewport the first slot's box spans x 638..662 and y
                    // 30..54, so a press tested inside it runs the wireframe macro.
                    commandStarted = true;
                    RhinoApp.RunScript(Macros._DisplayMode_Wireframe_Shortcut, true); e.Cancel = true;
                }
                else if (overDisplayModeShaded)
                {
                    commandStarted = true;
                    RhinoApp.RunScript(Macros._DisplayMode_Shaded_Shortcut, true); e.Cancel = true;
                }
                else if (overDisplayModeRendered)
                {
                    commandStarted = true;
                    RhinoApp.RunScript(Macros._DisplayMode_Rendered_Shortcut, true); e.Cancel = true;
                }
                else if (overDisplayModeRenderedShadow)
                {
                    commandStarted = true;
                    RhinoApp.RunScript(Macros._DisplayMode_RenderedWithShadows_Shortcut, true); e.Cancel = true;
                }
                else if (overDisplayModeGhosted)
                {
                    commandStarted = true;
                    RhinoApp.RunScript(Macros._DisplayMode_Ghosted_Shortcut, true); e.Cancel = true;
                }
                else if (overDisplayModeTechnical)
                {
                    commandStarted = true;
                    RhinoApp.RunScript(Macros._DisplayMode_Technical_Shortcut, true); e.Cancel = true;
                }
                else if (overDisplayModePen)
                {
                    commandStarted = true;
                    RhinoApp.RunScript(Macros._DisplayMode_Pen_Shortcut, true); e.Cancel = true;
                }
                else if (overDisplayModeStlRepair)
                {
                    // This slot needs an installed display mode whose English name contains the
                    // ShadeReflections text, compared case-insensitively. When no such mode
                    // exists, a modal localized error box is shown and the handler waits until it
                    // is closed. In both cases commandStarted is set and the press is cancelled.
                    commandStarted = true;
                    if (HasShadeReflectionsDisplayMode())
                    {
                        RhinoApp.RunScript(Macros._DisplayMode_SOLIDTOOLS_Shortcut, true);
                    }
                    else
                    {
                        MessageBox.Show(RGLocalization.Localize.sSTL_Display_Mode_is_not_available,
                             Localize.sRhinoGold,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    e.Cancel = true;
                }
                else if (overDisplayModeRTRenderer)
                {
                    // This slot runs two scripts in sequence: a toggle command without echo to the
                    // command line, then a second macro with echo.
                    commandStarted = true;
                    RhinoApp.RunScript(Common._Commands._ToggleDisplayMode, false);
                    RhinoApp.RunScript(Macros.RhinoGold_DisplayMode_ToggleRendered_Press, true);
                    e.Cancel = true;
                }


                //Tripod and zoom tools...
                if (overTripodPerspective)
                {
                    // The 20x20 perspective box overlaps the front, side and top boxes. Clearing
                    // their flags here lets the view-handling chain below reach its perspective
                    // branch instead of front, top or side. The flags stay cleared until the next
                    // mouse move recomputes them.
                    overTripodFront = false; overTripodTop = false; overTripodSide = false;
                }
                else if (overZoomPan)
                {
                    // Zoom icons run their macro and cancel the press but leave commandStarted
                    // false, so OnMouseUp does not cancel their release. This chain runs
                    // independently of the display-mode chain above.
                    RhinoApp.RunScript(Macros._ZoomPan_Shortcut, true); e.Cancel = true;
                }
                else if (overZoomInOut)
                {
                    RhinoApp.RunScript(Macros._ZoomInOut_Shortcut, true); e.Cancel = true;
                }
                else if (overZoomRotateView)
                {
                    RhinoApp.RunScript(Macros._ZoomRotateView_Shortcut, true); e.Cancel = true;
                }
                else if (overZoomTarget)
                {
                    RhinoApp.RunScript(Macros._ZoomTarget_Shortcut, true); e.Cancel = true;
                }
                else if (overZoomSelected)
                {
                    RhinoApp.RunScript(Macros._ZoomSelected_Shortcut, true); e.Cancel = true;
                }
                else if (overZoomUndo)
                {
                    RhinoApp.RunScript(Macros._ZoomUndo_Shortcut, true); e.Cancel = true;
                }
                else if (overZoomScale11)
                {
                    RhinoApp.RunScript(Macros._ZoomScale11_Shortcut, true);
                    e.Cancel = true;
                }
                else if (overZoomWindows)
                {
                    RhinoApp.RunScript(Macros._ZoomWindow_Shortcut, true); e.Cancel = true;
                }
                else if (overZoomExtens)
                {
                    RhinoApp.RunScript(Macros._ZoomExtents_Shortcut, true); e.Cancel = true;
                }

                //********* View handling ***********
                if (overTripodFront)
                {
                    // Each tripod zone maps the mouse button to an action: middle and left run
                    // zone-specific macros, and right sets the matching standard view directly.
                    // The top zone has no middle-button case. In every tripod zone the press is
                    // cancelled whatever button was used, even when no command runs.
                    if (e.Button == MouseButtons.Middle) { RhinoApp.RunScript(Macros._TripodFront_MiddleButton, true); }
                    else if (e.Button == MouseButtons.Left) { RhinoApp.RunScript(Macros._TripodFront_LeftButton, true); }
                    else if (e.Button == MouseButtons.Right) { RhinoApp.RunScript(Common._Commands._SetFrontView, true); }
                    e.Cancel = true;
                }
                else if (overTripodTop)
                {
                    if (e.Button == MouseButtons.Left) { RhinoApp.RunScript(Macros._TripodTop_LeftButton, true); }
                    else if (e.Button == MouseButtons.Right) { RhinoApp.RunScript(Common._Commands._SetTopView, true); }
                    e.Cancel = true;
                }
                else if (overTripodSide)
                {
                    if (e.Button == MouseButtons.Middle) { RhinoApp.RunScript(Macros._TripodSide_MiddleButton, true); }
                    else if (e.Button == MouseButtons.Left) { RhinoApp.RunScript(Macros._TripodSide_LeftButton, true); }
                    else if (e.Button == MouseButtons.Right) { RhinoApp.RunScript(Common._Commands._SetRightView, true); }
                    e.Cancel = true;
                }
                else if (overTripodPerspective)
                {
                    // A preparation macro runs without echo before the perspective macro runs with
                    // echo.
                    RhinoApp.RunScript(Macros._TripodPerspective_Prepare, false);
                    RhinoApp.RunScript(Macros._TripodPerspective_Shortcut, true);
                    e.Cancel = true;
                }
                // Redraws after every press, including presses outside the toolbars, so highlights
                // and the cleared tripod flags show at once.
                e.View.Redraw();
            }
            finally
            {
                // Placed in the finally block, base.OnMouseDown is reached even when a script call
                // or the display-mode lookup throws.
                base.OnMouseDown(e);
            }


        }
        private bool HasSelRendDisplayMode()
        {
            return DisplayModeDescription.GetDisplayModes().Any(mode => mode.EnglishName.ToLower().Contains(Rhino_Windows_Commands._SelRend.ToLower()));
        }
        /// <summary>
        /// Returns true when any registered display mode's English name contains the
        /// ShadeReflections text, ignoring case; the full mode list is scanned again on each call.
        /// </summary>
        private bool HasShadeReflectionsDisplayMode()
        {
            return DisplayModeDescription.GetDisplayModes().Any(mode => mode.EnglishName.ToLower().Contains(Rhino_Windows_Commands.ShadeReflections.ToLower()));
        }

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            // Shift must be the only modifier held: with Shift and Ctrl together the equality
            // fails, and the display-mode tools are shown.
            shiftPressed = Control.ModifierKeys == Keys.Shift;
            Rect_Viewport_ActiveViewport = e.View.ActiveViewport;
            Point mousePoint = e.ViewportPoint;
            overMainToolbar = IsPointInRectangle(Rect_ToolbarMainRect, mousePoint);
            overTripodFront = IsPointInRectangle(Rect_Toolbar_Tripod, mousePoint);
            overTripodSide = IsPointInRectangle(Rect_Toolbar_Tripod_Side, mousePoint);
            overTripodTop = IsPointInRectangle(Rect_Toolbar_Tripod_Top, mousePoint);
            overTripodPerspective = IsPointInRectangle(Rect_Toolbar_Tripod_Off, mousePoint);
            // Icon boxes and the corner box are tested with the shifted point, while tripod zones
            // and the two toolbar areas are tested without it. Example for a 600-pixel-high
            // viewport: the pan box spans x 162..186 and y 570..594, and a pointer at (155, 565)
            // is tested as (167, 577), so it counts as over pan.
            overZoomPan = IsPointInRectangle(Rect_Toolbar_Zoom_Pan, mousePoint, true);
            overZoomInOut = IsPointInRectangle(Rect_Toolbar_Zoom_InOut, mousePoint, true);
            overZoomRotateView = IsPointInRectangle(Rect_Toolbar_Zoom_RotateView, mousePoint, true);
            overZoomTarget = IsPointInRectangle(Rect_Toolbar_Zoom_Target, mousePoint, true);
            overZoomSelected = IsPointInRectangle(Rect_Toolbar_Zoom_Selected, mousePoint, true);
            overZoomUndo = IsPointInRectangle(Rect_Toolbar_Zoom_Undo, mousePoint, true);
            overZoomScale11 = IsPointInRectangle(Rect_Toolbar_Zoom_Scale11, mousePoint, true);
            overZoomWindows = IsPointInRectangle(Rect_Toolbar_Zoom_Windows, mousePoint, true);
            overZoomExtens = IsPointInRectangle(Rect_Toolbar_Zoom_Extens, mousePoint, true);
            overSubToolbar = IsPointInRectangle(Rect_ToolbarSubMainRect, mousePoint, false);
            overDisplayModeWireframe = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_Wireframe, mousePoint, true);
            overDisplayModeShaded = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_Shaded, mousePoint, true);
            overDisplayModeRendered = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_Rendered, mousePoint, true);
            overDisplayModeRenderedShadow = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_RenderedShadow, mousePoint, true);
            overDisplayModeGhosted = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_Ghosted, mousePoint, true);
            overDisplayModeTechnical = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_Technical, mousePoint, true);
            overDisplayModePen = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_Pen, mousePoint, true);
            overDisplayModeStlRepair = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_STL_Repair, mousePoint, true);
            overDisplayModeRTRenderer = IsPointInRectangle(Rect_Toolbar_ObjectDisplayMode_RTRenderer, mousePoint, true);
            // The redraw after these updates is what makes ConduitDraw paint the new hover state.
            // It runs on every move anywhere in the view, not only over the toolbars.
            overToolbarCorner = IsPointInRectangle(Rect_ToolbarCornerRect, mousePoint, true);
            //Redraw anyway!
            e.View.Redraw();
            base.OnMouseMove(e);
        }
        //********************* Drawing the toolbars **************************
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            // This handler fires for every viewport redraw in every view. These checks skip
            // viewports without a parent view and, unless the ShowToolbars4Views setting is on,
            // every view that is not maximized.
            if (e.Display.Viewport == null) { return; }
            if (e.Display.Viewport.ParentView == null) { return; }
            if (e.Display.Viewport.ParentView.Maximized == false)
            {
                if (RhinoGoldSettings.Settings.ShowToolbars4Views == false) { return; }
            }

            // Hard coded. 
            Rect_ToolbarMainRect = new Rectangle(new Point(0, e.Display.Viewport.Size.Height - 180), new Size(178, 178));
            // The tripod zones are not square icons: front and side are 40x50 boxes side by side,
            // top is an 80x30 strip above them, and the 20x20 perspective box sits where all three
            // meet.
            Rect_Toolbar_Tripod = new Rectangle(new Point(60, e.Display.Viewport.Size.Height - 60), new Size(40, 50));
            Rect_Toolbar_Tripod_Side = new Rectangle(new Point(20, e.Display.Viewport.Size.Height - 60), new Size(40, 50));
            Rect_Toolbar_Tripod_Top = new Rectangle(new Point(40, e.Display.Viewport.Size.Height - 90), new Size(80, 30));
            Rect_Toolbar_Tripod_Off = new Rectangle(new Point(50, e.Display.Viewport.Size.Height - 70), new Size(20, 20));

            Rect_Toolbar_Zoom_Pan = new Rectangle(new Point(162, e.Display.Viewport.Size.Height - 30), new Size(24, 24));
            Rect_Toolbar_Zoom_InOut = new Rectangle(new Point(158, e.Display.Viewport.Size.Height - 55), new Size(24, 24));
            Rect_Toolbar_Zoom_RotateView = new Rectangle(new Point(148, e.Display.Viewport.Size.Height - 80), new Size(24, 24));
            Rect_Toolbar_Zoom_Target = new Rectangle(new Point(135, e.Display.Viewport.Size.Height - 100), new Size(24, 24));
            Rect_Toolbar_Zoom_Selected = new Rectangle(new Point(120, e.Display.Viewport.Size.Height - 120), new Size(24, 24));
            Rect_Toolbar_Zoom_Undo = new Rectangle(new Point(102, e.Display.Viewport.Size.Height - 138), new Size(24, 24));
            Rect_Toolbar_Zoom_Scale11 = new Rectangle(new Point(80, e.Display.Viewport.Size.Height - 150), new Size(24, 24));
            Rect_Toolbar_Zoom_Windows = new Rectangle(new Point(55, e.Display.Viewport.Size.Height - 158), new Size(24, 24));
            Rect_Toolbar_Zoom_Extens = new Rectangle(new Point(30, e.Display.Viewport.Size.Height - 164), new Size(24, 24));


            // The top-right layout mirrors the zoom arc with x measured in from the right edge.
            // For an 800-pixel-wide viewport the area spans x 620..798 and y 0..178, the first
            // slot starts at (638, 30) and the last at (770, 164).
            Rect_ToolbarSubMainRect = new Rectangle(new Point(e.Display.Viewport.Size.Width - 180, 0), new Size(178, 178));
            Rect_Toolbar_ObjectDisplayMode_Wireframe = new Rectangle(new Point(e.Display.Viewport.Size.Width - 162, 30), new Size(24, 24));
            Rect_Toolbar_ObjectDisplayMode_Shaded = new Rectangle(new Point(e.Display.Viewport.Size.Width - 158, 55), new Size(24, 24));
            Rect_Toolbar_ObjectDisplayMode_Rendered = new Rectangle(new Point(e.Display.Viewport.Size.Width - 148, 80), new Size(24, 24));
            Rect_Toolbar_ObjectDisplayMode_RenderedShadow = new Rectangle(new Point(e.Display.Viewport.Size.Width - 135, 100), new Size(24, 24));
            Rect_Toolbar_ObjectDisplayMode_Ghosted = new Rectangle(new Point(e.Display.Viewport.Size.Width - 120, 120), new Size(24, 24));
            Rect_Toolbar_ObjectDisplayMode_Technical = new Rectangle(new Point(e.Display.Viewport.Size.Width - 102, 138), new Size(24, 24));
            Rect_Toolbar_ObjectDisplayMode_Pen = new Rectangle(new Point(e.Display.Viewport.Size.Width - 80, 150), new Size(24, 24));
            Rect_Toolbar_ObjectDisplayMode_STL_Repair = new Rectangle(new Point(e.Display.Viewport.Size.Width - 55, 158), new Size(24, 24));
            Rect_Toolbar_ObjectDisplayMode_RTRenderer = new Rectangle(new Point(e.Display.Viewport.Size.Width - 30, 164), new Size(24, 24));
            // The 60x60 corner box near the top-right edge is used only by the double-click
            // zoom-extents; nothing is drawn for it.
            Rect_ToolbarCornerRect = new Rectangle(new Point(e.Display.Viewport.Size.Width - 70, 10), new Size(60, 60));


            try
            {

                // Drawing happens only in the viewport the pointer last moved or clicked in,
                // matched by Id, so the other views show no toolbar.
                if (Rect_Viewport_ActiveViewport != null)
                {
                    if (Rect_Viewport_ActiveViewport.Id == e.Display.Viewport.Id)
                    {
                        // The bottom-left toolbar is painted only while the pointer is inside its
                        // 178x178 area, so it appears on hover and disappears when the pointer
                        // leaves.
                        if (overMainToolbar)
                        {
                            string tooltipText = String.Empty;
                            // One 80-pixel tripod sprite is chosen per frame. The perspective test
                            // overrides the three direction zones it overlaps, and the neutral
                            // sprite is drawn when no zone is hovered.
                            if (overTripodFront && !overTripodPerspective) { e.Display.DrawSprite(bmpTripodFront, new Point2d(60, e.Display.Viewport.Size.Height - 60), 80); }
                            else if (overTripodSide && !overTripodPerspective) { e.Display.DrawSprite(bmpTripodSide, new Point2d(60, e.Display.Viewport.Size.Height - 60), 80); }
                            else if (overTripodTop && !overTripodPerspective) { e.Display.DrawSprite(bmpTripodTop, new Point2d(60, e.Display.Viewport.Size.Height - 60), 80); }
                            else if (overTripodPerspective) { e.Display.DrawSprite(bmpTripodPers, new Point2d(60, e.Display.Viewport.Size.Height - 60), 80); }
                            else { e.Display.DrawSprite(bmpTripodOff, new Point2d(60, e.Display.Viewport.Size.Height - 60), 80); }
                            //Always draw this icon....
                            e.Display.DrawSprite(bmpArcBottom, new Point2d(100, e.Display.Viewport.Size.Height - 100), 180);
                            //Zoom bitmaps ...
                            if (overZoomPan) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_Pan.Location.X, Rect_Toolbar_Zoom_Pan.Location.Y), 26); }
                            // A 26-pixel highlight is drawn for each hovered icon before the
                            // 24-pixel icons, both centred on the box's Location, so the highlight
                            // shows as a 1-pixel rim around the icon.
                            if (overZoomInOut) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_InOut.Location.X, Rect_Toolbar_Zoom_InOut.Location.Y), 26); }
                            if (overZoomRotateView) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_RotateView.Location.X, Rect_Toolbar_Zoom_RotateView.Location.Y), 26); }
                            if (overZoomTarget) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_Target.Location.X, Rect_Toolbar_Zoom_Target.Location.Y), 26); }
                            if (overZoomSelected) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_Selected.Location.X, Rect_Toolbar_Zoom_Selected.Location.Y), 26); }
                            if (overZoomUndo) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_Undo.Location.X, Rect_Toolbar_Zoom_Undo.Location.Y), 26); }
                            if (overZoomScale11) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_Scale11.Location.X, Rect_Toolbar_Zoom_Scale11.Location.Y), 26); }
                            if (overZoomWindows) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_Windows.Location.X, Rect_Toolbar_Zoom_Windows.Location.Y), 26); }
                            if (overZoomExtens) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_Zoom_Extens.Location.X, Rect_Toolbar_Zoom_Extens.Location.Y), 26); }


                            //Zoom bitmaps mapped ....
                            e.Display.DrawSprite(bmpZoomPan, new Point2d(162, e.Display.Viewport.Size.Height - 30), 24);
                            // The first seven icons use literal coordinates equal to their
                            // rectangles' Locations, and the last two read the rectangles. Moving
                            // an icon means changing both the rectangle in the layout above and
                            // the coordinate here.
                            e.Display.DrawSprite(bmpZoomInOut, new Point2d(158, e.Display.Viewport.Size.Height - 55), 24);
                            e.Display.DrawSprite(bmpZoomRotateView, new Point2d(148, e.Display.Viewport.Size.Height - 80), 24);
                            e.Display.DrawSprite(bmpZoomTarget, new Point2d(135, e.Display.Viewport.Size.Height - 100), 24);
                            e.Display.DrawSprite(bmpZoomSelected, new Point2d(120, e.Display.Viewport.Size.Height - 120), 24);
                            e.Display.DrawSprite(bmpZoomUndo, new Point2d(102, e.Display.Viewport.Size.Height - 138), 24);
                            e.Display.DrawSprite(bmpZoomScale11, new Point2d(80, e.Display.Viewport.Size.Height - 150), 24);
                            e.Display.DrawSprite(bmpZoomWindows, new Point2d(Rect_Toolbar_Zoom_Windows.X, Rect_Toolbar_Zoom_Windows.Y), 24);
                            e.Display.DrawSprite(bmpZoomExtens, new Point2d(Rect_Toolbar_Zoom_Extens.X, Rect_Toolbar_Zoom_Extens.Y), 24);

                            //Draw text as tooltips ...

                            if (overTripodTop) { tooltipText = Localize.sTop_view___Bottom_view; }
                            // Each later match overwrites tooltipText, so the last true flag in
                            // this order decides the hint. The perspective line comes after the
                            // zones it overlaps, so its hint takes precedence.
                            if (overTripodFront) { tooltipText = Localize.sFront_view___Back_view; }
                            if (overTripodSide) { tooltipText = Localize.sLeft_view___Right_view; }
                            if (overTripodPerspective) { tooltipText = Localize.sPerspective_view; }

                            if (overZoomPan) { tooltipText = Localize.sZoom_Pan; }
                            if (overZoomInOut) { tooltipText = Localize.sZoom_In_Out; }
                            if (overZoomRotateView) { tooltipText = Localize.sZoom_Rotate_View; }
                            if (overZoomTarget) { tooltipText = Localize.sPlace_Target; }
                            if (overZoomSelected) { tooltipText = Localize.sZoom_Selected; }
                            if (overZoomUndo) { tooltipText = Localize.sUndo_Zoom; }
                            if (overZoomScale11) { tooltipText = Localize.sZoom_1_1; }
                            if (overZoomWindows) { tooltipText = Localize.sZoom_Window; }
                            if (overZoomExtens) { tooltipText = Localize.sZoom_Extens; }
                            // The hint is drawn at (10, Height-200), twenty pixels above the top
                            // of the bottom-left area.
                            e.Display.Draw2dText(tooltipText, textColor, new Point2d(10, e.Display.Viewport.Size.Height - 200), false);
                        }
                        // The top-right toolbar follows the same hover rule, using its own area
                        // flag.
                        if (overSubToolbar)
                        {
                            string displayModeText = String.Empty;
                            // The 180-pixel arc is centred 10 pixels left of and 10 pixels below
                            // the area's middle. For an 800-pixel-wide viewport: (620 + 89 - 10, 0
                            // + 89 + 10) = (699, 99).
                            e.Display.DrawSprite(bmpArcTop, new Point2d(Rect_ToolbarSubMainRect.Location.X + (Rect_ToolbarSubMainRect.Width / 2) - 10, Rect_ToolbarSubMainRect.Location.Y + (Rect_ToolbarSubMainRect.Height / 2) + 10), 180);

                            // Highlights are drawn before the slot icons, in the same order as for
                            // the zoom icons.
                            if (overDisplayModeWireframe) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_Wireframe.Location.X, Rect_Toolbar_ObjectDisplayMode_Wireframe.Location.Y), 26); }
                            if (overDisplayModeShaded) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_Shaded.Location.X, Rect_Toolbar_ObjectDisplayMode_Shaded.Location.Y), 26); }
                            if (overDisplayModeRendered) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_Rendered.Location.X, Rect_Toolbar_ObjectDisplayMode_Rendered.Location.Y), 26); }
                            if (overDisplayModeRenderedShadow) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_RenderedShadow.Location.X, Rect_Toolbar_ObjectDisplayMode_RenderedShadow.Location.Y), 26); }
                            if (overDisplayModeGhosted) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_Ghosted.Location.X, Rect_Toolbar_ObjectDisplayMode_Ghosted.Location.Y), 26); }
                            if (overDisplayModeTechnical) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_Technical.Location.X, Rect_Toolbar_ObjectDisplayMode_Technical.Location.Y), 26); }
                            if (overDisplayModePen) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_Pen.Location.X, Rect_Toolbar_ObjectDisplayMode_Pen.Location.Y), 26); }
                            if (overDisplayModeStlRepair) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_STL_Repair.Location.X, Rect_Toolbar_ObjectDisplayMode_STL_Repair.Location.Y), 26); }
                            if (overDisplayModeRTRenderer) { e.Display.DrawSprite(bmpZoomOver, new Point2d(Rect_Toolbar_ObjectDisplayMode_RTRenderer.Location.X, Rect_Toolbar_ObjectDisplayMode_RTRenderer.Location.Y), 26); }

                            // Shift swaps the nine icons and their hints for the show, hide and
                            // lock set that OnMouseDown runs under Shift; the slot rectangles stay
                            // the same.
                            if (shiftPressed)
                            {
                                //Drawing object display tools
                                e.Display.DrawSprite(bmpShowHide, new Point2d(Rect_Toolbar_ObjectDisplayMode_Wireframe.X, Rect_Toolbar_ObjectDisplayMode_Wireframe.Y), 24);
                                e.Display.DrawSprite(bmpShowShow, new Point2d(Rect_Toolbar_ObjectDisplayMode_Shaded.X, Rect_Toolbar_ObjectDisplayMode_Shaded.Y), 24);
                                e.Display.DrawSprite(bmpShowSelection, new Point2d(Rect_Toolbar_ObjectDisplayMode_Rendered.X, Rect_Toolbar_ObjectDisplayMode_Rendered.Y), 24);
                                e.Display.DrawSprite(bmpShowInvertHide, new Point2d(Rect_Toolbar_ObjectDisplayMode_RenderedShadow.X, Rect_Toolbar_ObjectDisplayMode_RenderedShadow.Y), 24);
                                e.Display.DrawSprite(bmpShowSwap, new Point2d(Rect_Toolbar_ObjectDisplayMode_Ghosted.X, Rect_Toolbar_ObjectDisplayMode_Ghosted.Y), 24);
                                e.Display.DrawSprite(bmpLock, new Point2d(Rect_Toolbar_ObjectDisplayMode_Technical.X, Rect_Toolbar_ObjectDisplayMode_Technical.Y), 24);
                                e.Display.DrawSprite(bmpUnlock, new Point2d(Rect_Toolbar_ObjectDisplayMode_Pen.X, Rect_Toolbar_ObjectDisplayMode_Pen.Y), 24);
                                e.Display.DrawSprite(bmpUnlockSelected, new Point2d(Rect_Toolbar_ObjectDisplayMode_STL_Repair.X, Rect_Toolbar_ObjectDisplayMode_STL_Repair.Y), 24);
                                e.Display.DrawSprite(bmpInvertLock, new Point2d(Rect_Toolbar_ObjectDisplayMode_RTRenderer.X, Rect_Toolbar_ObjectDisplayMode_RTRenderer.Y), 24);

                                //Now Draw Text around the icons ....
                                if (overDisplayModeWireframe) { displayModeText = Localize.sHide_objects; }
                                if (overDisplayModeShaded) { displayModeText = Localize.sShow_objects; }
                                if (overDisplayModeRendered) { displayModeText = Localize.sShow_selected_objects; }
                                if (overDisplayModeRenderedShadow) { displayModeText = Localize.sInvert_selection_and_hide_objects; }
                                if (overDisplayModeGhosted) { displayModeText = Localize.sSwap_hidden_and_visible_objects; }
                                if (overDisplayModeTechnical) { displayModeText = Localize.sLock_objects; }
                                if (overDisplayModePen) { displayModeText = Localize.sUnlock_objects; }
                                if (overDisplayModeStlRepair) { displayModeText = Localize.sUnlock_selected_objects; }
                                if (overDisplayModeRTRenderer) { displayModeText = Localize.sInvert_selection_and_lock_objects; }
                            }
                            else
                            {
                                //Drawing Display Mode
                                e.Display.DrawSprite(bmpDisplayModeWireframe, new Point2d(Rect_Toolbar_ObjectDisplayMode_Wireframe.X, Rect_Toolbar_ObjectDisplayMode_Wireframe.Y), 24);
                                e.Display.DrawSprite(bmpDisplayModeShaded, new Point2d(Rect_Toolbar_ObjectDisplayMode_Shaded.X, Rect_Toolbar_ObjectDisplayMode_Shaded.Y), 24);
                                e.Display.DrawSprite(bmpDisplayModeRendered, new Point2d(Rect_Toolbar_ObjectDisplayMode_Rendered.X, Rect_Toolbar_ObjectDisplayMode_Rendered.Y), 24);
                                e.Display.DrawSprite(bmpDisplayModeFlat, new Point2d(Rect_Toolbar_ObjectDisplayMode_RenderedShadow.X, Rect_Toolbar_ObjectDisplayMode_RenderedShadow.Y), 24);
                                e.Display.DrawSprite(bmpDisplayModeGhosted, new Point2d(Rect_Toolbar_ObjectDisplayMode_Ghosted.X, Rect_Toolbar_ObjectDisplayMode_Ghosted.Y), 24);
                                e.Display.DrawSprite(bmpDisplayModeTechnical, new Point2d(Rect_Toolbar_ObjectDisplayMode_Technical.X, Rect_Toolbar_ObjectDisplayMode_Technical.Y), 24);
                                e.Display.DrawSprite(bmpDisplayModePencil, new Point2d(Rect_Toolbar_ObjectDisplayMode_Pen.X, Rect_Toolbar_ObjectDisplayMode_Pen.Y), 24);
                                e.Display.DrawSprite(bmpDisplayModeStlRepair, new Point2d(Rect_Toolbar_ObjectDisplayMode_STL_Repair.X, Rect_Toolbar_ObjectDisplayMode_STL_Repair.Y), 24);
                                e.Display.DrawSprite(bmpRenderPlay, new Point2d(Rect_Toolbar_ObjectDisplayMode_RTRenderer.X, Rect_Toolbar_ObjectDisplayMode_RTRenderer.Y), 24);

                                //Draw text as tooltips ...
                                if (overDisplayModeWireframe) { displayModeText = Localize.sDisplay_Mode__Wireframe; }
                                if (overDisplayModeShaded) { displayModeText = Localize.sDisplay_Mode__Shaded; }
                                if (overDisplayModeRendered) { displayModeText = Localize.sDisplay_Mode__Rendered; }
                                if (overDisplayModeRenderedShadow) { displayModeText = Localize.sDisplay_Mode__Rendered_Shadow; }
                                if (overDisplayModeGhosted) { displayModeText = Localize.sDisplay_Mode__Ghosted; }
                                if (overDisplayModeTechnical) { displayModeText = Localize.sDisplay_Mode__Technical; }
                                if (overDisplayModePen) { displayModeText = Localize.sDisplay_Mode__Pen; }
                                if (overDisplayModeStlRepair) { displayModeText = Localize.sDisplay_Mode__STL_Repair; }
                                if (overDisplayModeRTRenderer) { displayModeText = Localize.sReal_Time_Render; }
                            }
                            // The top-right hint is drawn at (Width-200, 200), just below the
                            // 178-pixel area and starting to the left of it.
                            e.Display.Draw2dText(displayModeText, textColor, new Point2d(e.Display.Viewport.Size.Width - 200, 200), false);
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        //Checks whether the mouse point lies within the given rectangle
        private static bool IsPointInRectangle(Rectangle rectangle, Point mousePoint, bool offset = false)
        {
            // The optional shift moves the test point 12 pixels right and down, half of a 24-pixel
            // icon, so a box whose Location is a sprite's centre covers the whole drawn icon.
            // Example: box (162, 570, 24, 24) and pointer (151, 559) give test point (163, 571),
            // which is inside.
            Point testPoint = mousePoint;
            if (offset)
            {
                testPoint = new Point(mousePoint.X + 12, mousePoint.Y + 12);
            }
            // The bounds are strict on all four sides, so a point exactly on an edge does not
            // count. With the pan box, a pointer at (150, 558) tests as (162, 570), which lies on
            // the left edge and is outside.
            if (testPoint.X > rectangle.Left && testPoint.X < rectangle.Right)
                if (testPoint.Y > rectangle.Top && testPoint.Y < rectangle.Bottom)
                    return true;
            return false;
        }
    }
}
