using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
/// <summary>
/// Public interface for reading a customized Property
/// </summary>
public interface IProperty {
///<summary>
/// The name of the property
/// </summary>
  string Name { get; }
/// <summary>
/// String identifier that can be used by a GUI to locate an IPropertyController
/// </summary>
  string TypeString { get; }
/// <summary>
/// Specifies whether the Property can only be read
/// </summary>
  bool IsReadOnly{ get; }
/// <summary>
/// Specifies whether the Property gets written to files
/// </summary>
  bool IsPersistable { get; }
/// <summary>
/// Allows GUI to initialize slider-bars.  When adding IComparable Properties to
/// a DataObject, the generic type T in MinProperty and MaxProperty should be the
/// same as T in the Property static method for IComparable.  In the case of GC
/// properties, the value is always a const char* and an IPropertyController should
/// be added which attaches to syrevex_Control and has a typeString of "str".
/// </summary>
  object Value { get; }
/// <summary>
/// Allows GUI to initialize slider-bars.  When adding IComparable Properties to
/// a DataObject, the generic type T in MinProperty and MaxProperty should be the
/// same as T in the Property static method for IComparable
/// </summary>
  object Max { get; }
/// <summary>
/// Allows GUI to initialize slider-bars.  When adding IComparable Properties to
/// a DataObject, the generic type T in MinProperty and MaxProperty should be the
/// same as T in the Property static method for IComparable
/// </summary>
  object Min { get; }

}

}
