// Stand-in for the CAD host SDK's Rhino.DocObjects.Tables.ViewTable: the document's views. The host shows no
// viewports, so a redraw has nothing to draw.
namespace Rhino.DocObjects.Tables
{
    public class ViewTable
    {
        readonly RhinoDoc m_doc;

        internal ViewTable(RhinoDoc doc)
        {
            m_doc = doc;
        }

        public RhinoDoc Document
        {
            get { return m_doc; }
        }

        Rhino.Display.RhinoView m_activeView;

        /// <summary>The document's one view (the host shows none on screen; its viewport still computes).</summary>
        public Rhino.Display.RhinoView ActiveView
        {
            get { return m_activeView ?? (m_activeView = new Rhino.Display.RhinoView(m_doc)); }
        }

        public void Redraw()
        {
        }
    }
}
