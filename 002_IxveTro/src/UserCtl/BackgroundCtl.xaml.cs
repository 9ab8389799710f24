/*
 * WPF user control whose constructor sets its DataContext to AppInfo.GetInfo() before
 * InitializeComponent, so the XAML bindings resolve against that object.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxveTro.UserCtl
{
    public partial class BackgroundCtl : UserControl 
    {
        

        public string ConfigurationTool { get; set; }
        public string SiteURL { get; set; }
         

        public BackgroundCtl()
        {
           
            this.DataContext = AppInfo.GetInfo();
            InitializeComponent();
        }

       
    }
}
