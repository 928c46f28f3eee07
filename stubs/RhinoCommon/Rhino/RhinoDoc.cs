// Stand-in for the CAD host SDK's Rhino.RhinoDoc: the host's one document (ActiveDoc) with its tables, tolerances,
// undo records and the static events the plug-ins subscribe to.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;

namespace Rhino
{
    public class RhinoDoc
    {
        static RhinoDoc s_active;
        readonly List<string> m_undoRecords = new List<string>();
        uint m_openUndoRecord;

        RhinoDoc()
        {
            Objects = new ObjectTable(this);
            Layers = new LayerTable(this);
            Materials = new MaterialTable(this);
            Groups = new GroupTable(this);
            Bitmaps = new BitmapTable(this);
            Views = new ViewTable(this);
        }

        /// <summary>The host's document.</summary>
        public static RhinoDoc ActiveDoc
        {
            get { return s_active ?? (s_active = new RhinoDoc()); }
        }

        /// <summary>Closes the host's document (raising CloseDocument) and starts an empty one.</summary>
        internal static RhinoDoc NewActiveDoc()
        {
            if (s_active != null)
                CloseDocument?.Invoke(null, new DocumentEventArgs(s_active));
            s_active = new RhinoDoc();
            return s_active;
        }

        internal static void Close()
        {
            if (s_active != null)
                CloseDocument?.Invoke(null, new DocumentEventArgs(s_active));
            s_active = null;
        }

        public ObjectTable Objects { get; }
        public LayerTable Layers { get; }
        public MaterialTable Materials { get; }
        public GroupTable Groups { get; }
        public BitmapTable Bitmaps { get; }
        public ViewTable Views { get; }
        public Rhino.Render.RenderEnvironmentTable RenderEnvironments { get; } = new Rhino.Render.RenderEnvironmentTable();
        public DimStyleTable DimStyles { get; } = new DimStyleTable();
        /// <summary>The unit of the layout pages' sizes.</summary>
        public UnitSystem PageUnitSystem { get; set; } = UnitSystem.Millimeters;
        public Rhino.Render.RenderSettings RenderSettings { get; set; } = new Rhino.Render.RenderSettings();

        /// <summary>The document's user strings.</summary>
        public StringTable Strings { get; } = new StringTable();

        public bool Modified { get; set; }
        public double ModelAbsoluteTolerance { get; set; } = 0.001;
        public double ModelAngleToleranceRadians { get; set; } = Math.PI / 180.0;

        /// <summary>The document's meshing settings of a style: the host's presets.</summary>
        public MeshingParameters GetMeshingParameters(MeshingParameterStyle style)
        {
            switch (style)
            {
                case MeshingParameterStyle.Fast: return MeshingParameters.Minimal;
                case MeshingParameterStyle.Quality: return MeshingParameters.Smooth;
                default: return MeshingParameters.Default;
            }
        }

        public ObjectAttributes CreateDefaultAttributes()
        {
            return new ObjectAttributes { LayerIndex = Layers.CurrentLayerIndex };
        }

        /// <summary>Opens an undo record; returns its serial number, or 0 while another one is open.</summary>
        public uint BeginUndoRecord(string description)
        {
            if (m_openUndoRecord != 0)
                return 0;
            m_undoRecords.Add(description ?? string.Empty);
            m_openUndoRecord = (uint)m_undoRecords.Count;
            return m_openUndoRecord;
        }

        public bool EndUndoRecord(uint undoRecordSerialNumber)
        {
            if (undoRecordSerialNumber == 0 || undoRecordSerialNumber != m_openUndoRecord)
                return false;
            m_openUndoRecord = 0;
            return true;
        }


        public static event EventHandler<RhinoObjectEventArgs> AddRhinoObject;
        public static event EventHandler<RhinoObjectEventArgs> DeleteRhinoObject;
        public static event EventHandler<RhinoReplaceObjectEventArgs> ReplaceRhinoObject;
        public static event EventHandler<RhinoObjectSelectionEventArgs> SelectObjects;
        public static event EventHandler<RhinoObjectSelectionEventArgs> DeselectObjects;
        public static event EventHandler<RhinoDeselectAllObjectsEventArgs> DeselectAllObjects;
        public static event EventHandler<RhinoModifyObjectAttributesEventArgs> ModifyObjectAttributes;
        public static event EventHandler<DocumentEventArgs> CloseDocument;
        public static event EventHandler<RhinoObjectEventArgs> UndeleteRhinoObject;
        public static event EventHandler<DocumentSaveEventArgs> BeginSaveDocument;
        public static event EventHandler<DocumentSaveEventArgs> EndSaveDocument;
        public static event EventHandler<DocumentOpenEventArgs> EndOpenDocument;
        public static event EventHandler<DocumentOpenEventArgs> BeginOpenDocument;
        public static event EventHandler<DocumentEventArgs> NewDocument;

        int m_readFileVersion = -1;

        /// <summary>The version of the file the document was read from; -1 when it was not read from disk.</summary>
        public int ReadFileVersion()
        {
            return m_readFileVersion;
        }

        /// <summary>Opens a model file as the host's document (see OpenDocument); false when it can't be read.</summary>
        public static bool OpenFile(string path) => OpenDocument(path) != null;

        /// <summary>Opens a model file (the stand-in's own form, see File3dm) as the host's document: the current one is
        /// closed, the file's objects are added, and BeginOpenDocument and EndOpenDocument are raised. Null when the file
        /// can't be read.</summary>
        internal static RhinoDoc OpenDocument(string path)
        {
            if (!System.IO.File.Exists(path))
                return null;
            var model = Rhino.FileIO.File3dm.Read(path);
            if (model == null)
                return null;
            var doc = NewActiveDoc();
            doc.Name = System.IO.Path.GetFileName(path);
            BeginOpenDocument?.Invoke(null, new DocumentOpenEventArgs(doc, path, false, false));
            foreach (var obj in model.Objects)
            {
                // A plug-in's own kind of object comes back as its class (the plug-in loaded), holding the saved geometry.
                var kind = obj.Kind == null ? null : AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(obj.Kind)).FirstOrDefault(t => t != null);
                if (kind == null || kind.Assembly == typeof(RhinoObject).Assembly)
                    doc.Objects.Add(obj.Geometry, obj.Attributes);
                else
                {
                    var custom = (RhinoObject)Activator.CreateInstance(kind, true);
                    custom.Geometry = obj.Geometry;
                    doc.Objects.AddObject(custom, obj.Attributes);
                }
            }
            doc.m_readFileVersion = 6;
            doc.Modified = false;
            EndOpenDocument?.Invoke(null, new DocumentOpenEventArgs(doc, path, false, false));
            return doc;
        }

        readonly List<Tuple<string, EventHandler<Rhino.Commands.CustomUndoEventArgs>, object>> m_customUndo = new List<Tuple<string, EventHandler<Rhino.Commands.CustomUndoEventArgs>, object>>();

        /// <summary>Adds a plug-in's own step to the undo history (the host has no Undo command, so it is only kept).</summary>
        public bool AddCustomUndoEvent(string description, EventHandler<Rhino.Commands.CustomUndoEventArgs> handler)
        {
            return AddCustomUndoEvent(description, handler, null);
        }

        public bool AddCustomUndoEvent(string description, EventHandler<Rhino.Commands.CustomUndoEventArgs> handler, object tag)
        {
            if (handler == null)
                return false;
            m_customUndo.Add(Tuple.Create(description ?? string.Empty, handler, tag));
            return true;
        }

        internal static void OnAddRhinoObject(RhinoObject obj)
        {
            AddRhinoObject?.Invoke(obj.Document, new RhinoObjectEventArgs(obj));
        }

        internal static void OnDeleteRhinoObject(RhinoObject obj)
        {
            DeleteRhinoObject?.Invoke(obj.Document, new RhinoObjectEventArgs(obj));
        }

        internal static void OnReplaceRhinoObject(RhinoDoc doc, RhinoObject oldObject, RhinoObject newObject)
        {
            ReplaceRhinoObject?.Invoke(doc, new RhinoReplaceObjectEventArgs(doc, oldObject, newObject));
        }

        /// <summary>Each handler runs in turn; one that throws is reported and the others and the selecting code go on, as the host does.</summary>
        internal static void OnSelectionChanged(RhinoDoc doc, bool selected, RhinoObject[] objects)
        {
            var handlers = selected ? SelectObjects : DeselectObjects;
            if (handlers == null)
                return;
            var e = new RhinoObjectSelectionEventArgs(doc, selected, objects);
            foreach (EventHandler<RhinoObjectSelectionEventArgs> handler in handlers.GetInvocationList())
            {
                try { handler(doc, e); }
                catch (Exception ex) { RhinoApp.WriteLine("Selection handler " + handler.Method.DeclaringType + "." + handler.Method.Name + " failed: " + ex.GetType().Name + ": " + ex.Message); }
            }
        }

        internal static void OnDeselectAllObjects(RhinoDoc doc, int count)
        {
            DeselectAllObjects?.Invoke(doc, new RhinoDeselectAllObjectsEventArgs(doc, count));
        }

        internal static void OnModifyObjectAttributes(RhinoDoc doc, RhinoObject obj, ObjectAttributes oldAttributes, ObjectAttributes newAttributes)
        {
            ModifyObjectAttributes?.Invoke(doc, new RhinoModifyObjectAttributesEventArgs(doc, obj, oldAttributes, newAttributes));
        }
    
        /// <summary>The document's file name; empty while it is untitled.</summary>
        public string Name { get; internal set; } = string.Empty;
        public Rhino.Render.RenderMaterialTable RenderMaterials { get; } = new Rhino.Render.RenderMaterialTable();
        public Rhino.Render.CurrentEnvironment CurrentEnvironment { get; } = new Rhino.Render.CurrentEnvironment();
        public NamedViewTable NamedViews { get; } = new NamedViewTable();
        public NamedConstructionPlaneTable NamedConstructionPlanes { get; } = new NamedConstructionPlaneTable();
        /// <summary>The file the document was last read from or written to; empty before.</summary>
        public string Path { get; internal set; } = string.Empty;
        /// <summary>Writes each object (its geometry, attributes and kind) to a model file the stand-in reads back (see OpenDocument),
        /// between BeginSaveDocument and EndSaveDocument.</summary>
        public bool WriteFile(string path, Rhino.FileIO.FileWriteOptions options) { BeginSaveDocument?.Invoke(null, new DocumentSaveEventArgs(this, path, false)); var model = new Rhino.FileIO.File3dm(); foreach (var obj in Objects) if (obj.Geometry != null) model.Objects.Items.Add(new Rhino.FileIO.File3dmObject(obj.Geometry.Duplicate(), obj.Attributes.Duplicate(), obj.GetType().FullName)); if (!model.Write(path, null)) return false; Path = path; EndSaveDocument?.Invoke(null, new DocumentSaveEventArgs(this, path, false)); return true; }
        /// <summary>Opens (or, in import mode, adds) a model file into the host's document.</summary>
        public static bool ReadFile(string path, Rhino.FileIO.FileReadOptions options) { if (options != null && options.ImportMode) { var model = Rhino.FileIO.File3dm.Read(path); if (model == null || ActiveDoc == null) return false; foreach (var obj in model.Objects) ActiveDoc.Objects.Add(obj.Geometry, obj.Attributes); return true; } var doc = OpenDocument(path); if (doc == null) return false; doc.Path = path; return true; }
    }
}
