/*
 * Forwards two click events to RunFirstAction and RunSecondAction, and extends the control's
 * disposal.
 */
using RhinoGold.UI.Controls;
using System;
using System.Windows.Forms;
namespace RhinoGold.Comandos.Jewellery.SplitShank
{
	public partial class SplitShankControl : MainRhinoGoldUserControl
	{
		private void OnFirstActionClick(object sender, EventArgs e)
		{
			this.RunFirstAction();
		}
		private void OnSecondActionClick(object sender, EventArgs e)
		{
			this.RunSecondAction();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Released only on explicit disposal and only if set, since finalizer cleanup
				// skips it.
				if (this.c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null)
				{
					this.c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
				}
			}
			// Base cleanup runs on both paths.
			base.Dispose(disposing);
		}
	}
}
