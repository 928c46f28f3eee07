using System.Windows.Forms;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Shows messages in a Windows Forms message box.
	/// </summary>
	public class DefaultDialog : IDialog
	{
		public bool? Show(string Message)
		{
			return Show(Message, null, string.Empty, DialogRoles.OK);
		}

		public bool? Show(string Message, DialogRoles Role)
		{
			return Show(Message, null, string.Empty, Role);
		}

		public bool? Show(string Message, object Owner, DialogRoles Role)
		{
			return Show(Message, Owner, string.Empty, Role);
		}

		/// <summary>
		/// OK and Yes answer true, No answers false; Cancel or closing the box answers null.
		/// </summary>
		public bool? Show(string Message, object Owner, string Title, DialogRoles Role)
		{
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			MessageBoxIcon icon = MessageBoxIcon.None;
			switch (Role)
			{
				case DialogRoles.Error: icon = MessageBoxIcon.Error; break;
				case DialogRoles.Warning: icon = MessageBoxIcon.Warning; break;
				case DialogRoles.OKCancel: buttons = MessageBoxButtons.OKCancel; break;
				case DialogRoles.YesNo: buttons = MessageBoxButtons.YesNo; icon = MessageBoxIcon.Question; break;
				case DialogRoles.YesNoCancel: buttons = MessageBoxButtons.YesNoCancel; icon = MessageBoxIcon.Question; break;
			}

			DialogResult result = MessageBox.Show(Owner as IWin32Window, Message, Title, buttons, icon);
			switch (result)
			{
				case DialogResult.OK:
				case DialogResult.Yes:
					return true;
				case DialogResult.No:
					return false;
				default:
					return null;
			}
		}
	}
}
