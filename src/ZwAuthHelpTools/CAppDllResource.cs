using System.Drawing;
using System.Windows;
using System.Windows.Media;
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
}
