// Stand-in for CefSharp: the Windows Forms browser interface.
using System;

namespace CefSharp.WinForms
{
    /// <summary>
    /// A web browser hosted in Windows Forms, which also reports its address and title.
    /// </summary>
    public interface IWinFormsWebBrowser : IWebBrowser
    {
        event EventHandler<AddressChangedEventArgs> AddressChanged;
        event EventHandler<TitleChangedEventArgs> TitleChanged;
    }
}
