/*
 * Modal prompt that asks whether to retry or skip and reports the choice through getActOpt after
 * it closes. The message comes from the caller or, when that is empty, from the localized default.
 * Long messages enlarge the window, and a custom resource DLL may supply the icon. m_ActOpt starts
 * at 0, so closing the window any other way reports Close.
 */
using System;
using System.Windows;
using System.Windows.Media;
using ZwAppAuthManagedWnd.Properties;

namespace ZwAppAuthManagedWnd
{
    /// <summary>
    /// Retry.xaml 的交互逻辑
    /// </summary>
    public partial class Retry : Window
    {
        // this is the options that this window return:
        // 0: close window, this may due to time out here.
        // 1: retry
        // 2: skip
        private enum ActOpt
        {
            Close = 0,
            Retry = 1,
            Skip = 2,
        }

        private int m_ActOpt;

        public ZwAppAuthManagedWrapper.CAppAuthMWCppWrapper wrapperObj = new ZwAppAuthManagedWrapper.CAppAuthMWCppWrapper();
        public Retry(string strMsg)
        {
            // globe style
            Resources.MergedDictionaries.Add(ZwAuthStyle.GetResource());
            InitializeComponent();

            //Global Font
            try
            {
                // A null Culture throws here and is swallowed, keeping the default font; Japanese
                // cultures switch to Arial.
                if (ZwAppAuthResources.Culture.Name.ToLower() == "ja" || ZwAppAuthResources.Culture.Name.ToLower() == "ja-jp")
                {
            		this.FontFamily = new FontFamily("Arial");
                }
            }
            catch (Exception) { }

            MessageInfo.Text = ZwAppAuthResources.ID_Retry_Msg;
            if (!String.IsNullOrEmpty(strMsg))
            {
                MessageInfo.Text = strMsg;
            }

            ResetWindow(MessageInfo.Text);


            try
            {

                // The icon is looked up only when the wrapper names a custom resource file;
                // failures leave the default icon.
                if (!String.IsNullOrEmpty(wrapperObj.ReturnAppCustomResFileName()))
                {
                   ZwCustomRes resObj = new ZwCustomRes();

                        // load Icon
                    object icon = resObj.GetOEMIcon("IDI_ZWCAD_OEM_AUTHDIALOG_TITLE_LOGO", new System.Drawing.Size(48, 48));
                    if (icon != null)
                            Icon = icon as System.Windows.Media.ImageSource;
                }
            }
            catch (Exception) { }
        }


        private void ButtonSkip_Click(object sender, RoutedEventArgs e)
        {
            m_ActOpt = (int)ActOpt.Skip;
            Close();
        }

        private void ButtonRetry_Click(object sender, RoutedEventArgs e)
        {
            m_ActOpt = (int)ActOpt.Retry;
            Close();
        }


        public int getActOpt()
        {
            return m_ActOpt;
        }

        private void ResetWindow(string strMessage)
        {
            int iCount = strMessage.Length;
            // Messages of 150 characters or more get a 420 by 300 window; a 149-character message
            // keeps the size from the XAML.
            if (iCount >= 150)
            {
                this.Width = 420;
                this.Height = 300;
            }
        }
    }
}
