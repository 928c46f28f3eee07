/*
 * Wraps a render plug-in reached through the RhinoScript COM interface and exposes its settings as
 * typed methods. The constructor fetches the plug-in object once and stores it. Most methods then
 * check IsReady and make late-bound calls by name, passing a section key, a setting key and, for
 * writes, a value. GetSettings and RestoreSettings read and write the same ten section/key pairs
 * in matching order, so a snapshot taken by one can be replayed by the other.
 */
using System;
using System.Linq;
using System.Reflection;
using Arion.Internal;

namespace Arion
{
  public sealed class ArionRender
  {
    /// <summary>
    /// Late-bound plug-in object returned by GetPlugInObject; every setting call goes through it
    /// via reflection. It may be null or some other object, in which case IsReady is false.
    /// </summary>
    private readonly object m_script;
    /// <summary>
    /// Typed RhinoScript interface, kept so SetResolution can also set Rhino's own render
    /// resolution.
    /// </summary>
    private readonly RhinoScript4.IRhinoScript m_rhinoscript;

    /// <summary>
    /// Throws NoRhinoScriptException when Rhino offers no script interface. If the plug-in object
    /// is not usable, it only prints a warning and still finishes, leaving an instance whose
    /// setters do nothing and whose getters return false or null.
    /// </summary>
    public ArionRender()
    {
      var mrs = RMA.Rhino.RhUtil.RhinoApp().GetRhinoScriptInterface();
      if (mrs != null)
      {
        m_rhinoscript = (RhinoScript4.IRhinoScript)mrs;
        // The string-pool entry names the plug-in whose automation object is requested.
        m_script = m_rhinoscript.GetPlugInObject(StringPool.GetString(745));
        if (!IsReady())
          Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sWARNING_Arion_Render_is_not_loaded_Please___);
      }
      else
        throw new Exceptions.NoRhinoScriptException();
    }

    /// <summary>
    /// Compares the document's default renderer id with a Guid parsed from string-pool entry 1, so
    /// it needs no instance and no script interface.
    /// </summary>
    public static bool IsCurrentRender()
    {
      return Rhino.Render.Utilities.DefaultRenderPlugInId == new Guid(StringPool.GetString(1));
    }

    /// <summary>
    /// Runs a command string through the older RMA Rhino API, with no check on its result.
    /// </summary>
    public void SetCurrentRender()
    {
      RMA.Rhino.RhUtil.RhinoApp().RunScript(StringPool.GetString(74));
    }

    /// <summary>
    /// A COM object reached through interop is a MarshalByRefObject, so this is true only when a
    /// COM object was actually returned. A null field gives false.
    /// </summary>
    public bool IsReady()
    {
      return m_script is MarshalByRefObject;
    }
    
    /// <summary>
    /// Passes an empty argument string.
    /// </summary>
    public bool Render()
    {
      return RenderWhenEnvironmentPresent(string.Empty);
    }

    /// <summary>
    /// Returns true once it has run the script command. If no environment in the active document
    /// matches the type description, no command runs and the result is just IsCurrentRender.
    /// </summary>
    private static bool RenderWhenEnvironmentPresent(string arguments)
    {
      Func<Rhino.Render.RenderEnvironment, bool> func = x => x.TypeDescription == StringPool.GetString(1977);
      // For example, a document with zero matching environments falls through here and returns
      // whether the plug-in is the default renderer.
      if (Rhino.RhinoDoc.ActiveDoc.RenderEnvironments.Count(func) < 1)
        return IsCurrentRender();
      // The false argument runs the command without echoing it.
      Rhino.RhinoApp.RunScript(StringPool.GetString(201), false);
      return true;
    }

    /// <summary>
    /// Returns null when the active document has no environment with the matching type description.
    /// </summary>
    public Rhino.Render.RenderEnvironment GetFirstArionEnvironmentInDoc()
    {
      Func<Rhino.Render.RenderEnvironment, bool> func = x => x.TypeDescription == StringPool.GetString(1977);
      return Rhino.RhinoDoc.ActiveDoc.RenderEnvironments.FirstOrDefault(func);
    }

    #region public members

    /// <summary>
    /// Writes height before width under the same section key used by GetSettings and
    /// RestoreSettings. The Rhino resolution is updated even though the plug-in writes are separate
    /// calls.
    /// </summary>
    public void SetResolution(int width, int height)
    {
      if (!IsReady())
        return;
      // Method pool entry 218 is the integer setter. Entry 378 is used for booleans, 722 for
      // integer reads and 542 for boolean reads.
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(256), height });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(297), width });
      // The array order is width then height, the reverse of the two writes above.
      if(m_rhinoscript != null)
        m_rhinoscript.RenderResolution(new int[] { width, height });
    }

    /// <summary>
    /// Returns null when not ready. The cast throws InvalidCastException if the call returns
    /// something other than a string.
    /// </summary>
    public string LicensePath()
    {
      if (!IsReady())
        return null;
      object text = m_script.GetType().InvokeMember(StringPool.GetString(338), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(363) });
      return (string)text;
    }

    /// <summary>
    /// The flag and the hours and minutes values are written separately, so values are stored even
    /// when the limit is switched off.
    /// </summary>
    public void SetRenderTime(bool use, int hours, int mins)
    {
      if (!IsReady())
        return;
      m_script.GetType().InvokeMember(StringPool.GetString(378), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(395), use });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(426), hours });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(453), mins });
    }

    /// <summary>
    /// Stores the pass count regardless of the use flag.
    /// </summary>
    public void SetPasses(bool use, int passes)
    {
      if (!IsReady())
        return;
      m_script.GetType().InvokeMember(StringPool.GetString(378), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(480), use });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(515), passes });
    }

    /// <summary>
    /// The (bool) cast throws if the plug-in returns null or a non-boolean.
    /// </summary>
    public bool GetMaxPassesIsLimited()
    {
      if (!IsReady())
        return false;
      return (bool)m_script.GetType().InvokeMember(StringPool.GetString(542), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(480) });
    }

    public bool GetMaxRenderTimeIsLimited()
    {
      if (!IsReady())
        return false;
      return (bool)m_script.GetType().InvokeMember(StringPool.GetString(542), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(395) });
    }

    /// <summary>
    /// Infinite means neither limit is on: for example time=false and passes=false gives true,
    /// while either one true gives false. When not ready, both getters return false, so this
    /// returns true.
    /// </summary>
    public bool IsInfiniteRender()
    {
      bool t = GetMaxRenderTimeIsLimited();
      bool p = GetMaxPassesIsLimited();
      return !t && !p;
    }

    /// <summary>
    /// The active flag is written first under a second section key, which is also used by the floor
    /// setting.
    /// </summary>
    public void SetAlphaMode(AlphaMode mode, bool active)
    {
      if (!IsReady())
        return;
      m_script.GetType().InvokeMember(StringPool.GetString(378), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(568), active });
      // Only Opaque and Transparent map to a stored value, 0 and 1. Any other enum value changes
      // the active flag only.
      switch (mode)
      {
        case AlphaMode.Opaque:
          m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(597), 0 });
          break;
        case AlphaMode.Transparent:
          m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(597), 1 });
          break;
      }
    }

    /// <summary>
    /// Stored under the global section, and read back into Aovs_Sampling_Specular by GetSettings.
    /// </summary>
    public void SetSamplingSpecular(int value)
    {
      if (!IsReady())
        return;
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(628), value });
    }
    
    /// <summary>
    /// Reads a string status and compares it ordinally with a pooled string. A null result compares
    /// unequal, giving false.
    /// </summary>
    public bool IsRenderAborted()
    {
      if (!IsReady())
        return false;
      return (string)m_script.GetType().InvokeMember(StringPool.GetString(338), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(661) }) == StringPool.GetString(672);
    }

    public bool ResetRenderAborted()
    {
      if (!IsReady())
        return false;
      return (string)m_script.GetType().InvokeMember(StringPool.GetString(338), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(661) }) == StringPool.GetString(672);
    }

    /// <summary>
    /// Shares its section/key pair with SetMateFloorEnabled, so a set value reads back here.
    /// </summary>
    public bool GetMateFloorEnabled()
    {
      if (!IsReady())
        return false;
      return (bool)m_script.GetType().InvokeMember(StringPool.GetString(542), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(681) });
    }

    public void SetMateFloorEnabled(bool val)
    {
      if (!IsReady())
        return;
      m_script.GetType().InvokeMember(StringPool.GetString(378), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(681), val });
    }

    #endregion

    /// <summary>
    /// Each static helper builds a fresh instance, so it fetches the plug-in object again and can
    /// throw NoRhinoScriptException.
    /// </summary>
    public static bool RestoreSettingsStatic(ArionSettings settings)
    {
      var renderer = new ArionRender();
      return renderer.RestoreSettings(settings);
    }

    public static ArionSettings GetSettingsStatic()
    {
      var renderer = new ArionRender();
      return renderer.GetSettings();
    }
    
    /// <summary>
    /// When not ready, it returns an ArionSettings whose fields hold their defaults rather than
    /// null.
    /// </summary>
    public ArionSettings GetSettings()
    {
      var stg = new ArionSettings();
      if (IsReady())
      {
        // Width comes from key 297 and height from key 256, matching SetResolution and
        // RestoreSettings. Each cast throws if the plug-in returns a different type.
        stg.Global_Width = (int)m_script.GetType().InvokeMember(StringPool.GetString(722), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(297) });
        stg.Global_Height = (int)m_script.GetType().InvokeMember(StringPool.GetString(722), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(256) });
        stg.Global_Hours = (int)m_script.GetType().InvokeMember(StringPool.GetString(722), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(426) });
        stg.Global_Minutes = (int)m_script.GetType().InvokeMember(StringPool.GetString(722), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(453) });
        stg.Global_Use_Time = (bool)m_script.GetType().InvokeMember(StringPool.GetString(542), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(395) });
        stg.Global_Use_Passes = (bool)m_script.GetType().InvokeMember(StringPool.GetString(542), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(480) });
        stg.Global_Passes = (int)m_script.GetType().InvokeMember(StringPool.GetString(722), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(515) });
        stg.Aovs_Sampling_Specular = (int)m_script.GetType().InvokeMember(StringPool.GetString(722), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(628) });
        stg.Global_Use_AlphaMode = (bool)m_script.GetType().InvokeMember(StringPool.GetString(542), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(568) });
        stg.Global_AlphaMode = (int)m_script.GetType().InvokeMember(StringPool.GetString(722), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(597) });
      }
      return stg;
    }

    /// <summary>
    /// Returns false without writing anything when not ready. Otherwise it writes all ten values in
    /// the same order GetSettings reads them.
    /// </summary>
    public bool RestoreSettings(ArionSettings settings)
    {
      if (!IsReady())
        return false;
      // settings is dereferenced without a check, so a null argument throws NullReferenceException
      // here.
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(297), settings.Global_Width });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(256), settings.Global_Height });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(426), settings.Global_Hours });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(453), settings.Global_Minutes });
      m_script.GetType().InvokeMember(StringPool.GetString(378), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(395), settings.Global_Use_Time });
      m_script.GetType().InvokeMember(StringPool.GetString(378), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(480), settings.Global_Use_Passes });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(515), settings.Global_Passes });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(241), StringPool.GetString(628), settings.Aovs_Sampling_Specular });
      m_script.GetType().InvokeMember(StringPool.GetString(378), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(568), settings.Global_Use_AlphaMode });
      m_script.GetType().InvokeMember(StringPool.GetString(218), BindingFlags.InvokeMethod, null, m_script, new object[] { StringPool.GetString(559), StringPool.GetString(597), settings.Global_AlphaMode });
      // Reports true once every call has returned. A failing call surfaces as an exception from
      // InvokeMember rather than as false.
      return true;
    }
  }
}
