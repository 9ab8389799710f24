/*
 * Supplies the fixed display text for the tool: a title, a site address, seven splash lines and a
 * bottom caption. GetInfo is the only place the values are filled in, and it does so with
 * literals, not from any configuration.
 */
namespace IxveTro.UserCtl 
{
    public class AppInfo
    {
        public string ConfigurationTool { get; set; }
        public string SiteURL { get; set; }
        /// <summary>
        /// Each splash line repeats the same phrase, and each later one is cut a few characters
        /// shorter than the one before it.
        /// </summary>
        public string Splash_Text_1 { get; set; }
        public string Splash_Text_2 { get; set; }
        public string Splash_Text_3 { get; set; }
        public string Splash_Text_4 { get; set; }
        public string Splash_Text_5 { get; set; }
        public string Splash_Text_6 { get; set; }
        public string Splash_Text_7 { get; set; }

        /// <summary>
        /// GetInfo never assigns this, so it stays null unless a caller sets it.
        /// </summary>
        public string Configurationtool_Bottom { get; set; }


        /// <summary>
        /// Builds a new instance on every call, so a caller that edits the returned object does not
        /// affect what later callers get.
        /// </summary>
        static public AppInfo GetInfo() 
        {
            AppInfo b = new AppInfo
            {
                ConfigurationTool = "XGem Configuration Tool",
                SiteURL = "www.vendor-site.example",

                Splash_Text_1 = "SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool",
                Splash_Text_2 = "SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration t",
                Splash_Text_3 = "SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuratio",
                Splash_Text_4 = "SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configura",
                Splash_Text_5 = "SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Config",
                Splash_Text_6 = "SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Con",
                Splash_Text_7 = "SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem Configuration tool  SAMPLEWORKS.Co., LTD.  XGem "
                };

            return b;
        }
    }
}
