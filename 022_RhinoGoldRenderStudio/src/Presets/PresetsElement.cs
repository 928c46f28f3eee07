/*
 * A named, serializable preset holding a list of layer entries. One constructor clones another
 * preset under a new name, and IsFull checks that the name and each entry's layer and material
 * names are filled in.
 */
using System;
using System.Collections.Generic;

namespace RhinoGoldRenderStudio.Presets
{
  [Serializable]
  public class PresetsElement
  {
    #region Members


    private List<LayerInfo> _layersInformation;
    private string _name;
    public bool Visible;

    #endregion Members

    #region Constructor

    public PresetsElement(string name)
    {
      _name = name;
      LayersInformation = new List<LayerInfo>();
    }

    public PresetsElement(string newName, PresetsElement other)
    {
      _name = newName;
      LayersInformation = new List<LayerInfo>();
      foreach (var layerInfo in other.LayersInformation)
      {
        // Each entry is a new LayerInfo built from the source one, so the copy's list holds no
        // entry objects of the other preset.
        var newLayerInfo = new LayerInfo(layerInfo);
        LayersInformation.Add(newLayerInfo);
      }
    }

    #endregion Constructor

    #region Properties

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    public List<LayerInfo> LayersInformation
    {
      get { return _layersInformation; }
      set { _layersInformation = value; }
    }

    #endregion Properties

    public bool IsFull()
    {
      if (string.IsNullOrEmpty(_name))
        return false;

      // An empty layer list passes this loop, so a named preset with no layers counts as full.
      foreach (var layer in _layersInformation)
      {
        if (string.IsNullOrEmpty(layer.LayerName))
          return false;
        if (string.IsNullOrEmpty(layer.MaterialName))
          return false;
      }
      return true;
    }
  }
}
