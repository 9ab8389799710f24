namespace IxveTro300.Language.CN.Gem {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SecsConfigViewer {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SecsConfigViewer() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxveTro300.Language.CN.Gem.SecsConfigViewer", typeof(SecsConfigViewer).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Can&apos;t use character &apos;|&apos;.
        /// </summary>
        internal static string category1 {
            get {
                return ResourceManager.GetString("category1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Not Use character &apos;|&apos;.
        /// </summary>
        internal static string category4 {
            get {
                return ResourceManager.GetString("category4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Can&apos;t use character &apos;|&apos;.
        /// </summary>
        internal static string category5 {
            get {
                return ResourceManager.GetString("category5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Can&apos;t use character &apos;|&apos;.
        /// </summary>
        internal static string category6 {
            get {
                return ResourceManager.GetString("category6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Not Use charcter &apos;|&apos;.
        /// </summary>
        internal static string category7 {
            get {
                return ResourceManager.GetString("category7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Log History module using Socket.
        /// </summary>
        internal static string chkUseLBM {
            get {
                return ResourceManager.GetString("chkUseLBM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Log List.
        /// </summary>
        internal static string colLoggingMsg {
            get {
                return ResourceManager.GetString("colLoggingMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Not Log List.
        /// </summary>
        internal static string colNotLogMessage {
            get {
                return ResourceManager.GetString("colNotLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Message Log Data.
        /// </summary>
        internal static string groupControl1 {
            get {
                return ResourceManager.GetString("groupControl1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Log History module using Socket.
        /// </summary>
        internal static string groupControl2 {
            get {
                return ResourceManager.GetString("groupControl2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Set Message Log Data for selected log level.
        /// </summary>
        internal static string groupControl3 {
            get {
                return ResourceManager.GetString("groupControl3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1 Day.
        /// </summary>
        internal static string repositoryItemComboBox_LogFileKeepPeriod_1 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_LogFileKeepPeriod_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 3 Days.
        /// </summary>
        internal static string repositoryItemComboBox_LogFileKeepPeriod_2 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_LogFileKeepPeriod_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 5 Days.
        /// </summary>
        internal static string repositoryItemComboBox_LogFileKeepPeriod_3 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_LogFileKeepPeriod_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 7 Days.
        /// </summary>
        internal static string repositoryItemComboBox_LogFileKeepPeriod_4 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_LogFileKeepPeriod_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 10 Days.
        /// </summary>
        internal static string repositoryItemComboBox_LogFileKeepPeriod_5 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_LogFileKeepPeriod_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 15 Days.
        /// </summary>
        internal static string repositoryItemComboBox_LogFileKeepPeriod_6 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_LogFileKeepPeriod_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 20 Days.
        /// </summary>
        internal static string repositoryItemComboBox_LogFileKeepPeriod_7 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_LogFileKeepPeriod_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 30 Days.
        /// </summary>
        internal static string repositoryItemComboBox_LogFileKeepPeriod_8 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_LogFileKeepPeriod_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Even.
        /// </summary>
        internal static string repositoryItemComboBox_Secs1Parity_1 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_Secs1Parity_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mark.
        /// </summary>
        internal static string repositoryItemComboBox_Secs1Parity_2 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_Secs1Parity_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Odd.
        /// </summary>
        internal static string repositoryItemComboBox_Secs1Parity_3 {
            get {
                return ResourceManager.GetString("repositoryItemComboBox_Secs1Parity_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Act.
        /// </summary>
        internal static string repositoryItemRadioGroup_HsmsCommMode_1 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_HsmsCommMode_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas.
        /// </summary>
        internal static string repositoryItemRadioGroup_HsmsCommMode_2 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_HsmsCommMode_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Single file.
        /// </summary>
        internal static string repositoryItemRadioGroup_LogFileCreation_1 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_LogFileCreation_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Daily file create.
        /// </summary>
        internal static string repositoryItemRadioGroup_LogFileCreation_2 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_LogFileCreation_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Equipement.
        /// </summary>
        internal static string repositoryItemRadioGroup_Secs1CommMode_1 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_Secs1CommMode_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Host.
        /// </summary>
        internal static string repositoryItemRadioGroup_Secs1CommMode_2 {
            get {
                return ResourceManager.GetString("repositoryItemRadioGroup_Secs1CommMode_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Max Log Buffer Size In KB.
        /// </summary>
        internal static string rowGetSecsLogBuffSize {
            get {
                return ResourceManager.GetString("rowGetSecsLogBuffSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Max Log File Size In MB.
        /// </summary>
        internal static string rowGetSecsLogMaxSize {
            get {
                return ResourceManager.GetString("rowGetSecsLogMaxSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Communication Role.
        /// </summary>
        internal static string rowHsmsCommMode {
            get {
                return ResourceManager.GetString("rowHsmsCommMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HSMS IP Addr.
        /// </summary>
        internal static string rowHsmsIPAddr {
            get {
                return ResourceManager.GetString("rowHsmsIPAddr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Port.
        /// </summary>
        internal static string rowHsmsPort {
            get {
                return ResourceManager.GetString("rowHsmsPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LOG file create.
        /// </summary>
        internal static string rowLogFileCreation {
            get {
                return ResourceManager.GetString("rowLogFileCreation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Log File Directory.
        /// </summary>
        internal static string rowLogFileDir {
            get {
                return ResourceManager.GetString("rowLogFileDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Log File KeepPeriod.
        /// </summary>
        internal static string rowLogFileKeepPeriod {
            get {
                return ResourceManager.GetString("rowLogFileKeepPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Log File extension.
        /// </summary>
        internal static string rowLogFileNameExt {
            get {
                return ResourceManager.GetString("rowLogFileNameExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Log File prefix.
        /// </summary>
        internal static string rowLogFileNamePrefix {
            get {
                return ResourceManager.GetString("rowLogFileNamePrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alarm Log Type.
        /// </summary>
        internal static string rowLogTypeAlarm {
            get {
                return ResourceManager.GetString("rowLogTypeAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Binary Log Type.
        /// </summary>
        internal static string rowLogTypeBinary {
            get {
                return ResourceManager.GetString("rowLogTypeBinary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Event Log Type.
        /// </summary>
        internal static string rowLogTypeEvent {
            get {
                return ResourceManager.GetString("rowLogTypeEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Baud Rate.
        /// </summary>
        internal static string rowSecs1BaudRate {
            get {
                return ResourceManager.GetString("rowSecs1BaudRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Communication Mode.
        /// </summary>
        internal static string rowSecs1CommMode {
            get {
                return ResourceManager.GetString("rowSecs1CommMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SECS-I COM Port.
        /// </summary>
        internal static string rowSecs1CommPort {
            get {
                return ResourceManager.GetString("rowSecs1CommPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Data Bits.
        /// </summary>
        internal static string rowSecs1DataBits {
            get {
                return ResourceManager.GetString("rowSecs1DataBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parity.
        /// </summary>
        internal static string rowSecs1Parity {
            get {
                return ResourceManager.GetString("rowSecs1Parity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Stop Bits.
        /// </summary>
        internal static string rowSecs1StopBits {
            get {
                return ResourceManager.GetString("rowSecs1StopBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SECS COMM Buffer Size In Byte.
        /// </summary>
        internal static string rowSecsCommBuffSize {
            get {
                return ResourceManager.GetString("rowSecsCommBuffSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SECS Communication Type.
        /// </summary>
        internal static string rowSecsCommType {
            get {
                return ResourceManager.GetString("rowSecsCommType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Skip SML Check.
        /// </summary>
        internal static string rowSkipSMLCheck {
            get {
                return ResourceManager.GetString("rowSkipSMLCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HSMS Link Test Timeout In Sec.
        /// </summary>
        internal static string rowTimeoutLinkTest {
            get {
                return ResourceManager.GetString("rowTimeoutLinkTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SECS-I Timeout &amp; Retry Limit.
        /// </summary>
        internal static string rowTimeoutRetryLimit {
            get {
                return ResourceManager.GetString("rowTimeoutRetryLimit", resourceCulture);
            }
        }
    }
}
