// Stand-in for CefSharp: the browser interface that the generated stubs implement.
using System;

namespace CefSharp
{
    /// <summary>
    /// A web browser: its events, state, handlers and the calls that drive it.
    /// </summary>
    public interface IWebBrowser : IDisposable
    {
        event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;
        event EventHandler<StatusMessageEventArgs> StatusMessage;
        event EventHandler<FrameLoadStartEventArgs> FrameLoadStart;
        event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;
        event EventHandler<LoadErrorEventArgs> LoadError;
        event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        string Address { get; }
        bool CanGoBack { get; }
        bool CanGoForward { get; }
        [Obsolete]
        bool CanReload { get; }
        bool IsBrowserInitialized { get; }
        bool IsLoading { get; }
        string TooltipText { get; }

        IDialogHandler DialogHandler { get; set; }
        IDisplayHandler DisplayHandler { get; set; }
        IDownloadHandler DownloadHandler { get; set; }
        IDragHandler DragHandler { get; set; }
        IFocusHandler FocusHandler { get; set; }
        IGeolocationHandler GeolocationHandler { get; set; }
        IJsDialogHandler JsDialogHandler { get; set; }
        IKeyboardHandler KeyboardHandler { get; set; }
        ILifeSpanHandler LifeSpanHandler { get; set; }
        ILoadHandler LoadHandler { get; set; }
        IContextMenuHandler MenuHandler { get; set; }
        IRequestHandler RequestHandler { get; set; }
        IResourceHandlerFactory ResourceHandlerFactory { get; set; }

        bool Focus();
        IBrowser GetBrowser();
        void Load(string url);
        void RegisterJsObject(string name, object objectToBind, bool camelCaseJavascriptNames);
        void RegisterAsyncJsObject(string name, object objectToBind, bool camelCaseJavascriptNames);
    }
}
