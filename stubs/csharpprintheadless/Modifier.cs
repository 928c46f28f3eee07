// Stand-in for the native print SDK's Modifier and PrinterModify: a job object whose named properties are its inputs
// and outputs; run() does the job and sets "errorCode" (0 when it succeeded) and "result".
using System;

namespace csharpprintheadless
{
    public class Modifier : NativeObject
    {
        readonly Action<Modifier> work;

        public Modifier(string className, IntPtr printer, Action<Modifier> work) : base("geoapi.gpcore." + className)
        {
            this.work = work;
            Set("errorCode", "int", 0);
            Set("result", "bool", false);
            if (printer != IntPtr.Zero)
                Set("printer", "geoapi.gpcore.Printer", printer);
        }

        /// <summary>The printer the job is for, or null.</summary>
        public Printer Printer => GetObject<Printer>("printer");

        public ErrorCode Error
        {
            get { return (ErrorCode)Get("errorCode", 0); }
            set { Set("errorCode", "int", (int)value); }
        }

        /// <summary>The printer when it is connected; otherwise null, with DEVICE_IS_NOT_CONNECTED set.</summary>
        public Printer ConnectedPrinter()
        {
            Printer printer = Printer;
            if (printer != null && printer.Connected)
                return printer;
            Error = ErrorCode.DEVICE_IS_NOT_CONNECTED;
            return null;
        }

        public static void Run(IntPtr self)
        {
            var modifier = Heap.Get<Modifier>(self);
            modifier.Error = ErrorCode.NO_ERROR_OCCURRED;
            modifier.work?.Invoke(modifier);
            modifier.Set("result", "bool", modifier.Error == ErrorCode.NO_ERROR_OCCURRED);
        }

        public static void CSharp_Modifier_run(IntPtr self) => Run(self);
        public static void CSharp_PrinterModify_run(IntPtr self) => Run(self);
        public static void CSharp_delete_Modifier(IntPtr self) => Heap.Release(self);
        public static void CSharp_delete_PrinterModify(IntPtr self) => Heap.Release(self);
    }
}
