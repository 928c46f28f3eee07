using System;
using System.Collections.Generic;
using Rhino.DocObjects;

namespace EvroTra.Cloud
{
    /// <summary>One gem of a gem component: the object it is and its size (the extents of its bounding box, in mm).</summary>
    public class CloudComponentPropertiesGem
    {
        public Guid ObjectId;
        public double Width;
        public double Length;
        public double Depth;

        /// <summary>The properties of each gem object of a component.</summary>
        public static List<CloudComponentPropertiesGem> GemProperties_GeterList(List<ObjRef> objects, List<CloudComponentMaterial> materials)
        {
            var list = new List<CloudComponentPropertiesGem>();
            if (objects == null)
                return list;
            foreach (var obj in objects)
            {
                var geometry = obj.Geometry();
                if (geometry == null)
                    continue;
                var box = geometry.GetBoundingBox(true);
                var size = box.Max - box.Min;
                list.Add(new CloudComponentPropertiesGem { ObjectId = obj.ObjectId, Width = size.X, Length = size.Y, Depth = size.Z });
            }
            return list;
        }
    }
}
