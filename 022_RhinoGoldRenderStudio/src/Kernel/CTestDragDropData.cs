/*
 * Carries a drag payload between a drag source and drop targets: a string, an optional file, a
 * user-file flag and a library material. Only the string survives serialization: GetObjectData
 * writes it under "string", and the protected constructor reads it back. After such a round trip
 * the file and material are null and the flag is false.
 */
using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace RhinoGoldRenderStudio.Kernel
{
	[Serializable()]
	public class CTestDragDropData : ISerializable
	{
		private String _file;
		private Boolean _isUserFile;
		private String _string;

		public CTestDragDropData( String sDragString)
		{
			_string = sDragString;
		}

		/// <summary>
		/// Leaves the string null, which DragDropTarget rejects until SetDragString is called.
		/// </summary>
		public CTestDragDropData()
		{
		}


		protected CTestDragDropData( SerializationInfo info, StreamingContext context )
		{
			_string = info.GetString("string");
		}

		public String DragString
		{
			get
			{
				return _string;
			}
		}

		/// <summary>
		/// Same field as GetUserfile.
		/// </summary>
		public String DragUserFile
		{
			get
			{
				return _file;
			}
		}

		/// <summary>
		/// The library material dragged from the jewellery plug-in's materials panel. Like the file, it is not
		/// serialized.
		/// </summary>
		public EvroTra.Materials.RhinoGoldMaterial RgMaterial { get; set; }

		/// <summary>
		/// Same field as IsUserfile; set only through SetUserFileOn.
		/// </summary>
		public Boolean DragIsUserFile
		{
			get
			{
				return _isUserFile;
			}
		}

		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("string", _string);
		}

		public void SetDragString( String sDragString )
		{
			_string = sDragString;
		}

		public void SetFile( String file )
		{
			_file = file;
		}

		public void SetUserFileOn( Boolean b )
		{
			_isUserFile = b;
		}

		public Boolean IsUserfile()
		{
			return _isUserFile;
		}

		public String GetUserfile()
		{
			return _file;
		}
	}
}
