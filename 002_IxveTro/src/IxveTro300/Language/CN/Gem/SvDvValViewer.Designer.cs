namespace IxveTro300.Language.CN.Gem {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class SvDvValViewer {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal SvDvValViewer() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxveTro300.Language.CN.Gem.SvDvValViewer", typeof(SvDvValViewer).Assembly);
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

        internal static string colClass {
            get {
                return ResourceManager.GetString("colClass", resourceCulture);
            }
        }

        internal static string colDesc {
            get {
                return ResourceManager.GetString("colDesc", resourceCulture);
            }
        }

        internal static string colFormat {
            get {
                return ResourceManager.GetString("colFormat", resourceCulture);
            }
        }

        internal static string colMax {
            get {
                return ResourceManager.GetString("colMax", resourceCulture);
            }
        }

        internal static string colMin {
            get {
                return ResourceManager.GetString("colMin", resourceCulture);
            }
        }

        internal static string colModuleInfo {
            get {
                return ResourceManager.GetString("colModuleInfo", resourceCulture);
            }
        }

        internal static string colName {
            get {
                return ResourceManager.GetString("colName", resourceCulture);
            }
        }

        internal static string colPreDef {
            get {
                return ResourceManager.GetString("colPreDef", resourceCulture);
            }
        }

        internal static string colSize {
            get {
                return ResourceManager.GetString("colSize", resourceCulture);
            }
        }

        internal static string colUnit {
            get {
                return ResourceManager.GetString("colUnit", resourceCulture);
            }
        }

        internal static string colUse {
            get {
                return ResourceManager.GetString("colUse", resourceCulture);
            }
        }

        internal static string colUseFile {
            get {
                return ResourceManager.GetString("colUseFile", resourceCulture);
            }
        }

        internal static string colValue {
            get {
                return ResourceManager.GetString("colValue", resourceCulture);
            }
        }

        internal static string FindPanelEmptyPrompt {
            get {
                return ResourceManager.GetString("FindPanelEmptyPrompt", resourceCulture);
            }
        }

        internal static string gridColName {
            get {
                return ResourceManager.GetString("gridColName", resourceCulture);
            }
        }

        internal static string gridColSymbol {
            get {
                return ResourceManager.GetString("gridColSymbol", resourceCulture);
            }
        }

        internal static string Import_processing_text {
            get {
                return ResourceManager.GetString("Import_processing_text", resourceCulture);
            }
        }
    }
}
