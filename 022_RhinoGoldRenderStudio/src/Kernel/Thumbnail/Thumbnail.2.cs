using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Assets;
using RhinoGoldRenderStudio.Kernel.Thumbnail.Interfaces;

namespace RhinoGoldRenderStudio.Kernel.Thumbnail
{
	/// <summary>
	/// Builds a preview bitmap for a file through the Windows shell. It uses the handler's
	/// thumbnail when there is one, and otherwise falls back to the file's icon.
	/// </summary>
	public class FileThumbnail
	{
		private Bitmap _Thumbnail;

		/// <summary>
		/// Rejects an empty name and negative sizes before any shell call. Zero sizes pass this
		/// check.
		/// </summary>
		public FileThumbnail(string szFileName, int cx, int cy)
		{
			if (string.IsNullOrEmpty(szFileName))
			{
				throw new ArgumentNullException(StringLookup.Get(20365));
			}
			if (cx < 0)
			{
				throw new ArgumentOutOfRangeException(StringLookup.Get(20386));
			}

			if (cy < 0)
			{
				throw new ArgumentOutOfRangeException(StringLookup.Get(20391));
			}

			this.Thumbnail = FileThumbnailFromPath(szFileName, cx, cy);
		}

		#region Thumbnail proprety
		public Bitmap Thumbnail
		{
			get { return this._Thumbnail; }
			set { this._Thumbnail = value; }
		}
		#endregion

		#region DllImports
		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		private static extern int SHGetDesktopFolder(out IShellFolder ppshf);

		[DllImport("shell32.dll", EntryPoint = "#157", CharSet = CharSet.Unicode)]
		private static extern IntPtr ILCreateFromPath([MarshalAs(UnmanagedType.LPTStr)] string lpszFileName);

		[DllImport("shell32.dll", EntryPoint = "#155", CharSet = CharSet.Unicode)]
		private static extern int ILFree(IntPtr pidl);

		[DllImport("shell32.dll", EntryPoint = "#18", CharSet = CharSet.Unicode)]
		private static extern IntPtr ILClone(IntPtr pidl);

		[DllImport("shell32.dll", EntryPoint = "#16", CharSet = CharSet.Unicode)]
		private static extern IntPtr ILFindLastID(IntPtr pidl);

		[DllImport("shell32.dll", EntryPoint = "SHGetFileInfoW", CharSet = CharSet.Unicode)]
		private static extern int SHGetFileInfo(string lpFileName, int dwFileAttributes, ref SHFILEINFO lpFileInfo, int inFlags, SHGFIFLAGS uFlags);

		[DllImport("user32.dll")]
		private static extern bool DestroyIcon(IntPtr hIcon);

		[DllImport("gdi32.dll")]
		private static extern bool DeleteObject(IntPtr hObject);
		#endregion

		/// <summary>
		/// Get The Shell Folder Which Contains The File, And The File's PIDL Relative To That Folder.
		/// </summary>
		/// <param name="pszFileName">The Filename.</param>
		/// <param name="pPidl">The Shell "Path" To The File (In The Form Of A PIDL).</param>
		private IShellFolder GetShellFolder(string pszFileName, ref IntPtr pPidl)
		{
			IShellFolder folderDesktop = null;
			string folderPath;
			int pchEaten = 0;
			IntPtr ptrFullPidl;
			Guid iidShellFolder = new Guid(StringLookup.Get(20065));

			int res = SHGetDesktopFolder(out folderDesktop);

			// A three-character name is treated as a drive root such as C:\. It is expanded to a
			// full path and parsed against a fixed folder string instead of a parent directory.
			if (pszFileName.Length == 3)
			{
				pszFileName = Path.GetFullPath(pszFileName);
				folderPath = StringLookup.Get(20138);
			}
			else
			{
				folderPath = Path.GetDirectoryName(pszFileName);
			}

			// Convert The Folder Path To a PIDL (pPidl)
			folderDesktop.ParseDisplayName(IntPtr.Zero, IntPtr.Zero, folderPath, out pchEaten, out pPidl, IntPtr.Zero);

			// The IShellFolder Interface Returned Represents The Folder Which Will Determine 
			// The Icon For The File
			IShellFolder folder = folderDesktop.BindToObject(pPidl, IntPtr.Zero, ref iidShellFolder);

			// The folder PIDL is freed once the folder object is bound. From this point pPidl is
			// reused for the file's own PIDL.
			ILFree(pPidl);

			// Create A New PIDL Relative To The Folder
			ptrFullPidl = ILCreateFromPath(pszFileName);
			// ILFindLastID points inside the full PIDL, so it is cloned before the full PIDL is
			// freed. The clone is what the caller must free later.
			pPidl = ILFindLastID(ptrFullPidl);
			pPidl = ILClone(pPidl);

			// We Also Need To Clean Up The PIDL Once We've Finished With It
			res = ILFree(ptrFullPidl);

			// Return The IShellFolder Object Representing The Folder Which Will Determine The Necessary Icon
			return folder;
		}

		/// <summary>
		/// Get The IExtractImage Interface For The File.
		/// </summary>
		/// <param name="shellFolder">The IShellFolder.</param>
		/// <param name="pPidl">The Shell "Path" To The File (In The Form Of A PIDL).</param>
		private IExtractImage GetExtractImage(IShellFolder shellFolder, IntPtr pPidl)
		{
			Guid iidExtractImage = new Guid(StringLookup.Get(20219));

			try
			{
				int res;

				if (pPidl != IntPtr.Zero)
				{
					object ppvOut = shellFolder.GetUIObjectOf(IntPtr.Zero, 1, ref pPidl, ref iidExtractImage, out res);

					return (IExtractImage)ppvOut;
				}
				else
				{
					return (IExtractImage)shellFolder.CreateViewObject(IntPtr.Zero, ref iidExtractImage);
				}
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Get The IExtractIcon Interface For The File.
		/// </summary>
		/// <param name="shellFolder">The IShellFolder.</param>
		/// <param name="pPidl">The Shell "Path" To The File (In The Form Of A PIDL).</param>
		private IExtractIcon GetExtractIcon(IShellFolder shellFolder, IntPtr pPidl)
		{
			Guid iidExtractIcon = new Guid(StringLookup.Get(20292));

			// The IExtractIcon Object Must Be Obtained Using GetUIObjectOf
			// With The PIDL As The Parameter.
			try
			{
				int res;

				if (pPidl != IntPtr.Zero)
				{
					return (IExtractIcon)shellFolder.GetUIObjectOf(IntPtr.Zero, 1, ref pPidl, ref iidExtractIcon, out res);
				}
				else
				{
					return (IExtractIcon)shellFolder.CreateViewObject(IntPtr.Zero, ref iidExtractIcon);
				}
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Tries a thumbnail first, then the handler's icon, then the associated icon from
		/// SHGetFileInfo. Every path produces a bitmap, and the PIDL is freed once at the end.
		/// </summary>
		private Bitmap FileThumbnailFromPath(string fileName, int width, int height)
		{
			int iColorDepth;
			int iIconFlags2;
			int iIconIndex = 0;

			IntPtr ptrPidl = IntPtr.Zero;
			IntPtr bufferBitmap = IntPtr.Zero;
			IntPtr ptrHIcon = IntPtr.Zero;

			SHFILEINFO info = new SHFILEINFO();

			Bitmap bmp = null;

			iColorDepth = 32;
			// 44 is passed both as the icon flags and, cast, as the image extraction flags.
			iIconFlags2 = 44;

			//
			// Get The Parent Folder Of The Object Which Determines The Icon (And Image)
			// 
			IShellFolder objFolder = GetShellFolder(fileName, ref ptrPidl);

			// Get The IExtractImage Object
			IExtractImage objExtract = GetExtractImage(objFolder, ptrPidl);

			if (objExtract == null)
			{
				#region Icon
				IExtractIcon objExtractIcon = GetExtractIcon(objFolder, ptrPidl);

				if (objExtractIcon != null)
				{
					StringBuilder pszIconFile = new StringBuilder(260);

					objExtractIcon.GetIconLocation(0, pszIconFile, 260, ref iIconIndex, ref iIconFlags2);

					// Complete The Icon Extraction - Extract The Icon From The File
					objExtractIcon.Extract(pszIconFile.ToString(), iIconIndex, ref bufferBitmap, ref ptrHIcon, width + 65536 * width);

					if (bufferBitmap == IntPtr.Zero)		// If The HIcon Has Not Yet Been Retrieved, Get The Associated Icon
					{
						SHGetFileInfo(fileName, 0, ref info, Marshal.SizeOf(info), SHGFIFLAGS.SHGFI_ICON | SHGFIFLAGS.SHGFI_OVERLAYINDEX);

						bmp = System.Drawing.Icon.FromHandle(info.hIcon).ToBitmap();
					}
					else
					{
						bmp = System.Drawing.Icon.FromHandle(bufferBitmap).ToBitmap();
						DestroyIcon(bufferBitmap);
					}
				}
				else
				{
					// If The IExtractIcon Object Cannot Be Obtained, Simply Get The Associated Icon
					SHGetFileInfo(fileName, 0, ref info, Marshal.SizeOf(info), SHGFIFLAGS.SHGFI_ICON | SHGFIFLAGS.SHGFI_OVERLAYINDEX);

					bmp = System.Drawing.Icon.FromHandle(info.hIcon).ToBitmap();
				}
				#endregion
			}
			else
			{
				#region Extract Thumbnail
				// Create The Size And Flag Parameters To Pass To The Thumb Extraction Method
				SIZE thumb = new SIZE();

				thumb.cx = width;
				thumb.cy = height;

				StringBuilder pszThumbFile = new StringBuilder(260);

				EIEIFLAG flags = (EIEIFLAG)iIconFlags2;

				int iPriority = 0;

				objExtract.GetLocation(pszThumbFile, pszThumbFile.Capacity, out iPriority, ref thumb, iColorDepth, ref flags);

				// A handler that throws during Extract is treated like one that returned no
				// bitmap, so the code falls through to the icon path.
				try
				{
					bufferBitmap = objExtract.Extract();
				}
				catch
				{
				}

				if (bufferBitmap == IntPtr.Zero)
				{
					IExtractIcon objExtractIcon = GetExtractIcon(objFolder, ptrPidl);

					if (objExtractIcon != null)
					{
						pszThumbFile = new StringBuilder(260);

						objExtractIcon.GetIconLocation(0, pszThumbFile, 260, ref iIconIndex, ref iIconFlags2);

						objExtractIcon.Extract(pszThumbFile.ToString(), iIconIndex, ref bufferBitmap, ref ptrHIcon, width + 65536 * width);

						if (bufferBitmap == IntPtr.Zero)
						{
							SHGetFileInfo(fileName, 0, ref info, Marshal.SizeOf(info), SHGFIFLAGS.SHGFI_ICON);

							bmp = System.Drawing.Icon.FromHandle(info.hIcon).ToBitmap();
						}
						else
						{
							bmp = System.Drawing.Icon.FromHandle(bufferBitmap).ToBitmap();
							DestroyIcon(bufferBitmap);
						}
					}
					else
					{
						SHGetFileInfo(fileName, 0, ref info, Marshal.SizeOf(info), SHGFIFLAGS.SHGFI_ICON);

						bmp = System.Drawing.Icon.FromHandle(info.hIcon).ToBitmap();
					}
				}
				else
				{
					// Image.FromHbitmap copies the pixels, so the HBITMAP itself is released
					// here.
					bmp = Image.FromHbitmap(bufferBitmap);
					DeleteObject(bufferBitmap);
				}
				#endregion
			}

			if (ptrHIcon != IntPtr.Zero)
			{
				DestroyIcon(ptrHIcon);
			}
			if (info.hIcon != IntPtr.Zero)
			{
				DestroyIcon(info.hIcon);
			}

			// We Also Need To Clean Up The PIDL
			ILFree(ptrPidl);

			return bmp; // it have to be disposed by caller
		}
	}

	public static class Thumbnail
	{
		/// <summary>
		/// Fixed 75 by 75 preview. Any exception, including the argument checks, gives false with
		/// image set to null. On true, the caller owns and must dispose the bitmap.
		/// </summary>
		public static bool CreateThumbNail(string fileToExtract, out Bitmap image)
		{
			image = null;

			try
			{
				FileThumbnail thumb = new FileThumbnail(fileToExtract, 75, 75);

				image = thumb.Thumbnail;
			}
			catch
			{
				return false;
			}

			return true;
		}
	}
}
