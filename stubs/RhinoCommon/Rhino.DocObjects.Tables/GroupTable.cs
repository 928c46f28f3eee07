// Stand-in for the CAD host SDK's Rhino.DocObjects.Tables.GroupTable: a document's groups as a plain list of names;
// membership is kept in each object's attributes, as the host does.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.DocObjects.Tables
{
    public class GroupTable
    {
        readonly RhinoDoc m_doc;
        readonly List<string> m_names = new List<string>();
        readonly List<bool> m_deleted = new List<bool>();

        internal GroupTable(RhinoDoc doc)
        {
            m_doc = doc;
        }

        public RhinoDoc Document
        {
            get { return m_doc; }
        }

        public int Count
        {
            get { return m_names.Count; }
        }

        public int Add()
        {
            return Add(null, null);
        }

        public int Add(string groupName)
        {
            return Add(groupName, null);
        }

        public int Add(IEnumerable<Guid> objectIds)
        {
            return Add(null, objectIds);
        }

        /// <summary>A new group (-1 when the name is already used) holding the given objects; returns its index.</summary>
        public int Add(string groupName, IEnumerable<Guid> objectIds)
        {
            if (!string.IsNullOrEmpty(groupName) && Find(groupName, true) >= 0)
                return -1;
            m_names.Add(groupName ?? string.Empty);
            m_deleted.Add(false);
            int index = m_names.Count - 1;
            if (objectIds != null)
                AddToGroup(index, objectIds);
            return index;
        }

        public bool AddToGroup(int groupIndex, Guid objectId)
        {
            var obj = m_doc.Objects.FindId(objectId);
            if (obj == null || !IsLive(groupIndex))
                return false;
            obj.Attributes.AddToGroup(groupIndex);
            return true;
        }

        public bool AddToGroup(int groupIndex, IEnumerable<Guid> objectIds)
        {
            return objectIds.Count(id => AddToGroup(groupIndex, id)) > 0;
        }

        public int Find(string groupName, bool ignoreDeletedGroups)
        {
            for (int i = 0; i < m_names.Count; i++)
            {
                if ((!ignoreDeletedGroups || !m_deleted[i]) && string.Equals(m_names[i], groupName, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        public string GroupName(int groupIndex)
        {
            return groupIndex >= 0 && groupIndex < m_names.Count ? m_names[groupIndex] : null;
        }

        public RhinoObject[] GroupMembers(int groupIndex)
        {
            return m_doc.Objects.Where(o => o.Attributes.GetGroupList()?.Contains(groupIndex) == true).ToArray();
        }

        /// <summary>Hides the group's members; returns how many.</summary>
        public int Hide(int groupIndex)
        {
            return GroupMembers(groupIndex).Count(o => m_doc.Objects.Hide(o, true));
        }

        public int Show(int groupIndex)
        {
            return GroupMembers(groupIndex).Count(o => m_doc.Objects.Show(o, true));
        }

        /// <summary>Deletes the group (its members stay, out of the group).</summary>
        public bool Delete(int groupIndex)
        {
            if (!IsLive(groupIndex))
                return false;
            foreach (var obj in GroupMembers(groupIndex))
                obj.Attributes.RemoveFromGroup(groupIndex);
            m_deleted[groupIndex] = true;
            return true;
        }

        bool IsLive(int groupIndex)
        {
            return groupIndex >= 0 && groupIndex < m_names.Count && !m_deleted[groupIndex];
        }
    }
}
