// Stand-in for the CAD host SDK's Rhino.Display.RhinoPageView: a layout page of a given size holding detail views.
// The host draws nothing; the page keeps its details and which one is active.
using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.Display
{
    public class RhinoPageView : RhinoView
    {
        readonly List<DetailViewObject> m_details = new List<DetailViewObject>();

        public RhinoPageView(RhinoDoc document, string pageName, double pageWidth, double pageHeight) : base(document)
        {
            PageName = pageName;
            PageWidth = pageWidth;
            PageHeight = pageHeight;
        }

        public string PageName { get; set; }
        public double PageWidth { get; set; }
        public double PageHeight { get; set; }

        /// <summary>A new detail on the page between the two page corners, looking along the projection.</summary>
        public DetailViewObject AddDetailView(string title, Point2d corner0, Point2d corner1, DefinedViewportProjection initialProjection)
        {
            var detail = new DetailViewObject(title, corner0, corner1);
            if (initialProjection != DefinedViewportProjection.Perspective && initialProjection != DefinedViewportProjection.None)
                detail.Viewport.ChangeToParallelProjection(true);
            m_details.Add(detail);
            return detail;
        }

        public DetailViewObject[] GetDetailViews() { return m_details.ToArray(); }

        /// <summary>The detail whose viewport is active, or null while the page itself is.</summary>
        public DetailViewObject ActiveDetail { get; private set; }

        public bool SetActiveDetail(Guid detailId)
        {
            ActiveDetail = m_details.Find(d => d.Id == detailId);
            return ActiveDetail != null;
        }

        public void SetPageAsActive() { ActiveDetail = null; }
    }
}
