using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Syrevex.Shared.Interop;

namespace Syrevex.Shared.Interop.Converters
{
    /// <summary>
    /// A class of static members used to convert between native Syrevex interop
    /// types and .NET standard types.
    /// </summary>
    [DebuggerStepThrough]
    public class ConvertNative
    {
        /// <summary>
        /// Converts the value contained in a native byte-layout string (GeoCString) to
        /// a string.
        /// </summary>
        /// <param name="str">
        /// The string to convert.
        /// </param> 
        /// <returns>
        /// An instance of the string with the result.
        /// </returns>
        public static unsafe string ToString(GeoCString * str)
        {
            // elems is widened through long so the pointer cast works in both 32- and 64-bit
            // processes. The text is read up to the first zero byte.
            return Marshal.PtrToStringAnsi(new IntPtr((long) str->elems));
        }
        /// <summary>
        /// Converts the value contained in a native byte-layout string (GeoString) to
        /// a string.
        /// </summary>
        /// <param name="str">
        /// The string to convert.
        /// </param> 
        /// <returns>
        /// An instance of the string with the result.
        /// </returns>
        public static unsafe string ToString(GeoString * str)
        {
            // c_str is read as a 16-bit buffer up to its first zero char.
            return Marshal.PtrToStringUni(new IntPtr(str->c_str()));
        }
        /// <summary>
        /// Converts a native byte-layout string (unsigned short [] terminated by '\0')
        /// to a .NET string.
        /// </summary>
        /// <param name="s"> 
        /// A pointer to the string to convert.
        /// </param>
        /// <returns>
        /// A .NET string with the result.
        /// </returns>
        public static unsafe string ToString(ushort* s, int len)
        {
            // Reads exactly len chars, so embedded zeros are kept and no terminator is needed. For
            // example, len 3 gives a 3-char string.
            return Marshal.PtrToStringUni(new IntPtr(s), len);
        }
        /// <summary>
        /// Converts a null-terminated string (unsigned short []) to its 
        /// .NET string equivalent.
        /// </summary>
        /// <param name="s"> A pointer to the string to convert.</param>
        /// <returns> A .NET string with the result.</returns>
        public static unsafe string ToString(ushort* s)
        {
            return Marshal.PtrToStringUni(new IntPtr((void*)s));
        }
        /// <summary>
        /// Converts a native byte-layout string (char [], 16-bit unicode) to
        /// a .NET string.
        /// </summary>
        /// <param name="s"> 
        /// A pointer to the string to convert.
        /// </param>
        /// <returns>
        /// A .NET string with the result.
        /// </returns>
        public static unsafe string ToString(char * s, int len)
        {
            // Exactly len chars are read, with no terminator required.
            return Marshal.PtrToStringUni(new IntPtr(s), len);
        }
        /// <summary>
        /// Converts a null-terminated char* string (16-bit unicode) to
        /// a .NET string.
        /// </summary>
        /// <param name="s"> 
        /// A pointer to the string to convert.
        /// </param>
        /// <returns>
        /// A .NET string with the result.
        /// </returns>
        public static unsafe string ToString(char * s)
        {
            // Reads up to the first zero char, so s must be null-terminated.
            return Marshal.PtrToStringUni(new IntPtr(s));
        }
        /// <summary>
        /// Converts a null-terminated sbyte* string (8-bit ANSI) 
        /// to its .NET string equivalent.
        /// </summary>
        /// <param name="s"> 
        ///   A pointer to the string to convert.
        /// </param>
        /// <returns> A .NET string with the result.</returns>
        public static unsafe string ToString(sbyte * s)
        {
            // Bytes are decoded with the system ANSI code page up to the first zero byte.
            return Marshal.PtrToStringAnsi(new IntPtr(s));
        }
        /// <summary>
        /// Converts a .NET string to a null-terminated 16-bit unicode
        /// string (char *) in unmanaged memory.
        /// </summary>
        /// <param name="str"> 
        /// The .NET string to convert.
        /// </param>
        /// <returns> 
        /// A pointer to the marhsaled string.
        /// </returns>
        public static unsafe char * ToHGlobalUnicode(String str)
        {
            IntPtr ip = Marshal.StringToHGlobalUni(str);
            return (char *) ip.ToPointer();
        }
        /// <summary>
        /// Same ownership rule as ToHGlobalUnicode: the caller frees the block with
        /// Marshal.FreeHGlobal.
        /// </summary>
        public static unsafe sbyte * ToHGlobalAnsi(String str)
        {
            IntPtr ip = Marshal.StringToHGlobalAnsi(str);
            return (sbyte *) ip.ToPointer();
        }
        /// <summary>
        /// Converts a .NET string to a native byte-layout string (GeoString).
        /// </summary>
        /// <param name="str">
        /// The .NET string to convert.
        /// </param>
        /// <param name="geostr">
        /// A pointer to the native byte-layout string that receives the result.
        /// </param>
        public static unsafe void ToGeoString(String str, GeoString * geostr)
        {
            IntPtr ip = Marshal.StringToHGlobalUni(str);
            char * s = (char *) ip.ToPointer();
            // The copy must finish before the block is freed below, since assign reads from this
            // buffer. The -1 length is passed as is, and the buffer carries a terminator from
            // StringToHGlobalUni.
            geostr->assign((ushort *) s, -1);
            IntPtr ip2 = new IntPtr(s);
            // Freeing here is only sound once assign has taken its own copy; geostr must not keep
            // this pointer.
            Marshal.FreeHGlobal(ip2);
        }
        public static unsafe void ToGeoCString(String str, GeoCString * geocstr)
        {
            IntPtr ip = Marshal.StringToHGlobalAnsi(str);
            sbyte * s = (sbyte *) ip.ToPointer();
            // As in ToGeoString, the ANSI block is freed right after assign, so geocstr must hold
            // its own copy of the bytes.
            geocstr->assign(s);
            IntPtr ip2 = new IntPtr(s);
            Marshal.FreeHGlobal(ip2);
        }
    }
    
    /// <summary>
    /// A class that converts an 8-bit ANSI null-terminated string (sbyte*)
    /// to a .NET string.
    /// </summary>
    /// <remarks>
    /// This class is obsolete. Use ConvertNative.ToString() instead.
    /// </remarks>
    [DebuggerStepThrough]
    [ObsoleteAttribute("Use the static methods of the ConvertNative class.")]
    public class AnsiToString
    {
        private String string_;
        /// <summary>
        /// Constructs an AnsiToString string converter.
        /// </summary>
        /// <param name="s">The string to convert.</param>
        public unsafe AnsiToString(sbyte * s)
        {
            IntPtr ip = new IntPtr(s);
            string_ = Marshal.PtrToStringAnsi(ip);
        }
        /// <summary>
        /// Returns the converted string.
        /// </summary>
        /// <returns> 
        /// An instance of System.String containing the converted result.
        /// </returns>
        public String value()
        {
            return string_;
        }
    }
    /// <summary>
    /// A class that converts a .NET string to an 8-bit null-terminated
    /// ANSI string (char*).
    /// </summary>
    [DebuggerStepThrough]
    public class StringToAnsi : IDisposable
    {
        private IntPtr ip_;
        /// <summary>
        /// Constructs a .NET string to 8-bit ANSI text converter.
        /// </summary>
        /// <param name="str">
        ///   The string to convert.
        /// </param>
        public StringToAnsi(String str)
        {
            // Allocates unmanaged memory that only Dispose releases. There is no finalizer, so
            // skipping Dispose leaks the block.
            ip_ = Marshal.StringToHGlobalAnsi(str);
        }
        /// <summary>
        /// Returns the converted string.
        /// </summary>
        /// <returns>
        /// A pointer with the result.
        /// </returns>
        public unsafe sbyte * value()
        {
            return (sbyte *) ip_.ToPointer();
        }
        private void set(String str)
        {
            // Overwrites ip_ without freeing the earlier block.
            ip_ = Marshal.StringToHGlobalAnsi(str);
        }
        protected virtual
        void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The block came from StringToHGlobalAnsi in the constructor or set. Resetting to
                // zero afterwards means a repeated Dispose frees a null pointer.
                Marshal.FreeHGlobal(ip_);
                ip_ = IntPtr.Zero;
            }

        }
       public void Dispose()
       {
            Dispose(true);
            // There is no finalizer in this class, so this call only stops finalization that a
            // derived class might add.
            GC.SuppressFinalize(this);
       }

    }
    /// <summary>
    /// A class that converts a .NET string to a 16-bit unicode null-terminated
    /// text string (char*).
    /// </summary>
    [DebuggerStepThrough]
    public class StringToUnicode : IDisposable
    {
        private IntPtr ip_;
        /// <summary>
        /// Constructs a .NET string to 16-bit unicode text converter.
        /// </summary>
        /// <param name="str">
        ///   The string to convert.
        /// </param>
        public StringToUnicode(String str)
        {
            // Allocates unmanaged memory that only Dispose releases, with no finalizer as a
            // fallback.
            ip_ = Marshal.StringToHGlobalUni(str);
        }
        /// <summary>
        /// Returns the converted string.
        /// </summary>
        /// <returns>
        /// A pointer with the result.
        /// </returns>
        public unsafe char * value()
        {
            return (char *) ip_.ToPointer();
        }
        private void set(String str)
        {
            // Overwrites ip_ without freeing the earlier block.
            ip_ = Marshal.StringToHGlobalUni(str);
        }
        protected virtual
        void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The block came from StringToHGlobalUni. Once it is freed, any pointer already
                // returned by value() is dangling.
                Marshal.FreeHGlobal(ip_);
                ip_ = IntPtr.Zero;
            }

        }
       public void Dispose()
       {
            Dispose(true);
            GC.SuppressFinalize(this);
       }

    }
    /// <summary>
    /// A class that converts a 16-bit unicode null terminated string (char*)
    /// to a .NET string.
    /// </summary>
    /// <remarks>
    /// This class is obsolete. Use ConvertNative.ToString() instead.
    /// </remarks>
    [DebuggerStepThrough]
    [ObsoleteAttribute("Use the static methods of the ConvertNative class.")]
    public class UnicodeToString
    {
        private String string_;
        /// <summary>
        /// Constructs a 16-bit unicode to .NET string converter.
        /// </summary>
        /// <param name="s"> 
        ///   The string to convert.
        /// </param>
        public unsafe UnicodeToString(ushort * s)
        {
            IntPtr ip = new IntPtr(s);
            string_ = Marshal.PtrToStringUni(ip);
        }
        public unsafe UnicodeToString(char * s)
        {
            IntPtr ip = new IntPtr(s);
            string_ = Marshal.PtrToStringUni(ip);
        }
        /// <summary>
        /// Returns the value of the string as an instance of System.String.
        /// </summary>
        public String value()
        {
            return string_;
        }
    }
    /// <summary>
    /// A class which converts from a native Syrevex GeoString 
    /// to a .NET string.
    /// </summary>
    /// <remarks>
    /// This class is obsolete. Use ConvertNative.ToString() instead.
    /// </remarks>
    [DebuggerStepThrough]
    [ObsoleteAttribute("Use the static methods of the ConvertNative class.")]
    public unsafe class GeoStringToString 
    {
        String value_;
        /// <summary>
        /// Constructs a converter object from a GeoString to a .NET String type.
        /// </summary>
        /// <param name="str">The native GeoString to convert.</param>
        public GeoStringToString(GeoString * str)
        {
            // Goes through the ushort* overload, which reads c_str up to its first zero char.
            value_ = ConvertNative.ToString(str->c_str());
        }
        /// <summary>
        /// Returns the converted native string as an instance of type System.string.
        /// </summary>
        /// <returns>The string converted from the native type.</returns>
        public String value()
        {
            return value_;
        }
        /// <summary>
        /// SpecialName on op_FunctionCall marks it as a call operator for languages that honour it.
        /// It returns the same value as value().
        /// </summary>
        [SpecialName]
        public String op_FunctionCall()
        {
            return value_;
        }
    }

    /// <summary>
    /// A class which converts a .NET string to a native Syrevex GeoString 
    /// implementation type. 
    /// </summary>
    /// <remarks>
    /// This class is obsolete. Use ConvertNative.ToGeoString() instead.
    /// </remarks>
    [ObsoleteAttribute("Use the static methods of the ConvertNative class.")]
    [DebuggerStepThrough]
    public unsafe class StringToGeoString : IDisposable
    {
        GeoString * value_;
        /// <summary>
        /// Constructs a converter object that converts a .NET string to 
        /// a native Syrevex library GeoString.
        /// </summary>
        /// <param name="str">
        /// An instance of System.String to convert.
        /// </param>
        public StringToGeoString(String str)
        {
            GeoString * s;
            GeoString * t = (GeoString *) GeoString.Allocate((ulong) sizeof(GeoString));
            bool constructed = false;
            try
            {
                // Allocation and construction are separate steps. If Construct throws, constructed
                // stays false and the raw block is freed in finally, so a half-built object never
                // leaks.
                s = (t != null) ? GeoString.Construct(t) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Only reached when Construct threw; t may be null here if Allocate failed.
                    GeoString.Free(t);
                }
            }
            // If Allocate returned null, s is null and is passed to ToGeoString, which writes
            // through it.
            value_ = s;
            ConvertNative.ToGeoString(str, s);
       }
        protected virtual
		void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Tear down in reverse order of creation: destroy the constructed object, then
                // free its raw block.
                GeoString * s = value_;
                if (s != null)
                {
                    s->destroy();
                    GeoString.Free(s);
                    // Clearing the field makes a second Dispose call skip the destroy and free.
                    value_ = null;
                }
            }

        }
       public void Dispose()
       {
            Dispose(true);
            GC.SuppressFinalize(this);
       }

    }
}
