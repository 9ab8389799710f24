namespace IxveTro300.Language.CN.Gem {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class UnitViewer {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal UnitViewer() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxveTro300.Language.CN.Gem.UnitViewer", typeof(UnitViewer).Assembly);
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

        internal static string colDesc {
            get {
                return ResourceManager.GetString("colDesc", resourceCulture);
            }
        }

        internal static string colName {
            get {
                return ResourceManager.GetString("colName", resourceCulture);
            }
        }

        internal static string colSymbol {
            get {
                return ResourceManager.GetString("colSymbol", resourceCulture);
            }
        }

        internal static string FindPanelEmptyPrompt_1 {
            get {
                return ResourceManager.GetString("FindPanelEmptyPrompt_1", resourceCulture);
            }
        }

        internal static string Import_processing_text {
            get {
                return ResourceManager.GetString("Import_processing_text", resourceCulture);
            }
        }
    }
}
