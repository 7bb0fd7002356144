/*
 * Trial-license dialog that stores the user's choice in m_ActOpt for the caller to read with
 * getActOpt after it closes. The constructor applies the shared style, switches Japanese cultures
 * to Arial and loads a title icon and banner from the custom resource DLL, ignoring failures. OK
 * checks the typed code's first four characters against a fixed version. The activate link
 * launches ZwAuthHost.exe from the program folder. Bad input gets an error shadow and border that
 * clear once the box holds non-blank text.
 */
using System;
using System.Windows;
using System.Diagnostics;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using ZwAppAuthManagedWnd.Properties;

namespace ZwAppAuthManagedWnd
{
    /// <summary>
    /// VerifyTrial.xaml 的交互逻辑
    /// </summary>
    public partial class VerifyTrial : Window
    {
        // this is the options that this window return:
        // 0: close window, this may due to time out here.
        // 1: Verify
        // 2: Active
        private enum ActOpt
        {
            Close = 0,
            Verify = 1,
            Active = 2
        }

        /// <summary>
        /// Defaults to 0 (Close), which is what the caller reads if the window is closed without a
        /// button.
        /// </summary>
        private int m_ActOpt;
        public VerifyTrial()
        {
            // globe style
            Resources.MergedDictionaries.Add(ZwAuthStyle.GetResource());

            InitializeComponent();

            //Global Font
            try
            {
                if (ZwAppAuthResources.Culture.Name.ToLower() == "ja" || ZwAppAuthResources.Culture.Name.ToLower() == "ja-jp")
                {
            		    this.FontFamily = new FontFamily("Arial");
                }
            }
            catch { }

            try
            {
                // No custom file name check is made here, unlike About and Retry, so ZwCustomRes
                // may fall back to the culture-folder DLL path.
                ZwCustomRes resObj = new ZwCustomRes();

                object icon = resObj.GetOEMIcon("IDI_ZWCAD_OEM_TRIAL_TITLE_LOGO", new System.Drawing.Size(24, 24));
                if (icon != null)
                    Icon = icon as System.Windows.Media.ImageSource;

                object image = resObj.GetOEMImage("IDI_ZWCAD_OEM_TRIAL_DIALOG_LOGO");
                if (image != null)
                    Trial_ImageBanner.Source = image as System.Windows.Media.ImageSource;

            }
            catch { }

        }


        #region verifytrial 界面事件处理
        private void Hl_GetTrialLic_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The link target is read from ZwGetTrial's Tag and handed to Process.Start; any
                // failure is ignored.
                Process.Start(ZwGetTrial.Tag.ToString());
            }
            catch { }
        }

        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            m_ActOpt = (int)ActOpt.Close;
            Close();
        }


        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            string str = tb_InputTrial.Text.Trim();
            string str2 = "";

            // Codes shorter than four characters after trimming are marked as errors before the
            // prefix check.
            if (str.Length >= 4)
                str2 = str.Substring(0, 4);
            else
            {
                SetErrorBoxEffect(tb_InputTrial);
                return;
            }

            string vernumber = "2017";


            // A code whose first four characters are not "2017" shows the version warning modally
            // over this window and marks the box, e.g. "2016ABCD" is refused.
            if (str2 != vernumber)
            {
                string sMsg = ZwAppAuthResources.ID_TrialVerify_waringVer;

                Message message = new Message(sMsg);
                message.Owner = this;
                message.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                message.ShowDialog();

                SetErrorBoxEffect(tb_InputTrial);
                return;
            }

            //切除头部的4个字符
            str = str.Substring(4);
            bool bReturn = false;

            if (bReturn == true)
            {
                m_ActOpt = (int)ActOpt.Verify;
                Close();
            }
            else
                SetErrorBoxEffect(tb_InputTrial);

        }


        private void Hl_Active_Click(object sender, RoutedEventArgs e)
        {
            // Active is recorded before the launch attempt and stays set even when the host
            // program is missing; the window closes in both cases.
            m_ActOpt = (int)ActOpt.Active;
            string szFilePath = Process.GetCurrentProcess().MainModule.FileName;
            szFilePath = Path.GetDirectoryName(szFilePath);
            // The host is expected in the same folder as the running process's main module.
            string szAuthHostPath = szFilePath + "\\ZwAuthHost.exe";
            if (File.Exists(szAuthHostPath))
            {
                Process.Start(szAuthHostPath);
            }
            else
            {
                //Something error
                Message message = new Message(ZwAppAuthResources.ID_Trial_CannotFindFile);
                message.Owner = this;
                message.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                message.ShowDialog();

            }

            Close();
        }


        #endregion

        public int getActOpt()
        {
            return m_ActOpt;
        }

        /// <summary>
        /// Any UIElement gets the shadow; the border changes only when the exact type is TextBox or
        /// ComboBox, so subclasses keep their border.
        /// </summary>
        private void SetErrorBoxEffect(object sender)
        {
            (sender as UIElement).Effect = this.FindResource("ErrorBoxShadowEffect") as DropShadowEffect;
            if (sender.GetType() == typeof(TextBox))
            {
                (sender as TextBox).BorderBrush = this.FindResource("ErrorBoxBorderBrush") as SolidColorBrush;
            }
            if (sender.GetType() == typeof(ComboBox))
            {
                (sender as ComboBox).BorderBrush = this.FindResource("ErrorBoxBorderBrush") as SolidColorBrush;
            }
        }

        /// <summary>
        /// Undoes SetErrorBoxEffect by removing the shadow and restoring the TextBoxBorder brush,
        /// with the same exact-type checks.
        /// </summary>
        private void ClearErrorBoxEffect(object sender)
        {
            (sender as UIElement).Effect = null;
            if (sender.GetType() == typeof(TextBox))
            {
                (sender as TextBox).BorderBrush = this.FindResource("TextBoxBorder") as SolidColorBrush;
            }
            if (sender.GetType() == typeof(ComboBox))
            {
                (sender as ComboBox).BorderBrush = this.FindResource("TextBoxBorder") as SolidColorBrush;
            }
        }

        private void ErrorBoxNormalize(object sender)
        {
            if (sender.GetType() == typeof(TextBox))
            {
                // The brush is compared by reference with the resource, so only a box marked by
                // SetErrorBoxEffect is cleared, and only once its text is non-blank.
                if ((sender as TextBox).BorderBrush == this.FindResource("ErrorBoxBorderBrush") as SolidColorBrush && (sender as TextBox).Text.Trim() != "")
                {
                    ClearErrorBoxEffect(sender);
                }
            }
            else if (sender.GetType() == typeof(ComboBox))
            {
                // A marked ComboBox is cleared when any item other than the first is selected.
                if ((sender as ComboBox).BorderBrush == this.FindResource("ErrorBoxBorderBrush") as SolidColorBrush && (sender as ComboBox).SelectedIndex != 0)
                {
                    ClearErrorBoxEffect(sender);
                }
            }
        }

        /// <summary>
        /// Typing into the code box removes the error marking as soon as the text is non-blank.
        /// </summary>
        private void tb_InputTrial_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ErrorBoxNormalize(sender);
        }

    }
}
