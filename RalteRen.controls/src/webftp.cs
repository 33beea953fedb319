/*
 * Shows a WebBrowser filling the control and navigates it when URL gets a non-empty address.
 */
using System;
using System.Windows.Forms;

namespace RalteRen.controls
{
    public partial class webftp : UserControl
    {
        public webftp()
        {
            InitializeComponent();
        }
        public string url;

        public string URL
        {
            get { return url; }
            set{
                url=value;
                // Null or empty keeps the current page.
                if(!string.IsNullOrEmpty(url))
                webBrowser1.Url = new Uri(url);
            }
        }
    }
}
