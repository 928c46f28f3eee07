/*
 * Wraps a native file-open-options property so managed code can create, copy, query and release it
 * through csharpprintheadlessPINVOKE. The public constructors that take no pointer each get a
 * native pointer, either directly or from a static helper that first copies the name into a
 * GeoString. They then chain to the pointer constructor with ownership set to true. Instance
 * methods pass swigCPtr to native code and then rethrow any exception the native side stored.
 * Dispose runs when called directly or from the finalizer, and deletes the native object at most
 * once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
    public class FileOpenOptionsProperty : ObjectProperty
    {
        /// <summary>
        /// Pointer to the native object as this derived type, kept apart from the upcast pointer
        /// held by the base class. HandleRef keeps this wrapper from being collected while a native
        /// call that uses it is running.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the upcast form of cPtr while cPtr itself is stored here. cMemoryOwn
        /// decides whether Dispose deletes the native object.
        /// </summary>
        public FileOpenOptionsProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.FileOpenOptionsPropertyUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// a managed exception being raised here.
        /// </summary>
        public static HandleRef getCPtr(FileOpenOptionsProperty obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~FileOpenOptionsProperty()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    // Only an owning wrapper deletes the native object. Clearing the flag first
                    // means a repeated call cannot delete it again.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        csharpprintheadlessPINVOKE.delete_FileOpenOptionsProperty(this.swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls skip this block, and makes
                    // getCPtr return a null pointer for a disposed wrapper.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Stops the finalizer from running Dispose again after an explicit call.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public FileOpenOptionsProperty() : this(csharpprintheadlessPINVOKE.new_FileOpenOptionsProperty__SWIG_0(), true)
        {
            // This check runs only after the chained constructor has stored the new pointer, so an
            // error from native construction is thrown from the constructor body.
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copies name into a new GeoString one char at a time. For "ab", appendUChar gets 'a' and
        /// then 'b'; a null or empty name leaves the GeoString empty. The returned pointer becomes
        /// owned by the wrapper built from it.
        /// </summary>
        private static IntPtr SwigConstructFileOpenOptionsProperty(string name, bool readOnly) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileOpenOptionsProperty__SWIG_1(GeoString.getCPtr(temp_name), readOnly);
            return ret;
        }

        public FileOpenOptionsProperty(string name, bool readOnly) : this(SwigConstructFileOpenOptionsProperty(name, readOnly), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static IntPtr SwigConstructFileOpenOptionsProperty(string name) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileOpenOptionsProperty__SWIG_2(GeoString.getCPtr(temp_name));
            return ret;
        }

        public FileOpenOptionsProperty(string name) : this(SwigConstructFileOpenOptionsProperty(name), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses the same name copying, and passes value by its native pointer together with the
        /// read-only flag.
        /// </summary>
        private static IntPtr SwigConstructFileOpenOptionsProperty(string name, DataObject value, bool readOnly) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileOpenOptionsProperty__SWIG_3(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly);
            return ret;
        }

        public FileOpenOptionsProperty(string name, DataObject value, bool readOnly) : this(SwigConstructFileOpenOptionsProperty(name, value, readOnly), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static IntPtr SwigConstructFileOpenOptionsProperty(string name, DataObject value) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileOpenOptionsProperty__SWIG_4(GeoString.getCPtr(temp_name), DataObject.getCPtr(value));
            return ret;
        }

        public FileOpenOptionsProperty(string name, DataObject value) : this(SwigConstructFileOpenOptionsProperty(name, value), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static IntPtr SwigConstructFileOpenOptionsProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
            GeoString temp_name = new GeoString();
            if (!string.IsNullOrEmpty(name))
              for (int i = 0; i < name.Length; i++)
                temp_name.appendUChar(name[i]);
            IntPtr ret = csharpprintheadlessPINVOKE.new_FileOpenOptionsProperty__SWIG_5(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
            return ret;
        }

        public FileOpenOptionsProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructFileOpenOptionsProperty(name, value, readOnly, notifyOnChange), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new owned native object from other's pointer. A null other is sent as a zero
        /// handle through getCPtr.
        /// </summary>
        public FileOpenOptionsProperty(FileOpenOptionsProperty other) : this(csharpprintheadlessPINVOKE.new_FileOpenOptionsProperty__SWIG_6(FileOpenOptionsProperty.getCPtr(other)), true)
        {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the string the native side produces for this object. Any error stored during the
        /// call is thrown before the result is returned.
        /// </summary>
        internal override string typeString() {
            string ret = csharpprintheadlessPINVOKE.FileOpenOptionsProperty_typeString(swigCPtr);
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override string propertyTypeString() {
            string ret = csharpprintheadlessPINVOKE.FileOpenOptionsProperty_propertyTypeString(swigCPtr);
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hands other's native pointer to the native setFrom for this object, then rethrows any
        /// stored error.
        /// </summary>
        public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
            csharpprintheadlessPINVOKE.FileOpenOptionsProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
