/*
 * Fills an About window from the native wrapper, then lets an optional custom resource DLL
 * override it. The constructor merges the shared style before InitializeComponent, sets the
 * version number, builds the product line from the full app title and appends the product name to
 * the window title. When the wrapper names a custom resource file, each non-empty OEM string or
 * icon replaces the matching default, and any failure there leaves the defaults. The EULA label
 * opens a modal EULA window; OK or Escape closes.
 */
using System;
using System.Windows;
using ZwAppAuthManagedWnd.Properties;

namespace ZwAppAuthManagedWnd
{
    /// <summary>
    /// About.xaml 的交互逻辑
    /// </summary>
    public partial class About : Window
    {

        public ZwAppAuthManagedWrapper.CAppAuthMWCppWrapper wrapperObj = new ZwAppAuthManagedWrapper.CAppAuthMWCppWrapper();
        public About()
        {
            // globe style
            Resources.MergedDictionaries.Add(ZwAuthStyle.GetResource());

            InitializeComponent();
            version_number.Text = wrapperObj.ReturnAppVernum().ToString();

            string str = wrapperObj.ReturnAppTitleFull().ToString();
            // Everything from the first " - " on is dropped, e.g. "Product 2017 - Edition" becomes
            // "Product 2017"; a marker at position 0 is left in place.
            int index = str.IndexOf(" - ");
            if (index > 0)
            {
                str = str.Remove(index);
            }
            if (!String.IsNullOrEmpty(ZwAppAuthResources.ID_About_PublishVersion))
            {
                // The publish version goes right after the first "2017", e.g. "Product 2017" with
                // "SP1" gives "Product 2017 SP1"; if the year is absent or starts the string,
                // nothing is added.
                int yearIndex = str.IndexOf("2017");
                if (yearIndex > 0)
                {
                    str = str.Insert(yearIndex + 4, " " + ZwAppAuthResources.ID_About_PublishVersion);
                }
            }
            version_year.Text = str;
            Title += wrapperObj.ReturnAppTitleProductName().ToString();


            try
            {
                // OEM overrides apply only when the wrapper reports a custom resource file; an
                // exception anywhere in this block keeps the values set above.
                if (!String.IsNullOrEmpty(wrapperObj.ReturnAppCustomResFileName()))
                {
                    ZwCustomRes resObj = new ZwCustomRes();
                    resObj.setPath();

                    // load title
                    string sTitle = resObj.GetOEMString(Convert.ToInt32(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_TITLE).ToString());
                    if (sTitle != null && sTitle != "")
                        Title = sTitle;

                    // load sProductName
                    string sProductName = resObj.GetOEMString(Convert.ToInt32(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_PRODUCT_TIP).ToString());
                    if (sProductName != null && sProductName != "")
                        version_year.Text = sProductName;

                    // load VersionNumber
                    string sVersionNo = resObj.GetOEMString(Convert.ToInt32(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_VERNUM).ToString());
                    if (sVersionNo != null && sVersionNo != "")
                        version_number.Text = sVersionNo;

                    // load sAuthStatement
                    string sAuthStatement = resObj.GetOEMString(Convert.ToInt32(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_AUTHSTATEMENT).ToString());
                    if (sAuthStatement != null && sAuthStatement != "")
                        ID_About_AuthStatement.Text = sAuthStatement;

                    // load sThridParty
                    string sThirdParty = resObj.GetOEMString(Convert.ToInt32(ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_THIRDPARTYSTATEMENT).ToString());
                    if (sThirdParty != null && sThirdParty != "")
                        ID_About_ThirdParty.Text = sThirdParty;


                    // load Icon
                    object icon = resObj.GetOEMIcon("IDI_ZWCAD_OEM_ABOUT_TITLE_LOGO", new System.Drawing.Size(48, 48));
                    if (icon != null)
                        Icon = icon as System.Windows.Media.ImageSource;
                }
            }
            catch (Exception) { }
        }

        #region About界面事件处理
        private void lb_eula_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            EULA eulaWnd = new EULA();

            // Owning the EULA window keeps it above this one; ShowDialog blocks until it closes,
            // and its result is ignored.
            eulaWnd.Owner = this;
            eulaWnd.ShowDialog();
        }

        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion

        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // Escape closes the window only if no earlier handler marked the key as handled.
            if (!e.Handled)
            {
                if (e.Key == System.Windows.Input.Key.Escape)
                {
                    Close();
                }
            }
        }
    }
}
