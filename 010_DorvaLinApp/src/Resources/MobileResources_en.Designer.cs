namespace DorvaLin.App.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    class MobileResources_en {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MobileResources_en() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorvaLin.App.Resources.MobileResources.en", typeof(MobileResources_en).Assembly);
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
        
        internal static string Comment_Label {
            get {
                return ResourceManager.GetString("Comment_Label", resourceCulture);
            }
        }
        
        internal static string DOCK {
            get {
                return ResourceManager.GetString("DOCK", resourceCulture);
            }
        }
        
        internal static string END {
            get {
                return ResourceManager.GetString("END", resourceCulture);
            }
        }
        
        internal static string EventSelectionPage_Mission_End_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Mission_End_Label", resourceCulture);
            }
        }
        
        internal static string EventSelectionPage_Mission_Start_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Mission_Start_Label", resourceCulture);
            }
        }
        
        internal static string EventSelectionPage_Photo_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Photo_Label", resourceCulture);
            }
        }
        
        internal static string EventSelectionPage_Signature_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Signature_Label", resourceCulture);
            }
        }
        
        internal static string EventSelectionPage_Title {
            get {
                return ResourceManager.GetString("EventSelectionPage_Title", resourceCulture);
            }
        }
        
        internal static string Generic_Cancel_Label {
            get {
                return ResourceManager.GetString("Generic_Cancel_Label", resourceCulture);
            }
        }
        
        internal static string Generic_Validate_Label {
            get {
                return ResourceManager.GetString("Generic_Validate_Label", resourceCulture);
            }
        }
        
        internal static string LOAD {
            get {
                return ResourceManager.GetString("LOAD", resourceCulture);
            }
        }
        
        internal static string LoginPage_Button_Login {
            get {
                return ResourceManager.GetString("LoginPage_Button_Login", resourceCulture);
            }
        }
        
        internal static string LoginPage_CompanyId_Text {
            get {
                return ResourceManager.GetString("LoginPage_CompanyId_Text", resourceCulture);
            }
        }
        
        internal static string LoginPage_Password_Text {
            get {
                return ResourceManager.GetString("LoginPage_Password_Text", resourceCulture);
            }
        }
        
        internal static string LoginPage_UserId_Text {
            get {
                return ResourceManager.GetString("LoginPage_UserId_Text", resourceCulture);
            }
        }
        
        internal static string Menu_Debug_Label {
            get {
                return ResourceManager.GetString("Menu_Debug_Label", resourceCulture);
            }
        }
        
        internal static string Menu_Disconnect_Label {
            get {
                return ResourceManager.GetString("Menu_Disconnect_Label", resourceCulture);
            }
        }
        
        internal static string Menu_History_Label {
            get {
                return ResourceManager.GetString("Menu_History_Label", resourceCulture);
            }
        }
        
        internal static string Menu_Preferences_Label {
            get {
                return ResourceManager.GetString("Menu_Preferences_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailArticlesPage_Article_Label {
            get {
                return ResourceManager.GetString("MissionDetailArticlesPage_Article_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailArticlesPage_UM_Label {
            get {
                return ResourceManager.GetString("MissionDetailArticlesPage_UM_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailGeneralPage_Contact_Label {
            get {
                return ResourceManager.GetString("MissionDetailGeneralPage_Contact_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailGeneralPage_EndEvent_Label {
            get {
                return ResourceManager.GetString("MissionDetailGeneralPage_EndEvent_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailGeneralPage_Order_Label {
            get {
                return ResourceManager.GetString("MissionDetailGeneralPage_Order_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailGeneralPage_StartEvent_Label {
            get {
                return ResourceManager.GetString("MissionDetailGeneralPage_StartEvent_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailHazardousPage_Hazardous_Label {
            get {
                return ResourceManager.GetString("MissionDetailHazardousPage_Hazardous_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailMemoPage_Memo_Label {
            get {
                return ResourceManager.GetString("MissionDetailMemoPage_Memo_Label", resourceCulture);
            }
        }
        
        internal static string MissionDetailPage_Title {
            get {
                return ResourceManager.GetString("MissionDetailPage_Title", resourceCulture);
            }
        }
        
        internal static string No_Events_Available_Label {
            get {
                return ResourceManager.GetString("No_Events_Available", resourceCulture);
            }
        }
        
        internal static string POINT {
            get {
                return ResourceManager.GetString("POINT", resourceCulture);
            }
        }
        
        internal static string RELAY {
            get {
                return ResourceManager.GetString("RELAY", resourceCulture);
            }
        }
        
        internal static string START {
            get {
                return ResourceManager.GetString("START", resourceCulture);
            }
        }
        
        internal static string UNLOAD {
            get {
                return ResourceManager.GetString("UNLOAD", resourceCulture);
            }
        }
    }
}
