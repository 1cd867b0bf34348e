// Stand-in for CefSharp: the focus handler that joins the renderer's focus to Windows Forms.
using System.Runtime.CompilerServices;

namespace CefSharp.WinForms.Internals
{
    /// <summary>
    /// Keeps the Windows Forms focus in step with the renderer's.
    /// </summary>
    public class DefaultFocusHandler : IFocusHandler
    {
        private readonly ChromiumWebBrowser browser;

        // Mono's JIT inlines this small constructor into its callers, which would bypass a
        // shim of it (ShimDefaultFocusHandler.ConstructorChromiumWebBrowser).
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DefaultFocusHandler(ChromiumWebBrowser browser)
        {
            this.browser = browser;
        }

        /// <summary>
        /// The renderer took the focus, so the browser becomes the active control of its
        /// container.
        /// </summary>
        public virtual void OnGotFocus()
        {
            browser.InvokeOnUiThreadIfRequired(() => browser.Activate());
        }

        /// <summary>
        /// Returns true to refuse the focus: a page navigation may not take it, the system or
        /// the user may give it.
        /// </summary>
        public virtual bool OnSetFocus(CefFocusSource source)
        {
            return source == CefFocusSource.FocusSourceNavigation;
        }

        /// <summary>
        /// The renderer hands the focus back at the end (next) or the start of its page, so
        /// the focus moves on to the next or the previous control.
        /// </summary>
        public virtual void OnTakeFocus(bool next)
        {
            browser.InvokeOnUiThreadIfRequired(() => browser.SelectNextControl(next));
        }
    }
}
