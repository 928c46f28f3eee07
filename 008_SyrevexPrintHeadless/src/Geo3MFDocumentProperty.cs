/*
 * Wraps a native 3MF document property object behind a managed proxy derived from ObjectProperty.
 * Each constructor overload first builds the native object through a static helper that copies the
 * managed name into a GeoString. It then chains to the pointer constructor, which hands the upcast
 * pointer to the base and keeps the original pointer in swigCPtr. Every native call is followed by
 * a check of the P/Invoke layer's pending exception, which is rethrown in managed code. This class
 * frees the native object only when this proxy owns it, and it clears ownership before freeing.
 */
namespace Syrevex.Print.Headless {
    using CSharpSystem = System;
public
    class Geo3MFDocumentProperty : ObjectProperty {
        /// <summary>
        /// Pointer to the native object as this derived type; the base class receives a separately
        /// upcast pointer, so the two must refer to the same native instance.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Create an instance of Geo3MFDocumentProperty from a native C++ pointer
        /// </summary>
        /// <param name = "cPtr">Pointer to C++ native instance of Syrevex.Print.Headless.Geo3MFDocumentProperty</param>
        /// <param name = "cMemoryOwn">true if you want to memory managed (garbage collected) version of Syrevex.Print.Headless.Geo3MFDocumentProperty</param>
        public Geo3MFDocumentProperty(System.IntPtr cPtr, bool cMemoryOwn) : 
                base(csharpprintheadlessPINVOKE.Geo3MFDocumentPropertyUpcast(cPtr), cMemoryOwn) {
            // HandleRef ties the pointer to this proxy, so the proxy is not collected while a
            // native call using the handle is still running.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Get the pointer to the underlying native C++ instance
        /// </summary>
        /// <param name = "obj">C# proxy instance</param>
        /// <returns>Pointer to C++ native instance of Syrevex.Print.Headless.Geo3MFDocumentProperty</returns>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Geo3MFDocumentProperty obj) {
            // A null proxy maps to a zero pointer instead of throwing, so null arguments reach
            // native code as a null pointer.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer and an explicit Dispose share one path, so cleanup is written once.
        /// </summary>
        ~Geo3MFDocumentProperty() {
            Dispose();
        }
        /// <summary>
        /// Dispose of the underlying native C++ instance 
        /// </summary>
        public override void Dispose() {
            // Locking keeps a user Dispose and a finalizer Dispose from both deleting, and
            // swigCMemOwn is cleared before the delete so a repeat call skips it.
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        csharpprintheadlessPINVOKE.delete_Geo3MFDocumentProperty(swigCPtr);
                    }
                    // The handle is zeroed even for non-owned pointers, so a second Dispose skips
                    // the native part and goes straight to base.Dispose.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Once disposed, the finalizer no longer needs to run for this object.
                CSharpSystem.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The proxy owns the new native object; if native construction recorded an exception, it
        /// is thrown here after the proxy already holds the returned pointer.
        /// </summary>
        public Geo3MFDocumentProperty() : this(csharpprintheadlessPINVOKE.new_Geo3MFDocumentProperty__SWIG_0(), true) {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static System.IntPtr SwigConstructGeo3MFDocumentProperty(string name, bool readOnly) {
            // Copies the name one UTF-16 code unit at a time, so "ab" yields appendUChar('a') and
            // then appendUChar('b'). A null name leaves the GeoString empty, and a character
            // outside the basic plane arrives as two separate surrogate units.
            GeoString geoString_name = new GeoString();
            if (name != null)
              for (int i = 0; i < name.Length; i++) {
              geoString_name.appendUChar(name[i]);
            }
            // The GeoString's pointer is passed as a HandleRef, which keeps geoString_name alive
            // for the duration of the native call.
            return csharpprintheadlessPINVOKE.new_Geo3MFDocumentProperty__SWIG_1(GeoString.getCPtr(geoString_name), readOnly);
        }

        public Geo3MFDocumentProperty(string name, bool readOnly) : this(SwigConstructGeo3MFDocumentProperty(name, readOnly), true) {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static System.IntPtr SwigConstructGeo3MFDocumentProperty(string name) {
            GeoString geoString_name = new GeoString();
            if (name != null)
              for (int i = 0; i < name.Length; i++) {
              geoString_name.appendUChar(name[i]);
            }
            return csharpprintheadlessPINVOKE.new_Geo3MFDocumentProperty__SWIG_2(GeoString.getCPtr(geoString_name));
        }

        public Geo3MFDocumentProperty(string name) : this(SwigConstructGeo3MFDocumentProperty(name), true) {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The name copy is the same as above, and value is passed as the native pointer returned
        /// by DataObject.getCPtr.
        /// </summary>
        private static System.IntPtr SwigConstructGeo3MFDocumentProperty(string name, Syrevex.Print.Headless.DataObject value, bool readOnly) {
            GeoString geoString_name = new GeoString();
            if (name != null)
              for (int i = 0; i < name.Length; i++) {
              geoString_name.appendUChar(name[i]);
            }
            return csharpprintheadlessPINVOKE.new_Geo3MFDocumentProperty__SWIG_3(GeoString.getCPtr(geoString_name), Syrevex.Print.Headless.DataObject.getCPtr(value), readOnly);
        }

        public Geo3MFDocumentProperty(string name, Syrevex.Print.Headless.DataObject value, bool readOnly) : this(SwigConstructGeo3MFDocumentProperty(name, value, readOnly), true) {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        private static System.IntPtr SwigConstructGeo3MFDocumentProperty(string name, Syrevex.Print.Headless.DataObject value) {
            GeoString geoString_name = new GeoString();
            if (name != null)
              for (int i = 0; i < name.Length; i++) {
              geoString_name.appendUChar(name[i]);
            }
            return csharpprintheadlessPINVOKE.new_Geo3MFDocumentProperty__SWIG_4(GeoString.getCPtr(geoString_name), Syrevex.Print.Headless.DataObject.getCPtr(value));
        }

        public Geo3MFDocumentProperty(string name, Syrevex.Print.Headless.DataObject value) : this(SwigConstructGeo3MFDocumentProperty(name, value), true) {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// In this widest overload, notifyOnChange is forwarded as-is along with readOnly; the
        /// shorter overloads call different native constructors instead of filling in values here.
        /// </summary>
        private static System.IntPtr SwigConstructGeo3MFDocumentProperty(string name, Syrevex.Print.Headless.DataObject value, bool readOnly, bool notifyOnChange) {
            GeoString geoString_name = new GeoString();
            if (name != null)
              for (int i = 0; i < name.Length; i++) {
              geoString_name.appendUChar(name[i]);
            }
            return csharpprintheadlessPINVOKE.new_Geo3MFDocumentProperty__SWIG_5(GeoString.getCPtr(geoString_name), Syrevex.Print.Headless.DataObject.getCPtr(value), readOnly, notifyOnChange);
        }

        public Geo3MFDocumentProperty(string name, Syrevex.Print.Headless.DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructGeo3MFDocumentProperty(name, value, readOnly, notifyOnChange), true) {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The new proxy owns the result of the native copy call, whatever the ownership of other;
        /// a null other is passed as a zero pointer.
        /// </summary>
        public Geo3MFDocumentProperty(Geo3MFDocumentProperty other) : this(csharpprintheadlessPINVOKE.new_Geo3MFDocumentProperty__SWIG_6(Geo3MFDocumentProperty.getCPtr(other)), true) {
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native type name; any native error is rethrown before the value reaches the
        /// caller.
        /// </summary>
        internal override string typeString() {
            string ret = csharpprintheadlessPINVOKE.Geo3MFDocumentProperty_typeString(swigCPtr);
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same pattern as typeString, reading the property type name from the native object.
        /// </summary>
        public override string propertyTypeString() {
            string ret = csharpprintheadlessPINVOKE.Geo3MFDocumentProperty_propertyTypeString(swigCPtr);
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Copies state from another property into this native object through its opaque pointer
        /// wrapper, and errors surface as a thrown pending exception.
        /// </summary>
        public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
            csharpprintheadlessPINVOKE.Geo3MFDocumentProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
            if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
