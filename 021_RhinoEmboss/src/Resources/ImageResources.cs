/*
 * Serves the bitmap images embedded in the assembly as static properties, all read through one
 * ResourceManager that is created on first use. Each property gets its resource key from
 * StringResolver.GetString by number and passes the shared Culture value to GetObject. Setting
 * Culture before reading a property decides which localized variant is returned.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using RhinoEmboss.UI.Dialogs;

namespace Resources
{
	/// <summary>
	/// DebuggerNonUserCode makes the debugger step over these members by default. GeneratedCode
	/// marks the class as produced by the strongly typed resource builder tool.
	/// </summary>
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class ImageResources
	{
		/// <summary>
		/// Shared by every image property. It stays null until ResourceManager is first read, then
		/// holds the same instance for the rest of the process.
		/// </summary>
		private static ResourceManager resourceManager;

		/// <summary>
		/// Null by default, and passing null to GetObject makes ResourceManager use the current
		/// thread's UI culture.
		/// </summary>
		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceManager, null))
				{
					// The base name comes from StringResolver entry 523, and lookups search the
					// assembly that contains ImageResources. A wrong base name therefore only
					// fails when an image is first requested, not here.
					resourceManager = new ResourceManager(StringResolver.GetString(523), typeof(ImageResources).Assembly);
				}
				return resourceManager;
			}
		}

		/// <summary>
		/// A change applies to every later image read, because all properties pass resourceCulture
		/// to GetObject.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		/// Each property resolves its key and casts the result. A missing resource gives null,
		/// while a stored object of another type throws InvalidCastException.
		/// </summary>
		internal static Bitmap add => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(594), resourceCulture);

		internal static Bitmap brush => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(601), resourceCulture);

		internal static Bitmap DeleteInsideOFF => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(612), resourceCulture);

		internal static Bitmap DeleteInsideON => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(643), resourceCulture);

		internal static Bitmap Ico_GumOff => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(672), resourceCulture);

		internal static Bitmap Ico_GumOn => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(693), resourceCulture);

		internal static Bitmap ICO_HELP => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(712), resourceCulture);

		internal static Bitmap ICO_KO => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(729), resourceCulture);

		internal static Bitmap ICO_OK => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(742), resourceCulture);

		internal static Bitmap Relief_NewProjectIco => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(755), resourceCulture);

		internal static Bitmap ReliefAdd => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(796), resourceCulture);

		internal static Bitmap ReliefArrowDown => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(815), resourceCulture);

		internal static Bitmap ReliefArrowUp => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(846), resourceCulture);

		internal static Bitmap ReliefColor => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(873), resourceCulture);

		internal static Bitmap ReliefDelete => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(896), resourceCulture);

		internal static Bitmap ReliefDrag => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(921), resourceCulture);

		internal static Bitmap ReliefMuffin => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(942), resourceCulture);

		internal static Bitmap ReliefMuffinColor => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(967), resourceCulture);

		internal static Bitmap ReliefPickRectangle => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1002), resourceCulture);

		internal static Bitmap ReliefRecompute => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1041), resourceCulture);

		internal static Bitmap ReliefSelectCurves => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1072), resourceCulture);

		internal static Bitmap ReliefSelectCurves1 => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1109), resourceCulture);

		internal static Bitmap ReliefSettings => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1148), resourceCulture);

		internal static Bitmap ReliefSettingsKey => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1177), resourceCulture);

		internal static Bitmap ReliefTrash => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1212), resourceCulture);

		internal static Bitmap ReliefVisibleOff => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1235), resourceCulture);

		internal static Bitmap ReliefVisibleOff16p => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1268), resourceCulture);

		internal static Bitmap ReliefVisibleOn => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1307), resourceCulture);

		internal static Bitmap ReliefVisibleOn16p => (Bitmap)ResourceManager.GetObject(StringResolver.GetString(1338), resourceCulture);

		/// <summary>
		/// All members are static, so an instance carries no state.
		/// </summary>
		internal ImageResources()
		{
		}
	}
}
