using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms.Fakes;
using CefSharp.WinForms.Internals;
using CefSharp.WinForms.Internals.Fakes;
using Microsoft.QualityTools.Testing.Fakes;

namespace FakesExample
{
    class Program
    {
        // Code under test: it only knows the browser through IWebBrowser.
        static void OpenHome(IWebBrowser browser, string home)
        {
            if (browser.Address != home)
            {
                browser.Load(home);
            }
        }

        static void Main(string[] args)
        {
            // A stub stands in for the browser and records what the code asks of it.
            var loaded = new List<string>();
            var stub = new StubIWinFormsWebBrowser
            {
                AddressGet = () => "about:blank",
                LoadString = url => loaded.Add(url)
            };
            OpenHome(stub, "https://example.org/");
            Console.WriteLine("Stub recorded Load: " + string.Join(", ", loaded));

            // A shim replaces a static method of the browser's focus helpers, inside a context only.
            var control = new Control();
            Console.WriteLine("IsActiveControl before the shim: " + control.IsActiveControl());
            using (ShimsContext.Create())
            {
                ShimControlExtensions.IsActiveControlControl = c => true;
                Console.WriteLine("IsActiveControl inside the ShimsContext: " + control.IsActiveControl());
            }
            Console.WriteLine("IsActiveControl after the ShimsContext: " + control.IsActiveControl());
        }
    }
}
