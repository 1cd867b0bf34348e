using System.Configuration;
using System.Windows.Forms;
using CefSharp.WinForms;

namespace MJS4x86
{
    public class Form2 : Form
    {
        public Form2()
        {
            // The browser fills the window and opens at the address that App.config gives.
            ChromiumWebBrowser browser = new ChromiumWebBrowser(ConfigurationManager.AppSettings["Address"]);
            browser.Dock = DockStyle.Fill;
            this.Controls.Add(browser);
        }
    }
}
