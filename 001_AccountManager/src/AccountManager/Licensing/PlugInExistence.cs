/*
 * Reports whether Rhino knows of a plug-in whose id comes from StringResources, and treats any
 * exception during the lookup as not registered.
 */
using Microsoft.Win32;
using Rhino;
using Rhino.PlugIns;
using System;

#pragma warning disable IDE0060

namespace AccountManager.Licensing
{
    internal class PlugInExistence
    {
        /// <summary>
        /// The Guid is parsed again on every access, and a malformed string would throw inside the
        /// caller's try block.
        /// </summary>
        internal static Guid RegisteredPlugInId => new Guid(StringResources.ReadString(5943));

        internal static bool IsPlugInRegistered()
        {
            try
            {
                return PlugIn.PlugInExists(RegisteredPlugInId, out _, out _);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
