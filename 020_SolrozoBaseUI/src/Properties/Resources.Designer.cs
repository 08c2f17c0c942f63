namespace Solrozo.BaseUI.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Solrozo.BaseUI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Icon SolrozoCam {
            get {
                object obj = ResourceManager.GetObject("SolrozoCam", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SolrozoCam24 {
            get {
                object obj = ResourceManager.GetObject("SolrozoCam24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon SolrozoCamPelvavel {
            get {
                object obj = ResourceManager.GetObject("SolrozoCamPelvavel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SolrozoCamSplashScreen {
            get {
                object obj = ResourceManager.GetObject("SolrozoCamSplashScreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SolrozoCamSplashScreenTest {
            get {
                object obj = ResourceManager.GetObject("SolrozoCamSplashScreenTest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon Telnevel {
            get {
                object obj = ResourceManager.GetObject("Telnevel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Telnevel24 {
            get {
                object obj = ResourceManager.GetObject("Telnevel24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TelnevelAboutScren {
            get {
                object obj = ResourceManager.GetObject("TelnevelAboutScren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TelnevelSplashScren {
            get {
                object obj = ResourceManager.GetObject("TelnevelSplashScren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon Factory {
            get {
                object obj = ResourceManager.GetObject("Factory", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Factory24 {
            get {
                object obj = ResourceManager.GetObject("Factory24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap FactorySplashScren {
            get {
                object obj = ResourceManager.GetObject("FactorySplashScren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon BrivaLix {
            get {
                object obj = ResourceManager.GetObject("BrivaLix", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap BrivaLix24 {
            get {
                object obj = ResourceManager.GetObject("BrivaLix24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap BrivaLixSplashScren {
            get {
                object obj = ResourceManager.GetObject("BrivaLixSplashScren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string LicenceDE {
            get {
                return ResourceManager.GetString("LicenceDE", resourceCulture);
            }
        }
        
        public static string LicenceDE_Pelvavel {
            get {
                return ResourceManager.GetString("LicenceDE_Pelvavel", resourceCulture);
            }
        }
        
        public static string LicenceEN {
            get {
                return ResourceManager.GetString("LicenceEN", resourceCulture);
            }
        }
        
        public static string LicenceEN_Pelvavel {
            get {
                return ResourceManager.GetString("LicenceEN_Pelvavel", resourceCulture);
            }
        }
        
        public static string LicenceES {
            get {
                return ResourceManager.GetString("LicenceES", resourceCulture);
            }
        }
        
        public static string LicenceES_Pelvavel {
            get {
                return ResourceManager.GetString("LicenceES_Pelvavel", resourceCulture);
            }
        }
        
        public static string LicenceFR {
            get {
                return ResourceManager.GetString("LicenceFR", resourceCulture);
            }
        }
        
        public static string LicenceFR_Pelvavel {
            get {
                return ResourceManager.GetString("LicenceFR_Pelvavel", resourceCulture);
            }
        }
        
        public static string LicenceIT {
            get {
                return ResourceManager.GetString("LicenceIT", resourceCulture);
            }
        }
        
        public static string LicenceIT_Pelvavel {
            get {
                return ResourceManager.GetString("LicenceIT_Pelvavel", resourceCulture);
            }
        }
        
        public static string LicencePT {
            get {
                return ResourceManager.GetString("LicencePT", resourceCulture);
            }
        }
        
        public static string LicencePT_Pelvavel {
            get {
                return ResourceManager.GetString("LicencePT_Pelvavel", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Pelvavel {
            get {
                object obj = ResourceManager.GetObject("Pelvavel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Pelvavel24 {
            get {
                object obj = ResourceManager.GetObject("Pelvavel24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PelvavelAboutScreen {
            get {
                object obj = ResourceManager.GetObject("PelvavelAboutScreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon PelvavelModelManager {
            get {
                object obj = ResourceManager.GetObject("PelvavelModelManager", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PelvavelSplashScreen {
            get {
                object obj = ResourceManager.GetObject("PelvavelSplashScreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon ModelManager {
            get {
                object obj = ResourceManager.GetObject("ModelManager", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
