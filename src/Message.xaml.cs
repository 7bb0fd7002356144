/*
 * Shows the given text in a window that uses the shared dialog style; the OK button just closes
 * it.
 */
using System.Windows;

namespace ZwAppAuthManagedWnd
{
    /// <summary>
    /// Message.xaml 的交互逻辑
    /// </summary>
    public partial class Message : Window
    {
        public Message(string strMsg)
        {
            // globe style
            Resources.MergedDictionaries.Add(ZwAuthStyle.GetResource());
            // The style is merged first so that it is already in Resources while the window's XAML
            // loads.
            InitializeComponent();

            MessageInfo.Text = strMsg;
        }

        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
