/*
 * Event data that names an object and one of its members, with that member's type and value, plus
 * the delegate type for handlers of such events.
 */
using System;

namespace Syrevex.Utilities
{
    /// <summary>
    /// Describes a changed member; the parameterless constructor leaves all its properties null.
    /// </summary>
    public partial class ObjectStoreItemChangedEventArgs : EventArgs
    {
        public string ObjectName { get; private set; }
        public Type MemberType { get; private set; }
        public object MemberObj { get; private set; }

        public ObjectStoreItemChangedEventArgs()
            : base()
        {
        }

        /// <summary>
        /// The three values are stored as given with no checks, so any of them may be null, and
        /// they cannot be changed after construction.
        /// </summary>
        public ObjectStoreItemChangedEventArgs(string ObjectName, Type MemberType, object MemberObj)
            : base()
        {
            this.ObjectName = ObjectName;
            this.MemberType = MemberType;
            this.MemberObj = MemberObj;
        }
    }

    public delegate void ObjectStoreItemChangedEventHandler(object Sender, ObjectStoreItemChangedEventArgs Args);
}
