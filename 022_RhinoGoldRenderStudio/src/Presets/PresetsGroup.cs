/*
 * Keeps a list of render presets for the active Rhino document, each pairing layers with
 * materials, along with the named views and output size used to render them. The constructor
 * collects the visible layers that hold surface or mesh geometry. Presets are added, renamed,
 * duplicated, deleted and edited through methods that raise change events, and are stored either
 * as a binary blob read back through a type-restricting binder or as XML. RenderAll walks every
 * preset across every chosen view, applies the preset's materials with SetPreset and captures the
 * active viewport to a PNG. It raises start, progress, cancel and end events, and stops after the
 * current capture once IsPendingCancel is set.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using RhinoGoldRenderStudio.Kernel.Materials;
using RGLocalization;
using Rhino;
using Rhino.FileIO;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using System.Xml;
using System.Reflection;
using System.Runtime.Serialization;

namespace RhinoGoldRenderStudio.Presets
{
    /// <summary>
    /// The attribute marks the type as binary-serializable, but ToByArray serializes only the
    /// preset list, not the whole group.
    /// </summary>
    [Serializable()]
    public class PresetsGroup
    {
        /// <summary>
        /// Filled once by the constructor; the reference is readonly but the list's contents can
        /// still change through LayerNames.
        /// </summary>
        private readonly List<string> _layerNames;
        /// <summary>
        /// Counts captures finished in the current RenderAll run and is reset to 0 at its start;
        /// compare with NumberOfRenders for progress.
        /// </summary>
        private int _currentRender;
        private int _height;
        private bool _isPendingCancel;
        private bool _isRendering;
        /// <summary>
        /// FromByteArray replaces this reference, so a list obtained earlier from PresetsElements
        /// is no longer the group's list afterwards.
        /// </summary>
        private List<PresetsElement> _presetsElements;
        /// <summary>
        /// Holds named-view names, which RenderAll matches first against the document's NamedViews
        /// and then against open viewport names.
        /// </summary>
        private List<string> _views;
        private int _witdh;

        /// <summary>
        /// Reads Rhino.RhinoDoc.ActiveDoc directly, so a document must be open whenever a group is
        /// constructed, including inside TryLoadFromXml.
        /// </summary>
        public PresetsGroup()
        {
            _presetsElements = new List<PresetsElement>();
            _layerNames = new List<string>();
            _views = new List<string>();

            foreach (Layer layer in Rhino.RhinoDoc.ActiveDoc.Layers)
            {
                if (!layer.IsVisible)
                {
                    continue;
                }

                RhinoObject[] objs = Rhino.RhinoDoc.ActiveDoc.Objects.FindByLayer(layer);
                // Layers with no objects are skipped before any geometry is inspected.
                if (objs == null || !objs.Any())
                {
                    continue;
                }

                // A layer qualifies when at least one of its objects is a Brep, Surface or Mesh; a
                // layer holding only curves is left out. The loop does not stop at the first
                // match.
                bool geometry = false;
                foreach (RhinoObject obj in objs)
                {
                    if (obj.Geometry is Rhino.Geometry.Brep)
                    {
                        geometry = true;
                    }
                    else if (obj.Geometry is Rhino.Geometry.Surface)
                    {
                        geometry = true;
                    }
                    else if (obj.Geometry is Rhino.Geometry.Mesh)
                        geometry = true;
                }


                // Names are added in the order the document's layer table yields them.
                if (geometry)
                    LayerNames.Add(layer.Name);
            }
        }

        //delgates events
        public event EventHandler OnCancel;

        /// <summary>
        /// Raised by Rename and Duplicate on success, and by Delete whether or not a preset was
        /// removed.
        /// </summary>
        public event EventHandler OnChange;

        public event EventHandler OnChangeAll;

        /// <summary>
        /// Raised after each capture in RenderAll, once _currentRender has been incremented.
        /// </summary>
        public event EventHandler OnRenderChange;

        public event EventHandler OnRenderEnd;

        public event EventHandler OnRenderStart;

        public event EventHandler OnSetResolution;

        //properties

        public int CurrentRender
        {
            get { return _currentRender; }
        }

        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// Write-only. RenderAll resets it to false when rendering begins and reads it only after
        /// each capture, so a value set before the call has no effect.
        /// </summary>
        public bool IsPendingCancel
        {
            set { _isPendingCancel = value; }
        }

        public bool IsRendering
        {
            get { return _isRendering; }
            set { _isRendering = value; }
        }

        public List<string> LayerNames
        {
            get { return _layerNames; }
        }

        /// <summary>
        /// Returns the live list; adding or removing through it raises no events.
        /// </summary>
        public List<PresetsElement> PresetsElements
        {
            get { return _presetsElements; }
        }

        public List<string> Views
        {
            get { return _views; }
            set { _views = value; }
        }

        public int Witdh
        {
            get { return _witdh; }
            set { _witdh = value; }
        }

        //public methods

        public PresetsElement AddPreset()
        {
            // The new preset starts with one empty LayerInfo. No OnChange is raised, unlike Delete
            // and Duplicate.
            PresetsElement newPreset = new PresetsElement(NewPresetName());
            newPreset.LayersInformation.Add(new LayerInfo());
            newPreset.Visible = true;
            PresetsElements.Add(newPreset);
            return newPreset;
        }

        public void Delete(string elementName)
        {
            // If several presets share the name, the loop keeps overwriting index, so the last
            // match is the one removed.
            int index = -1;
            for (int i = 0; i < _presetsElements.Count; i++)
            {
                if (_presetsElements[i].Name == elementName)
                    index = i;
            }

            if (index > -1)
                _presetsElements.RemoveAt(index);

            if (OnChange != null)
                OnChange(this, null);
        }

        public void Duplicate(string elementName)
        {
            for (int i = 0; i < _presetsElements.Count; i++)
            {
                if (_presetsElements[i].Name == elementName)
                {
                    // Appends the suffix S = " - " + Localize.sCopy until the name is unused:
                    // Name+S, then Name+S+S, and so on. Only the first preset with the name is
                    // copied.
                    string newName = _presetsElements[i].Name + " - " + Localize.sCopy;
                    while (!IsUniqueName(newName))
                        newName += " - " + Localize.sCopy;
                    PresetsElement newPresetElement = new PresetsElement(newName, _presetsElements[i]);
                    _presetsElements.Add(newPresetElement);
                    if (OnChange != null)
                        OnChange(this, null);
                    return;
                }
            }
        }

        /// <summary>
        /// A null array is ignored. The binder limits which types may be created, and the cast
        /// throws if the payload is not a List&lt;PresetsElement&gt;. The old list is emptied and
        /// then replaced, not merged, and no event is raised.
        /// </summary>
        public void FromByteArray(byte[] byteArray)
        {
            if (byteArray == null) return;
            MemoryStream memStream = new MemoryStream(byteArray);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binForm = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binForm.Binder = new PresetsBinder();
            object rtnObj = binForm.Deserialize(memStream);
            List<PresetsElement> v = (List<PresetsElement>)rtnObj;
            if (_presetsElements == null) _presetsElements = new List<PresetsElement>();
            _presetsElements.Clear();
            _presetsElements = v;
        }

        public int NumberOfRenders()
        {
            // Example: 3 presets and 2 views give 6. This equals the number of captures RenderAll
            // makes when each view name matches exactly one open viewport.
            return _presetsElements.Count() * _views.Count;
        }

        public bool Rename(string currentName, string newName)
        {
            // Uniqueness is checked before the preset is looked up, so renaming a preset to its
            // own name returns false. An unknown currentName also returns false.
            if (!IsUniqueName(newName)) return false;
            foreach (PresetsElement e in _presetsElements)
            {
                if (e.Name == currentName)
                {
                    e.Name = newName;
                    if (OnChange != null)
                        OnChange(this, null);
                    return true;
                }
            }
            return false;
        }

        public void RenderAll()
        {
            // Validation happens before any dialog or view is created: there must be at least one
            // preset, and every preset must report IsFull.
            if (_presetsElements.Count < 1)
            {
                DialogResult result = MessageBox.Show(Localize.sPleasedefineatleastonepreset, Localize.sRhinoGoldRenderStudio);
                return;
            }

            foreach (PresetsElement pE in _presetsElements)
            {
                if (!pE.IsFull())
                {
                    DialogResult result = MessageBox.Show(string.Format(Localize.sThepreset0isnotdefined, pE.Name),
                        Localize.sRhinoGoldRenderStudio);
                    return;
                }
            }

            FolderBrowserDialog IXVANORFolderDialog = new FolderBrowserDialog
            {
                Description = Localize.sSelectaFolder
            };

            // This replaces the description set in the initializer just above.
            IXVANORFolderDialog.Description = Localize.sSelect_the_directory_that_you_want_save_renders;

            DialogResult TDMdialogResult = IXVANORFolderDialog.ShowDialog();

            if (TDMdialogResult != DialogResult.OK)
                return;

            List<Rhino.Display.RhinoView> viewsCreated = new List<RhinoView>();

            // Each selected name that matches a named view opens a new perspective view sized to
            // that view's screen port, and the named view is pushed into it. Duplicate named views
            // with the same name open several views.
            foreach (string viewName in _views)
            {
                foreach (ViewInfo info in Rhino.RhinoDoc.ActiveDoc.NamedViews)
                {
                    if (info.Name == viewName)
                    {
                        RhinoView view = Rhino.RhinoDoc.ActiveDoc.Views.Add(viewName, DefinedViewportProjection.Perspective, info.Viewport.GetScreenPort(), true);
                        bool result = view.ActiveViewport.PushViewInfo(info, false);
                        viewsCreated.Add(view);
                    }
                }
            }

            // OnRenderStart fires before IsRendering and the counters are set, so handlers still
            // see the previous run's values.
            if (OnRenderStart != null)
                OnRenderStart(this, null);
            IsRendering = true;
            _currentRender = 0;
            IsPendingCancel = false;

            // Saved so the original active view can be restored on both normal completion and
            // cancel.
            RhinoView originalView = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView;

            foreach (PresetsElement presetsElement in _presetsElements)
            {
                PresetsElement pE = presetsElement;
                foreach (string view in _views)
                {
                    // Every open view whose viewport name equals the view name is captured,
                    // including views opened above and any pre-existing viewport with the same
                    // name.
                    foreach (RhinoView v in Rhino.RhinoDoc.ActiveDoc.Views)
                    {
                        RhinoView tempView = v;
                        if (view == tempView.ActiveViewport.Name)
                        {
                            bool viewChanged = false;
                            // Parallel viewports are switched to perspective with a 35 lens for
                            // the capture and switched back after it.
                            if (tempView.ActiveViewport.IsParallelProjection)
                            {
                                viewChanged = true;
                                bool result = tempView.ActiveViewport.ChangeToPerspectiveProjection(true, 35);
                            }

                            // The view must be made active first, because SetPreset checks the
                            // active viewport's display mode and ViewCaptureToFile captures the
                            // active view.
                            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView = tempView;
                            // Characters that cannot appear in file names are replaced with '_';
                            // for example a preset "A/B" and a view "Top" give "A_B - Top.png".
                            string filename = string.Format("{0} - {1}.png", presetsElement.Name, view);
                            foreach (char invalidChar in Path.GetInvalidFileNameChars())
                                filename = filename.Replace(invalidChar, '_');
                            string videoPath = Path.Combine(IXVANORFolderDialog.SelectedPath, filename);
                            
                            // Materials are reapplied for every capture, even when the same preset
                            // is rendered in several views.
                            bool timing = SetPreset(pE);
                            
                            // The path is quoted so spaces survive the command line, and _Enter
                            // accepts the command's remaining defaults.
                            Rhino.RhinoApp.RunScript("-_ViewCaptureToFile \"" + videoPath + "\" _Enter", false);
                            
                            _currentRender++;

                            if (OnRenderChange != null)
                                OnRenderChange(this, null);

                            // On cancel, the opened views are closed, the original view is
                            // restored and OnCancel is raised instead of OnRenderEnd.
                            if (_isPendingCancel)
                            {
                                IsRendering = false;
                                foreach (RhinoView rV in viewsCreated)
                                {
                                    bool result = rV.Close();
                                }

                                IsRendering = false;
                                Rhino.RhinoDoc.ActiveDoc.Views.ActiveView = originalView;

                                if (OnCancel != null)
                                    OnCancel(this, null);
                                return;
                            }

                            if (viewChanged)
                            {
                                bool result = tempView.ActiveViewport.ChangeToParallelProjection(true);
                            }
                        }
                    }
                }
            }

            foreach (RhinoView rV in viewsCreated)
            {
                rV.Close();
            }

            IsRendering = false;
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView = originalView;

            if (OnRenderEnd != null)
                OnRenderEnd(this, null);
        }

        /// <summary>
        /// Only the first preset and layer that match are changed. No event is raised, and the
        /// method returns false when nothing matched.
        /// </summary>
        public bool SetMaterial(string presetName, string layerName, string materialFamily, string materialName)
        {
            for (int i = 0; i < _presetsElements.Count(); i++)
            {
                if (_presetsElements[i].Name == presetName)
                {
                    foreach (LayerInfo lI in _presetsElements[i].LayersInformation)
                    {
                        if (lI.LayerName == layerName)
                        {
                            lI.MaterialFamily = materialFamily;
                            lI.MaterialName = materialName;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// presetName is not used: the matching layer is updated in every preset. The method always
        /// returns true and raises OnChangeAll even when nothing matched.
        /// </summary>
        public bool SetMaterialAll(string presetName, string layerName, string materialFamily, string materialName)
        {
            for (int i = 0; i < _presetsElements.Count(); i++)
            {
                foreach (LayerInfo lI in _presetsElements[i].LayersInformation)
                {
                    if (lI.LayerName == layerName)
                    {
                        lI.MaterialFamily = materialFamily;
                        lI.MaterialName = materialName;
                    }
                }
            }

            if (OnChangeAll != null)
                OnChangeAll(this, null);

            return true;
        }

        /// <summary>
        /// Applies every preset with this name and returns true even when none was found.
        /// </summary>
        public bool SetPreset(string elementName)
        {
            foreach (PresetsElement e in _presetsElements)
            {
                if (e.Name == elementName)
                {
                    SetPreset(e);
                }
            }
            return true;
        }

        public bool SetPreset(PresetsElement profileElement)
        {
            // A Raytraced or Glass display mode on the active viewport is switched to Standard
            // before the materials are applied.
            if (Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode != null)
            {
                string displayMode = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode.EnglishName;
                if (displayMode == "Raytraced" | displayMode == "Glass")
                    Rhino.RhinoApp.RunScript("-DisplayMode SetActive Standard", true);
            }

            // Takes a snapshot of all document objects; each object is compared against every
            // LayerInfo in the preset.
            List<RhinoObject> objs = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();

            PresetsElement e = profileElement;

            foreach (RhinoObject obj in objs)
            {
                foreach (LayerInfo lI in e.LayersInformation)
                {
                    // An object matches when its layer index equals the index Find returns for
                    // lI.LayerName. If several LayerInfo entries name the same layer, the last one
                    // applied wins.
                    if (obj.Attributes.LayerIndex == Rhino.RhinoDoc.ActiveDoc.Layers.Find(lI.LayerName, true))
                    {
                            // An empty MaterialName only skips the layer; the material file itself
                            // comes from lI.Path. For example, "Gold/Yellow.xml" becomes
                            // "Gold/Yellow.rmtl" under PathMaterialsRoot.
                            if (lI.MaterialName != "")
                            {
                                MaterialTools.SetMaterial(Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, Path.ChangeExtension(lI.Path, ".rmtl")), new List<Guid>(){obj.Attributes.ObjectId});
                            }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Only notifies listeners; the group itself stores Witdh and Height without acting on
        /// them.
        /// </summary>
        public void SetResolution()
        {
            if (OnSetResolution != null)
                OnSetResolution(this, null);
        }

        /// <summary>
        /// Serializes only _presetsElements. Views, sizes and layer names are not included, which
        /// matches the List&lt;PresetsElement&gt; cast in FromByteArray.
        /// </summary>
        public byte[] ToByArray()
        {
            MemoryStream memStream = new MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binForm = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binForm.Serialize(memStream, _presetsElements);
            return memStream.ToArray();
        }

        internal static bool TryLoadFromXml(string fileName, out PresetsGroup returnGroup)
        {
            // Because this constructor runs first, returnGroup is never null, even when the method
            // returns false.
            returnGroup = new PresetsGroup();
            try
            {
                returnGroup = new PresetsGroup();
                XmlDocument doc = new XmlDocument();
                // With a null resolver, external DTDs and entities referenced by the file are not
                // fetched while it loads.
                doc.XmlResolver = null;
                doc.Load(fileName);
                // Only children named Preset under top-level nodes are read; views and sizes are
                // not part of the format.
                foreach (XmlNode parent in doc.ChildNodes)
                {
                    foreach (XmlNode child in parent.ChildNodes)
                    {
                        if (child.Name == "Preset")
                        {
                            PresetsElement readPresetsElement = ReadPresetsElement(child);
                            if (readPresetsElement != null)
                                returnGroup.PresetsElements.Add(readPresetsElement);
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure returns false, but returnGroup keeps whatever presets were read
                // before the exception.
                return false;
            }
        }

        internal static bool SaveToXml(PresetsGroup presetsGroup, string fileName)
        {
            try
            {
                // Writes Presets > Preset > PresetName plus zero or more LayerInformation
                // elements, each holding LayerName, MaterialFamily, MaterialName and Path. This is
                // the shape ReadPresetsElement expects.
                using (XmlWriter writer = XmlWriter.Create(fileName, new XmlWriterSettings() { Indent = true }))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Presets");
                    for (int i = 0; i < presetsGroup.PresetsElements.Count; i++)
                    {
                        PresetsElement presetsElement = presetsGroup.PresetsElements[i];
                        writer.WriteStartElement("Preset");
                        // ToString(IFormatProvider) on a string returns the same string. A null
                        // name or field throws here, which the catch turns into false and may
                        // leave a partly written file.
                        writer.WriteElementString("PresetName", presetsElement.Name.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        for (int j = 0; j < presetsElement.LayersInformation.Count; j++)
                        {
                            LayerInfo layerInfo = presetsElement.LayersInformation[j];
                            writer.WriteStartElement("LayerInformation");
                            writer.WriteElementString("LayerName", layerInfo.LayerName.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            writer.WriteElementString("MaterialFamily", layerInfo.MaterialFamily.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            writer.WriteElementString("MaterialName", layerInfo.MaterialName.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            writer.WriteElementString("Path", layerInfo.Path.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                return true;
            }
            catch (Exception e)
            {
                // The failure is reported only on the Rhino command line; callers see just the
                // false result.
                RhinoApp.WriteLine("Error:" + e.ToString());
                return false;
            }
        }

        //private methods

        internal void ApplyFileName(string presetName)
        {
        }

        /// <summary>
        /// A LayerInformation element that comes before any PresetName is ignored, and a second
        /// PresetName starts a fresh element, discarding the earlier one. Missing child fields keep
        /// the LayerInfo defaults, and null is returned when there is no PresetName at all.
        /// </summary>
        private static PresetsElement ReadPresetsElement(XmlNode parentNode)
        {
            PresetsElement returnElement = null;
            foreach (XmlNode node in parentNode.ChildNodes)
            {
                if (node.Name == "PresetName")
                {
                    returnElement = new PresetsElement(node.InnerText);
                }
                else if (node.Name == "LayerInformation" && returnElement != null)
                {
                    LayerInfo layerInfo = new LayerInfo();
                    foreach (XmlNode layerNode in node.ChildNodes)
                    {
                        if (layerNode.Name == "LayerName")
                        {
                            layerInfo.LayerName = layerNode.InnerText;
                        }
                        else if (layerNode.Name == "MaterialFamily")
                        {
                            layerInfo.MaterialFamily = layerNode.InnerText;
                        }
                        else if (layerNode.Name == "MaterialName")
                        {
                            layerInfo.MaterialName = layerNode.InnerText;
                        }
                        else if (layerNode.Name == "Path")
                        {
                            layerInfo.Path = layerNode.InnerText;
                        }
                    }
                    returnElement.LayersInformation.Add(layerInfo);
                }
            }
            return returnElement;
        }

        /// <summary>
        /// The logical complement of IsUniqueName; NewPresetName uses this one, while Duplicate and
        /// Rename use the other.
        /// </summary>
        private bool PresetNameExists(string name)
        {
            return _presetsElements.Any(e => e.Name == name);
        }

        private string NewPresetName()
        {
            // Tries counter 1, 2, 3 and so on, formatted with Localize.sPreset0, and returns the
            // first unused name. If presets 1 and 3 exist, the result is the name for 2.
            int counter = 0;
            while (true)
            {
                counter++;
                string name = string.Format(Localize.sPreset0, counter);
                if (!PresetNameExists(name))
                    return name;
            }
        }

        private bool IsUniqueName(string name)
        {
            return _presetsElements.All(e => e.Name != name);
        }

        /// <summary>
        /// Applied during FromByteArray, so only listed types can be created from the byte stream.
        /// </summary>
        private sealed class PresetsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The assembly is matched by simple name among assemblies already loaded, so
                // versions are ignored. throwOnError is false, so an unresolved type comes back as
                // null and is rejected below.
                Type type = Type.GetType(typeName + ", " + assemblyName,
                    an => AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == an.Name),
                    null, false);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Type not permitted: " + typeName);
                return type;
            }

            /// <summary>
            /// Arrays are checked by element type, and generic types only as List&lt;T&gt; with
            /// allowed arguments. Primitives, enums and a few core value types pass. Anything else
            /// must come from the assembly of PresetsGroup, PresetsElement or LayerInfo, so
            /// List&lt;PresetsElement&gt; passes while Dictionary&lt;string,string&gt; is rejected.
            /// </summary>
            private static bool IsAllowed(Type t)
            {
                if (t.IsArray)
                    return IsAllowed(t.GetElementType());
                if (t.IsGenericType)
                    return t.GetGenericTypeDefinition() == typeof(List<>) && t.GetGenericArguments().All(IsAllowed);
                if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(TimeSpan))
                    return true;
                Assembly asm = t.Assembly;
                return asm == typeof(PresetsGroup).Assembly || asm == typeof(PresetsElement).Assembly || asm == typeof(LayerInfo).Assembly;
            }
        }
    }
}
