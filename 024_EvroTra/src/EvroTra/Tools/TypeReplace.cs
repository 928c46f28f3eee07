/*
 * Stores a Type by its ToString name and resolves it with Type.GetType, which returns null when
 * that name cannot be found.
 */
using System;
using System.Runtime.Serialization;

namespace EvroTra.Tools
{
	[DataContract]
	internal class TypeReplace
	{
		[DataMember]
		internal string TypeName;

		internal TypeReplace (Type type)
		{
			TypeName = type.ToString ();
		}

		internal static Type ToType (TypeReplace replace)
		{
			return Type.GetType (replace.TypeName);
		}
	}
}
