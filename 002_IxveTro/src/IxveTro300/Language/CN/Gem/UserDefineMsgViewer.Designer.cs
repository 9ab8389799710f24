namespace IxveTro300.Language.CN.Gem {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class UserDefineMsgViewer {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UserDefineMsgViewer() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxveTro300.Language.CN.Gem.UserDefineMsgViewer", typeof(UserDefineMsgViewer).Assembly);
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
        
        internal static string colDataSize {
            get {
                return ResourceManager.GetString("colDataSize", resourceCulture);
            }
        }
        
        internal static string colDataType {
            get {
                return ResourceManager.GetString("colDataType", resourceCulture);
            }
        }
        
        internal static string colDesc {
            get {
                return ResourceManager.GetString("colDesc", resourceCulture);
            }
        }
        
        internal static string colItemName {
            get {
                return ResourceManager.GetString("colItemName", resourceCulture);
            }
        }
        
        internal static string FindPanelEmptyPrompt_1 {
            get {
                return ResourceManager.GetString("FindPanelEmptyPrompt_1", resourceCulture);
            }
        }
        
        internal static string repositoryItemRadioGroup_MsgType_1 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_MsgType_1", resourceCulture);
            }
        }
        
        internal static string repositoryItemRadioGroup_MsgType_2 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_MsgType_2", resourceCulture);
            }
        }
        
        internal static string repositoryItemRadioGroup_MsgType_3 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_MsgType_3", resourceCulture);
            }
        }
        
        internal static string rowDataSize {
            get {
                return ResourceManager.GetString("rowDataSize", resourceCulture);
            }
        }
        
        internal static string rowDataType {
            get {
                return ResourceManager.GetString("rowDataType", resourceCulture);
            }
        }
        
        internal static string rowDescription {
            get {
                return ResourceManager.GetString("rowDescription", resourceCulture);
            }
        }
        
        internal static string rowFunction {
            get {
                return ResourceManager.GetString("rowFunction", resourceCulture);
            }
        }
        
        internal static string rowIsUndefined {
            get {
                return ResourceManager.GetString("rowIsUndefined", resourceCulture);
            }
        }
        
        internal static string rowItemName {
            get {
                return ResourceManager.GetString("rowItemName", resourceCulture);
            }
        }
        
        internal static string rowListCount {
            get {
                return ResourceManager.GetString("rowListCount", resourceCulture);
            }
        }
        
        internal static string rowStream {
            get {
                return ResourceManager.GetString("rowStream", resourceCulture);
            }
        }
    }
}
