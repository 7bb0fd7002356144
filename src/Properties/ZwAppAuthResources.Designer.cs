namespace ZwAppAuthManagedWnd.Properties
{

    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ZwAppAuthResources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ZwAppAuthResources()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZwAppAuthManagedWnd.Properties.ZwAppAuthResources", typeof(ZwAppAuthResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string ID_About_ButtonLicense
        {
            get
            {
                return ResourceManager.GetString("ID_About_ButtonLicense", resourceCulture);
            }
        }

        public static string ID_About_lb_eula
        {
            get
            {
                return ResourceManager.GetString("ID_About_lb_eula", resourceCulture);
            }
        }

        public static string ID_About_Paragraph
        {
            get
            {
                return ResourceManager.GetString("ID_About_Paragraph", resourceCulture);
            }
        }

        public static string ID_About_Paragraph_Icad
        {
            get
            {
                return ResourceManager.GetString("ID_About_Paragraph_Icad", resourceCulture);
            }
        }

        public static string ID_About_Paragraph_Third
        {
            get
            {
                return ResourceManager.GetString("ID_About_Paragraph_Third", resourceCulture);
            }
        }

        public static string ID_About_Paragraph1
        {
            get
            {
                return ResourceManager.GetString("ID_About_Paragraph1", resourceCulture);
            }
        }

        public static string ID_About_PublishVersion
        {
            get
            {
                return ResourceManager.GetString("ID_About_PublishVersion", resourceCulture);
            }
        }

        public static string ID_About_Title
        {
            get
            {
                return ResourceManager.GetString("ID_About_Title", resourceCulture);
            }
        }

        public static string ID_About_version_function
        {
            get
            {
                return ResourceManager.GetString("ID_About_version_function", resourceCulture);
            }
        }

        public static string ID_About_version_year
        {
            get
            {
                return ResourceManager.GetString("ID_About_version_year", resourceCulture);
            }
        }

        public static string ID_About_VersionNumberLabel
        {
            get
            {
                return ResourceManager.GetString("ID_About_VersionNumberLabel", resourceCulture);
            }
        }

        public static string ID_Activate_ButtonClose
        {
            get
            {
                return ResourceManager.GetString("ID_Activate_ButtonClose", resourceCulture);
            }
        }

        public static string ID_ButtonClose
        {
            get
            {
                return ResourceManager.GetString("ID_ButtonClose", resourceCulture);
            }
        }

        public static string ID_ButtonOK
        {
            get
            {
                return ResourceManager.GetString("ID_ButtonOK", resourceCulture);
            }
        }

        public static string ID_EULA_ButtonPrint
        {
            get
            {
                return ResourceManager.GetString("ID_EULA_ButtonPrint", resourceCulture);
            }
        }

        public static string ID_EULA_Title
        {
            get
            {
                return ResourceManager.GetString("ID_EULA_Title", resourceCulture);
            }
        }

        public static string ID_Message_Title
        {
            get
            {
                return ResourceManager.GetString("ID_Message_Title", resourceCulture);
            }
        }

        public static string ID_Retry_ButtonRetry
        {
            get
            {
                return ResourceManager.GetString("ID_Retry_ButtonRetry", resourceCulture);
            }
        }

        public static string ID_Retry_ButtonSkip
        {
            get
            {
                return ResourceManager.GetString("ID_Retry_ButtonSkip", resourceCulture);
            }
        }

        public static string ID_Retry_Msg
        {
            get
            {
                return ResourceManager.GetString("ID_Retry_Msg", resourceCulture);
            }
        }

        public static string ID_Retry_Title
        {
            get
            {
                return ResourceManager.GetString("ID_Retry_Title", resourceCulture);
            }
        }

        public static string ID_Trial_ButtonActivate
        {
            get
            {
                return ResourceManager.GetString("ID_Trial_ButtonActivate", resourceCulture);
            }
        }

        public static string ID_Trial_ButtonTrial
        {
            get
            {
                return ResourceManager.GetString("ID_Trial_ButtonTrial", resourceCulture);
            }
        }

        public static string ID_Trial_CannotFindFile
        {
            get
            {
                return ResourceManager.GetString("ID_Trial_CannotFindFile", resourceCulture);
            }
        }

        public static string ID_Trial_tb_intro_temp
        {
            get
            {
                return ResourceManager.GetString("ID_Trial_tb_intro_temp", resourceCulture);
            }
        }

        public static string ID_Trial_tb_left
        {
            get
            {
                return ResourceManager.GetString("ID_Trial_tb_left", resourceCulture);
            }
        }

        public static string ID_Trial_tb_title
        {
            get
            {
                return ResourceManager.GetString("ID_Trial_tb_title", resourceCulture);
            }
        }

        public static string ID_Trial_Title
        {
            get
            {
                return ResourceManager.GetString("ID_Trial_Title", resourceCulture);
            }
        }

        public static string ID_TrialVerify_active
        {
            get
            {
                return ResourceManager.GetString("ID_TrialVerify_active", resourceCulture);
            }
        }

        public static string ID_TrialVerify_gettrial
        {
            get
            {
                return ResourceManager.GetString("ID_TrialVerify_gettrial", resourceCulture);
            }
        }

        public static string ID_TrialVerify_gettriallink
        {
            get
            {
                return ResourceManager.GetString("ID_TrialVerify_gettriallink", resourceCulture);
            }
        }

        public static string ID_TrialVerify_input
        {
            get
            {
                return ResourceManager.GetString("ID_TrialVerify_input", resourceCulture);
            }
        }

        public static string ID_TrialVerify_usealicense0
        {
            get
            {
                return ResourceManager.GetString("ID_TrialVerify_usealicense0", resourceCulture);
            }
        }

        public static string ID_TrialVerify_usealicense1
        {
            get
            {
                return ResourceManager.GetString("ID_TrialVerify_usealicense1", resourceCulture);
            }
        }

        public static string ID_TrialVerify_want
        {
            get
            {
                return ResourceManager.GetString("ID_TrialVerify_want", resourceCulture);
            }
        }

        public static string ID_TrialVerify_waringVer
        {
            get
            {
                return ResourceManager.GetString("ID_TrialVerify_waringVer", resourceCulture);
            }
        }
    }
}
