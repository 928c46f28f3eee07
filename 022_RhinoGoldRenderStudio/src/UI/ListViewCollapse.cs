/*
 * Gives a ListView groups that collapse and expand, and reports clicks that land on no item.
 * WndProc rewrites group-info messages so groups become collapsible, turns a left press on a group
 * header into a double-click message, and passes mouse presses to the base control only when they
 * hit an item. The static pt2p decodes message coordinates and also raises OnMouseClickNoItem,
 * driven by the raiseNoItem flag that WndProc sets just before. ExpandCollapseGroup fakes a header
 * press through the same WndProc path, and sendingGroupPress keeps that fake press from counting
 * as a click on empty space.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;

namespace RhinoGoldRenderStudio.UI
{
    /// <summary>
    /// a non-owner-drawn List-View with collapsible groups
    /// </summary>
    public class ListViewCollapse : ListView
    {
        /// <summary>
        /// Static, so all instances share it; the static pt2p reads the list's items, image list
        /// and flag through it.
        /// </summary>
        private static ListViewCollapse ListViewCollapseInstance;

        /// <summary>
        /// Raised by pt2p with a null EventArgs, from inside WndProc's message handling.
        /// </summary>
        public event EventHandler OnMouseClickNoItem;
        /// <summary>
        /// When true, WndProc rewrites each group-info message so its state marks the group as
        /// collapsible.
        /// </summary>
        public bool Collapsible { get; set; }
        /// <summary>
        /// One-shot flag: WndProc sets it before converting a mouse position, and the next pt2p
        /// call reads it and clears it.
        /// </summary>
        private bool raiseNoItem;
        /// <summary>
        /// True only while ExpandCollapseGroup's synthetic press is being sent, so WndProc does not
        /// arm raiseNoItem for it.
        /// </summary>
        private bool sendingGroupPress;


        public ListViewCollapse()
        {
            // Every constructor overwrites this static; WndProc sets it again so pt2p inspects
            // the list handling the message.
            ListViewCollapseInstance = this;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            this.Collapsible = true;
        }

        public void ExpandCollapseGroup(ListViewGroup grp)
        {
            // A null id means reflection found no usable group id, so nothing happens.
            var gid = GetGroupID(grp);
            if (!gid.HasValue) return;

            // Scans down the left edge in 10-pixel steps for the header; if none matches, no
            // press is sent.
            Point p = new Point(1, 0);
            bool found = false;
            for (int i = 0; i < this.ClientSize.Height; i += 10)
            {
                p.Y = i;
                if (GetGroupIndexFromPoint(p, NativeMethods.HitTestFlags.GroupHeader) == gid.Value)
                {
                    found = true;
                    break;
                }
            }
            if (!found) return;
            // For example, a header found at Y = 30 with X = 1 packs to 0x001E0001.
            IntPtr lParam = Pt2IntPtr(p);
            sendingGroupPress = true;
            try
            {
                // The press goes through WndProc, which passes a header press on as a double-click
                // message.
                var sendRes = NativeMethods.SendRawMessage(this.Handle, NativeMethods.WmLButtonDown, 1, lParam);
            }
            finally
            {
                sendingGroupPress = false;
            }
        }

        public bool IsExpandedGroup(ListViewGroup grp)
        {
            var gid = GetGroupID(grp);
            if (gid.HasValue)
                return GetGroupState(gid.Value) == NativeMethods.GroupState.Expanded;
            return false;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Gives the control the "explorer" window theme once its native handle exists.
            SetWindowTheme(this.Handle, "explorer", null);
        }

        protected override void WndProc(ref Message m)
        {
            // Points pt2p at this list before any coordinate conversion in this message.
            ListViewCollapseInstance = this;
            switch (m.Msg)
            {
                case NativeMethods.SetGroupInfoMessage:
                    if (Collapsible)
                    {
                        NativeMethods.ListGroupInfo nmlvgroup = (NativeMethods.ListGroupInfo)Marshal.PtrToStructure(
                            m.LParam, typeof(NativeMethods.ListGroupInfo));
                        // 9 is Collapsible2 (8) plus Collapsed (1), from GroupState.
                        nmlvgroup.State = 9;
                        // XOR flips the bit with value 4, the same mask bit GetGroupState sets
                        // when it reads state.
                        nmlvgroup.Mask = nmlvgroup.Mask ^ 4;
                        Marshal.StructureToPtr(nmlvgroup, m.LParam, true);
                    }
                    base.WndProc(ref m);
                    break;
                case NativeMethods.WmLButtonUp:
                    // Only an exact header-plus-collapse hit test sends the release to the default
                    // window procedure, ahead of the normal handling.
                    if (GetGroupIndexFromPoint(pt2p(m.LParam), NativeMethods.HitTestFlags.GroupHeader | NativeMethods.HitTestFlags.GroupCollapse) != -1)
                        base.DefWndProc(ref m);
                    base.WndProc(ref m);
                    break;
                case NativeMethods.WmLButtonDown:
                    // Arms the no-item event for real presses only; the first pt2p call below
                    // consumes it, so the later HitTest conversion cannot raise it again.
                    raiseNoItem = !sendingGroupPress;
                    if (GetGroupIndexFromPoint(pt2p(m.LParam), NativeMethods.HitTestFlags.GroupHeader) != -1)
                    {
                        // The message is changed in place, so the item check below also passes it
                        // on as a double-click.
                        m.Msg = NativeMethods.WmLButtonDoubleClick;
                        base.WndProc(ref m);
                    }
                    ListViewHitTestInfo hli = this.HitTest(pt2p(m.LParam));
                    // Presses that hit no item never reach the base control.
                    if (hli.Item != null)
                        base.WndProc(ref m);
                    break;
                case NativeMethods.WmLButtonDoubleClick:
                case NativeMethods.WmRButtonDown:
                case NativeMethods.WmRButtonUp:
                    // Of these three messages, only a right-button press can raise the no-item
                    // event.
                    raiseNoItem = m.Msg == NativeMethods.WmRButtonDown;
                    ListViewHitTestInfo hli2 = HitTest(pt2p(m.LParam));
                    if (hli2.Item != null)
                        base.WndProc(ref m);
                    break;
                // Handled like any other message.
                case 517:
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // wParam packs 1 in both the high and low words, 0x00010001.
            SendMessage(Handle, 0x127, 0x0001 << 16 | (0x0001 & 0xffff), 0);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            int result = SendMessage(Handle, 0x127, 0x0001 << 16 | (0x0001 & 0xffff), 0);
        }

        // Internal use: Convert MsgLParam to a Point
        static private Point pt2p(IntPtr p)
        {
            // Set when an item's rectangle contains the cursor.
            bool f = false;
            if (ListViewCollapseInstance != null)
            {
                // Tests the live cursor position, not the message coordinates in p.
                Point ptCurserPosition = ListViewCollapseInstance.PointToClient(Cursor.Position);

                foreach (ListViewItem i in ListViewCollapseInstance.Items)
                {
                    Point pos = i.Position;
                    // Falls back to the item bounds when LargeImageList is not set.
                    Rectangle itemRect = new Rectangle(pos, ListViewCollapseInstance.LargeImageList != null ? ListViewCollapseInstance.LargeImageList.ImageSize : i.Bounds.Size);
                    if (itemRect.Contains(ptCurserPosition))
                    {
                        f = true;
                        break;
                    }
                }
            }

            // Raised from inside the conversion, once for a real left or right press that WndProc
            // marks.
            bool raise = !f && ListViewCollapseInstance != null && ListViewCollapseInstance.raiseNoItem;
            // Cleared on every call, so the flag applies to one conversion only.
            if (ListViewCollapseInstance != null) ListViewCollapseInstance.raiseNoItem = false;
            if (raise && ListViewCollapseInstance.OnMouseClickNoItem != null)
            {
                ListViewCollapseInstance.OnMouseClickNoItem(ListViewCollapseInstance, null);
            }

            // Low 16 bits are X and the arithmetic shift gives Y; 0x00320014 becomes (20, 50).
            return new Point(p.ToInt32() & 0xffff, p.ToInt32() >> 16);
        }

        // Internal use: Convert a Point to a MsgLParam
        static private IntPtr Pt2IntPtr(Point pt)
        {
            // Inverse of pt2p's packing: X in the low word, Y shifted into the high word.
            return new IntPtr(pt.X | (pt.Y << 16));
        }

        private int GetGroupIndexFromPoint(Point p, NativeMethods.HitTestFlags flags)
        {
            NativeMethods.HitTestInfo info = default(NativeMethods.HitTestInfo);
            info.Location = p;
            // wParam -1 with the hit-test struct; the result is the index the control returns.
            var resIndex = NativeMethods.SendRawMessage(this.Handle, NativeMethods.HitTestMessage, -1, ref info);
            // The flags must match exactly, so a hit that carries any other flag bit also yields
            // -1.
            return info.Flags == (uint)flags ? resIndex : -1;
        }

        private NativeMethods.GroupState GetGroupState(int groupIndex)
        {
            NativeMethods.ListGroupInfo data = default(NativeMethods.ListGroupInfo);
            data.Size = Marshal.SizeOf(data);
            data.GroupId = groupIndex;
            // Mask 4 with StateMask 1 asks only for the collapsed bit, so the result is Collapsed
            // or Expanded.
            data.Mask = 4;
            data.StateMask = 1;

            // The group id goes in both wParam and the struct.
            NativeMethods.SendRawMessage(this.Handle,
                NativeMethods.GetGroupInfoMessage, groupIndex, ref data);
            return (NativeMethods.GroupState)data.State;
        }

        private int? GetGroupID(ListViewGroup group)
        {
            Type groupType = group.GetType();
            if (groupType != null)
            {
                // Reads the non-public instance property "ID" of the group through reflection.
                var groupIDProperty = groupType.GetProperty("ID",
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance);

                if (groupIDProperty != null)
                {
                    object groupIDValue = groupIDProperty.GetValue(group, null);
                    // Yields null if the value is not an int.
                    return groupIDValue as int?;
                }
            }
            return null;
        }

        [DllImport("uxtheme.dll", EntryPoint = "SetWindowTheme", CharSet = CharSet.Unicode, ExactSpelling = true)]
        internal static extern int SetWindowTheme(IntPtr controlHandle, string appname, string idlist);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        private class NativeMethods
        {
            /// <summary>
            /// Each list-view message code below is an offset from this base.
            /// </summary>
            public const int ListViewFirstMessage = 0x1000;
            public const int SetGroupInfoMessage = ListViewFirstMessage + 145;
            public const int HitTestMessage = ListViewFirstMessage + 18;
            public const int GetGroupInfoMessage = ListViewFirstMessage + 149;
            public const int WmLButtonDown = 0x201;
            public const int WmLButtonUp = 0x202;
            public const int WmLButtonDoubleClick = 0x203;
            public const int WmRButtonDown = 0x204;
            public const int WmRButtonUp = 0x206;

            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            public static extern int SendRawMessage(IntPtr hWnd, int wMsg, int wParam, ref HitTestInfo lParam);

            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            public static extern int SendRawMessage(IntPtr hWnd, int wMsg, int wParam, ref ListGroupInfo lParam);

            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            public static extern int SendRawMessage(IntPtr hWnd, int wMsg, int wParam, IntPtr lParam);

            /// <summary>
            /// Field order and types define the marshalled layout that SendMessage hands to the
            /// control.
            /// </summary>
            public struct ListGroupInfo
            {
                /// <summary>
                /// GetGroupState fills this with Marshal.SizeOf before sending.
                /// </summary>
                public int Size;
                public int Mask;
                [MarshalAs(UnmanagedType.LPTStr)]
                public string Header;
                public int HeaderLength;
                [MarshalAs(UnmanagedType.LPTStr)]
                public string Footer;
                public int FooterLength;
                public int GroupId;
                public int StateMask;
                public int State;
                public int Align;
            }

            public enum GroupState : int
            {
                /// <summary>
                /// Combined with Collapsed to give the 9 written in WndProc.
                /// </summary>
                Collapsible2 = 8,
                Collapsed = 1,
                Expanded = 0,
            }

            /// <summary>
            /// Sequential layout used by the hit-test message; Flags receives the HitTestFlags bits
            /// that GetGroupIndexFromPoint compares.
            /// </summary>
            public struct HitTestInfo
            {
                public Point Location;
                public uint Flags;
                public int Item;
                public int SubItem;
                public int Group;
            }

            [Flags]
            public enum HitTestFlags : uint
            {
                GroupHeader = 0x10000000,
                GroupCollapse = 0x40000000,
            }
        }


        /// <summary>
        /// Disposed with the control when it is set.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base ListView is disposed whether or not a container exists.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
