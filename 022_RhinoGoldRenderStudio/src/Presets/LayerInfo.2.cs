/*
 * Holds one layer's name, material family, material name and path as plain strings. The copy
 * constructor lets PresetsElement duplicate a layer list without sharing LayerInfo objects.
 */
namespace RhinoGoldRenderStudio.Presets
{
	public class LayerInfo
	{
		private string _layerName;

		private string _materialFamily;

		private string _materialName;

		private string _path;

		public string Path
		{
			get
			{
				return this._path;
			}
			set
			{
				this._path = value;
			}
		}

		public string LayerName
		{
			get
			{
				return this._layerName;
			}
			set
			{
				this._layerName = value;
			}
		}

		public string MaterialFamily
		{
			get
			{
				return this._materialFamily;
			}
			set
			{
				this._materialFamily = value;
			}
		}

		public string MaterialName
		{
			get
			{
				return this._materialName;
			}
			set
			{
				this._materialName = value;
			}
		}

		public LayerInfo()
		{
			// Path is left null here, while the other three start as empty strings.
			this.LayerName = string.Empty;
			this.MaterialFamily = string.Empty;
			this.MaterialName = string.Empty;
		}

		public LayerInfo(string layerName)
		{
			// Only LayerName is set, so MaterialName stays null and IsFull in PresetsElement
			// treats this layer as incomplete until a material name is given.
			this.LayerName = layerName;
		}

		public LayerInfo(LayerInfo layer)
		{
			this.LayerName = layer.LayerName;
			this.MaterialFamily = layer.MaterialFamily;
			this.MaterialName = layer.MaterialName;
			this.Path = layer.Path;
		}
	}
}
