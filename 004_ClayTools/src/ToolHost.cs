/*
 * Builds a 315 by 40 overlay strip of nine image buttons: eight sculpt operations and a hotkeys
 * toggle. Each button pairs a click handler with a state check. The click handler runs a command
 * script that is read from the string resolver by a numeric id. The state check reports whether
 * that button's mode is current. Tool checks compare the session sculpt tool's operation against
 * one operation type, and the hotkeys check reads the clay panel host.
 */
using Clayoo.UI.Sculpt;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;

namespace ClayTools
{
    internal class ToolHost : OverlayButtonsCallback
    {
        /// <summary>
        /// Items are added in strip order. Their integer argument goes from 0 to 245 in steps of 35
        /// for the eight tools, then jumps to 285 for the hotkeys button, leaving a wider gap
        /// before it.
        /// </summary>
        public ToolHost() : base(new System.Drawing.Size(315, 40))
        {
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.Brush), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnBrushClick), 0, new ConditionalItem.StateCheck(IsBrushActive)));
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.Crease), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnCreaseClick), 35, new ConditionalItem.StateCheck(IsCreaseActive)));
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.Flatten), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnFlattenClick), 70, new ConditionalItem.StateCheck(IsFlattenActive)));
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.Inflate), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnInflateClick), 105, new ConditionalItem.StateCheck(IsInflateActive)));
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.Pinch), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnPinchClick), 140, new ConditionalItem.StateCheck(IsPinchActive)));
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.Smooth), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnSmoothClick), 175, new ConditionalItem.StateCheck(IsSmoothActive)));
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.Twist), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnTwistClick), 210, new ConditionalItem.StateCheck(IsTwistActive)));
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.Drag), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnDragClick), 245, new ConditionalItem.StateCheck(IsDragActive)));
            Items.Add(new ConditionalItem(new DisplayBitmap(AppResources.hotkeys_icon1), default(System.Drawing.Rectangle), new ImageItem.ClickHandler(OnHotkeysClick), 285, new ConditionalItem.StateCheck(IsHotkeysShown)));
        }

        /// <summary>
        /// The script runs with echo off, and RunScript's success result is discarded, so a failed
        /// command gives no feedback from here.
        /// </summary>
        private void OnBrushClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(15238), false);
        }

        private void OnCreaseClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(15275), false);
        }

        private void OnFlattenClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(15314), false);
        }

        private void OnInflateClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(15355), false);
        }

        private void OnPinchClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(15396), false);
        }

        private void OnSmoothClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(15433), false);
        }

        private void OnTwistClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(15472), false);
        }

        private void OnDragClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(15509), false);
        }

        /// <summary>
        /// Follows the same pattern as the tool buttons, using its own script id.
        /// </summary>
        private void OnHotkeysClick(MouseCallbackEventArgs e)
        {
            _ = RhinoApp.RunScript(StringResolver.ReadString(13073), false);
        }

        /// <summary>
        /// Each check reads the operation again on every call, so the reported state follows
        /// whatever the sculpt tool currently holds.
        /// </summary>
        private bool IsCreaseActive()
        {
            return ClayooPlugIn.Session.SculptTool.Operation == OperationTypes.Crease;
        }

        private bool IsFlattenActive()
        {
            return ClayooPlugIn.Session.SculptTool.Operation == OperationTypes.Flatten;
        }

        private bool IsInflateActive()
        {
            return ClayooPlugIn.Session.SculptTool.Operation == OperationTypes.Inflate;
        }

        private bool IsPinchActive()
        {
            return ClayooPlugIn.Session.SculptTool.Operation == OperationTypes.Pinch;
        }

        private bool IsSmoothActive()
        {
            return ClayooPlugIn.Session.SculptTool.Operation == OperationTypes.Smooth;
        }

        private bool IsTwistActive()
        {
            return ClayooPlugIn.Session.SculptTool.Operation == OperationTypes.Twist;
        }

        private bool IsDragActive()
        {
            return ClayooPlugIn.Session.SculptTool.Operation == OperationTypes.Drag;
        }

        /// <summary>
        /// Reports false when no panel host exists, instead of reading through a null reference.
        /// </summary>
        private bool IsHotkeysShown()
        {
            return ClayooPlugIn.Session.ClayPanelHost != null
                ? ClayooPlugIn.Session.ClayPanelHost.HotkeysShown
                : false;
        }

        /// <summary>
        /// Checks the default brush operation; the other tool checks differ only in the operation
        /// type they compare against.
        /// </summary>
        private bool IsBrushActive()
        {
            return ClayooPlugIn.Session.SculptTool.Operation == OperationTypes.Brush;
        }
    }
}
