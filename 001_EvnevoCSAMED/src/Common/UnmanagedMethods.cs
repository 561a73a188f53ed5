using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Evnevo.CSAMED.Common
{
    /// <summary>
    /// iniファイルを読み込みするための関数
    /// </summary>
    internal class UnmanagedMethods
    {
        /// <summary>Retrieves information about an object in the file system, such as a file, folder, directory, or drive root.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            /// <summary>Handle to the icon that represents the file. You are responsible for freeing this icon when you no longer need it.</summary>
            public IntPtr hIcon;

            /// <summary>Index of the icon image within the system image list.</summary>
            public int iIcon;

            /// <summary>An array of values that indicates the attributes of the file object. For information about these values, see the IShellFolder::GetAttributesOf method.</summary>
            public int dwAttributes;

            /// <summary>A string that contains the name of the file as it appears in the Microsoft Windows Shell, or the path and file name of the file that contains the icon representing the file.</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;

            /// <summary>A string that describes the type of file.</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        /// <summary>Possible flags for the SHGetFileInfo method.</summary>
        public enum ShellFileInfoFlags : int
        {
            /// <summary>Retrieve the handle to the icon that represents the file and the index of the icon within the system image list. The handle is copied to the hIcon member of the structure specified by psfi, and the index is copied to the iIcon member.</summary>
            SHGFI_ICON = 0x000000100,     // get icon
            /// <summary>Retrieves the display name for the file that contains the specified name. The name is copied to the szDisplayName member of the structure specified by psfi. The returned display name uses the long file name, if there is one, rather than the 8.3 form of the file name. Note that the display name can be affected by settings such as whether extensions are shown.</summary>
            SHGFI_DISPLAYNAME = 0x000000200,     // get display name
            /// <summary>Retrieves the string that describes the file type.</summary>
            SHGFI_TYPENAME = 0x000000400,     // get type name
            /// <summary>Retrieve the item attributes. The attributes are copied to the dwAttributes member of the structure specified in the psfi parameter. These are the same attributes that are obtained from IShellFolder::GetAttributesOf.</summary>
            SHGFI_ATTRIBUTES = 0x000000800,     // get attributes
            /// <summary>Retrieve the name of the file that contains the icon representing the file specified by pszPath, as returned by the IExtractIcon::GetIconLocation method of the file's icon handler. Also retrieve the icon index within that file. The name of the file containing the icon is copied to the szDisplayName member of the  structure specified by psfi. The icon's index is copied to that structure's iIcon member.</summary>
            SHGFI_ICONLOCATION = 0x000001000,     // get icon location
            /// <summary>Retrieve the type of the executable file if pszPath identifies an executable file. The information is packed into the return value. Use the standard macros defined in Winbase.h to obtain this information.</summary>
            SHGFI_EXETYPE = 0x000002000,     // return exe type
            /// <summary>Retrieve the index of a system image list icon. If successful, the index is copied to the iIcon member of psfi. The return value is a handle to the system image list. Only those images whose indices are successfully copied to iIcon are valid. Attempting to access other images in the system image list will result in undefined behavior.</summary>
            SHGFI_SYSICONINDEX = 0x000004000,     // get system icon index
            /// <summary>Modify SHGFI_ICON, causing the function to add the link overlay to the file's icon. The SHGFI_ICON flag must also be set.</summary>
            SHGFI_LINKOVERLAY = 0x000008000,     // put a link overlay on icon
            /// <summary>Modify SHGFI_ICON, causing the function to blend the file's icon with the system highlight color. The SHGFI_ICON flag must also be set.</summary>
            SHGFI_SELECTED = 0x000010000,     // show icon in selected state
            /// <summary>Modify SHGFI_ATTRIBUTES to indicate that the dwAttributes member of the SHFILEINFO structure at psfi contains the specific attributes that are desired. These attributes are passed to IShellFolder::GetAttributesOf. If this flag is not specified, 0xFFFFFFFF is passed to IShellFolder::GetAttributesOf, requesting all attributes. This flag cannot be specified with the SHGFI_ICON flag.</summary>
            SHGFI_ATTR_SPECIFIED = 0x000020000,     // get only specified attributes
            /// <summary>Retrieves the shell-size icon. If SHGFI_SHELLICONSIZE is also set, the icon is resized to the specified size.</summary>
            SHGFI_LARGEICON = 0x000000000,     // get large icon
            /// <summary>Retrieve the small icon. This icon is 16x16 pixels by default. You can change the size of this icon by calling the SHGetImageList, Shell_AddToImageListBitmapHBITMAP, Shell_AddToImageListBitmapHICON, and Shell_AddToImageListMasked methods.</summary>
            SHGFI_SMALLICON = 0x000000001,     // get small icon
            /// <summary>Retrieve the open icon, which is an alternate look used (for example, to show that the folder's contents are displayed in a File Explorer window, or to show that the drive is open in a Windows Explorer window). Specify this value in combination with the SHGFI_ICON or SHGFI_SYSICONINDEX value. The system maintains an image list for each size of icon, and each image list contains twice as many images as there are at any given time for the icon type. For example, the system normally contains both a closed and an open folder in its list of small icons. A call to this function returns a handle to the small image list and an index for the requested icon. An application that wants to show the open icon can blend the icon with the image of its choice, using the image list function ImageList_Draw with the ILD_BLEND50 flag, or another image list function such as ImageList_DrawEx.</summary>
            SHGFI_OPENICON = 0x000000002,     // get open icon
            /// <summary>Retrieves a shell-sized icon. If this flag is not specified the function sizes the icon according to the system metric values. If both SHGFI_SHELLICONSIZE and SHGFI_SYSICONINDEX are specified, the function ignores SHGFI_SHELLICONSIZE.</summary>
            SHGFI_SHELLICONSIZE = 0x000000004,     // get shell size icon
            /// <summary>Indicate that pszPath is the address of an ITEMIDLIST structure rather than a path name.</summary>
            SHGFI_PIDL = 0x000000008,     // pszPath is a pidl
            /// <summary>Indicates that the function should not attempt to access the file specified by pszPath. Rather, it should act as if the file specified by pszPath exists with the file attributes passed in dwFileAttributes. This flag cannot be combined with the SHGFI_ATTRIBUTES, SHGFI_EXETYPE, or SHGFI_PIDL flags.</summary>
            SHGFI_USEFILEATTRIBUTES = 0x000000010,     // use passed dwFileAttribute
        }


        /// <summary>Retrieves information about an object in the file system, such as a file, folder, directory, or drive root.</summary>
        /// <param name="filePath">A pointer to a null-terminated string of maximum length MAX_PATH that contains the path and file name. Both absolute and relative paths are valid. If the uFlags parameter includes the SHGFI_PIDL flag, this parameter must be the address of an ITEMIDLIST (PIDL) structure that contains the list of item identifiers that uniquely identifies the file within the Shell's namespace. The PIDL must be a fully qualified PIDL. Relative PIDLs are not allowed.</param>
        /// <param name="fileAttributes">A combination of one or more file attribute flags (FILE_ATTRIBUTE_ values as defined in Winnt.h). If uFlags does not include the SHGFI_USEFILEATTRIBUTES flag, this parameter is ignored.</param>
        /// <param name="fileInfo">The address of a SHFILEINFO structure to receive the file information.</param>
        /// <param name="countBytesFileInfo">The size, in bytes, of the SHFILEINFO structure pointed to by the psfi parameter.  Be careful when calculating this size. If you set this value to be the output of the sizeof operator, make sure to align memory accordingly. </param>
        /// <param name="flags">The flags that specify the file information to retrieve.</param>
        /// <returns>Returns a value whose meaning depends on the uFlags parameter.</returns>
        [DllImport("Shell32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr SHGetFileInfo(string filePath, int fileAttributes, out SHFILEINFO fileInfo, int countBytesFileInfo, ShellFileInfoFlags flags);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, int nSize, string lpFileName);

        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt", CharSet = CharSet.Unicode)]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        [DllImport("LinkMsg.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern Int64 DispMsgHWND (IntPtr pParent, [MarshalAs(UnmanagedType.LPStr)] string pCaption, [MarshalAs(UnmanagedType.LPStr)] string pErrMsg, uint lStyle, Int32 lMsgCode, bool bLinkHyj, Int32 lDispID, [MarshalAs(UnmanagedType.LPStr)] string pSerial, [MarshalAs(UnmanagedType.LPStr)] string pSymbol);

        public static Int64 MessageBox(IntPtr pParent, string pCaption, string pErrMsg, MessageBoxButtons button, MessageBoxIcon icon, Int64 lMsgCode, bool bLinkHyj, Int64 lDispID, string pSerial, string pSymbol)
        {
            uint lStyle = (uint)button + (uint)icon;
            return DispMsgHWND(pParent, pCaption, pErrMsg, lStyle, (int)lMsgCode, bLinkHyj, (int)lDispID, pSerial, pSymbol);
        }
    }
}
