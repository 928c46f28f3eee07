/*
 * Controls Rhino's render background environment. SetEnviroment loads an environment file through
 * RhinoCommon, makes it current and can also register it as persistent. The other setters reach
 * the render plug-in through the RhinoScript COM interface, using late binding with dynamic. Each
 * one looks up the "background" environment, activates one named parameter on it and writes a
 * value to that parameter. Only SetRotationEnviroment caches the plug-in object in RenderKit,
 * while the other setters fetch a new one on every call.
 */
using Rhino;
using Rhino.Render;
using RMA.Rhino;
using RhinoScript4;
using System.IO;

namespace RhinoGoldRenderStudio.Kernel
{
    public static class Environment
    {
        /// <summary>
        /// Late-bound render plug-in object, filled and reused only by SetRotationEnviroment.
        /// IsRenderKitLoaded treats it as usable only when it is a MarshalByRefObject.
        /// </summary>
        public static dynamic RenderKit;

        public static bool SetEnviroment(string path, bool persistent)
        {
            // A missing file returns false before any loading is tried.
            if (!File.Exists(path))
                return false;
            // The direct cast throws if the file holds a different kind of render content. A null
            // result passes through the cast and is caught by the next check.
            RenderEnvironment renderEnvironment = (RenderEnvironment)RenderContent.LoadFromFile(path);
            if (renderEnvironment == null)
                return false;
            // The environment becomes current before persistence is tried, so a false return on
            // the next line still leaves it current.
            RenderEnvironment.CurrentEnvironment = renderEnvironment;
            if (persistent && !RenderContent.AddPersistentRenderContent(renderEnvironment))
                return false;
            return true;
        }

        public static bool SetRotationEnviroment(int angleValue)
        {
            // A cached RenderKit skips the RhinoScript lookup entirely.
            if (!IsRenderKitLoaded())
            {
                IRhinoScript script = (IRhinoScript)RhUtil.RhinoApp().GetRhinoScriptInterface();
                if (script == null)
                {
                    RhinoApp.WriteLine(RGLocalization.Localize.sCouldn_t_get_RhinoScript);
                    return false;
                }
                RenderKit = script.GetPlugInObject("Rhino.Render.PlugIn");
                // The re-check rejects an object that is not a MarshalByRefObject. RenderKit still
                // holds that object, so the next call repeats the lookup.
                if (RenderKit == null || !IsRenderKitLoaded())
                {
                    RhinoApp.WriteLine(RGLocalization.Localize.scouldntgetRDK);
                    return false;
                }
            }
            // The returned value is passed on as a string identifier in the calls below.
            object renderenv = RenderKit.GetRenderEnvironment("background");
            if (renderenv == null)
                return false;
            // The result of activating the parameter serves as the content identifier for the
            // value write.
            object set = RenderKit.SetActiveRenderContent(renderenv.ToString(), "horizontal_rotation");
            if (set == null)
                return false;
            double intensity = angleValue;
            // For example, 90 degrees becomes PI/2, about 1.5708 radians.
            intensity = intensity * (System.Math.PI / 180); // Convert to radians
            // The result of the write is ignored, so true only means the lookups succeeded.
            RenderKit.SetRenderContentValue(set.ToString(), "horizontal_rotation", intensity);
            return true;
        }

        public static bool SetAltitudeEnviroment(int angleValue)
        {

            // Unlike the rotation setter, this method fetches the plug-in on every call and never
            // touches RenderKit.
            IRhinoScript script = (IRhinoScript)RhUtil.RhinoApp().GetRhinoScriptInterface();
            if (script == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sCouldn_t_get_RhinoScript);
                return false;
            }
            dynamic rdk = script.GetPlugInObject("Rhino.Render.PlugIn");
            if (rdk == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.scouldntgetRDK);
                return false;
            }
            object renderenv = rdk.GetRenderEnvironment("background");
            if (renderenv == null)
                return false;
            object set = rdk.SetActiveRenderContent(renderenv.ToString(), "vertical_rotation");
            if (set == null)
                return false;
            double intensity = angleValue;
            intensity = intensity * (System.Math.PI / 180); // Convert to radians
            rdk.SetRenderContentValue(set.ToString(), "vertical_rotation", intensity);
            return true;
        }

        public static bool SetBrightnessEnviroment(float valor)
        {
            IRhinoScript script = (IRhinoScript)RhUtil.RhinoApp().GetRhinoScriptInterface();
            if (script == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sCouldn_t_get_RhinoScript);
                return false;
            }
            dynamic rdk = script.GetPlugInObject("Rhino.Render.PlugIn");
            if (rdk == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.scouldntgetRDK);
                return false;
            }
            object renderenv = rdk.GetRenderEnvironment("background");
            if (renderenv == null)
                return false;

            object set = rdk.SetActiveRenderContent(renderenv.ToString(), "brightness");
            if (set == null)
                return false;
            // Brightness is passed through without any clamping.
            rdk.SetRenderContentValue(set.ToString(), "brightness", valor);
            return true;
        }

        public static bool SetContrastEnviroment(float value)
        {
            IRhinoScript script = (IRhinoScript)RhUtil.RhinoApp().GetRhinoScriptInterface();
            if (script == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sCouldn_t_get_RhinoScript);
                return false;
            }
            dynamic rdk = script.GetPlugInObject("Rhino.Render.PlugIn");
            if (rdk == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.scouldntgetRDK);
                return false;
            }
            object renderenv = rdk.GetRenderEnvironment("background");
            if (renderenv == null)
                return false;

            object set = rdk.SetActiveRenderContent(renderenv.ToString(), "color_tint");
            if (set == null)
                return false;
            // Values below 0.1 are raised to 0.1, so 0 becomes 0.1. There is no upper bound.
            if (value < 0.1)
                value = 0.1f;
            rdk.SetRenderContentValue(set.ToString(), "color_tint", value);
            return true;
        }

        public static bool SetScaleEnviroment(double value)
        {
            IRhinoScript script = (IRhinoScript)RhUtil.RhinoApp().GetRhinoScriptInterface();
            if (script == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sCouldn_t_get_RhinoScript);
                return false;
            }
            dynamic rdk = script.GetPlugInObject("Rhino.Render.PlugIn");
            if (rdk == null)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.scouldntgetRDK);
                return false;
            }
            object renderenv = rdk.GetRenderEnvironment("background");
            if (renderenv == null)
                return false;

            object set = rdk.SetActiveRenderContent(renderenv.ToString(), "global_scale");
            if (set == null)
                return false;
            double[] xyz = new double[3];
            // 0.1f widened to double is slightly above 0.1, so an input of 0.05 becomes about
            // 0.1000000015.
            if (value < 0.1)
                value = 0.1f;
            xyz[0] = value;
            xyz[1] = value;
            // Only x and y take the value, and z stays at 1.0. For example, 2.5 gives {2.5, 2.5,
            // 1.0}.
            xyz[2] = 1.0;
            rdk.SetRenderContentValue(set.ToString(), "global_scale", xyz);
            return true;
        }


        /// <summary>
        /// Returns whatever RhinoCommon reports as current, which SetEnviroment changes.
        /// </summary>
        public static RenderEnvironment GetEnvironment()
        {
            return RenderEnvironment.CurrentEnvironment;
        }

        private static bool IsRenderKitLoaded()
        {
            // The is check returns false for null, so an unset RenderKit counts as not loaded.
            return RenderKit is System.MarshalByRefObject;
        }

        private static bool CopyIt(string str)
        {
            // The extension is swapped for .3dm, so "studio.renv" is copied as "studio.3dm".
            string name = Path.GetFileNameWithoutExtension(str) + ".3dm";
            string sourceFileName = str;
            string destFileName = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathEnvironments, name);
            if (!File.Exists(sourceFileName))
                return false;
            // An existing file of that name in the plug-in's environments folder is overwritten.
            // Errors from File.Copy propagate as exceptions rather than returning false.
            File.Copy(sourceFileName, destFileName, true);
            return true;
        }
    }
}
