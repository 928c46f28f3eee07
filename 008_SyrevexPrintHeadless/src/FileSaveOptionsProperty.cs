/*
 * Wraps a native file-save-options property so managed code can build, copy, query and free it
 * through csharpprintheadlessPINVOKE. The constructors without a pointer argument get a native
 * pointer, either directly or from a static helper that first copies the name into a GeoString.
 * They then chain to the pointer constructor with ownership true. Instance methods forward
 * swigCPtr and then rethrow any exception stored by the native side. Dispose, whether called
 * directly or by the finalizer, frees the owned native object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
    public class FileSaveOptionsProperty : ObjectProperty
    {
        /// <summary>
        /// Native pointer as this derived type, separate from the upcast pointer kept by the base.
        /// HandleRef keeps this wrapper reachable for the duration of each native call.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// ObjectProperty gets the upcast pointer while the original cPtr is kept here. cMemoryOwn
        /// decides whether Dispose frees the native object.
        /// </summary>
        public FileSaveOptionsProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.FileSaveOptionsPropertyUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, so native code is handed a null pointer.
        /// </summary>
        public static HandleRef getCPtr(FileSaveOptionsProperty obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~FileSaveOptionsProperty()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    // Only an owning wrapper frees the native object. The flag is cleared before
                    // the delete so that a second call cannot free it again.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        csharpprintheadlessPINVOKE.delete_FileSaveOptionsProperty(this.swigCPtr);
                    }
                    // With the handle zeroed, later Dispose calls skip this block and getCPtr
                    // returns a null pointer.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Prevents the finalizer from disposing a second time after an explicit Dispose.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public FileSaveOptionsProperty() : this(csharpprintheadlessPINVOKE.new_FileSaveOptionsProperty__SWIG_0(), true)
        {
            // Runs after the chained constructor has stored the pointer, so a native construction
            // error is raised from here.
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Appends each char of name to a fresh GeoString. "ab" gives two appendUChar calls, 'a'
        /// then 'b'; a null or empty name leaves it empty. The pointer returned is then owned by
        /// the new wrapper.
        /// </summary>
        private static IntPtr SwigConstructFileSaveOptionsProperty(string name, bool readOnly) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileSaveOptionsProperty__SWIG_1(GeoString.getCPtr(temp_name), readOnly);
            return ret;
        }

        public FileSaveOptionsProperty(string name, bool readOnly) : this(SwigConstructFileSaveOptionsProperty(name, readOnly), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static IntPtr SwigConstructFileSaveOptionsProperty(string name) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileSaveOptionsProperty__SWIG_2(GeoString.getCPtr(temp_name));
            return ret;
        }

        public FileSaveOptionsProperty(string name) : this(SwigConstructFileSaveOptionsProperty(name), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses the same name copying, and passes value by its native pointer along with the
        /// read-only flag.
        /// </summary>
        private static IntPtr SwigConstructFileSaveOptionsProperty(string name, DataObject value, bool readOnly) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileSaveOptionsProperty__SWIG_3(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly);
            return ret;
        }

        public FileSaveOptionsProperty(string name, DataObject value, bool readOnly) : this(SwigConstructFileSaveOptionsProperty(name, value, readOnly), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static IntPtr SwigConstructFileSaveOptionsProperty(string name, DataObject value) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileSaveOptionsProperty__SWIG_4(GeoString.getCPtr(temp_name), DataObject.getCPtr(value));
            return ret;
        }

        public FileSaveOptionsProperty(string name, DataObject value) : this(SwigConstructFileSaveOptionsProperty(name, value), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static IntPtr SwigConstructFileSaveOptionsProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileSaveOptionsProperty__SWIG_5(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
            return ret;
        }

        public FileSaveOptionsProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructFileSaveOptionsProperty(name, value, readOnly, notifyOnChange), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new owned native object from other's pointer. A null other reaches native code
        /// as a zero handle.
        /// </summary>
        public FileSaveOptionsProperty(FileSaveOptionsProperty other) : this(csharpprintheadlessPINVOKE.new_FileSaveOptionsProperty__SWIG_6(FileSaveOptionsProperty.getCPtr(other)), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Gets the native string for this object, throwing any stored native error before
        /// returning it.
        /// </summary>
        internal override string typeString() {
            string ret = csharpprintheadlessPINVOKE.FileSaveOptionsProperty_typeString(swigCPtr);
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override string propertyTypeString() {
            string ret = csharpprintheadlessPINVOKE.FileSaveOptionsProperty_propertyTypeString(swigCPtr);
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes other's native pointer to the native setFrom for this object, then rethrows any
        /// stored error.
        /// </summary>
        public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
            csharpprintheadlessPINVOKE.FileSaveOptionsProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
