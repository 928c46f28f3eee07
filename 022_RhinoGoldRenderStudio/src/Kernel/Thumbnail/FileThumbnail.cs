/*
 * Produces a preview bitmap for a file path through the Windows Shell. GetIShellFolder resolves
 * the folder that holds the file and a PIDL for the file relative to that folder. GetThumbNail
 * first asks that folder for an IExtractIcon object and extracts a bitmap at the requested size.
 * If that object or bitmap is missing, GetFromIconExtractor asks for an IExtractImage object and
 * extracts an icon. SHGetFileInfoW is the last fallback. Every unmanaged PIDL, bitmap and icon
 * handle is released once a managed Bitmap has been made from it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using EmbeddedStrings;
using RhinoGoldRenderStudio.Kernel.Thumbnail.Interfaces;

namespace RhinoGoldRenderStudio.Kernel.Thumbnail
{
    /// <summary>
    /// The bitmap is built once by the constructor; the setter can replace it later.
    /// </summary>
    public class FileThumbnail
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Bitmap thumbnail;

        public Bitmap Thumbnail
        {
            get => thumbnail;
            set => thumbnail = value;
        }

        #region P/INVOKE STRUCTS AND ENUMS
        //SHGetFileInfo function: http://msdn.microsoft.com/en-us/library/windows/desktop/bb762179(v=vs.85).aspx
        
        #region COMS
        [DllImport("shell32.dll", EntryPoint = "SHGetDesktopFolder", CharSet = CharSet.Unicode)]
        static extern int SHGetDesktopFolder(out IShellFolder ppshf);

        /// <summary>
        /// Lists from ILCreateFromPath and ILClone must be released with ILFree. ILFindLastID
        /// returns a pointer into an existing list, so it is not freed on its own.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "#157", CharSet = CharSet.Unicode)]
        static extern IntPtr ILCreateFromPath([MarshalAs(UnmanagedType.LPTStr)] string path);
        [DllImport("shell32.dll", EntryPoint = "#155", CharSet = CharSet.Unicode)]
        static extern int ILFree(IntPtr pidl);
        [DllImport("shell32.dll", EntryPoint = "#18", CharSet = CharSet.Unicode)]
        static extern IntPtr ILClone(IntPtr pidl);
        [DllImport("shell32.dll", EntryPoint = "#16", CharSet = CharSet.Unicode)]
        static extern IntPtr ILFindLastID(IntPtr pidl);
        #endregion

        #region FileAttributesFLAGS
        /// <summary>
        /// With SHGFI_ICON, an icon handle is written into ShellFileInfo.hIcon, and the caller must
        /// release it with DestroyIcon.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfoW", CharSet = CharSet.Unicode)]
        static extern int SHGetFileInfoW(string pszPath,
            int dwFileAttributes,
            ref ShellFileInfo psfi,
            int cbSizeFileInfo,
            SHGFIFLAGS uFlags);

        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        static extern bool DeleteObject(IntPtr hObject);

        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        static extern bool DestroyIcon(IntPtr hIcon);

        #endregion

        #endregion

        /// <summary>
        /// Only negative sizes are rejected, so zero passes. An empty name throws
        /// ArgumentNullException just as null does.
        /// </summary>
        public FileThumbnail(string szFileName, int cx, int cy)
        {
            if (String.IsNullOrEmpty(szFileName)) 
                throw new ArgumentNullException("szFileName");
            if (cx < 0) 
                throw new ArgumentOutOfRangeException(EmbeddedStringTable.ReadString(20104));
            if (cy < 0)
                throw new ArgumentOutOfRangeException(EmbeddedStringTable.ReadString(20109));
            Thumbnail = GetThumbNail(szFileName, cx, cy);
        }

        /// <summary>
        /// Returns the shell folder that holds the file and, through pidlFile, a single-item PIDL
        /// relative to that folder. The caller owns that PIDL and must free it.
        /// </summary>
        private IShellFolder GetIShellFolder(string strFileName, ref IntPtr pidlFile)
        {
            IShellFolder deskTopFolder = null;
            IShellFolder childFolder = null;
            string fullFilePath;
            string folder;
            int iEaten = 0;
            IntPtr filePidl;
            Guid iidShellFolder = new Guid(EmbeddedStringTable.ReadString(19783));

            // Get Desktop IShellFolder;
            //Desktop is the root folder in an object namespace. All folders are children of the  desktop folder.
            int ret = SHGetDesktopFolder(out deskTopFolder);
            //The desktop folder can translate paths, used below
            
            if (strFileName.Length == 3)
            {
                //In case of the path is a drive like C:\, you must provide the ending \ and no file name!
                strFileName = Path.GetFullPath(strFileName);
                folder = @"C:\";
                fullFilePath = strFileName;
            }
            else
            {
                // For C:\Models\ring.3dm, the folder parsed below is C:\Models.
                folder = Path.GetDirectoryName(strFileName);
                fullFilePath = Path.GetFileName(strFileName);
            }

            // pidlFile briefly holds the folder's desktop-relative PIDL, which BindToObject needs
            // to reach the folder object.
            deskTopFolder.ParseDisplayName(IntPtr.Zero, IntPtr.Zero, folder, out iEaten, out pidlFile, IntPtr.Zero);
            // The pidl the ParseDisplayName function returns is relative to the desktop folder, so we need to bind it to the IShellFolder for the containing folder
            childFolder = deskTopFolder.BindToObject(pidlFile, IntPtr.Zero, ref iidShellFolder);
            // Freed once the folder object is bound; pidlFile is reused below for the file item.
            ILFree(pidlFile);

            // Take the last item of the file's full pidl, relative to the containing folder
            filePidl = ILCreateFromPath(strFileName);
            // This points inside filePidl, so it is cloned before filePidl is freed; otherwise the
            // returned PIDL would point at released memory.
            pidlFile = ILFindLastID(filePidl);
            pidlFile = ILClone(pidlFile);
            ILFree(filePidl);
            return childFolder;
        }

        /// <summary>
        /// A non-zero PIDL asks the folder for the interface on that one item; a zero PIDL asks the
        /// folder itself. Any COM failure or failed cast yields null, which sends the caller to a
        /// fallback.
        /// </summary>
        private IExtractIcon GetIExtractIcon(IShellFolder childFolder, IntPtr filePidl)
        {
            Guid iid = new Guid(EmbeddedStringTable.ReadString(19937));
            try
            {
                if (filePidl != IntPtr.Zero)
                {
                    int reserved;
                    return (IExtractIcon)childFolder.GetUIObjectOf(IntPtr.Zero, 1, ref filePidl, ref iid, out reserved);
                }
                return (IExtractIcon)childFolder.CreateViewObject(IntPtr.Zero, ref iid);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup as GetIExtractIcon, for the other interface; a null result makes
        /// GetFromIconExtractor drop to SHGetFileInfoW.
        /// </summary>
        private IExtractImage GetIExtractImage(IShellFolder childFolder, IntPtr filePidl)
        {
            Guid iid = new Guid(EmbeddedStringTable.ReadString(20010));
            try
            {
                if (filePidl != IntPtr.Zero)
                {
                    int reserved;
                    return (IExtractImage)childFolder.GetUIObjectOf(IntPtr.Zero, 1, ref filePidl, ref iid, out reserved);
                }
                return (IExtractImage)childFolder.CreateViewObject(IntPtr.Zero, ref iid);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The same cacheThumbNail value goes to GetLocation as flags and to the icon fallback as
        /// its flags argument.
        /// </summary>
        private Bitmap GetThumbNail(string strFileName, int width, int height)
        {
            int datasizewidth = 32;
            int cacheThumbNail = 44;
            IntPtr pidl = IntPtr.Zero;
            IntPtr iExtrascHbit = IntPtr.Zero;
            Bitmap wu;
            var qq = GetIShellFolder(strFileName, ref pidl);
            // try to get the thumbnail.
            var xx = GetIExtractIcon(qq, pidl);
            if (xx == null)
            {
                wu = GetFromIconExtractor(qq, pidl, strFileName, width, cacheThumbNail, SHGFIFLAGS.SHGFI_ICON | SHGFIFLAGS.SHGFI_OVERLAYINDEX);
            }
            else
            {
                ThumbnailSize size = new ThumbnailSize();
                size.cx = width;
                size.cy = height;
                StringBuilder path = new StringBuilder(260);

                EIEIFLAG uFlag = (EIEIFLAG)cacheThumbNail;
                int priorty = 0;
                // The requested size reaches the extractor only through this call, so it must come
                // before Extract; its return value is not read.
                int result = xx.GetLocation(path, path.Capacity, out priorty, ref size, datasizewidth, ref uFlag);
                try
                {
                    // A failure here is swallowed, so the handle stays zero and the icon fallback
                    // runs without the overlay flag.
                    iExtrascHbit = xx.Extract();
                }
                catch
                {
                }
                if (iExtrascHbit == IntPtr.Zero)
                    wu = GetFromIconExtractor(qq, pidl, strFileName, width, cacheThumbNail, SHGFIFLAGS.SHGFI_ICON);
                else
                {
                    // Once the managed bitmap is built, the GDI bitmap handle is deleted so it
                    // does not leak.
                    wu = Image.FromHbitmap(iExtrascHbit);
                    DeleteObject(iExtrascHbit);
                }
            }
            // Frees the cloned PIDL from GetIShellFolder on every path that reaches here.
            ILFree(pidl);
            return wu;
        }

        /// <summary>
        /// flags is passed by reference to GetIconLocation and may be overwritten there.
        /// </summary>
        private Bitmap GetFromIconExtractor(IShellFolder childFolder, IntPtr pidl, string strFileName, int width, int flags, SHGFIFLAGS fallbackFlags)
        {
            var ww = GetIExtractImage(childFolder, pidl);
            if (ww == null)
                return GetFromShellFile(strFileName, fallbackFlags); //if not extracted, call the unmanaged way

            var path = new StringBuilder(260);
            int iconIndex = 0;
            IntPtr largeIcon = IntPtr.Zero;
            IntPtr smallIcon = IntPtr.Zero;
            ww.GetIconLocation(0, path, 260, ref iconIndex, ref flags);
            // Packs width into both 16-bit halves of the size argument. For 75, that is 75 +
            // 4,915,200 = 4,915,275, or 0x004B004B.
            ww.Extract(path.ToString(), iconIndex, ref largeIcon, ref smallIcon, width + 65536 * width);
            // Only the large icon is used, so the small one is released straight away.
            if (smallIcon != IntPtr.Zero)
                DestroyIcon(smallIcon);
            if (largeIcon == IntPtr.Zero)
                return GetFromShellFile(strFileName, fallbackFlags);
            // ToBitmap produces a managed bitmap, after which the icon handle can be destroyed.
            Bitmap largeBitmap = Icon.FromHandle(largeIcon).ToBitmap();
            DestroyIcon(largeIcon);
            return largeBitmap;
        }

        private Bitmap GetFromShellFile(string strFileName, SHGFIFLAGS flags)
        {
            ShellFileInfo info = new ShellFileInfo(); //out file info
            // The icon handle written to info.hIcon belongs to this method and is destroyed after
            // conversion.
            SHGetFileInfoW(strFileName, 0, ref info, Marshal.SizeOf(info), flags);
            Bitmap iconBitmap = Icon.FromHandle(info.hIcon).ToBitmap(); //extract the system icon as bitmap
            DestroyIcon(info.hIcon);
            return iconBitmap;
        }
    }
}
