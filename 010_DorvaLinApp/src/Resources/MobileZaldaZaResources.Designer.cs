namespace DorvaLin.App.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MobileZaldaZaResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MobileZaldaZaResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorvaLin.App.Resources.MobileZaldaZaResources", typeof(MobileZaldaZaResources).Assembly);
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
        
        public static string _1002_Body {
            get {
                return ResourceManager.GetString("1002_Body", resourceCulture);
            }
        }
        
        public static string _1002_Title {
            get {
                return ResourceManager.GetString("1002_Title", resourceCulture);
            }
        }
        
        public static string _12002_Body {
            get {
                return ResourceManager.GetString("12002_Body", resourceCulture);
            }
        }
        
        public static string _12002_Title {
            get {
                return ResourceManager.GetString("12002_Title", resourceCulture);
            }
        }
        
        public static string _2002_Body {
            get {
                return ResourceManager.GetString("2002_Body", resourceCulture);
            }
        }
        
        public static string _2002_Title {
            get {
                return ResourceManager.GetString("2002_Title", resourceCulture);
            }
        }
        
        public static string _3001_Body {
            get {
                return ResourceManager.GetString("3001_Body", resourceCulture);
            }
        }
        
        public static string _3001_Title {
            get {
                return ResourceManager.GetString("3001_Title", resourceCulture);
            }
        }
        
        public static string _3002_Body {
            get {
                return ResourceManager.GetString("3002_Body", resourceCulture);
            }
        }
        
        public static string _3002_Title {
            get {
                return ResourceManager.GetString("3002_Title", resourceCulture);
            }
        }
        
        public static string _3003_Body {
            get {
                return ResourceManager.GetString("3003_Body", resourceCulture);
            }
        }
        
        public static string _3003_Title {
            get {
                return ResourceManager.GetString("3003_Title", resourceCulture);
            }
        }
        
        public static string _3006_Body {
            get {
                return ResourceManager.GetString("3006_Body", resourceCulture);
            }
        }
        
        public static string _3006_Title {
            get {
                return ResourceManager.GetString("3006_Title", resourceCulture);
            }
        }
        
        public static string _3010_Body {
            get {
                return ResourceManager.GetString("3010_Body", resourceCulture);
            }
        }
        
        public static string _3010_Title {
            get {
                return ResourceManager.GetString("3010_Title", resourceCulture);
            }
        }
        
        public static string Generic_Body {
            get {
                return ResourceManager.GetString("Generic_Body", resourceCulture);
            }
        }
        
        public static string Generic_Title {
            get {
                return ResourceManager.GetString("Generic_Title", resourceCulture);
            }
        }
        
        public static string Not_Installed {
            get {
                return ResourceManager.GetString("Not_Installed", resourceCulture);
            }
        }
    }
}
