/*
 * Wraps a resource DLL reader so windows can fetch OEM strings, icons and images by ID. The
 * constructor resolves the DLL path and loads the file. It uses the file name from the native
 * wrapper if there is one, and otherwise ZwCustomRes.dll in a culture-named folder beside the
 * executable. The getters pass through to CAppDllResource.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Threading;
using ZwAppAuthManagedWnd.Properties;
using ZwAuthHelpTools;


namespace ZwAppAuthManagedWnd
{
   internal class ZwCustomRes
   {
       public ZwAppAuthManagedWrapper.CAppAuthMWCppWrapper wrapperObj = new ZwAppAuthManagedWrapper.CAppAuthMWCppWrapper();
       /// <summary>
       /// Holds the loaded module for this instance; each ZwCustomRes constructor loads the DLL
       /// again.
       /// </summary>
       private CAppDllResource rs = new CAppDllResource();

       /// <summary>
       /// Numeric IDs of OEM strings; callers pass them to GetOEMString as decimal text.
       /// </summary>
       public enum ZwOemRes
       {
           // Trial
           IDS_ZWCAD_OEM_TRIAL_TITLE = 4001,
           IDS_ZWCAD_OEM_TRIAL_DIALOG_TIP = 4002,
   

           //About
           IDS_ZWCAD_OEM_ABOUT_TITLE = 4020,
           IDS_ZWCAD_OEM_ABOUT_DIALOG_PRODUCT_TIP = 4021,
           IDS_ZWCAD_OEM_ABOUT_DIALOG_AUTHSTATEMENT = 4022,
           IDS_ZWCAD_OEM_ABOUT_DIALOG_THIRDPARTYSTATEMENT = 4023,
           IDS_ZWCAD_OEM_ABOUT_DIALOG_VERNUM = 4024,


           IDS_ZWCAD_OEM_AUTHDIALOG_LICSTATE_TITLE = 4080, //当期许可界面文件
           IDS_ZWCAD_OEM_AUTHDIALOG_ACTIVATION_TITLE = 4081, //当期许可界面文件
           IDS_ZWCAD_OEM_AUTHDIALOG_RETURN_TITLE = 4082, //当期许可界面文件
           IDS_ZWCAD_OEM_AUTHDIALOG_REPAIR_TITLE = 4083, //当期许可界面文件

           IDS_ZWCAD_OEM_AUTHDIALOG_SUCCESS_THANKS = 4084, //操作成功
           IDS_ZWCAD_OEM_AUTHDIALOG_SUCCESS_NOTICE = 4086, //操作成功
           IDS_ZWCAD_OEM_AUTHDIALOG_FINISH_THANKS = 4087, //操作成功
           IDS_ZWCAD_OEM_AUTHDIALOG_FINISH_NOTICE = 4088, //操作成功

           IDS_ZWCAD_OEM_AUTHDIALOG_MESSAGE_TITLE = 4089, //Message
           IDS_ZWCAD_OEM_AUTHDIALOG_LICSTATE_TIP = 4090, //许可协议不支持；留作以后使用



       };

       /// <summary>
       /// Static, so all instances share it and the last setPath call sets the path.
       /// </summary>
       private static string Path = "";

       public ZwCustomRes()
       {
           setPath();
           rs.AddResourceFile(Path);
       }


        /// <summary>
        /// load string from Custom dll.
        /// </summary>
        public string GetOEMString(string strID)
        {
            // The reader returns a 1024-character buffer padded with NULs; keeping the text before
            // the first NUL turns "Title" plus padding into "Title", and a missing ID into an
            // empty string.
            string str = rs.GetResource(strID, EnumAppResourceType.RT_String, new Size(0, 0)).ToString();
            int iIndex = str.IndexOf('\0');
            str = str.Substring(0, iIndex);

            return str;
        }

        /// <summary>
        /// load icon from Custom dll.
        /// </summary>
        public object GetOEMIcon(string strID,Size size)
        {
            return rs.GetResource(strID, EnumAppResourceType.RT_Icon, size);
        }
       /// <summary>
       /// load image from Custom dll.
       /// </summary>
        public object  GetOEMImage(string strID)
        {

            // Bitmaps load at their own size, so the Size passed here is not used by the reader.
            return rs.GetResource(strID, EnumAppResourceType.RT_Image, new Size(0, 0));
        }

        public void setPath()
        {
            string path = wrapperObj.ReturnAppCustomResFileName();
            if(String.IsNullOrEmpty(path))
            {
                // With no name from the wrapper, the DLL is looked for in a subfolder named after
                // the culture beside the executable, e.g. <exe folder>\ja-JP\ZwCustomRes.dll.
                path = Process.GetCurrentProcess().MainModule.FileName;
                path = System.IO.Path.GetDirectoryName(path);

                //if culture is empty, must properties in Designer
                if (ZwAppAuthResources.Culture != null)
                {
                    path = path + "\\" + ZwAppAuthResources.Culture.Name + "\\ZwCustomRes.dll";
                }
                else
                {
                    // When Culture is unset, the thread's CurrentCulture chooses the folder, not
                    // its CurrentUICulture.
                    path = path + "\\" + System.Threading.Thread.CurrentThread.CurrentCulture.Name + "\\ZwCustomRes.dll";
                }
            }
            
            
            Path = path;
            
        }
   }
}
