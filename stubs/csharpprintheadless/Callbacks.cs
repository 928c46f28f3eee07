// Stand-in for the native print SDK's SWIG glue: the callbacks the wrapper registers at start-up. The stand-in's
// errors reach the caller as the exception thrown by the entry point itself.
using System;

namespace csharpprintheadless
{
    public static class Callbacks
    {
        public static void SWIGRegisterExceptionCallbacks_csharpprintheadless(Delegate application, Delegate invalidOperation, Delegate argument, Delegate argumentNull) { }

        public static void SWIGRegisterStringCallback_csharpprintheadless(Delegate createString) { }

        public static void SWIGRegisterWStringCallback_csharpprintheadless(Delegate createWString) { }

        internal static Exception Error(string message)
        {
            return new ApplicationException(message);
        }
    }
}
