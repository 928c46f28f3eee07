/*
 * Wraps a native string object behind a handle so that managed code can build, query and edit it.
 * A managed string goes in by creating an empty owned instance and appending each UTF-16 code unit
 * through appendUChar. Results come back either as a new wrapper that does not own its pointer, or
 * as a managed string rebuilt one code unit at a time with length() and getChar(). After every
 * native call, an exception that the native side recorded is rethrown in managed code. Dispose
 * deletes the native object only when this wrapper owns it, and the finalizer goes through the
 * same path.
 */
namespace Syrevex.Print.Headless {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An instance is usable only while it holds a native pointer; after Dispose its handle is zero,
/// and every later method passes a zero pointer to native code.
/// </summary>
internal class GeoString : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot run
  /// partway through a call that uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is public, so code outside the class
  /// can change which wrapper deletes the object.
  /// </summary>
  public bool swigCMemOwn;

  /// <summary>
  /// The enum is sent to ellipsize as its integer value, so the member order fixes the numbers:
  /// EllipsisOnRight is 0, EllipsisOnLeft is 1 and EllipsisInMiddle is 2.
  /// </summary>
  public enum EllipsisMode {
    EllipsisOnRight,
    EllipsisOnLeft,
    EllipsisInMiddle
  }

  /// <summary>
  /// Adopts an existing native pointer and copies nothing. cMemoryOwn decides whether Dispose
  /// deletes it; the methods below pass false for the pointers the native side returns.
  /// </summary>
  public GeoString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so the native call receives a null pointer instead
  /// of throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GeoString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GeoString() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent calls, and the zero-handle check turns every call after the
  /// first into a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated or re-entrant call cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_GeoString(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a wrapper that
        // does not own its pointer also stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including when the handle was already zero, so the finalizer never
      // runs after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new empty native string owned by this wrapper; every conversion from a managed
  /// string starts from one of these.
  /// </summary>
  public GeoString() : this(csharpprintheadlessPINVOKE.new_GeoString__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Builds an owned temporary from arg0 one code unit at a time, passes it to GeoString constructor
/// 1 and returns the new pointer. A null or empty arg0 yields an empty string. For "ab",
/// appendUChar runs twice, with 97 and then 98. The temporary is not disposed here, so deleting its
/// native object is left to its finalizer.
/// </summary>
private static IntPtr SwigConstructGeoString(String arg0) {  GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(arg0))  for (int i = 0; i < arg0.Length; i++)  temp.appendUChar(arg0[i]);  return csharpprintheadlessPINVOKE.new_GeoString__SWIG_1(GeoString.getCPtr(temp)); }
  /// <summary>
  /// The static helper is needed because the temporary has to exist before the chained constructor
  /// runs. This wrapper owns the resulting pointer.
  /// </summary>
  public GeoString(String arg0) : this(SwigConstructGeoString(arg0), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer without taking ownership, then copies it into a managed string. The
  /// loop calls length() on every pass and getChar(i) at each index, so a result of n units costs
  /// about 2n+1 native calls. Casting each int code to char keeps only its low 16 bits.
  /// </summary>
  public static String fromLatin1(String arg0) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_fromLatin1(arg0), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// Uses the same native-to-managed copy as fromLatin1, applied to the pointer that
  /// GeoString_fromUtf8 returns.
  /// </summary>
  public static String fromUtf8(String arg0) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_fromUtf8(arg0), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// Uses the same copy loop, applied to the GeoString_fromWCharT result; nothing here deletes the
  /// native object.
  /// </summary>
  public static String fromWCharT(String arg0) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_fromWCharT(arg0), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// Returns a managed copy of the native space() result. The native object is not owned, so
  /// nothing here deletes it.
  /// </summary>
  public static String space() {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_space(), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// Unlike the other static factories, returns the wrapper itself. The caller works on the native
  /// object directly, and calling Dispose on this wrapper never deletes that object.
  /// </summary>
  public static GeoString scratch() {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_scratch(), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// Takes no instance: it calls GeoString_deleteString and then rethrows any pending native
  /// exception.
  /// </summary>
  public static void deleteString() {    csharpprintheadlessPINVOKE.GeoString_deleteString();    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();   }

  /// <summary>
  /// Converts arg0 into an owned temporary, as the string constructor does, and returns the native
  /// comparison result unchanged. A null arg0 is therefore compared as an empty string.
  /// </summary>
  public int compare(String arg0) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(arg0))  for (int i = 0; i < arg0.Length; i++)  temp.appendUChar(arg0[i]);  int tmpInt =  csharpprintheadlessPINVOKE.GeoString_compare(swigCPtr, GeoString.getCPtr(temp));    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  /// <summary>
  /// Converts the argument the same way as compare, but calls GeoString_compareRaw.
  /// </summary>
  public int compareRaw(String arg0) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(arg0))  for (int i = 0; i < arg0.Length; i++)  temp.appendUChar(arg0[i]);  int tmpInt =  csharpprintheadlessPINVOKE.GeoString_compareRaw(swigCPtr, GeoString.getCPtr(temp));    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  /// <summary>
  /// Every managed conversion loop in this class calls this on each pass, so a long string crosses
  /// into native code many times.
  /// </summary>
  public int length() {    int tmpInt =  csharpprintheadlessPINVOKE.GeoString_length(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  /// <summary>
  /// Changes this native object in place and returns nothing.
  /// </summary>
  public void empty() {    csharpprintheadlessPINVOKE.GeoString_empty(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();   }

  /// <summary>
  /// isNull and isEmpty are separate native queries; neither result is derived from the other in
  /// managed code.
  /// </summary>
  public bool isNull() {    bool tmpBoolean =  csharpprintheadlessPINVOKE.GeoString_isNull(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpBoolean; }

  public bool isEmpty() {    bool tmpBoolean =  csharpprintheadlessPINVOKE.GeoString_isEmpty(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpBoolean; }

  /// <summary>
  /// The index is passed on without any managed range check; the same holds for isNumber.
  /// </summary>
  public bool isSpace(int i) {    bool tmpBoolean =  csharpprintheadlessPINVOKE.GeoString_isSpace(swigCPtr, i);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpBoolean; }

  public bool isNumber(int i) {    bool tmpBoolean =  csharpprintheadlessPINVOKE.GeoString_isNumber(swigCPtr, i);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpBoolean; }

  /// <summary>
  /// Only the managed copy leaves this method. The wrapper around the native result does not own
  /// its pointer, so nothing here deletes that result.
  /// </summary>
  public String lower() {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_lower(swigCPtr), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// Takes the same conversion path as lower, over the GeoString_upper result.
  /// </summary>
  public String upper() {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_upper(swigCPtr), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// Returns a new wrapper without ownership around the pointer the native append returns, not this
  /// instance, so the result is never the same reference as this. A null or empty arg0 appends an
  /// empty temporary.
  /// </summary>
  public GeoString append(String arg0) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(arg0))  for (int i = 0; i < arg0.Length; i++)  temp.appendUChar(arg0[i]);  GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_append(swigCPtr, GeoString.getCPtr(temp)), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// idx is passed along with the converted str; native code decides how it selects a character.
  /// </summary>
  public GeoString appendChar(String str, int idx) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(str))  for (int i = 0; i < str.Length; i++)  temp.appendUChar(str[i]);  GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_appendChar(swigCPtr, GeoString.getCPtr(temp), idx), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// Every managed-to-native conversion in this class calls this once per code unit. A char
  /// argument converts implicitly to ushort, so the loops pass string elements directly.
  /// </summary>
  public GeoString appendUChar(ushort rc) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_appendUChar(swigCPtr, rc), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// Converts item the same way as append and again wraps the result without ownership.
  /// </summary>
  public GeoString addToList(String item) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(item))  for (int i = 0; i < item.Length; i++)  temp.appendUChar(item[i]);  GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_addToList(swigCPtr, GeoString.getCPtr(temp)), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// mode is sent as its integer, so EllipsisInMiddle is sent as 2. The three ellipsize overloads
  /// call three separate native entry points; no defaults are filled in here.
  /// </summary>
  public String ellipsize(int newLength, EllipsisMode mode, int numEllipsis) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_ellipsize__SWIG_0(swigCPtr, newLength, (int)mode, numEllipsis), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// Omits numEllipsis and leaves its value to the native entry point.
  /// </summary>
  public String ellipsize(int newLength, EllipsisMode mode) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_ellipsize__SWIG_1(swigCPtr, newLength, (int)mode), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// Omits both mode and numEllipsis.
  /// </summary>
  public String ellipsize(int newLength) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_ellipsize__SWIG_2(swigCPtr, newLength), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// The result comes back through the same per-character copy that lower uses.
  /// </summary>
  public String stripWhiteSpace() {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_stripWhiteSpace(swigCPtr), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// spaceChar is passed as a C# char; the overload without it leaves the replacement character to
  /// native code.
  /// </summary>
  public String simplifyWhiteSpace(char spaceChar) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_simplifyWhiteSpace__SWIG_0(swigCPtr, spaceChar), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  public String simplifyWhiteSpace() {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_simplifyWhiteSpace__SWIG_1(swigCPtr), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// cs is passed as a plain int whose meaning is set natively. As in every method that takes a
  /// String, a null str is sent as an empty string and never as a null pointer.
  /// </summary>
  public bool contains(String str, int cs) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(str))  for (int i = 0; i < str.Length; i++)  temp.appendUChar(str[i]);  bool tmpBoolean =  csharpprintheadlessPINVOKE.GeoString_contains__SWIG_0(swigCPtr, GeoString.getCPtr(temp), cs);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpBoolean; }

  public bool contains(String str) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(str))  for (int i = 0; i < str.Length; i++)  temp.appendUChar(str[i]);  bool tmpBoolean =  csharpprintheadlessPINVOKE.GeoString_contains__SWIG_1(swigCPtr, GeoString.getCPtr(temp));    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpBoolean; }

  /// <summary>
  /// start and end go to native code with no managed check. arg2 is converted like the other
  /// inputs, and the result is returned as a managed copy.
  /// </summary>
  public String replace(int start, int end, String arg2) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(arg2))  for (int i = 0; i < arg2.Length; i++)  temp.appendUChar(arg2[i]);  GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_replace(swigCPtr, start, end, GeoString.getCPtr(temp)), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// len is unsigned, so a negative length cannot be passed; the result is returned as a managed
  /// copy.
  /// </summary>
  public String truncate(uint len) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_truncate(swigCPtr, len), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// start and length are passed on unchanged; the result is copied back one code unit at a time.
  /// </summary>
  public String sub(int start, int length) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_sub(swigCPtr, start, length), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  public String right(int pos) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_right(swigCPtr, pos), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    string s = "";  for (int i = 0; i < tmpString.length(); i++) {    int ch = tmpString.getChar(i);    char c = (char) ch;    s += c;  }  return s; }

  /// <summary>
  /// The find overloads come in two kinds: String searches, which convert toFind into an owned
  /// temporary, and int searches, which send the code directly. The native index is returned
  /// unchanged.
  /// </summary>
  public int find(String toFind, int start) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(toFind))  for (int i = 0; i < toFind.Length; i++)  temp.appendUChar(toFind[i]);  int tmpInt =  csharpprintheadlessPINVOKE.GeoString_find__SWIG_0(swigCPtr, GeoString.getCPtr(temp), start);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  public int find(String toFind) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(toFind))  for (int i = 0; i < toFind.Length; i++)  temp.appendUChar(toFind[i]);  int tmpInt =  csharpprintheadlessPINVOKE.GeoString_find__SWIG_1(swigCPtr, GeoString.getCPtr(temp));    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  /// <summary>
  /// findLast follows the same pattern as find but calls its own native entry points.
  /// </summary>
  public int findLast(String toFind, int start) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(toFind))  for (int i = 0; i < toFind.Length; i++)  temp.appendUChar(toFind[i]);  int tmpInt =  csharpprintheadlessPINVOKE.GeoString_findLast__SWIG_0(swigCPtr, GeoString.getCPtr(temp), start);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  public int findLast(String toFind) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(toFind))  for (int i = 0; i < toFind.Length; i++)  temp.appendUChar(toFind[i]);  int tmpInt =  csharpprintheadlessPINVOKE.GeoString_findLast__SWIG_1(swigCPtr, GeoString.getCPtr(temp));    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  /// <summary>
  /// Searches for a single character code, so no temporary GeoString is built.
  /// </summary>
  public int find(int toFind, int start) {    int tmpInt =  csharpprintheadlessPINVOKE.GeoString_find__SWIG_2(swigCPtr, toFind, start);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  public int find(int toFind) {    int tmpInt =  csharpprintheadlessPINVOKE.GeoString_find__SWIG_3(swigCPtr, toFind);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  /// <summary>
  /// Builds two temporaries in argument order, first toReplace and then with. A null with is sent
  /// as an empty string, and the result is wrapped without ownership.
  /// </summary>
  public GeoString findAndReplace(String toReplace, String with) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(toReplace))  for (int i = 0; i < toReplace.Length; i++)  temp.appendUChar(toReplace[i]);  GeoString  temp0 = new GeoString();  if (!String.IsNullOrEmpty(with))  for (int i = 0; i < with.Length; i++)  temp0.appendUChar(with[i]);  GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_findAndReplace(swigCPtr, GeoString.getCPtr(temp), GeoString.getCPtr(temp0)), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// len is passed along with the converted str; native code decides how many leading characters
  /// are compared.
  /// </summary>
  public bool compareLeft(String str, int len) {    GeoString  temp = new GeoString();  if (!String.IsNullOrEmpty(str))  for (int i = 0; i < str.Length; i++)  temp.appendUChar(str[i]);  bool tmpBoolean =  csharpprintheadlessPINVOKE.GeoString_compareLeft(swigCPtr, GeoString.getCPtr(temp), len);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpBoolean; }

  /// <summary>
  /// Returns the code as an int; the conversion loops in this class cast it to char.
  /// </summary>
  public int getChar(int arg0) {    int tmpInt =  csharpprintheadlessPINVOKE.GeoString_getChar(swigCPtr, arg0);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  /// <summary>
  /// code is an int, wider than one UTF-16 unit, and it is not narrowed before the native call.
  /// </summary>
  public void setChar(int arg0, int code) {    csharpprintheadlessPINVOKE.GeoString_setChar(swigCPtr, arg0, code);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();   }

  /// <summary>
  /// The one-argument erase calls its own native entry point instead of passing a default count.
  /// </summary>
  public void erase(int loc) {    csharpprintheadlessPINVOKE.GeoString_erase__SWIG_0(swigCPtr, loc);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();   }

  public void erase(int loc, int num) {    csharpprintheadlessPINVOKE.GeoString_erase__SWIG_1(swigCPtr, loc, num);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();   }

  public int toInt() {    int tmpInt =  csharpprintheadlessPINVOKE.GeoString_toInt(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpInt; }

  public double toDouble() {    double tmpDouble =  csharpprintheadlessPINVOKE.GeoString_toDouble(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpDouble; }

  /// <summary>
  /// Unlike the conversion loops, latin1 and utf8 receive a managed string directly from the
  /// interop layer.
  /// </summary>
  public String latin1() {    string tmpString =  csharpprintheadlessPINVOKE.GeoString_latin1(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  public String utf8() {    string tmpString =  csharpprintheadlessPINVOKE.GeoString_utf8(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// str wraps an opaque pointer. Its native address is passed together with len, and the returned
  /// pointer is wrapped without ownership.
  /// </summary>
  public GeoString setUCS2(SWIGTYPE_p_unsigned_short str, int len) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_setUCS2__SWIG_0(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(str), len), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  public GeoString setUCS2(SWIGTYPE_p_unsigned_short str) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_setUCS2__SWIG_1(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(str)), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// str is marshalled by the interop layer, not converted through appendUChar as the other String
  /// arguments are.
  /// </summary>
  public GeoString setChars(String str, int len) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_setChars__SWIG_0(swigCPtr, str, len), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  public GeoString setChars(String str) {   GeoString tmpString = new GeoString(csharpprintheadlessPINVOKE.GeoString_setChars__SWIG_1(swigCPtr, str), false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpString; }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the returned wrapper does not own the buffer, so
  /// nothing here frees it.
  /// </summary>
  public SWIGTYPE_p_unsigned_short ucs2() {    IntPtr cPtr =  csharpprintheadlessPINVOKE.GeoString_ucs2(swigCPtr);    SWIGTYPE_p_unsigned_short tmpSWIGTYPE_p_unsigned_short = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();    return tmpSWIGTYPE_p_unsigned_short; }

  /// <summary>
  /// Acts on this instance only and returns nothing; any pending native exception is rethrown.
  /// </summary>
  public void setTmp() {    csharpprintheadlessPINVOKE.GeoString_setTmp(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();   }

}

}
