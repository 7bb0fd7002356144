// Stand-in for the host application's C++/CLI bridge to its licensing module, which can't be had
// here. It holds only the members that the dialogs call; each returns an environment variable of
// its own, or an empty string when it is unset. The host's real ZwAppAuthManagedWrapper.dll takes
// its place.
using System;

namespace ZwAppAuthManagedWrapper
{
    public class CAppAuthMWCppWrapper
    {
        /// <summary>
        /// Version number shown by About (ZWAPP_VERNUM).
        /// </summary>
        public string ReturnAppVernum()
        {
            return Environment.GetEnvironmentVariable("ZWAPP_VERNUM") ?? "";
        }

        /// <summary>
        /// Full title, such as "X 2017 - Y" (ZWAPP_TITLE_FULL).
        /// </summary>
        public string ReturnAppTitleFull()
        {
            return Environment.GetEnvironmentVariable("ZWAPP_TITLE_FULL") ?? "";
        }

        /// <summary>
        /// Product name appended to About's title (ZWAPP_PRODUCT_NAME).
        /// </summary>
        public string ReturnAppTitleProductName()
        {
            return Environment.GetEnvironmentVariable("ZWAPP_PRODUCT_NAME") ?? "";
        }

        /// <summary>
        /// Path of the custom resource DLL, empty when none is configured (ZWAPP_CUSTOM_RES).
        /// </summary>
        public string ReturnAppCustomResFileName()
        {
            return Environment.GetEnvironmentVariable("ZWAPP_CUSTOM_RES") ?? "";
        }
    }
}
