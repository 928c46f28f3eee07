/*
 * Names a preset and keeps a list of LayerInfo records. The copying constructor fills a fresh list
 * with per-layer copies under a new name, so later edits to one preset's layers leave the other's
 * alone. IsFull checks the name first, then each layer's name and material name.
 */
using System;
using System.Collections.Generic;

namespace RhinoGoldRenderStudio.Presets
{
	[Serializable]
	public class PresetsElement
	{
		private List<LayerInfo> _layersInformation;

		private string _name;

		public bool Visible;

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		public List<LayerInfo> LayersInformation
		{
			get
			{
				return this._layersInformation;
			}
			set
			{
				this._layersInformation = value;
			}
		}

		public PresetsElement(string name)
		{
			this._name = name;
			this.LayersInformation = new List<LayerInfo>();
		}

		public PresetsElement(string newName, PresetsElement other)
		{
			this._name = newName;
			this.LayersInformation = new List<LayerInfo>();
			foreach (LayerInfo current in other.LayersInformation)
			{
				LayerInfo item = new LayerInfo(current);
				this.LayersInformation.Add(item);
			}
		}

		public bool IsFull()
		{
			if (string.IsNullOrEmpty(this._name))
			{
				return false;
			}
			bool result = true;
			// A named preset with an empty layer list counts as full, since the loop never sets
			// result to false.
			foreach (LayerInfo current in this._layersInformation)
			{
				if (string.IsNullOrEmpty(current.LayerName))
				{
					result = false;
					break;
				}
				if (string.IsNullOrEmpty(current.MaterialName))
				{
					result = false;
					break;
				}
			}
			return result;
		}
	}
}
