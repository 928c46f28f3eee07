// Stand-in for the CAD host SDK's Rhino.DocObjects.Tables.ViewTable: the document's views. The host shows no
// viewports, so a redraw has nothing to draw.
namespace Rhino.DocObjects.Tables
{
    public class ViewTable : System.Collections.Generic.IEnumerable<Rhino.Display.RhinoView>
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

        readonly System.Collections.Generic.List<Rhino.Display.RhinoView> m_added = new System.Collections.Generic.List<Rhino.Display.RhinoView>();

        /// <summary>The view commands work in: the document's first view until another is made active (the host shows
        /// none on screen; their viewports still compute).</summary>
        public Rhino.Display.RhinoView ActiveView
        {
            get { return m_activeView ?? (m_activeView = new Rhino.Display.RhinoView(m_doc)); }
            set { if (value != null) m_activeView = value; }
        }

        /// <summary>The document's views: the active one and the ones added.</summary>
        public System.Collections.Generic.IEnumerator<Rhino.Display.RhinoView> GetEnumerator()
        {
            yield return ActiveView;
            foreach (var view in m_added.ToArray())
                if (view != m_activeView)
                    yield return view;
        }

        /// <summary>The host's standard views: its first view.</summary>
        public Rhino.Display.RhinoView[] GetStandardRhinoViews()
        {
            return new[] { ActiveView };
        }

        /// <summary>A new view with the standard projection's camera, sized to the rectangle.</summary>
        public Rhino.Display.RhinoView Add(string title, Rhino.Display.DefinedViewportProjection projection, System.Drawing.Rectangle position, bool floating)
        {
            var view = new Rhino.Display.RhinoView(m_doc);
            view.ActiveViewport.Name = title;
            if (position.Width > 0 && position.Height > 0)
                view.ActiveViewport.Size = position.Size;
            if (projection != Rhino.Display.DefinedViewportProjection.Perspective)
                view.ActiveViewport.ChangeToParallelProjection(true);
            m_added.Add(view);
            return view;
        }

        /// <summary>A new layout page of the given size (in model units).</summary>
        public Rhino.Display.RhinoPageView AddPageView(string title, double pageWidth, double pageHeight)
        {
            var page = new Rhino.Display.RhinoPageView(m_doc, title, pageWidth, pageHeight);
            m_added.Add(page);
            return page;
        }

        public Rhino.Display.RhinoPageView[] GetPageViews()
        {
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OfType<Rhino.Display.RhinoPageView>(m_added));
        }

        internal bool Remove(Rhino.Display.RhinoView view)
        {
            if (!m_added.Remove(view))
                return false;
            if (m_activeView == view)
                m_activeView = null;
            return true;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Whether views redraw; a plain switch here.</summary>
        public bool RedrawEnabled { get; set; } = true;

        public void Redraw()
        {
        }
        /// <summary>The document's views (the stand-in has no page views).</summary>
        public Rhino.Display.RhinoView[] GetViewList(bool includeStandardViews, bool includePageViews)
        {
            return includeStandardViews ? System.Linq.Enumerable.ToArray(this) : new Rhino.Display.RhinoView[0];
        }
    }
}
