// Stand-in for CefSharp: the browser control without its Chromium renderer. It holds the
// address it was opened at and renders no page.
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    /// <summary>
    /// The browser control.
    /// </summary>
    public class ChromiumWebBrowser : Control
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
        }

        /// <summary>
        /// The address the browser shows.
        /// </summary>
        public string Address { get; private set; }
    }
}
