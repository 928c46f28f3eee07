/*
 * Static front for message dialogs that forwards each Show overload to the IDialog held in Dialog
 * and returns its nullable result unchanged. The static constructor puts a DefaultDialog in place
 * before first use, and callers may assign their own IDialog at any time; a null Dialog makes Show
 * throw NullReferenceException.
 */
using System.Windows.Forms;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Provides a standard dialog.
	/// </summary>
	public class StandardDialog
	{
		/// <summary>
		/// Gets or sets the dialog.
		/// </summary>
		public static IDialog Dialog { get; set; }

		#region "Constructors"
		static StandardDialog()
		{
			if (Dialog == null)
			{
				Dialog = new DefaultDialog();
			}
		}
		#endregion

		/// <summary>
		/// Displays a message.
		/// </summary>
		/// <param name="Message">The message.</param>
		/// <returns>True if the message has been handled, otherwise False.</returns>
		public static bool? Show(string Message)
		{
			// The overloads differ only in how many of message, owner, title and role they pass;
			// choosing values for any left out is up to the IDialog implementation.
			return Dialog.Show(Message);
		}

		/// <summary>
		/// Displays a message with the specified role.
		/// </summary>
		/// <param name="Message">The message.</param>
		/// <param name="Role">The role.</param>
		/// <returns>True if the message has been handled, otherwise False.</returns>
		public static bool? Show(string Message, DialogRoles Role)
		{
			return Dialog.Show(Message, Role);
		}

		/// <summary>
		/// Displays a message with the specified owner and role.
		/// </summary>
		/// <param name="Message">The message.</param>
		/// <param name="Owner">The owner.</param>
		/// <param name="Role">The role.</param>
		/// <returns>True if the message has been handled, otherwise False.</returns>
		public static bool? Show(string Message, object Owner, DialogRoles Role)
		{
			// Owner is passed as a plain object, so the IDialog decides what kinds of owner it
			// accepts.
			return Dialog.Show(Message, Owner, Role);
		}

		/// <summary>
		/// Displays a message with the specified owner, title and role.
		/// </summary>
		/// <param name="Message">The message.</param>
		/// <param name="Owner">The owner.</param>
		/// <param name="Title">The title.</param>
		/// <param name="Role">The role.</param>
		/// <returns>True if the message has been handled, otherwise False.</returns>
		public static bool? Show(string Message, object Owner, string Title, DialogRoles Role)
		{
			return Dialog.Show(Message, Owner, Title, Role);
		}
	}
}
