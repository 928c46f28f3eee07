using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

using EvroTra.Animation;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;

namespace RhinoGold.UI.SelectorDialogs.PresetSelector
{
    /// <summary>
    /// Limits what a BinaryFormatter may build from a file of a presets folder to the types written there: a Preset
    /// with the bezel, head or animation parameters it holds, or animation parameters alone as the animation studio
    /// saves them. Any other type name throws SerializationException, which the readers take as an unreadable file.
    /// </summary>
    internal sealed class PresetBinder : SerializationBinder
    {
        private static readonly string[] AllowedAssemblies =
            {"mscorlib", "System.Drawing", "RhinoCommon", "EvroTra", "RhinoGold"};

        // The parameter classes and what they hold, the preset's picture, and the user strings and dictionary a curve
        // may carry.
        private static readonly Type[] AllowedTypes =
        {
            typeof(Preset), typeof(PresetType), typeof(AnimationParameters), typeof(Camera), typeof(FpsMode), typeof(Mode),
            typeof(TargetMode), typeof(NewBezelParameters), typeof(NewCutterParameters), typeof(BaseCurves), typeof(RGCurve),
            typeof(RGCurve.CurveType), typeof(HeadObjectParams), typeof(HeadObjectParameters), typeof(HeadObjectParamsRG5),
            typeof(ProngObjParams), typeof(ProngObjParamsRG5), typeof(RingObjParamsRG5), typeof(Guid), typeof(Bitmap), typeof(Color),
            typeof(Dictionary<string, string>), typeof(KeyValuePair<string, string>), typeof(Dictionary<string, object>), typeof(KeyValuePair<string, object>),
            EqualityComparer<string>.Default.GetType()
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            var simpleName = new System.Reflection.AssemblyName(assemblyName).Name;
            var type = Array.IndexOf(AllowedAssemblies, simpleName) < 0 ? null : Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
            if (type == null || !IsAllowed(type))
                throw new SerializationException(string.Format("Type not allowed: {0}", typeName));
            return type;
        }

        // An allowed type, a primitive, a list or array of those, or the host's geometry (a curve and the points and
        // lists it holds).
        private static bool IsAllowed(Type type)
        {
            if (type.IsArray)
                return IsAllowed(type.GetElementType());
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return IsAllowed(type.GetGenericArguments()[0]);
            return type.IsPrimitive || Array.IndexOf(AllowedTypes, type) >= 0 ||
                   type.Assembly == typeof(Rhino.Geometry.GeometryBase).Assembly && type.Namespace != null && (type.Namespace.StartsWith("Rhino.Geometry") || type.Namespace == "Rhino.Collections");
        }
    }
}
