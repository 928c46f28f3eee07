// Stand-in for the CAD host SDK's Rhino.FileIO.File3dmObjectTable: the objects of a model file.
using System;
using System.Collections;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.FileIO
{
    public class File3dmObjectTable : IEnumerable<File3dmObject>
    {
        internal readonly List<File3dmObject> Items = new List<File3dmObject>();

        internal File3dmObjectTable()
        {
        }

        /// <summary>Adds a copy of the mesh with a copy of the attributes (a new id); returns the id.</summary>
        public Guid AddMesh(Mesh mesh, ObjectAttributes attributes)
        {
            var copy = attributes != null ? attributes.Duplicate() : new ObjectAttributes();
            copy.ObjectId = Guid.NewGuid();
            Items.Add(new File3dmObject(mesh.DuplicateMesh(), copy));
            return copy.ObjectId;
        }

        public IEnumerator<File3dmObject> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
