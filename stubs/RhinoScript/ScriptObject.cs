// Stand-in for the host script plug-in's automation object (the IDispatch behind RhinoScript4.IRhinoScript). Callers
// declare that interface themselves (an embedded interop type), so the object answers for any interface with its
// interface id and, as IDispatch does, runs the member a call's DispId names.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Rhino;

namespace RhinoScript
{
    sealed class ScriptObject : RealProxy, IRemotingTypeInfo
    {
        static readonly Guid IID_IRhinoScript = new Guid("DC7E0867-5922-4DCB-935F-585F81484030");
        const int DISPID_RenderResolution = 332;
        const int DISPID_GetPlugInObject = 636;
        const int DISP_E_MEMBERNOTFOUND = unchecked((int)0x80020003);

        public ScriptObject() : base(typeof(MarshalByRefObject))
        {
        }

        public string TypeName
        {
            get { return "RhinoScript4.IRhinoScript"; }
            set { }
        }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsInterface && fromType.GUID == IID_IRhinoScript;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var dispId = (DispIdAttribute)Attribute.GetCustomAttribute(call.MethodBase, typeof(DispIdAttribute));
            switch (dispId != null ? dispId.Value : -1)
            {
                case DISPID_GetPlugInObject:
                    return new ReturnMessage(GetPlugInObject(call.GetArg(0)), null, 0, call.LogicalCallContext, call);
                case DISPID_RenderResolution:
                    return new ReturnMessage(RenderResolution(call.GetArg(0)), null, 0, call.LogicalCallContext, call);
                default:
                    return new ReturnMessage(new COMException("Member not found.", DISP_E_MEMBERNOTFOUND), call);
            }
        }

        /// <summary>The automation object of the loaded plug-in with this name or id, or null.</summary>
        static object GetPlugInObject(object name)
        {
            var text = name as string;
            if (string.IsNullOrEmpty(text))
                return null;
            Guid id;
            return Guid.TryParse(text, out id) ? RhinoApp.GetPlugInObject(id) : RhinoApp.GetPlugInObject(text);
        }

        /// <summary>
        /// The document's render size as { width, height }. Given a pair of numbers it sets the size and returns the
        /// one before; anything else but an omitted argument is refused with null.
        /// </summary>
        static object RenderResolution(object sizes)
        {
            var settings = RhinoDoc.ActiveDoc.RenderSettings;
            var current = new[] { settings.ImageSize.Width, settings.ImageSize.Height };
            if (sizes == null || sizes == Type.Missing)
                return current;
            var pair = sizes as Array;
            if (pair == null || pair.Length != 2)
                return null;
            settings.ImageSize = new Size(Convert.ToInt32(pair.GetValue(0)), Convert.ToInt32(pair.GetValue(1)));
            return current;
        }
    }
}
