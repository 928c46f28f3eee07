using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EvroTra.Geometry
{
	/// <summary>
	/// Used for advanced gemstone settings to match a serialised region file.
	/// </summary>
	[Serializable]
	internal class Regions
	{
		/// <summary>
		/// Region class parameterless constructor.
		/// </summary>
		public Regions()
		{
			// Lists start empty so a new region already counts as holding size data.
			Diam = new List<double>();
			Size = new List<string>();
		}

		/// <summary>
		/// Region class parametered constructor.
		/// </summary>
		/// <param name="path">Path to load the file from.</param>
		public Regions(string path)
		{
			// The binder limits which types the file may hold; any other type makes Deserialize
			// throw.
			var formatter = new BinaryFormatter { Binder = new RegionsBinder() };
			// If reading or the cast throws, the stream is not closed and the exception reaches
			// the caller.
			Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			var obj = formatter.Deserialize(stream);
			stream.Close();
			var region = (Regions) obj;

			Name = region.Name;
			// The lists are taken by reference from the loaded object, not copied.
			Size = region.Size;
			Diam = region.Diam;
		}

		/// <summary>
		/// The name of the region file.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The gemstone sizes contained in this region.
		/// </summary>
		public List<string> Size { get; set; }

		/// <summary>
		/// The gemstone diameters contained in this region.
		/// </summary>
		public List<double> Diam { get; set; }

		/// <summary>
		/// Serialises this region.
		/// </summary>
		/// <param name="path">Path to save the region.</param>
		/// <returns>True if successful, false otherwise.</returns>
		public bool TrySave(string path)
		{
			try
			{
				// Saving is refused only when Size is null; an empty list is still written.
				if (!HasSizeData()) {
					return false;
				}

				var formatter = new BinaryFormatter();
				// FileMode.Create truncates any existing file at this path before writing.
				Stream stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
				formatter.Serialize(stream,this);
				stream.Close();
				return true;
			}
			catch (Exception)
			{
				// Every failure is reduced to false and the exception is dropped.
				var exceptionsClass = MethodBase.GetCurrentMethod().DeclaringType;

				return false;
			}
		}

		/// <summary>
		/// Checks if this region holds a size list.
		/// </summary>
		/// <returns>False if the size list is null, true otherwise.</returns>
		public bool HasSizeData()
		{
			return Size != null;
		}

		/// <summary>
		/// Restricts deserialisation of region files to the types a region is made of.
		/// </summary>
		private sealed class RegionsBinder : SerializationBinder
		{
			private static readonly Type[] AllowedTypes =
			{
				typeof(Regions),
				typeof(List<string>),
				typeof(List<double>),
				typeof(string[]),
				typeof(double[])
			};

			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (var type in AllowedTypes)
				{
					// Only the full type name is compared; the assembly name is ignored.
					if (type.FullName == typeName) return type;
				}

				throw new SerializationException("Unexpected type in region file: " + typeName);
			}
		}
	}
}
