namespace IxveTro300.Language.CN.Gem {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ReportViewer {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ReportViewer() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxveTro300.Language.CN.Gem.ReportViewer", typeof(ReportViewer).Assembly);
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

        internal static string colClass_LinkedVID {
            get {
                return ResourceManager.GetString("colClass_LinkedVID", resourceCulture);
            }
        }

        internal static string colDesc_LinkedVID {
            get {
                return ResourceManager.GetString("colDesc_LinkedVID", resourceCulture);
            }
        }

        internal static string colName {
            get {
                return ResourceManager.GetString("colName", resourceCulture);
            }
        }

        internal static string colVID_LinkedVID {
            get {
                return ResourceManager.GetString("colVID_LinkedVID", resourceCulture);
            }
        }

        internal static string colVIDName_LinkedVID {
            get {
                return ResourceManager.GetString("colVIDName_LinkedVID", resourceCulture);
            }
        }

        internal static string FindPanelEmptyPrompt {
            get {
                return ResourceManager.GetString("FindPanelEmptyPrompt", resourceCulture);
            }
        }

        internal static string Import_processing_text {
            get {
                return ResourceManager.GetString("Import_processing_text", resourceCulture);
            }
        }
    }
}
