// Stand-in for the legacy host SDK's RMA.Rhino.MRhinoDropTarget: a target for data dragged onto the host's views. The
// host stand-in has no views to drop on, so the switches are only kept and nothing is ever dropped.
using System.Drawing;
using System.Windows.Forms;

namespace RMA.Rhino
{
    public abstract class MRhinoDropTarget
    {
        bool m_groupSelect, m_dropOnObject, m_dropOnView, m_enabled;

        public virtual bool SupportDataObject(DataObject data)
        {
            return false;
        }

        public virtual bool OnDropOnObject(IRhinoObjRef objRef, MRhinoView pRhinoView, DataObject pDataObject, DragDropEffects dropEffect, Point point)
        {
            return false;
        }

        /// <summary>Each switch returns its previous state.</summary>
        public bool EnableGroupSelect(bool enable)
        {
            var was = m_groupSelect;
            m_groupSelect = enable;
            return was;
        }

        public bool EnableAllowDropOnObject(bool enable)
        {
            var was = m_dropOnObject;
            m_dropOnObject = enable;
            return was;
        }

        public bool EnableAllowDropOnRhinoView(bool enable)
        {
            var was = m_dropOnView;
            m_dropOnView = enable;
            return was;
        }

        public bool EnableRhinoDropTarget(bool enable)
        {
            var was = m_enabled;
            m_enabled = enable;
            return was;
        }
    }
}
