/*
 * Wraps a native modifier whose run operation is invoked through csharpprintheadlessPINVOKE. The
 * pointer constructor stores the derived pointer and gives the base an upcast one. Dispose deletes
 * the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
    public class FileReadWRP : Modifier
    {
        private HandleRef swigCPtr;

        public FileReadWRP(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.FileReadWRPUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(FileReadWRP obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~FileReadWRP()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        csharpprintheadlessPINVOKE.delete_FileReadWRP(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates a native object owned by this wrapper, then throws any error stored by that
        /// native call.
        /// </summary>
        public FileReadWRP() : this(csharpprintheadlessPINVOKE.new_FileReadWRP(), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Runs the native operation on this object's pointer. An error stored natively surfaces as
        /// a managed exception after the call returns.
        /// </summary>
        public override void run()
        {
            csharpprintheadlessPINVOKE.FileReadWRP_run(this.swigCPtr);
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
