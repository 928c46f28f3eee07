/*
 * Starts a sculpt operation only when the session's SculptTool exists and is active and the shared
 * panel's first control is a SculptPanel. It then shows the operation in that panel and sets it on
 * the tool.
 */
using Clayoo.UI.Sculpt;

namespace ClayTools
{
	internal class SculptOperations
	{
		public SculptOperations()
		{
		}

		internal static bool StartSculptOperation(OperationTypes operationType)
		{
			if (IsSculpting())
			{
				var pDlg = SharedPanel.GetInstance();
				if (pDlg != null)
				{
					if (pDlg.Controls[0] is SculptPanel)
					{
						(pDlg.Controls[0] as SculptPanel).ShowOperation(operationType);
						ClayooPlugIn.Session.SculptTool.SetOperation(operationType);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// A missing SculptTool counts as not sculpting, so no operation can start before
		/// ClaySculptCommand has created one.
		/// </summary>
		private static bool IsSculpting()
		{
			if (ClayooPlugIn.Session.SculptTool != null)
				return ClayooPlugIn.Session.SculptTool.ToolActive;
			return false;
		}
	}
}
