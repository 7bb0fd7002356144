using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;


namespace ZwAuthHelpTools
{
    //Enumeration type that defines the Applications Resource type
    public enum EnumAppResourceType
    {
        RT_String = 0,	//Resource points to a string.
        RT_Image = 1,	//Resource points to an image.
        RT_Icon = 2,	//Resource points to an icon.
    }

    /// <summary>
    /// Loads a resource file, then looks up entries by name or ID and by type. Size is used for
    /// icons.
    /// </summary>
    public interface IAppResource
    {
        bool AddResourceFile(string sFileRes);

        object GetResource(string sRes, EnumAppResourceType type, System.Drawing.Size sSize);

    }

    /// <summary>
    /// Reads strings, icons and bitmaps from a resource DLL loaded as a data file (Windows).
    /// </summary>
    public class CAppDllResource : IAppResource
    {
        private const uint LOAD_LIBRARY_AS_DATAFILE = 0x00000002;
        private const uint IMAGE_BITMAP = 0;
        private const uint IMAGE_ICON = 1;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int LoadString(IntPtr hInstance, uint uID, char[] lpBuffer, int nBufferMax);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadImage(IntPtr hInst, string name, uint type, int cx, int cy, uint fuLoad);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        private IntPtr m_hModule = IntPtr.Zero;

        public bool AddResourceFile(string sFileRes)
        {
            m_hModule = LoadLibraryEx(sFileRes, IntPtr.Zero, LOAD_LIBRARY_AS_DATAFILE);
            return m_hModule != IntPtr.Zero;
        }

        /// <summary>
        /// A string comes back NUL-padded to the buffer's length, and empty when the ID is missing;
        /// an icon or image comes back as an ImageSource, or null when it is missing. Nothing is
        /// found when no file is loaded.
        /// </summary>
        public object GetResource(string sRes, EnumAppResourceType type, System.Drawing.Size sSize)
        {
            if (m_hModule == IntPtr.Zero)
                return null;

            switch (type)
            {
                case EnumAppResourceType.RT_String:
                    char[] buffer = new char[1024];
                    LoadString(m_hModule, uint.Parse(sRes), buffer, buffer.Length);
                    return new string(buffer);

                case EnumAppResourceType.RT_Icon:
                    IntPtr hIcon = LoadImage(m_hModule, sRes, IMAGE_ICON, sSize.Width, sSize.Height, 0);
                    if (hIcon == IntPtr.Zero)
                        return null;
                    try
                    {
                        return Imaging.CreateBitmapSourceFromHIcon(hIcon, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    }
                    finally
                    {
                        DestroyIcon(hIcon);
                    }

                case EnumAppResourceType.RT_Image:
                    IntPtr hBitmap = LoadImage(m_hModule, sRes, IMAGE_BITMAP, 0, 0, 0);
                    if (hBitmap == IntPtr.Zero)
                        return null;
                    try
                    {
                        return Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    }
                    finally
                    {
                        DeleteObject(hBitmap);
                    }
            }
            return null;
        }
    }
}
