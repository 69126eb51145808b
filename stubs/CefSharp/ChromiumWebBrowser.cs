// Stand-in for CefSharp's Chromium browser: renders no page, shows the address it was last told to load.
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Label
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
        }

        public string Address
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}

namespace CefSharp
{
    public static class WebBrowserExtensions
    {
        public static void Load(this WinForms.ChromiumWebBrowser browser, string url)
        {
            browser.Address = url;
        }
    }
}
