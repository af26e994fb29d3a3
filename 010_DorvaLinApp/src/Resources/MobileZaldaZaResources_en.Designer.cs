namespace DorvaLin.App.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MobileZaldaZaResources_en {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MobileZaldaZaResources_en() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorvaLin.App.Resources.MobileZaldaZaResources.en", typeof(MobileZaldaZaResources).Assembly);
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
    }
}
