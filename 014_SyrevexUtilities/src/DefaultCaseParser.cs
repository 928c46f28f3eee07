using System;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Reads and writes cases as XML files with XmlSerialize.
	/// </summary>
	/// <typeparam name="T">The type of case.</typeparam>
	public class DefaultCaseParser<T> : ICaseParser<T>
	{
		public bool Read(string FilePath, out T Obj)
		{
			try
			{
				Obj = XmlSerialize.FromFile<T>(FilePath);
				return true;
			}
			catch (Exception)
			{
				Obj = default(T);
				return false;
			}
		}

		public bool Write(string Dest, T Obj)
		{
			try
			{
				XmlSerialize.ToFile(Obj, Dest);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
