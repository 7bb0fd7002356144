/*
 * Shows the license agreement as a dialog whose buttons set DialogResult, false for Close and true
 * for Print; WPF allows this only when the window was opened with ShowDialog, as About does.
 */
using System.Windows;

namespace ZwAppAuthManagedWnd
{
    /// <summary>
    /// EULA.xaml 的交互逻辑
    /// </summary>
    public partial class EULA : Window
    {
        public EULA()
        {
            // globe style
            Resources.MergedDictionaries.Add(ZwAuthStyle.GetResource());

            InitializeComponent();
        }

        #region EULA界面事件处理
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void ButtonPrint_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }


        #endregion
    }
}
