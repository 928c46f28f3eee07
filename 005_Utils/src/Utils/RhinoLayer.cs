/*
 * Finds the layer of a document object by scanning each layer of the active Rhino document and the
 * objects on it; returns null when no object has the id.
 */
using System;

using Rhino;
using Rhino.DocObjects;

namespace Utils {
    public static class RhinoLayer {
        public static Layer GetLayerFromDocumentObject(Guid id) {
            RhinoDoc doc = RhinoDoc.ActiveDoc;
            foreach (Layer layer in doc.Layers) {
                foreach (RhinoObject rhObj in doc.Objects.FindByLayer(layer)) {
                    if (rhObj.Id == id) {
                        return layer;
                    }
                }
            }
            return null;
        }



    }
}
