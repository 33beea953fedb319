/*
 * Hosts a web browser inside a split container and points it at whatever non-empty address StrUrl
 * receives.
 */
using System;
using System.Windows.Forms;


namespace RalteRen.controls
{
    public partial class FShowReport : UserControl
    {
        public FShowReport()
        {
            InitializeComponent();
        }
      
        private string strurl = string.Empty;
        public string StrUrl
        {
            get
            {
                return strurl;
            }
            set
            {
                strurl = value;
                // Null or empty values are still stored but leave the current page shown.
                if (!string.IsNullOrEmpty(strurl))
                {
                    webBrowser1.Url = new Uri(strurl);
                }
            }
        }

       
    }
}
