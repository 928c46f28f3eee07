/*
 * Wraps a Brep as a custom Rhino object tied to a StampOperation. When that operation carries
 * valid stamp data, the object is drawn in the Wireframe display mode with a texture material
 * built from the stamp image. Document add and delete events keep the operation's ParentIds list
 * in step with the ids of the objects that hold it. A duplicate shares the source's operation and
 * flags it for recalculation.
 */
using RhinoEmboss.Kernel;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using System.IO;

namespace Resources
{
    class StampBrepObject : CustomBrepObject
        {
        #region private members

        /// <summary>
        /// Held by reference, and duplicates point at the same StampOperation, so a change made
        /// through one object shows in all of them.
        /// </summary>
        private StampOperation mi_Project;
        #endregion private members

        #region constructors

        public StampBrepObject() { }

        public StampBrepObject(StampOperation project, Brep brep) : base(brep)
        {
            mi_Project = project;

            if (project != null)
            {
                // Display settings and the texture are applied only for valid stamp data;
                // otherwise the Brep keeps its default attributes.
                if (project.StampData != null && project.StampData.IsValid())
                {
                    base.Attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                    base.Attributes.WireDensity = 0;
                    // Picks the first display mode whose English name is exactly "Wireframe"; if
                    // none matches, no override is set.
                    foreach (DisplayModeDescription displayMode in DisplayModeDescription.GetDisplayModes())
                    {
                        if ("Wireframe" == displayMode.DisplayAttributes.EnglishName)
                        {
                            base.Attributes.SetDisplayModeOverride(displayMode);
                            break;
                        }
                    }
                    ApplyStampTexture();
                }
            }
            
        }
        #endregion constructors

        #region public properties
        public StampOperation Source
        {
            get { return mi_Project; }
            set { mi_Project = value; }
        }
        #endregion public properties

        #region public methods
        public void StoreUserData()
        {
            bool answ;
            answ = Geometry.UserDictionary.Set("endgege", true);
            answ = Geometry.UserDictionary.Set("SeltenorId", Id);
        }

        public void ApplyStampTexture()
        {
            if (mi_Project == null) return;
            if (mi_Project.StampData == null) return;
            if (!mi_Project.StampData.IsValid()) return;

            // Saves the stamp image to a new GUID-named file, without extension, in the temp
            // folder, so each call gets its own texture file.
            string path = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString());
            mi_Project.StampData.Image.Save(path);

            if (!File.Exists(path)) return;

            // Each call adds a new material to the active document and points this object at it
            // through MaterialIndex.
            int index = RhinoDoc.ActiveDoc.Materials.Add();

            base.Attributes.MaterialIndex = index;
            
            Material mat = RhinoDoc.ActiveDoc.Materials[index];

            bool answ;
            answ = mat.SetBitmapTexture(path);
            answ = mat.CommitChanges();
            answ = base.CommitChanges();
        }

        #endregion public methods

        #region protected methods
        protected override void OnAddToDocument(RhinoDoc doc)
        {
            base.OnAddToDocument(doc);
            if (mi_Project != null) 
            {
                // Adds this object's Id only once; an Id already in the list is not added again.
                if (!mi_Project.ParentIds.Contains(this.Id)) mi_Project.ParentIds.Add(this.Id);
            }
        }

        protected override void OnDuplicate(RhinoObject source)
        {
            StampBrepObject localSource;
            
            // Only a StampBrepObject source carries an operation; for any other source the method
            // returns before calling the base.
            localSource = source as StampBrepObject;
            if (localSource == null) return;

            this.mi_Project = localSource.Source;
            if (this.mi_Project != null) this.mi_Project.NeedToBeCalculate = true;           
            base.OnDuplicate(source);
        }

        protected override void OnDeleteFromDocument(RhinoDoc doc)
        {
            // Removes the Id before the base deletion runs, undoing what OnAddToDocument added.
            if (mi_Project != null && mi_Project.ParentIds.Contains(Id)) mi_Project.ParentIds.Remove(Id);
            base.OnDeleteFromDocument(doc);
        }
        #endregion protected methods
    }
}
