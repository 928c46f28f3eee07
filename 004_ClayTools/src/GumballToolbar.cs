/*
 * Builds a clickable overlay toolbar of ten items. Each item pairs a bitmap, a click handler and a
 * state check. The selection mode, hotkeys, multiple gumball and display mode clicks run Rhino
 * command scripts read from StringResolver by number. The three gumball mode clicks call
 * GumballManager.OnModeChanged directly. Every state check reads ClayooPlugIn.Session or static
 * GumballManager properties, so the toolbar keeps no state of its own and always reflects current
 * session values.
 */
using System;
using System.Drawing;

namespace ClayTools
{
    internal class GumballToolbar : OverlayButtonsCallback
    {
		/// <summary>
		/// The base receives a Size of 360 by 40. Each item gets an empty default Rectangle and an
		/// integer that rises in steps of 35, with steps of 40 before the vertex, hotkeys and
		/// display mode items.
		/// </summary>
		public GumballToolbar() : base(new Size(360, 40))
		{
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.ICO_GUMBALLMODE_MOVE), default(Rectangle), new ImageItem.ClickHandler(this.OnMoveClick), 0, new ConditionalItem.StateCheck(this.IsMoveMode)));
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.ICO_GUMBALLMODE_ROTATE), default(Rectangle), new ImageItem.ClickHandler(this.OnRotateClick), 35, new ConditionalItem.StateCheck(this.IsRotateMode)));
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.ICO_GUMBALLMODE_SCALE), default(Rectangle), new ImageItem.ClickHandler(this.OnScaleClick), 70, new ConditionalItem.StateCheck(this.IsScaleMode)));
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.ICO_CLAYOO_VIEWPORT_GUMBALL_MULTIPLE), default(Rectangle), new ImageItem.ClickHandler(this.OnMultipleGumballClick), 105, new ConditionalItem.StateCheck(this.IsMultipleGumballActive)));
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.ICO_SELECTIONMODE_VERTEX), default(Rectangle), new ImageItem.ClickHandler(this.OnVertexModeClick), 145, new ConditionalItem.StateCheck(this.IsVertexMode)));
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.ICO_SELECTIONMODE_EDGE), default(Rectangle), new ImageItem.ClickHandler(this.OnEdgeModeClick), 180, new ConditionalItem.StateCheck(this.IsEdgeMode)));
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.ICO_SELECTIONMODE_FACE), default(Rectangle), new ImageItem.ClickHandler(this.OnFaceModeClick), 215, new ConditionalItem.StateCheck(this.IsFaceMode)));
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.ICO_SELECTIONMODE_OBJECT), default(Rectangle), new ImageItem.ClickHandler(this.OnObjectModeClick), 250, new ConditionalItem.StateCheck(this.IsObjectMode)));
			this.Items.Add(new ConditionalItem(new Rhino.Display.DisplayBitmap(AppResources.hotkeys_icon1), default(Rectangle), new ImageItem.ClickHandler(this.OnHotkeysClick), 290, new ConditionalItem.StateCheck(this.IsHotkeysShown)));
			// Unlike the other nine items, this one passes null as its first image and takes two
			// bitmaps plus IsBasicDisplayMode as its check.
			this.Items.Add(new ToggleIconItem(null, default(Rectangle), new ImageItem.ClickHandler(this.OnDisplayModeClick), 330, new Rhino.Display.DisplayBitmap(AppResources.ICO_DISPLAYMODE_BASIC), new Rhino.Display.DisplayBitmap(AppResources.ICO_DISPLAYMODE_SMOOTH), new ConditionalItem.StateCheck(this.IsBasicDisplayMode)));
		}

        private void OnDisplayModeClick(Rhino.UI.MouseCallbackEventArgs args)
		{
            // CreaseAngle decides the script: Disabled runs entry 13005, Enabled runs entry 13040,
            // and any other EnabledState value makes the click do nothing.
            EnabledState state = ClayooPlugIn.Session.State.CreaseAngle;
			if (state != EnabledState.Disabled)
			{
				if (state == EnabledState.Enabled)
				{
                    bool flag = Rhino.RhinoApp.RunScript(StringResolver.ReadString(13040), false);
				}
			}
			else
			{
                Rhino.RhinoApp.RunScript(StringResolver.ReadString(13005), false);
			}
		}

		private bool IsBasicDisplayMode()
		{
			// True only for Disabled, the same case that sends OnDisplayModeClick to entry 13005.
			return ClayooPlugIn.Session.State.CreaseAngle == EnabledState.Disabled;
		}

		private bool IsHotkeysShown()
		{
			// A null materialCache counts as not shown instead of throwing.
			return ClayooPlugIn.Session.materialCache != null && ClayooPlugIn.Session.materialCache.IsShown;
		}

		private void OnHotkeysClick(Rhino.UI.MouseCallbackEventArgs args)
		{
            // Only the script runs here; the item's checked look follows materialCache.IsShown,
            // not anything set by this handler.
            bool flag = Rhino.RhinoApp.RunScript(StringResolver.ReadString(13073), false);
		}

		private bool IsObjectMode()
		{
			// Each selection check compares the same CurrentSelectionMode to a different
			// SelectionMode member, and each click runs its own script entry.
			return ClayooPlugIn.Session.State.CurrentSelectionMode == ClayKernel.SelectionMode.Object;
		}

		private void OnObjectModeClick(Rhino.UI.MouseCallbackEventArgs args)
		{
            bool flag = Rhino.RhinoApp.RunScript(StringResolver.ReadString(13102), false);
		}

		private bool IsFaceMode()
		{
			return ClayooPlugIn.Session.State.CurrentSelectionMode == ClayKernel.SelectionMode.Face;
		}

		private void OnFaceModeClick(Rhino.UI.MouseCallbackEventArgs args)
		{
            bool flag = Rhino.RhinoApp.RunScript(StringResolver.ReadString(13167), false);
		}

		private bool IsEdgeMode()
		{
			return ClayooPlugIn.Session.State.CurrentSelectionMode == ClayKernel.SelectionMode.Edge;
		}

		private void OnEdgeModeClick(Rhino.UI.MouseCallbackEventArgs args)
		{
            bool flag = Rhino.RhinoApp.RunScript(StringResolver.ReadString(13228), false);
		}

		private bool IsVertexMode()
		{
			return ClayooPlugIn.Session.State.CurrentSelectionMode == ClayKernel.SelectionMode.Vertex;
		}

		private void OnVertexModeClick(Rhino.UI.MouseCallbackEventArgs args)
		{
            bool flag = Rhino.RhinoApp.RunScript(StringResolver.ReadString(13289), false);
		}

		private void OnMultipleGumballClick(Rhino.UI.MouseCallbackEventArgs args)
		{
            bool flag = Rhino.RhinoApp.RunScript(StringResolver.ReadString(13354), false);
		}

		private bool IsMultipleGumballActive()
		{
			// Reads a static property, while the mode clicks below go through GetInstance().
			return GumballManager.IsMultipleGumball;
		}

		private void OnScaleClick(Rhino.UI.MouseCallbackEventArgs args)
		{
			// Scale sets Compact, rotate sets Default, and move sets Expanded. Each matching check
			// compares GumballManager.Mode to that same member, so a handler and its check must be
			// changed together.
			GumballManager.GetInstance().OnModeChanged(DisplayMode2.Compact);
		}

		private bool IsScaleMode()
		{
			return GumballManager.Mode == DisplayMode2.Compact;
		}

		private void OnRotateClick(Rhino.UI.MouseCallbackEventArgs args)
		{
			GumballManager.GetInstance().OnModeChanged(DisplayMode2.Default);
		}

		private bool IsRotateMode()
		{
			return GumballManager.Mode == DisplayMode2.Default;
		}

		private void OnMoveClick(Rhino.UI.MouseCallbackEventArgs args)
		{
			GumballManager.GetInstance().OnModeChanged(DisplayMode2.Expanded);
		}

		private bool IsMoveMode()
		{
			// Depends on OnModeChanged leaving GumballManager.Mode at Expanded after OnMoveClick;
			// otherwise the move item would not show as active.
			return GumballManager.Mode == DisplayMode2.Expanded;
		}
	}
}
