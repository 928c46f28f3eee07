// Stand-in for the native print SDK's Database: the process-wide store whose command store the wrapper configures
// at start-up.
using System;

namespace csharpprintheadless
{
    public static class Database
    {
        static NativeObject instance;
        static NativeObject commandStore;

        public static IntPtr CSharp_DatabaseUpcast(IntPtr self) => self;
        public static IntPtr CSharp_Database_instance() => (instance ?? (instance = new NativeObject("geoapi.datamodel.Database"))).Handle;
        public static IntPtr CSharp_Database_getCommandStore(IntPtr self) => (commandStore ?? (commandStore = new NativeObject("geoapi.datamodel.DataObject"))).Handle;
    }
}
