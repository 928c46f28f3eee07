namespace RhinoGold.IXVANOR.Controls.SelectGeometry
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Globalization;
	using System.Reflection;
	using System.Resources;
	using System.Runtime.CompilerServices;

	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	public class Resource1
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (Resource1.resourceMan == null)
				{
					Resource1.resourceMan = new System.Resources.ResourceManager("RhinoGold.IXVANOR.Controls.SelectGeometry.Resource1", typeof(Resource1).Assembly);
				}
				return Resource1.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static System.Globalization.CultureInfo Culture
		{
			get
			{
				return Resource1.resourceCulture;
			}
			set
			{
				Resource1.resourceCulture = value;
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_ANY
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_ANY", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_BOX
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_BOX", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_CURVE
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_CURVE", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_FLIP
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_FLIP", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_GEM
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_GEM", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_GEMALL
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_GEMALL", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_MATERIAL
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_MATERIAL", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_MESH
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_MESH", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_POINT
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_POINT", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_PROFILE
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_PROFILE", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_SECONDRING
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_SECONDRING", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_SIMILAR
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_SIMILAR", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_SURFACE
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_SURFACE", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_TEXTURE
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_TEXTURE", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SELECTBUTTON_TRASH
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SELECTBUTTON_TRASH", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_SIDECURVE
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_SIDECURVE", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap ICO_TOPCURVE
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("ICO_TOPCURVE", Resource1.resourceCulture);
			}
		}

		public static System.Drawing.Bitmap image
		{
			get
			{
				return (System.Drawing.Bitmap)Resource1.ResourceManager.GetObject("image", Resource1.resourceCulture);
			}
		}

		internal Resource1()
		{
		}
	}
}
