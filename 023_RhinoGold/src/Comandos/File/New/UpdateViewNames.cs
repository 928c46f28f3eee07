/*
 * Walks every standard, non-page view of the active document. It renames each view's active
 * viewport to a localized name taken from resources and switches that viewport to the Shaded
 * display mode. The command is hidden, does not repeat, and is not undoable.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using RhinoGold.Comandos.File.New;
using RGLocalization;
using System.Linq;

namespace RhinoGold.Comandos.File.New
{
	[CommandStyle(Style.Hidden | Style.DoNotRepeat | Style.NotUndoable)]
	public class UpdateViewNames : Command
	{
		#region Fields

		private const string DefaultDisplayModeString = "Shaded";
		private static UpdateViewNames _instance;

		#endregion Fields

		public UpdateViewNames()
		{
			_instance = this;
		}

		#region Properties

		public static UpdateViewNames Instance => _instance;

		public override string EnglishName => "UpdateViewNames";

		#endregion Properties

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			var displayModesAll = DisplayModeDescription.GetDisplayModes();
			// The lookup uses the English display-mode name so that it finds Shaded whatever the
			// interface language; FirstOrDefault yields null if no mode has that name.
			var shadeDisplayDescription = displayModesAll.FirstOrDefault(x => x.EnglishName == DefaultDisplayModeString);
			// The arguments include standard model views and leave out layout page views.
			var docViews = RhinoDoc.ActiveDoc.Views.GetViewList(true, false);
			foreach (var curDoc in docViews)
			{
				// Resource keys are "view_" plus the current name, so a viewport named Top looks
				// up "view_Top". A missing key returns null, and the old name is then kept. A
				// second run looks up keys built from the already localized names.
				var vpName = Localize.ResourceManager.GetString("view_" + curDoc.ActiveViewport.Name);
				curDoc.ActiveViewport.Name = string.IsNullOrEmpty(vpName) ? curDoc.ActiveViewport.Name : vpName;
				curDoc.ActiveViewport.DisplayMode = shadeDisplayDescription;
			}
			return Result.Success;
		}
	}
}
