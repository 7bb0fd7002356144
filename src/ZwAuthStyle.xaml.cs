using System.Windows;

namespace ZwAppAuthManagedWnd
{
    /// <summary>
    /// Style shared by the dialogs, merged into each window's resources.
    /// </summary>
    public partial class ZwAuthStyle : ResourceDictionary
    {
        public ZwAuthStyle()
        {
            InitializeComponent();
        }

        public static ResourceDictionary GetResource()
        {
            return new ZwAuthStyle();
        }
    }
}
