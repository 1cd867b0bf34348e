// Stand-in for CefSharp: the handler interfaces, the browser handle and the event arguments.
// Nothing in this project calls their members, so all but IFocusHandler are empty.
using System;

namespace CefSharp
{
    /// <summary>
    /// Where a request for focus comes from.
    /// </summary>
    public enum CefFocusSource
    {
        /// <summary>A page navigation wants the focus.</summary>
        FocusSourceNavigation,
        /// <summary>The system or the user gives the focus.</summary>
        FocusSourceSystem
    }

    /// <summary>
    /// Told when the renderer takes, asks for or hands back the keyboard focus.
    /// </summary>
    public interface IFocusHandler
    {
        void OnGotFocus();
        bool OnSetFocus(CefFocusSource source);
        void OnTakeFocus(bool next);
    }

    public interface IBrowser { }
    public interface IDialogHandler { }
    public interface IDisplayHandler { }
    public interface IDownloadHandler { }
    public interface IDragHandler { }
    public interface IGeolocationHandler { }
    public interface IJsDialogHandler { }
    public interface IKeyboardHandler { }
    public interface ILifeSpanHandler { }
    public interface ILoadHandler { }
    public interface IContextMenuHandler { }
    public interface IRequestHandler { }
    public interface IResourceHandlerFactory { }

    public class ConsoleMessageEventArgs : EventArgs { }
    public class StatusMessageEventArgs : EventArgs { }
    public class FrameLoadStartEventArgs : EventArgs { }
    public class FrameLoadEndEventArgs : EventArgs { }
    public class LoadErrorEventArgs : EventArgs { }
    public class LoadingStateChangedEventArgs : EventArgs { }
    public class AddressChangedEventArgs : EventArgs { }
    public class TitleChangedEventArgs : EventArgs { }
}
