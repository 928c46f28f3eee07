using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;

namespace RhinoGoldRenderStudio.UI
{
	/// <summary>
	/// Provides a ListView with collapsible groups.
	/// </summary>
	public class ListViewCollapse : ListView
	{
		#region Events
		/// <summary>Raised when the user clicks inside the Listview but not on an item.</summary>
		public event EventHandler OnMouseClickNoItem;
		#endregion


		[DllImport( "uxtheme.dll", ExactSpelling = true, CharSet = CharSet.Unicode )]
		internal extern static int SetWindowTheme( IntPtr hWnd, string subAppName, string subIdList );

		[System.Runtime.InteropServices.DllImport( "user32.dll" )]
		public static extern int SendMessage( IntPtr hWnd, int wMsg, int wParam, int lParam );

		// This way we can identify when the mouse is hovering over the ListView
		static ListViewCollapse LVref;

		// Set by a left or right press and consumed by the next mouse position decode
		bool mNoItemPending;
		// True while ExpandCollapseGroup sends its synthetic press
		bool mExpanding;

		#region Public Properties
		bool mCollapsible = false;

		/// <summary>
		/// Gets or sets whether or not the groups of the <see cref="System.Windows.Forms.ListView"/> can be collapsed.
		/// </summary>
		public bool Collapsible {
			get { return mCollapsible; }
			set { mCollapsible = value; }
		}
		#endregion


		#region Constructors and Dispose
		/// <summary>
		/// Constructor
		/// </summary>
		public ListViewCollapse() {
			// store a reference to this instance
			LVref = this;

			// Activate double buffering
			this.SetStyle( ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true );
			this.UpdateStyles();

			// Set grouping activated by default!
			Collapsible = true;
		}
		#endregion


		#region Public Methods
		/// <summary>
		/// Expands or collapses the specified group.
		/// The user needs to call this function if he/she wants to default to some group collapsed.
		/// </summary>
		/// <param name="grp">The group to expand or collapse.</param>
		public void ExpandCollapseGroup(ListViewGroup grp) {
			// Make sure the group exist on the ListViewGroupCollection
			int? val = getGroupID(grp);
			// Without a readable ID the group cannot be addressed, so nothing happens.
			if (!val.HasValue) return;
			int grpID = val.Value;

			// x = 1 stays inside the left edge, where group headers start.
			Point pt = new Point(1, 0);

			// The loop's not strictly necessary, but can help if you aren't sure where the group will be located
			for ( int i = 0; i < ClientSize.Height; i += 10 ) {
				pt.Y = i;
				if ( GroupHitTestIndex( pt, NativeMethods.HitTestFlags.GroupHeader ) == grpID ) break;
			}
			IntPtr ptr = PointToLParam( pt );
			// Sends a synthetic left press with wParam 1, which the WndProc override turns into a
			// header double click that toggles the group.
			mExpanding = true;
			try {
				int retval = NativeMethods.SendMessage( Handle, NativeMethods.WmLButtonDown, 1, ptr );
			} finally {
				mExpanding = false;
			}
		}

		/// <summary>
		/// Determines whether or not the given group is expanded
		/// </summary>
		/// <param name="grp">The group to check if it is expanded or not</param>
		/// <returns>If the group is expanded returns true, else if it's collapsed returns false. Otherwise, if it can't be determined it returns false.</returns>
		public bool IsExpandedGroup(ListViewGroup grp) {
			int? grpID = getGroupID(grp);
			return ( grpID != null && getGroupInfo(grpID.Value) == NativeMethods.GroupState.Expanded );
		}
		#endregion


		#region Overrides
		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			// The "explorer" theme gives the list the system's modern visual style.
			SetWindowTheme( this.Handle, "explorer", null );
		}

		protected override void OnEnter(EventArgs e) {
			base.OnEnter(e);
			// 0x127 with 0x00010001 hides the focus rectangle; it is sent again on each selection
			// change, where it may reappear.
			SendMessage(Handle, 0x127, 0x00010001, 0);
		}

		protected override void WndProc(ref Message m) {
			LVref = this;
			switch ( m.Msg ) {
				case NativeMethods.LvmSetGroupInfo:
					if (Collapsible) {
						NativeMethods.GroupInfo groupStruct = (NativeMethods.GroupInfo)Marshal.PtrToStructure( m.LParam, typeof( NativeMethods.GroupInfo ) );
						// Forces every group the framework sets into the collapsible state; 9 is
						// Collapsed (1) plus the 8 bit, which this file names Subset, so new
						// groups start folded.
						groupStruct.State = 9;
						// XOR toggles bit 4, the state field, so the state written above is
						// applied only when the caller had not already flagged it; if it had, the
						// flag is cleared and the caller's state is ignored.
						groupStruct.Mask = groupStruct.Mask ^ 4;

						// Writes the edited struct back into the caller's buffer before the base
						// handler reads it.
						Marshal.StructureToPtr( groupStruct, m.LParam, true );
					}
					base.WndProc( ref m );
					break;

				case NativeMethods.WmLButtonUp:
					// Header and footer releases also go through the default window procedure
					// before normal handling.
					if ( GroupHitTestIndex( PointToLParam( m.LParam ), NativeMethods.HitTestFlags.GroupHeader | NativeMethods.HitTestFlags.GroupFooter ) != -1 )
						base.DefWndProc( ref m );

					base.WndProc( ref m );
					break;

				case NativeMethods.WmLButtonDown: // Left Mouse Button Pressed
					mNoItemPending = !mExpanding;
					if ( GroupHitTestIndex( PointToLParam( m.LParam ), NativeMethods.HitTestFlags.GroupHeader ) != -1 ) {
						// A single press on a group header is turned into a double click, which
						// the control treats as a fold or unfold.
						m.Msg = NativeMethods.WmLButtonDblClk;
						base.WndProc( ref m );
					}
					// For anything other than an item, the press is swallowed, so empty-space
					// clicks never reach the base control and do not clear the selection.
					if ( HitTest( PointToLParam( m.LParam ) ).Item != null )
						base.WndProc( ref m );
					break;
				case NativeMethods.WmLButtonDblClk: // Left Mouse Button Double Click
				case NativeMethods.WmRButtonDown: // Right Mouse Button Pressed
				case NativeMethods.WmRButtonDblClk: // Right Mouse Button Double Click
					mNoItemPending = m.Msg == NativeMethods.WmRButtonDown;
					if ( HitTest( PointToLParam( m.LParam ) ).Item != null )
						base.WndProc( ref m );
					break;

				default:
					base.WndProc( ref m );
					break;
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e) {
			base.OnSelectedIndexChanged(e);

			SendMessage(this.Handle, 0x127, 0x00010001, 0);
		}
		#endregion


		#region Helpers
		// Returns the position of the mouse in the ListView
		static Point PointToLParam(IntPtr lParam) {
			// We want to know if the user didn't click over an applicable item, then we call OnMouseClickNoItem
			bool overItem = false;
			// LVref is static and is set to the instance whose window procedure is running, so
			// the check runs against the list that received the message.
			if ( LVref != null ) {
				// We copy client mouse position
				Point mPos = LVref.PointToClient( Control.MousePosition );

				foreach ( ListViewItem item in LVref.Items ) {
					// Item bounds come from LargeImageList's image size when one is set, else from
					// the item's own bounds.
					Rectangle itemRect = LVref.LargeImageList != null ? new Rectangle( item.Position, LVref.LargeImageList.ImageSize ) : item.Bounds;
					if ( itemRect.Contains( mPos ) ) {
						overItem = true;
						break;
					}
				}
			}
			// Only the first decode after a user left or right press can raise OnMouseClickNoItem,
			// with null event args, so one click raises it at most once.
			bool pending = LVref != null && LVref.mNoItemPending;
			if ( LVref != null ) LVref.mNoItemPending = false;
			if ( !overItem ) if ( pending && LVref.OnMouseClickNoItem != null ) LVref.OnMouseClickNoItem( LVref, null );
			// Low 16 bits are x, high bits are y; a point packed as (5, 3) becomes 5 | 3 << 16 =
			// 0x30005.
			return new Point( lParam.ToInt32() & 0xFFFF, lParam.ToInt32() >> 16 );
		}

		// Retruns a point location for anything that expects LPARAM
		static IntPtr PointToLParam(Point pt) {
			return new IntPtr(pt.X | (pt.Y << 16));
		}

		// Returns hit test information about the group
		int GroupHitTestIndex(Point pnt, NativeMethods.HitTestFlags dwFlag) {
			NativeMethods.HitTestInfo hitinfo = new NativeMethods.HitTestInfo();
			hitinfo.Location = pnt;
			int retInt = NativeMethods.SendMessage(Handle, NativeMethods.LvmHitTest, -1, ref hitinfo);
			// Requires the flags to equal dwFlag exactly, so a combined mask only matches when the
			// control reports all of those bits at once.
			if (hitinfo.Flags != (uint)dwFlag)
				return -1;
			return retInt;
		}

		// Returns the state of a group
		NativeMethods.GroupState getGroupInfo(int iGroupId) {
			NativeMethods.GroupInfo grpInfo = new NativeMethods.GroupInfo();
			// The control reads CbSize to know the struct layout, so it must be set before
			// sending.
			grpInfo.CbSize = Marshal.SizeOf(grpInfo);
			grpInfo.GroupId = iGroupId;
			// Asks only for the state field, and only for bit 1, so the result is Collapsed (1) or
			// Expanded (0).
			grpInfo.Mask = 4;
			grpInfo.StateMask = 1;
			NativeMethods.SendMessage(Handle, NativeMethods.LvmGetGroupInfo, 0, ref grpInfo);
			return (NativeMethods.GroupState)grpInfo.State;
		}

		// Uses reflection to retrieve the ID of the group, since the ID is of a private member
		int? getGroupID(ListViewGroup grp) {
			Type grpType = grp.GetType();
			if ( grpType != null ) {
				// The group ID is not public; if the property cannot be found, callers see null
				// and do nothing.
				System.Reflection.PropertyInfo pInfo = grpType.GetProperty( "ID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance );
				if ( pInfo != null )
					return pInfo.GetValue( grp, null ) as int?;
			}
			return null;
		}
		#endregion

		#region Enums and Structs

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private class NativeMethods {
			public const int LvmFirst = 0x1000;
			public const int LvmSetGroupInfo = ( LvmFirst + 145 );
			public const int LvmHitTest = ( LvmFirst + 18 );
			public const int LvmGetGroupInfo = ( LvmFirst + 149 );
			public const int WmLButtonDown = 0x0201;
			public const int WmLButtonUp = 0x0202;
			public const int WmLButtonDblClk = 0x0203;
			public const int WmRButtonDown = 0x0204;
			public const int WmRButtonDblClk = 0x0206;

			[DllImport( "user32.dll", EntryPoint = "SendMessage" )]
			public static extern int SendMessage( IntPtr hWnd, int wMsg, int wParam, ref HitTestInfo lParam );

			[DllImport( "user32.dll", EntryPoint = "SendMessage" )]
			public static extern int SendMessage( IntPtr hWnd, int wMsg, int wParam, ref GroupInfo lParam );

			[DllImport( "user32.dll", EntryPoint = "SendMessage" )]
			public static extern int SendMessage( IntPtr hWnd, int wMsg, int wParam, IntPtr lParam );

			public struct GroupInfo {
				public int CbSize;
				public int Mask;

				/// <summary>
				/// LPTStr pointers make this struct marshal with a native buffer for each string.
				/// </summary>
				[MarshalAs( UnmanagedType.LPTStr )]
				public string Header;

				public int HeaderLength;

				[MarshalAs( UnmanagedType.LPTStr )]
				public string Footer;

				public int FooterLength;
				public int GroupId;
				public int StateMask;
				public int State;
				public int Align;
			}

			public enum GroupState : int {
				Subset = 8,
				Collapsed = 1,
				Expanded = 0,
			}

			public struct HitTestInfo {
				public Point Location;
				public uint Flags;
				public int ItemIndex;
				public int SubItemIndex;
				public int GroupIndex;
			}

			[Flags]
			public enum HitTestFlags : uint {
				GroupHeader = 0x10000000,
				GroupFooter = 0x40000000,
			}
		}

		#endregion

		#region Windows Forms Designer generated code
		private System.ComponentModel.IContainer components;
		// Required by Windows.Forms designer
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
