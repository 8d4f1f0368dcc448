namespace SEWebInstall {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SEWebInstall_pl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SEWebInstall_pl() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SEWebInstall.SEWebInstall-pl", typeof(SEWebInstall_pl).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Header_Image {
            get {
                object obj = ResourceManager.GetObject("Header_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Install_Complete {
            get {
                object obj = ResourceManager.GetObject("Install_Complete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Install_Not_Started {
            get {
                object obj = ResourceManager.GetObject("Install_Not_Started", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Install_Progress {
            get {
                object obj = ResourceManager.GetObject("Install_Progress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Install_Progress_anim {
            get {
                object obj = ResourceManager.GetObject("Install_Progress_anim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string STR_ACCET_LICENSE {
            get {
                return ResourceManager.GetString("STR_ACCET_LICENSE", resourceCulture);
            }
        }
        
        internal static string STR_ACTIVATED_PRODUCT {
            get {
                return ResourceManager.GetString("STR_ACTIVATED_PRODUCT", resourceCulture);
            }
        }
        
        internal static string STR_ACTIVATING_PRODUCT {
            get {
                return ResourceManager.GetString("STR_ACTIVATING_PRODUCT", resourceCulture);
            }
        }
        
        internal static string STR_CANCEL_MESSAGE {
            get {
                return ResourceManager.GetString("STR_CANCEL_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STR_CHOOSE_OVERVIEW_VIDEO {
            get {
                return ResourceManager.GetString("STR_CHOOSE_OVERVIEW_VIDEO", resourceCulture);
            }
        }
        
        internal static string STR_DOWNLOAD_SITE_EXPIRED {
            get {
                return ResourceManager.GetString("STR_DOWNLOAD_SITE_EXPIRED", resourceCulture);
            }
        }
        
        internal static string STR_INSTALL_ENGLISH {
            get {
                return ResourceManager.GetString("STR_INSTALL_ENGLISH", resourceCulture);
            }
        }
        
        internal static string STR_INSTALL_LOCATION {
            get {
                return ResourceManager.GetString("STR_INSTALL_LOCATION", resourceCulture);
            }
        }
        
        internal static string STR_INSTALL_SOLIDEDGE_MSG {
            get {
                return ResourceManager.GetString("STR_INSTALL_SOLIDEDGE_MSG", resourceCulture);
            }
        }
        
        internal static string STR_INSTALLED_SOLIDEDGE {
            get {
                return ResourceManager.GetString("STR_INSTALLED_SOLIDEDGE", resourceCulture);
            }
        }
        
        internal static string STR_INSTALLING_SOLIDEDGE {
            get {
                return ResourceManager.GetString("STR_INSTALLING_SOLIDEDGE", resourceCulture);
            }
        }
        
        internal static string STR_INSUFFICIENT_DISK_SPACE {
            get {
                return ResourceManager.GetString("STR_INSUFFICIENT_DISK_SPACE", resourceCulture);
            }
        }
        
        internal static string STR_LINK_SECOMMUNITY {
            get {
                return ResourceManager.GetString("STR_LINK_SECOMMUNITY", resourceCulture);
            }
        }
        
        internal static string STR_LINK_SEFACEBOOK {
            get {
                return ResourceManager.GetString("STR_LINK_SEFACEBOOK", resourceCulture);
            }
        }

        internal static string STR_NETWORK_FAILURE {
            get {
                return ResourceManager.GetString("STR_NETWORK_FAILURE", resourceCulture);
            }
        }
        
        internal static string STR_NEXT {
            get {
                return ResourceManager.GetString("STR_NEXT", resourceCulture);
            }
        }
        
        internal static string STR_NOT_AN_ADMIN {
            get {
                return ResourceManager.GetString("STR_NOT_AN_ADMIN", resourceCulture);
            }
        }
        
        internal static string STR_PREPARE_INSTALLATION_MSG {
            get {
                return ResourceManager.GetString("STR_PREPARE_INSTALLATION_MSG", resourceCulture);
            }
        }
        
        internal static string STR_PREPARED_INSTALLATION {
            get {
                return ResourceManager.GetString("STR_PREPARED_INSTALLATION", resourceCulture);
            }
        }
        
        internal static string STR_PREPARING_INSTALLATION {
            get {
                return ResourceManager.GetString("STR_PREPARING_INSTALLATION", resourceCulture);
            }
        }
        
        internal static string STR_PREVIOUS_SE_VERSION_FOUND {
            get {
                return ResourceManager.GetString("STR_PREVIOUS_SE_VERSION_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_PRODUCT_ACTIVATION {
            get {
                return ResourceManager.GetString("STR_PRODUCT_ACTIVATION", resourceCulture);
            }
        }
        
        internal static string STR_PRODUCT_ACTIVATION_MSG {
            get {
                return ResourceManager.GetString("STR_PRODUCT_ACTIVATION_MSG", resourceCulture);
            }
        }
        
        internal static string STR_RECEIVED_FILES {
            get {
                return ResourceManager.GetString("STR_RECEIVED_FILES", resourceCulture);
            }
        }
        
        internal static string STR_RECEIVING_FILES {
            get {
                return ResourceManager.GetString("STR_RECEIVING_FILES", resourceCulture);
            }
        }
        
        internal static string STR_RECEIVING_FILES_MSG {
            get {
                return ResourceManager.GetString("STR_RECEIVING_FILES_MSG", resourceCulture);
            }
        }
        
        internal static string STR_SOLID_EDGE_INSTALLATION_PATH {
            get {
                return ResourceManager.GetString("STR_SOLID_EDGE_INSTALLATION_PATH", resourceCulture);
            }
        }
        
        internal static string STR_TASKBAR_TITLE {
            get {
                return ResourceManager.GetString("STR_TASKBAR_TITLE", resourceCulture);
            }
        }
        
        internal static string STR_TITLE {
            get {
                return ResourceManager.GetString("STR_TITLE", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_LINK_LNG_1 {
            get {
                return ResourceManager.GetString("STR_VIDEO_LINK_LNG_1", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_LINK_LNG_2 {
            get {
                return ResourceManager.GetString("STR_VIDEO_LINK_LNG_2", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_LINK_LNG_3 {
            get {
                return ResourceManager.GetString("STR_VIDEO_LINK_LNG_3", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_LINK_LNG_4 {
            get {
                return ResourceManager.GetString("STR_VIDEO_LINK_LNG_4", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_LINK_LNG_5 {
            get {
                return ResourceManager.GetString("STR_VIDEO_LINK_LNG_5", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_LINK_LNG_6 {
            get {
                return ResourceManager.GetString("STR_VIDEO_LINK_LNG_6", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_NAME_1 {
            get {
                return ResourceManager.GetString("STR_VIDEO_NAME_1", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_NAME_2 {
            get {
                return ResourceManager.GetString("STR_VIDEO_NAME_2", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_NAME_3 {
            get {
                return ResourceManager.GetString("STR_VIDEO_NAME_3", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_NAME_4 {
            get {
                return ResourceManager.GetString("STR_VIDEO_NAME_4", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_NAME_5 {
            get {
                return ResourceManager.GetString("STR_VIDEO_NAME_5", resourceCulture);
            }
        }
        
        internal static string STR_VIDEO_NAME_6 {
            get {
                return ResourceManager.GetString("STR_VIDEO_NAME_6", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap thumbnail_asm1 {
            get {
                object obj = ResourceManager.GetObject("thumbnail_asm1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumbnail_Draft1 {
            get {
                object obj = ResourceManager.GetObject("thumbnail_Draft1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumbnail_Intro1 {
            get {
                object obj = ResourceManager.GetObject("thumbnail_Intro1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumbnail_sim1 {
            get {
                object obj = ResourceManager.GetObject("thumbnail_sim1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumbnail_part1 {
            get {
                object obj = ResourceManager.GetObject("thumbnail_part1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumbnail_mig1 {
            get {
                object obj = ResourceManager.GetObject("thumbnail_mig1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
