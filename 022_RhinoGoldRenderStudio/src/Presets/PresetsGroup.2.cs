/*
 * Holds a list of render presets, each mapping document layers to material files, and applies them
 * to the active Rhino document or batch-renders them through Arion. The constructor records which
 * visible layers carry geometry; callers then edit presets by name through Add, Rename, Duplicate,
 * Delete and the material setters, which raise OnChange or OnChangeAll for listeners. RenderAll
 * walks every preset against every stored view name, applies the preset's materials, renders and
 * saves a jpg, and reports progress through CurrentRender and the render events. Presets persist
 * either as a BinaryFormatter byte array or as an XML file with the same preset and layer fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using Arion;
using Arion.Exceptions;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.FileIO;
using Rhino.Geometry;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudioPlugIn;

namespace RhinoGoldRenderStudio.Presets
{
    /// <summary>
    /// Marked serializable, but ToByArray and FromByteArray serialize only the preset list, not the
    /// group object.
    /// </summary>
    [Serializable]
    public class PresetsGroup
    {
        /// <summary>
        /// Filled once by the constructor from the active document and never refreshed afterwards.
        /// </summary>
        private readonly List<string> _layerNames;
        /// <summary>
        /// Count of renders finished in the current RenderAll run; reset to zero when a run starts
        /// and raised by one after each saved image.
        /// </summary>
        private int _currentRender;
        private int _height;
        /// <summary>
        /// Write-only from outside; RenderAll reads it only after an image is saved, so a cancel
        /// takes effect once the render in progress completes.
        /// </summary>
        private bool _isPendingCancel;
        private bool _isRendering;
        private List<PresetsElement> _presetsElements;
        /// <summary>
        /// Names of named views that RenderAll renders from, in order.
        /// </summary>
        private List<string> _views;
        private int _witdh;

        public PresetsGroup()
        {
            _presetsElements = new List<PresetsElement>();
            _layerNames = new List<string>();
            _views = new List<string>();
            // Requires an open active document; LoadFromXml also builds a group here, so loading
            // presets scans the current document as well.
            foreach (Layer layer in RhinoDoc.ActiveDoc.Layers)
            {
                if (layer.IsVisible)
                {
                    RhinoObject[] objectsLayer = RhinoDoc.ActiveDoc.Objects.FindByLayer(layer);
                    if (objectsLayer != null)
                    {
                        if ((objectsLayer.Any()))
                        {
                            bool isLigthLayer = false;
                            foreach (RhinoObject ro in objectsLayer)
                            {
                                // One Brep, Surface or Mesh object is enough to list the layer; a
                                // visible layer holding only curves or points is left out.
                                if (ro.Geometry is Brep)
                                    isLigthLayer = true;
                                else if (ro.Geometry is Surface)
                                    isLigthLayer = true;
                                else if (ro.Geometry is Mesh)
                                    isLigthLayer = true;
                            }
                            if (isLigthLayer)
                                LayerNames.Add(layer.Name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live list, so callers can add or remove presets directly without any event
        /// being raised.
        /// </summary>
        public List<PresetsElement> PresetsElements
        {
            get { return _presetsElements; }
        }

        public List<string> LayerNames
        {
            get { return _layerNames; }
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

        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public int CurrentRender
        {
            get { return _currentRender; }
        }

        /// <summary>
        /// Setter only; there is no public way to read the pending state back.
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

        /// <summary>
        /// Raised after single-preset edits in Delete, Rename and Duplicate; SetMaterial and
        /// AddPreset do not raise it.
        /// </summary>
        public event EventHandler OnChange;

        public event EventHandler OnChangeAll;

        public event EventHandler OnRenderStart;

        public event EventHandler OnRenderChange;

        public event EventHandler OnRenderEnd;

        public event EventHandler OnCancel;

        public event EventHandler OnSetResolution;

        /// <summary>
        /// Removes the last preset whose name matches, because the loop keeps overwriting the
        /// index; OnChange fires even when nothing matched.
        /// </summary>
        public void Delete(string elementName)
        {
            int count = -1;
            for (int i = 0; i < _presetsElements.Count; i++)
            {
                if (_presetsElements[i].Name == elementName)
                {
                    count = i;
                }
            }
            if (count > -1)
            {
                _presetsElements.RemoveAt(count);
            }

            if (OnChange != null)
                OnChange(this, null);
        }

        /// <summary>
        /// A null array leaves the current list untouched; otherwise the list is replaced by the
        /// deserialized one, so the cast throws if the bytes hold anything but a preset list.
        /// </summary>
        public void FromByteArray(byte[] byteArray)
        {
            if (byteArray == null)
                return;

            var ms = new MemoryStream(byteArray);
            var bf = new BinaryFormatter();
            var elements = (List<PresetsElement>)bf.Deserialize(ms);
            if (_presetsElements == null)
                _presetsElements = new List<PresetsElement>();
            _presetsElements.Clear();
            _presetsElements = elements;
        }

        /// <summary>
        /// Writes only the preset list; Views, width and height are not part of the byte array.
        /// </summary>
        public byte[] ToByArray()
        {
            var ms = new MemoryStream();
            var bf = new BinaryFormatter();
            bf.Serialize(ms, _presetsElements);
            
            return ms.ToArray();
        }

        /// <summary>
        /// Carries no data; listeners read Witdh and Height themselves.
        /// </summary>
        public void SetResolution()
        {
            if (OnSetResolution != null)
                OnSetResolution(this, null);
        }

        /// <summary>
        /// Fails when newName is already used, which includes renaming a preset to its own name;
        /// otherwise renames the first preset called currentName.
        /// </summary>
        public bool Rename(string currentName, string newName)
        {
            if (!IsPresetNameAvailabe(newName))
                return false;
            foreach (PresetsElement presetsElement in _presetsElements)
            {
                if (presetsElement.Name == currentName)
                {
                    presetsElement.Name = newName;
                    if (OnChange != null)
                        OnChange(this, null);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the copy name by appending the localized copy suffix S until it is free:
        /// duplicating "Ring" gives "Ring - S", and a second duplicate gives "Ring - S - S".
        /// </summary>
        public void Duplicate(string elementName)
        {
            for (int i = 0; i < _presetsElements.Count; i++)
            {
                if (_presetsElements[i].Name == elementName)
                {
                    string newName = _presetsElements[i].Name + " - " + RGLocalization.Localize.sCopy;
                    while (!IsPresetNameAvailabe(newName))
                    {
                        newName += " - " + RGLocalization.Localize.sCopy;
                    }
                    var element = new PresetsElement(newName, _presetsElements[i]);
                    _presetsElements.Add(element);

                    if (OnChange != null)
                        OnChange(this, null);
                    return;
                }
            }
        }

        /// <summary>
        /// Starts the preset with one blank LayerInfo and adds it without raising OnChange.
        /// </summary>
        public PresetsElement AddPreset()
        {
            var pEle = new PresetsElement(GetNewPresetName());
            pEle.LayersInformation.Add(new LayerInfo());
            pEle.Visible = true;
            PresetsElements.Add(pEle);
            return pEle;
        }

        /// <summary>
        /// Expected total for progress: 3 presets and 2 view names give 6, which matches
        /// CurrentRender at the end only when each view name matches exactly one document view.
        /// </summary>
        public int NumberOfRenders()
        {
            return _presetsElements.Count() * _views.Count;
        }

        /// <summary>
        /// Updates the first LayerInfo matching layerName in the first preset that has one and
        /// returns true at once; raises no event and returns false when nothing matched.
        /// </summary>
        public bool SetMaterial(string presetName, string layerName, string materialFamily, string materialName)
        {
            for (int i = 0; i < _presetsElements.Count(); i++)
            {
                if (_presetsElements[i].Name == presetName)
                {
                    foreach (
                        LayerInfo layerInfo in
                            _presetsElements[i].LayersInformation.Where(layerInfo => layerInfo.LayerName == layerName))
                    {
                        layerInfo.MaterialFamily = materialFamily;
                        layerInfo.MaterialName = materialName;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// presetName is not used: the layer's material changes in every preset, and the method
        /// reports true whether or not any layer matched.
        /// </summary>
        public bool SetMaterialAll(string presetName, string layerName, string materialFamily, string materialName)
        {
            for (int i = 0; i < _presetsElements.Count(); i++)
            {
                foreach (
                    LayerInfo layerInfo in
                        _presetsElements[i].LayersInformation.Where(layerInfo => layerInfo.LayerName == layerName))
                {
                    layerInfo.MaterialFamily = materialFamily;
                    layerInfo.MaterialName = materialName;
                }
            }
            if (OnChangeAll != null)
                OnChangeAll(this, null);
            return true;
        }

        /// <summary>
        /// Applies every preset with that name in turn and always reports true, even when none
        /// matched.
        /// </summary>
        public bool SetPreset(string elementName)
        {
            foreach (PresetsElement presetsElement in _presetsElements)
            {
                if (presetsElement.Name == elementName)
                {
                    bool processed = SetPreset(presetsElement);
                }
            }
            return true;
        }

        /// <summary>
        /// Wireframe and X-ray give no shaded view of materials, so the viewport is switched to
        /// Shaded first; the display mode is checked by its English name.
        /// </summary>
        public bool SetPreset(PresetsElement profileElement)
        {
            if (RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode != null)
            {
                string currDispMode = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode.EnglishName;
                if ( currDispMode == "Wireframe" | currDispMode == "X-ray")
                {
                    bool shaded = RhinoApp.RunScript("_-Shaded", true);
                }
            }

            List<RhinoObject> allObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
            PresetsElement presetsElement = profileElement;

            foreach (RhinoObject projObject in allObjects)
            {
                foreach (
                    LayerInfo layerInfo in
                        presetsElement.LayersInformation)
                {
                    // The layer index is looked up again for every object and layer pair; a layer
                    // name not found in the document matches no object.
                    if (projObject.Attributes.LayerIndex == RhinoDoc.ActiveDoc.Layers.Find(layerInfo.LayerName, true))
                    {
                        // Only entries with a material name are applied, but the file is built
                        // from Path: a Path of "Gold/Yellow" loads
                        // PathMaterialsRoot/Gold/Yellow.mat onto that single object.
                        if (layerInfo.MaterialName != "")
                        {
                            MaterialTools.SetMaterial(
                                Path.Combine(ThePlugIn.PathMaterialsRoot,
                                    Path.ChangeExtension(layerInfo.Path, ".mat")),
                                new List<Guid> {projObject.Attributes.ObjectId});
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the whole batch synchronously on the calling thread, raising OnRenderStart,
        /// OnRenderChange after each image, and then OnRenderEnd or OnCancel.
        /// </summary>
        public void RenderAll()
        {
            if (_presetsElements.Count < 1)
            {
                MessageBox.Show(RGLocalization.Localize.sPleasedefineatleastonepreset, RGLocalization.Localize.sRhinoGoldRenderStudio);
                return;
            }

            //Check that all presets are complete
            foreach (PresetsElement pEle in _presetsElements)
            {
                // Stops before any dialog or view is created if a preset reports itself incomplete
                // through IsFull.
                if (!pEle.IsFull())
                {
                    MessageBox.Show(string.Format(RGLocalization.Localize.sThepreset0isnotdefined, pEle.Name), RGLocalization.Localize.sRhinoGoldRenderStudio);
                    return;
                }
            }

            // Prepare folder to save the renders
            var fb = new FolderBrowserDialog { Description = RGLocalization.Localize.sSelectaFolder };
            // Replaces the description set in the initializer just above, so only this text is
            // shown.
            fb.Description = RGLocalization.Localize.sSelect_the_directory_that_you_want_save_renders;

            if (fb.ShowDialog() != DialogResult.OK)
                return;

            //Open a new view for each of the groups views
            var views = new List<RhinoView>();			
            // For each stored name, every named view with that name gets a new perspective view
            // titled with the name and given its saved camera; these views are closed again on
            // every exit path after this point.
            foreach (string viewName in _views)
            {
                foreach (ViewInfo view in RhinoDoc.ActiveDoc.NamedViews)
                {
                    if (view.Name == viewName)
                    {
                        // The new view takes its size from the named view's saved screen port.
                        RhinoView myView = RhinoDoc.ActiveDoc.Views.Add(viewName, DefinedViewportProjection.Perspective,
                            view.Viewport.GetScreenPort(), true);
                        myView.ActiveViewport.PushViewInfo(view, false);
                        views.Add(myView);
                    }
                }
            }

            // Create new Event
            if (OnRenderStart != null)
                OnRenderStart(this, null);

            // Prepare global variables
            IsRendering = true;
            _currentRender = 0;
            IsPendingCancel = false;

            // Prepare ARION
            ArionRender arion = null;
            // A missing Arion RDK or RhinoScript throws from the constructor; either case shows a
            // message and leaves arion null for the cleanup below.
            try
            {
                arion = new ArionRender();
            }
            catch (NoArionRdkException ex)
            {
                MessageBox.Show(RGLocalization.Localize.scouldntgetRDK);
            }
            catch (NoRhinoScriptException ex)
            {
                MessageBox.Show(RGLocalization.Localize.sCouldn_t_get_RhinoScript);
            }
            // Closes the views opened above and raises OnCancel, so listeners see the same end as
            // a user cancel.
            if (arion == null)
            {
                foreach (RhinoView v in views)
                {
                    bool ok = v.Close();
                }
                IsRendering = false;
                if (OnCancel != null)
                    OnCancel(this, null);
                return;
            }
            // Store Actual View
            RhinoView originalView = RhinoDoc.ActiveDoc.Views.ActiveView;



            //Start Renders
            foreach (PresetsElement pEle in _presetsElements)
            {
                foreach (string ssViewName in _views)
                {
                    // Matches document views by viewport name, so the views added above and any
                    // existing view with the same name are all rendered.
                    foreach (RhinoView view in RhinoDoc.ActiveDoc.Views)
                    {
                        if (ssViewName == view.ActiveViewport.Name)
                        {
                            bool isParallelProjection = false;
                            // A parallel view is switched to a symmetric perspective with a 35
                            // lens length before rendering and switched back after the image is
                            // saved.
                            if (view.ActiveViewport.IsParallelProjection)
                            {
                                isParallelProjection = true;
                                view.ActiveViewport.ChangeToPerspectiveProjection(true, 35);
                            }

                            // Arion renders the active view, so each matched view is activated
                            // before the preset is applied.
                            RhinoDoc.ActiveDoc.Views.ActiveView = view;

                            // Set the file path
                            string viewname = string.Format("{0}_{1}", pEle.Name, ssViewName);
                            string file = Path.Combine(fb.SelectedPath, viewname);
                            bool setpreset = SetPreset(pEle);
                            // Render Method
                            arion.Render();

                            // Quotes are removed from the path so it can be wrapped in quotes for
                            // the command line; the command arguments ask for jpg output.
                            RhinoApp.RunScript("-_SaveRenderWindowAs " + "\"" + file.Replace("\"", "") + "\"" + @" jpg Enter", false);
                            // Increment progress
                            _currentRender++;
                            if (OnRenderChange != null)
                                OnRenderChange(this, null);

                            // Checked only after the image is saved, so cancelling never leaves a
                            // render half written to disk.
                            if (_isPendingCancel)
                            {
                                IsRendering = false;
                                foreach (RhinoView v in views)
                                {
                                    bool ok = v.Close();
                                }
                                IsRendering = false;
                                RhinoDoc.ActiveDoc.Views.ActiveView = originalView;
                                if (OnCancel != null)
                                    OnCancel(this, null);
                                return;
                            }

                            if (isParallelProjection) //restore point of view
                            {
                                bool lck = view.ActiveViewport.ChangeToParallelProjection(true);
                            }
                        }
                    }
                }
            }


            // Normal completion closes the temporary views before clearing IsRendering and
            // restoring the original view.
            foreach (RhinoView v in views)
            {
                bool ok = v.Close();
            }

            // Close render Dialog
            IsRendering = false;

            // Restore Original View
            RhinoDoc.ActiveDoc.Views.ActiveView = originalView;

            // New Event
            if (OnRenderEnd != null)
                OnRenderEnd(this, null);
        }

        /// <summary>
        /// Writes PresetsGroup &gt; PresetsElement &gt; Name plus one LayerInformation block per
        /// layer; Views, width and height are not written. Any exception, including a null field,
        /// is logged to the command line and reported as false.
        /// </summary>
        internal static bool SaveToXml(PresetsGroup presetGroup, string path)
        {
            try
            {
                string filename = path;
                var settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter w = XmlWriter.Create(filename, settings))
                {
                    w.WriteStartDocument();
                    w.WriteStartElement("PresetsGroup");
                    for (int i = 0; i < presetGroup.PresetsElements.Count; i++)
                    {
                        PresetsElement element = presetGroup.PresetsElements[i];
                        w.WriteStartElement("PresetsElement");
                        w.WriteElementString("Name",
                            element.Name.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        for (int j = 0; j < element.LayersInformation.Count; j++)
                        {
                            LayerInfo layerInfo = element.LayersInformation[j];
                            w.WriteStartElement("LayerInformation");
                            w.WriteElementString("Name",
                                layerInfo.LayerName.ToString(System.Globalization.CultureInfo.InvariantCulture));

                            w.WriteElementString("MaterialFamily",
                                layerInfo.MaterialFamily.ToString(System.Globalization.CultureInfo.InvariantCulture));

                            w.WriteElementString("MaterialName",
                                layerInfo.MaterialName.ToString(System.Globalization.CultureInfo.InvariantCulture));

                            w.WriteElementString("Path",
                                layerInfo.Path.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndDocument();
                }
                return true;
            }
            catch (Exception ex)
            {
                RhinoApp.WriteLine("Error reading config xml file: " + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// presetGroup is never null on return; when loading fails it keeps whatever presets were
        /// read before the exception and the method returns false.
        /// </summary>
        internal static bool LoadFromXml(string path, out PresetsGroup presetGroup)
        {
            presetGroup = new PresetsGroup();
            try
            {
                presetGroup = new PresetsGroup();
                var xn = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                xn.XmlResolver = null;
                xn.Load(path);
                // Looks one level below each top-level node, so PresetsElement entries are found
                // directly under the root element.
                foreach (XmlNode node in xn.ChildNodes)
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        if (childNode.Name == "PresetsElement")
                        {
                            PresetsElement presetsElement = GetPresetsElementFromNode(childNode);
                            if (presetsElement != null)
                            {
                                presetGroup.PresetsElements.Add(presetsElement);
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Renders every preset with the given name in the active view, with no file saving,
        /// progress events or view handling.
        /// </summary>
        internal void RenderPreset(string presetName)
        {
            ArionRender arion = null;
            try
            {
                arion = new ArionRender();
            }
            catch (NoArionRdkException ex)
            {
                MessageBox.Show(RGLocalization.Localize.scouldntgetRDK);
            }
            catch (NoRhinoScriptException ex)
            {
                MessageBox.Show(RGLocalization.Localize.sCouldn_t_get_RhinoScript);
            }
            if (arion == null)
                return;
            foreach (
          PresetsElement presetsElement in
          _presetsElements)
            {
                PresetsElement element = presetsElement;
                if (element.Name == presetName)
                {
                    SetPreset(element);
                    var proces = arion.Render();
                }
            }
        }
        // Help Methods

        private static PresetsElement GetPresetsElementFromNode(XmlNode node)
        {
            PresetsElement presetsElement = null;
            foreach (XmlNode xmlNode in node.ChildNodes)
            {
                if (xmlNode.Name == "Name")
                {
                    presetsElement = new PresetsElement(xmlNode.InnerText);
                }
                else if (xmlNode.Name == "LayerInformation")
                {
                    if (presetsElement != null)
                    {
                        var layerInfo = new LayerInfo();
                        // Unknown child tags are ignored and missing ones leave the LayerInfo
                        // defaults.
                        foreach (XmlNode xmlLayerRowNode in xmlNode.ChildNodes)
                        {
                            if (xmlLayerRowNode.Name == "Name")
                                layerInfo.LayerName = xmlLayerRowNode.InnerText;
                            else if (xmlLayerRowNode.Name == "MaterialFamily")
                                layerInfo.MaterialFamily = xmlLayerRowNode.InnerText;
                            else if (xmlLayerRowNode.Name == "MaterialName")
                                layerInfo.MaterialName = xmlLayerRowNode.InnerText;
                            else if (xmlLayerRowNode.Name == "Path")
                                layerInfo.Path = xmlLayerRowNode.InnerText;
                        }
                        presetsElement.LayersInformation.Add(layerInfo);
                    }
                }
            }
            return presetsElement;
        }

        /// <summary>
        /// True when no preset has that exact, case-sensitive name; an empty list makes every name
        /// available.
        /// </summary>
        private bool IsPresetNameAvailabe(string newName)
        {
            return _presetsElements.All(presetsElement => presetsElement.Name != newName);
        }

        /// <summary>
        /// Counts up from 1 to the first unused formatted name: with presets for 1 and 2 taken, the
        /// third call yields the name for 3.
        /// </summary>
        private string GetNewPresetName()
        {
            int count = 0;
            string newPresetName;
            do
            {
                count++;
                newPresetName = string.Format(RGLocalization.Localize.sPreset0, count);
            } while (IsPreset(newPresetName));
            return newPresetName;
        }


        /// <summary>
        /// The exact complement of IsPresetNameAvailabe.
        /// </summary>
        private bool IsPreset(string newName)
        {
            return _presetsElements.Any(presetsElement => presetsElement.Name == newName);
        }
    }
}
