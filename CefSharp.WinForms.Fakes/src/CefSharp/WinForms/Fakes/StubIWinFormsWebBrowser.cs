/*
 * Stands in for a CefSharp WinForms browser in unit tests by implementing IWinFormsWebBrowser
 * explicitly and routing each member to a public delegate field that a test can assign. Every
 * property accessor and method follows one order: it notifies the instance observer, if one is
 * attached, with a delegate bound to the member and its arguments. It then calls the matching
 * delegate field if that field is set, and otherwise asks the instance behavior for a result.
 * Handler properties first call their AttachBackingFieldTo method, so a behavior that can supply a
 * value turns the getter and setter pair into one stored value. Events keep their handlers in
 * public delegate fields that a test invokes directly to raise them.
 */
using CefSharp;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CefSharp.WinForms.Fakes
{
    /// <summary>
    /// Stub type of CefSharp.WinForms.IWinFormsWebBrowser
    /// </summary>
    [StubClass(typeof(IWinFormsWebBrowser))]
    [DebuggerDisplay("Stub of IWinFormsWebBrowser")]
    [DebuggerNonUserCode]
    public class StubIWinFormsWebBrowser : StubBase<IWinFormsWebBrowser>, IWinFormsWebBrowser
    {
        /// <summary>
        /// Sets the stub of IWebBrowser.Address
        /// </summary>
        string IWebBrowser.Address
        {
            // Read-only on the interface, so there is no setter and no backing-field emulation.
            // The value comes only from AddressGet or from the behavior. For example, with
            // AddressGet = () => "about:blank", every read returns that string, and the behavior
            // is never consulted.
            get
            {
                // The cast is needed because the stub reaches its own observer through the
                // IStubObservable interface, not through a member on the class. A null observer is
                // the usual case and skips the notification step entirely.
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // BindProperty builds a Func<string> that stands for this property's getter on
                    // this instance. The true argument selects the getter side. The observer
                    // receives the accessor as a callable delegate, not just as a name.
                    var del = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this
                        , typeof(global::CefSharp.IWebBrowser), "Address", true
                        , typeof(string));
                    // The notification runs before the test's delegate or the behavior. So the
                    // access is reported even when the delegate throws or the behavior fails the
                    // call.
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Copying the field into a local before the null check means the same delegate
                // instance is both checked and called. Clearing AddressGet between those two steps
                // cannot cause a NullReferenceException.
                FakesDelegates.Func<string> func = AddressGet;
                if (func != null)
                {
                    // A delegate assigned by the test always takes precedence over the instance
                    // behavior. The behavior is reached only when AddressGet is null.
                    return func();
                }
                // With no delegate set, the behavior decides the result: a value, or an exception.
                // The string names the accessor so the behavior can identify which member was
                // reached.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, string>(this, "CefSharp.IWebBrowser.get_Address");
            }
        }

        /// <summary>
        /// Sets the stub of IWinFormsWebBrowser.AddressChanged
        /// </summary>
        event EventHandler<AddressChangedEventArgs> IWinFormsWebBrowser.AddressChanged
        {
            // The add accessor stores the handler in the public AddressChangedEvent field and
            // nothing else, so subscriptions are not reported to the observer. To raise the event,
            // a test invokes AddressChangedEvent with a sender and arguments.
            [DebuggerNonUserCode]
            add
            {
                // Delegate combination appends, so handlers run in the order they were added.
                // Adding the same handler twice makes it run twice per raise.
                AddressChangedEvent += value;
            }

            [DebuggerNonUserCode]
            remove
            {
                // Delegate removal drops the last matching occurrence, and it does nothing if the
                // handler was never added. Once the last handler is gone the field is null, so a
                // test that raises the event must check for null or use ?.Invoke.
                AddressChangedEvent -= value;
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.ConsoleMessage
        /// </summary>
        event EventHandler<ConsoleMessageEventArgs> IWebBrowser.ConsoleMessage
        {
            // ConsoleMessage subscriptions land in ConsoleMessageEvent. The stub never raises the
            // event on its own; only a test invoking that field does.
            [DebuggerNonUserCode]
            add
            {
                // Because the field is public, a test can also assign it directly, which replaces
                // any handlers added through the interface.
                ConsoleMessageEvent += value;
            }

            // Removal through the interface edits the same ConsoleMessageEvent field that a test
            // may have assigned. Mixing direct assignment with add and remove therefore affects
            // both.
            [DebuggerNonUserCode]
            remove
            {
                ConsoleMessageEvent -= value;
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.DialogHandler
        /// </summary>
        IDialogHandler IWebBrowser.DialogHandler
        {
            // A read-write handler property that can act as a stored field. A test can supply
            // DialogHandlerGet, or let AttachBackingFieldToDialogHandler install a getter and
            // setter pair backed by the behavior's value.
            get
            {
                // Attaching runs before the observer step and before the delegate is read. On the
                // very first access, the getter installed here is the one picked up a few lines
                // later.
                AttachBackingFieldToDialogHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The true flag binds the getter side of DialogHandler. The resulting
                    // Func<IDialogHandler> is what the observer is handed.
                    var del = (FakesDelegates.Func<IDialogHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IDialogHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "DialogHandler", true
                        , typeof(IDialogHandler));
                    // Getter notifications carry no arguments beyond the bound delegate, unlike
                    // the setter below, which also passes the assigned value.
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // After attachment this may be the holder's getter rather than a test-assigned
                // delegate. Both are called the same way.
                FakesDelegates.Func<IDialogHandler> func = DialogHandlerGet;
                if (func != null)
                {
                    // Returns whatever the delegate yields, including null. A null handler
                    // returned here is passed to the caller unchanged.
                    return func();
                }
                // Reached only when no getter delegate exists, which means either no attachment
                // took place or the behavior's TryGetValue declined.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IDialogHandler>(this, "CefSharp.IWebBrowser.get_DialogHandler");
            }
            // The setter runs the same attachment step, so a first write made before any read can
            // still set up the stored value.
            [DebuggerNonUserCode]
            set
            {
                // If a test assigned only DialogHandlerGet, attachment is skipped because one
                // delegate is already non-null. The setter delegate stays null, and writes fall
                // through to VoidResult.
                AttachBackingFieldToDialogHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The false flag binds the setter side, producing an Action<IDialogHandler>
                    // for the observer.
                    var del = (FakesDelegates.Action<IDialogHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IDialogHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "DialogHandler", false
                        , typeof(IDialogHandler));
                    // The assigned value is forwarded to the observer along with the bound setter,
                    // so the observer sees the write's argument.
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                // After attachment, this is the holder's setter, so the value written here is the
                // one the getter returns later.
                FakesDelegates.Action<IDialogHandler> func = DialogHandlerSetIDialogHandler;
                if (func != null)
                {
                    // The value is passed unchanged; null is accepted and stored like any other
                    // value.
                    func(value);
                    // Returning here keeps the behavior's VoidResult from also running after a
                    // delegate handled the write.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_DialogHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.DisplayHandler
        /// </summary>
        IDisplayHandler IWebBrowser.DisplayHandler
        {
            // Same stored-value scheme as DialogHandler, for IDisplayHandler. Trace: the behavior
            // supplies null through TryGetValue. The first read attaches a holder and returns
            // null. Setting h then goes through DisplayHandlerSetIDisplayHandler, and the next
            // read returns h.
            get
            {
                // Attachment happens on every read, but it changes fields only while both
                // DisplayHandler delegates are null. After the first successful attach it does
                // nothing.
                AttachBackingFieldToDisplayHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Binds the DisplayHandler getter for the observer; the property name string
                    // must match the interface member for the binding to resolve.
                    var del = (FakesDelegates.Func<IDisplayHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IDisplayHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "DisplayHandler", true
                        , typeof(IDisplayHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Taken after attachment, so a holder installed on this very call is already
                // visible here.
                FakesDelegates.Func<IDisplayHandler> func = DisplayHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // The behavior result is the outcome when attachment did not occur and the test
                // set no getter.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IDisplayHandler>(this, "CefSharp.IWebBrowser.get_DisplayHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // A write can be the first access. Attaching here makes the written value stick
                // without a prior read.
                AttachBackingFieldToDisplayHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for DisplayHandler with the false flag; the delegate's
                    // parameter type is IDisplayHandler.
                    var del = (FakesDelegates.Action<IDisplayHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IDisplayHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "DisplayHandler", false
                        , typeof(IDisplayHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                FakesDelegates.Action<IDisplayHandler> func = DisplayHandlerSetIDisplayHandler;
                if (func != null)
                {
                    // The call goes to the holder's setter or to a test delegate, whichever
                    // occupies DisplayHandlerSetIDisplayHandler.
                    func(value);
                    // Returns early so the write is not handled a second time by the behavior.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_DisplayHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.DownloadHandler
        /// </summary>
        IDownloadHandler IWebBrowser.DownloadHandler
        {
            // Stored-value property for IDownloadHandler. A test that sets only DownloadHandlerGet
            // keeps full control of reads, but writes then reach VoidResult, because attachment
            // needs both delegates to be null.
            get
            {
                // Installs the holder pair only when the behavior supplies a starting value;
                // otherwise both DownloadHandler delegates stay as the test left them.
                AttachBackingFieldToDownloadHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for DownloadHandler, passed to the observer before the value
                    // is produced.
                    var del = (FakesDelegates.Func<IDownloadHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IDownloadHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "DownloadHandler", true
                        , typeof(IDownloadHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // The local copy guards against the field being cleared between the check and the
                // call.
                FakesDelegates.Func<IDownloadHandler> func = DownloadHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Fallback when neither a test delegate nor a holder getter exists for
                // DownloadHandler.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IDownloadHandler>(this, "CefSharp.IWebBrowser.get_DownloadHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Attaching before the observer step means the observer is notified after the
                // holder exists, though it is given the bound setter, not the holder.
                AttachBackingFieldToDownloadHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for DownloadHandler; the delegate accepts the new
                    // IDownloadHandler.
                    var del = (FakesDelegates.Action<IDownloadHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IDownloadHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "DownloadHandler", false
                        , typeof(IDownloadHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                FakesDelegates.Action<IDownloadHandler> func = DownloadHandlerSetIDownloadHandler;
                // A null setter here, with a non-null getter, is the case where writes are
                // silently handed to the behavior.
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_DownloadHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.DragHandler
        /// </summary>
        IDragHandler IWebBrowser.DragHandler
        {
            // Stored-value property for IDragHandler. If the behavior's TryGetValue returns false,
            // no holder is created: reads go to DragHandlerGet or the behavior, and writes go to
            // DragHandlerSetIDragHandler or VoidResult.
            get
            {
                // Repeated on each read so a behavior that is configured after construction can
                // still supply the stored value on the next access.
                AttachBackingFieldToDragHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Binds the DragHandler getter; its return type matches the property type
                    // passed last.
                    var del = (FakesDelegates.Func<IDragHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IDragHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "DragHandler", true
                        , typeof(IDragHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // May be a test delegate or the holder's getter; both are called the same way.
                FakesDelegates.Func<IDragHandler> func = DragHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the DragHandler read, identified by its accessor name.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IDragHandler>(this, "CefSharp.IWebBrowser.get_DragHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Write path for DragHandler begins with the same conditional attachment.
                AttachBackingFieldToDragHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Binds the DragHandler setter so the observer can see the assigned value.
                    var del = (FakesDelegates.Action<IDragHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IDragHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "DragHandler", false
                        , typeof(IDragHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                // The same local-copy guard as in the getter.
                FakesDelegates.Action<IDragHandler> func = DragHandlerSetIDragHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_DragHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.FocusHandler
        /// </summary>
        IFocusHandler IWebBrowser.FocusHandler
        {
            // Stored-value property for IFocusHandler. It follows the same getter and setter order
            // as the other handler properties; only the types and field names differ.
            get
            {
                // Attachment is skipped once FocusHandlerGet or FocusHandlerSetIFocusHandler is
                // non-null, so a test delegate assigned before the first access is never
                // overwritten.
                AttachBackingFieldToFocusHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for FocusHandler with the true flag.
                    var del = (FakesDelegates.Func<IFocusHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IFocusHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "FocusHandler", true
                        , typeof(IFocusHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Read after attachment, so a holder created on this call is used at once.
                FakesDelegates.Func<IFocusHandler> func = FocusHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // The behavior decides the value when no getter delegate is present.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IFocusHandler>(this, "CefSharp.IWebBrowser.get_FocusHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Conditional attachment on the write path, as in the getter.
                AttachBackingFieldToFocusHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for FocusHandler with the false flag.
                    var del = (FakesDelegates.Action<IFocusHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IFocusHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "FocusHandler", false
                        , typeof(IFocusHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                // With a holder attached, this writes into the same holder that FocusHandlerGet
                // reads from.
                FakesDelegates.Action<IFocusHandler> func = FocusHandlerSetIFocusHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_FocusHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.FrameLoadEnd
        /// </summary>
        event EventHandler<FrameLoadEndEventArgs> IWebBrowser.FrameLoadEnd
        {
            // FrameLoadEnd handlers are kept in FrameLoadEndEvent. A test simulates a finished
            // frame load by invoking that field with FrameLoadEndEventArgs.
            [DebuggerNonUserCode]
            add
            {
                // Subscription is not reported to the observer; only property and method calls
                // are.
                FrameLoadEndEvent += value;
            }

            [DebuggerNonUserCode]
            remove
            {
                // After removal, FrameLoadEndEvent is null if no handlers remain.
                FrameLoadEndEvent -= value;
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.FrameLoadStart
        /// </summary>
        event EventHandler<FrameLoadStartEventArgs> IWebBrowser.FrameLoadStart
        {
            // FrameLoadStart handlers are kept in FrameLoadStartEvent, separate from the end
            // event. A test raising both in sequence must invoke each field itself.
            [DebuggerNonUserCode]
            add
            {
                // Handlers run in the order they were added when the test invokes
                // FrameLoadStartEvent.
                FrameLoadStartEvent += value;
            }

            [DebuggerNonUserCode]
            remove
            {
                // Removing a handler that was never added leaves the field unchanged.
                FrameLoadStartEvent -= value;
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.GeolocationHandler
        /// </summary>
        IGeolocationHandler IWebBrowser.GeolocationHandler
        {
            // Stored-value property for IGeolocationHandler, using the same attachment rule: both
            // delegates must be null and the behavior must supply a value.
            get
            {
                // Conditional attachment before the observer step.
                AttachBackingFieldToGeolocationHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for GeolocationHandler.
                    var del = (FakesDelegates.Func<IGeolocationHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IGeolocationHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "GeolocationHandler", true
                        , typeof(IGeolocationHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Local copy of the getter delegate, checked and called once.
                FakesDelegates.Func<IGeolocationHandler> func = GeolocationHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the GeolocationHandler read.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IGeolocationHandler>(this, "CefSharp.IWebBrowser.get_GeolocationHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Conditional attachment on the GeolocationHandler write path.
                AttachBackingFieldToGeolocationHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for GeolocationHandler; the new value follows it to the
                    // observer.
                    var del = (FakesDelegates.Action<IGeolocationHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IGeolocationHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "GeolocationHandler", false
                        , typeof(IGeolocationHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                // Holder setter or test delegate; null leads to VoidResult.
                FakesDelegates.Action<IGeolocationHandler> func = GeolocationHandlerSetIGeolocationHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_GeolocationHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.IsBrowserInitialized
        /// </summary>
        bool IWebBrowser.IsBrowserInitialized
        {
            // Read-only flag with no stored value. Each read calls IsBrowserInitializedGet anew,
            // so a test can flip the result between reads, for example () => initialized, where
            // initialized is a test variable.
            get
            {
                // The observer step runs on every read, so repeated polling of this flag produces
                // one notification per read.
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Binds the getter of IsBrowserInitialized with bool as its result type.
                    var del = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this
                        , typeof(global::CefSharp.IWebBrowser), "IsBrowserInitialized", true
                        , typeof(bool));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Local copy of IsBrowserInitializedGet, checked and called once.
                FakesDelegates.Func<bool> func = IsBrowserInitializedGet;
                if (func != null)
                {
                    return func();
                }
                // Without a delegate, the behavior supplies the bool: a value, or an exception.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, bool>(this, "CefSharp.IWebBrowser.get_IsBrowserInitialized");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.IsLoading
        /// </summary>
        bool IWebBrowser.IsLoading
        {
            // Read-only loading flag. Like IsBrowserInitialized it has no backing-field emulation;
            // its value lives only in IsLoadingGet or the behavior.
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for IsLoading for the observer.
                    var del = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this
                        , typeof(global::CefSharp.IWebBrowser), "IsLoading", true
                        , typeof(bool));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Local copy of IsLoadingGet, checked and called once.
                FakesDelegates.Func<bool> func = IsLoadingGet;
                if (func != null)
                {
                    return func();
                }
                // Fallback result for IsLoading when no delegate is set.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, bool>(this, "CefSharp.IWebBrowser.get_IsLoading");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.JsDialogHandler
        /// </summary>
        IJsDialogHandler IWebBrowser.JsDialogHandler
        {
            // Stored-value property for IJsDialogHandler, with the same attach, observe, delegate
            // and behavior order.
            get
            {
                // Installs the holder pair only while both JsDialogHandler delegates are null.
                AttachBackingFieldToJsDialogHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for JsDialogHandler.
                    var del = (FakesDelegates.Func<IJsDialogHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IJsDialogHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "JsDialogHandler", true
                        , typeof(IJsDialogHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Local copy of the getter delegate, checked and called once.
                FakesDelegates.Func<IJsDialogHandler> func = JsDialogHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the JsDialogHandler read.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IJsDialogHandler>(this, "CefSharp.IWebBrowser.get_JsDialogHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Write path begins with conditional attachment so the first write can be stored.
                AttachBackingFieldToJsDialogHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for JsDialogHandler.
                    var del = (FakesDelegates.Action<IJsDialogHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IJsDialogHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "JsDialogHandler", false
                        , typeof(IJsDialogHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                // Holder setter or test delegate for JsDialogHandler.
                FakesDelegates.Action<IJsDialogHandler> func = JsDialogHandlerSetIJsDialogHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_JsDialogHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.KeyboardHandler
        /// </summary>
        IKeyboardHandler IWebBrowser.KeyboardHandler
        {
            // Stored-value property for IKeyboardHandler, following the same order as the other
            // handler properties.
            get
            {
                // Conditional attachment before any delegate is read.
                AttachBackingFieldToKeyboardHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for KeyboardHandler.
                    var del = (FakesDelegates.Func<IKeyboardHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IKeyboardHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "KeyboardHandler", true
                        , typeof(IKeyboardHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                FakesDelegates.Func<IKeyboardHandler> func = KeyboardHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the KeyboardHandler read.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IKeyboardHandler>(this, "CefSharp.IWebBrowser.get_KeyboardHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Conditional attachment on the write path.
                AttachBackingFieldToKeyboardHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for KeyboardHandler, forwarded with the value.
                    var del = (FakesDelegates.Action<IKeyboardHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IKeyboardHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "KeyboardHandler", false
                        , typeof(IKeyboardHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                FakesDelegates.Action<IKeyboardHandler> func = KeyboardHandlerSetIKeyboardHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_KeyboardHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.LifeSpanHandler
        /// </summary>
        ILifeSpanHandler IWebBrowser.LifeSpanHandler
        {
            // Stored-value property for ILifeSpanHandler, under the same attachment conditions.
            get
            {
                // Runs before the observer so the holder is in place for the delegate read below.
                AttachBackingFieldToLifeSpanHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for LifeSpanHandler.
                    var del = (FakesDelegates.Func<ILifeSpanHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<ILifeSpanHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "LifeSpanHandler", true
                        , typeof(ILifeSpanHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                FakesDelegates.Func<ILifeSpanHandler> func = LifeSpanHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the LifeSpanHandler read.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, ILifeSpanHandler>(this, "CefSharp.IWebBrowser.get_LifeSpanHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Conditional attachment on the write path.
                AttachBackingFieldToLifeSpanHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for LifeSpanHandler.
                    var del = (FakesDelegates.Action<ILifeSpanHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<ILifeSpanHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "LifeSpanHandler", false
                        , typeof(ILifeSpanHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                FakesDelegates.Action<ILifeSpanHandler> func = LifeSpanHandlerSetILifeSpanHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_LifeSpanHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.LoadError
        /// </summary>
        event EventHandler<LoadErrorEventArgs> IWebBrowser.LoadError
        {
            // LoadError handlers are kept in LoadErrorEvent; a test simulates a failed load by
            // invoking it with LoadErrorEventArgs.
            [DebuggerNonUserCode]
            add
            {
                // Adding goes straight to the public field with no observer call.
                LoadErrorEvent += value;
            }

            [DebuggerNonUserCode]
            remove
            {
                LoadErrorEvent -= value;
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.LoadHandler
        /// </summary>
        ILoadHandler IWebBrowser.LoadHandler
        {
            // Stored-value property for ILoadHandler, under the same attachment rule.
            get
            {
                // Conditional attachment before the observer step.
                AttachBackingFieldToLoadHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for LoadHandler.
                    var del = (FakesDelegates.Func<ILoadHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<ILoadHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "LoadHandler", true
                        , typeof(ILoadHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                FakesDelegates.Func<ILoadHandler> func = LoadHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the LoadHandler read.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, ILoadHandler>(this, "CefSharp.IWebBrowser.get_LoadHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Conditional attachment on the LoadHandler write path.
                AttachBackingFieldToLoadHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for LoadHandler.
                    var del = (FakesDelegates.Action<ILoadHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<ILoadHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "LoadHandler", false
                        , typeof(ILoadHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                FakesDelegates.Action<ILoadHandler> func = LoadHandlerSetILoadHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_LoadHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.LoadingStateChanged
        /// </summary>
        event EventHandler<LoadingStateChangedEventArgs> IWebBrowser.LoadingStateChanged
        {
            // LoadingStateChanged handlers are kept in LoadingStateChangedEvent. This event is
            // independent of the IsLoading property, so a test that raises it must keep
            // IsLoadingGet consistent itself if both are read.
            [DebuggerNonUserCode]
            add
            {
                // Subscription is stored without notifying the observer.
                LoadingStateChangedEvent += value;
            }

            [DebuggerNonUserCode]
            remove
            {
                LoadingStateChangedEvent -= value;
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.MenuHandler
        /// </summary>
        IContextMenuHandler IWebBrowser.MenuHandler
        {
            // The property is named MenuHandler but typed IContextMenuHandler, so its delegate
            // fields are MenuHandlerGet and MenuHandlerSetIContextMenuHandler.
            get
            {
                // Conditional attachment for the MenuHandler pair.
                AttachBackingFieldToMenuHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding uses the property name "MenuHandler" with IContextMenuHandler
                    // as its type.
                    var del = (FakesDelegates.Func<IContextMenuHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IContextMenuHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "MenuHandler", true
                        , typeof(IContextMenuHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                FakesDelegates.Func<IContextMenuHandler> func = MenuHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the MenuHandler read.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IContextMenuHandler>(this, "CefSharp.IWebBrowser.get_MenuHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Conditional attachment on the MenuHandler write path.
                AttachBackingFieldToMenuHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for MenuHandler with an IContextMenuHandler parameter.
                    var del = (FakesDelegates.Action<IContextMenuHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IContextMenuHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "MenuHandler", false
                        , typeof(IContextMenuHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                FakesDelegates.Action<IContextMenuHandler> func = MenuHandlerSetIContextMenuHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_MenuHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.RequestHandler
        /// </summary>
        IRequestHandler IWebBrowser.RequestHandler
        {
            // Stored-value property for IRequestHandler, under the same attachment rule.
            get
            {
                // Conditional attachment before the observer step.
                AttachBackingFieldToRequestHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for RequestHandler.
                    var del = (FakesDelegates.Func<IRequestHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IRequestHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "RequestHandler", true
                        , typeof(IRequestHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                FakesDelegates.Func<IRequestHandler> func = RequestHandlerGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the RequestHandler read.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IRequestHandler>(this, "CefSharp.IWebBrowser.get_RequestHandler");
            }
            [DebuggerNonUserCode]
            set
            {
                // Conditional attachment on the RequestHandler write path.
                AttachBackingFieldToRequestHandler();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for RequestHandler.
                    var del = (FakesDelegates.Action<IRequestHandler>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IRequestHandler>), this
                        , typeof(global::CefSharp.IWebBrowser), "RequestHandler", false
                        , typeof(IRequestHandler));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                FakesDelegates.Action<IRequestHandler> func = RequestHandlerSetIRequestHandler;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_RequestHandler");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.ResourceHandlerFactory
        /// </summary>
        IResourceHandlerFactory IWebBrowser.ResourceHandlerFactory
        {
            // Stored-value property for IResourceHandlerFactory. The factory type is handled
            // exactly like the handler interfaces.
            get
            {
                // Conditional attachment for the ResourceHandlerFactory pair.
                AttachBackingFieldToResourceHandlerFactory();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for ResourceHandlerFactory.
                    var del = (FakesDelegates.Func<IResourceHandlerFactory>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IResourceHandlerFactory>), this
                        , typeof(global::CefSharp.IWebBrowser), "ResourceHandlerFactory", true
                        , typeof(IResourceHandlerFactory));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                FakesDelegates.Func<IResourceHandlerFactory> func = ResourceHandlerFactoryGet;
                if (func != null)
                {
                    return func();
                }
                // Behavior fallback for the ResourceHandlerFactory read.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IResourceHandlerFactory>(this, "CefSharp.IWebBrowser.get_ResourceHandlerFactory");
            }
            [DebuggerNonUserCode]
            set
            {
                // Conditional attachment on the write path.
                AttachBackingFieldToResourceHandlerFactory();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Setter binding for ResourceHandlerFactory.
                    var del = (FakesDelegates.Action<IResourceHandlerFactory>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<IResourceHandlerFactory>), this
                        , typeof(global::CefSharp.IWebBrowser), "ResourceHandlerFactory", false
                        , typeof(IResourceHandlerFactory));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, value);
                }
                FakesDelegates.Action<IResourceHandlerFactory> func = ResourceHandlerFactorySetIResourceHandlerFactory;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.set_ResourceHandlerFactory");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.StatusMessage
        /// </summary>
        event EventHandler<StatusMessageEventArgs> IWebBrowser.StatusMessage
        {
            // StatusMessage handlers are kept in StatusMessageEvent; a test raises the event by
            // invoking that field.
            [DebuggerNonUserCode]
            add
            {
                // No observer call on subscription.
                StatusMessageEvent += value;
            }

            [DebuggerNonUserCode]
            remove
            {
                StatusMessageEvent -= value;
            }
        }

        /// <summary>
        /// Sets the stub of IWinFormsWebBrowser.TitleChanged
        /// </summary>
        event EventHandler<TitleChangedEventArgs> IWinFormsWebBrowser.TitleChanged
        {
            // TitleChanged belongs to IWinFormsWebBrowser, not IWebBrowser; its handlers are kept
            // in TitleChangedEvent like the other events.
            [DebuggerNonUserCode]
            add
            {
                // A test raises a title change by invoking TitleChangedEvent with
                // TitleChangedEventArgs.
                TitleChangedEvent += value;
            }

            [DebuggerNonUserCode]
            remove
            {
                TitleChangedEvent -= value;
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.TooltipText
        /// </summary>
        string IWebBrowser.TooltipText
        {
            // Read-only text property. Its value comes only from TooltipTextGet or the behavior,
            // with no stored value.
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for TooltipText with a string result.
                    var del = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this
                        , typeof(global::CefSharp.IWebBrowser), "TooltipText", true
                        , typeof(string));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Local copy of TooltipTextGet, checked and called once.
                FakesDelegates.Func<string> func = TooltipTextGet;
                if (func != null)
                {
                    return func();
                }
                // Fallback result for TooltipText when no delegate is set.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, string>(this, "CefSharp.IWebBrowser.get_TooltipText");
            }
        }

        /// <summary>
        /// Sets the stub of IDisposable.Dispose()
        /// </summary>
        void IDisposable.Dispose()
        {
            // Dispose takes part in the same dispatch, so a test can observe it or replace it
            // through the Dispose delegate field.
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The cast to IDisposable selects the explicit interface method rather than the
                // public Dispose field of the same name. The observer is handed the method itself.
                var del = (FakesDelegates.Action)((IDisposable)this).Dispose;
                instanceObserver.Enter(typeof(global::System.IDisposable), del);
            }
            // Here the name Dispose resolves to the public delegate field, because the interface
            // method is implemented explicitly and is not a class member.
            FakesDelegates.Action dispose = Dispose;
            if (dispose != null)
            {
                // Calling the delegate again after disposal is not guarded; each call runs the
                // test's action.
                dispose();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "System.IDisposable.Dispose");
        }

        /// <summary>
        /// Sets the stub of IWinFormsWebBrowser.AddressChanged
        /// </summary>
        public EventHandler<AddressChangedEventArgs> AddressChangedEvent;

        /// <summary>
        /// Sets the stub of IWebBrowser.Address
        /// </summary>
        public FakesDelegates.Func<string> AddressGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.CanGoBack
        /// </summary>
        bool IWebBrowser.CanGoBack
        {
            // Read-only navigation flag with no stored value. For example, CanGoBackGet = () =>
            // false makes every read return false.
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for CanGoBack.
                    var del = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this
                        , typeof(global::CefSharp.IWebBrowser), "CanGoBack", true
                        , typeof(bool));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                // Local copy of CanGoBackGet, checked and called once.
                FakesDelegates.Func<bool> func = CanGoBackGet;
                if (func != null)
                {
                    return func();
                }
                // Fallback result for CanGoBack.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, bool>(this, "CefSharp.IWebBrowser.get_CanGoBack");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.CanGoBack
        /// </summary>
        public FakesDelegates.Func<bool> CanGoBackGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.CanGoForward
        /// </summary>
        bool IWebBrowser.CanGoForward
        {
            // Read-only flag, independent of CanGoBack; each has its own delegate field.
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for CanGoForward.
                    var del = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this
                        , typeof(global::CefSharp.IWebBrowser), "CanGoForward", true
                        , typeof(bool));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                FakesDelegates.Func<bool> func = CanGoForwardGet;
                if (func != null)
                {
                    return func();
                }
                // Fallback result for CanGoForward.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, bool>(this, "CefSharp.IWebBrowser.get_CanGoForward");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.CanGoForward
        /// </summary>
        public FakesDelegates.Func<bool> CanGoForwardGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.CanReload
        /// </summary>
        [Obsolete]
        bool IWebBrowser.CanReload
        {
            // The accessor carries [Obsolete] while CanReloadGet does not, so tests can assign the
            // delegate without an obsolete warning.
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Getter binding for CanReload.
                    var del = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this
                        , typeof(global::CefSharp.IWebBrowser), "CanReload", true
                        , typeof(bool));
                    instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
                }
                FakesDelegates.Func<bool> func = CanReloadGet;
                if (func != null)
                {
                    return func();
                }
                // Fallback result for CanReload.
                return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, bool>(this, "CefSharp.IWebBrowser.get_CanReload");
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.CanReload
        /// </summary>
        public FakesDelegates.Func<bool> CanReloadGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.Focus()
        /// </summary>
        bool IWebBrowser.Focus()
        {
            // Focus is implemented explicitly, so on a variable typed as the stub class, Focus
            // names the public delegate field. Callers must cast to IWebBrowser to invoke the
            // method.
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The cast picks the interface method, which is converted to a Func<bool> for the
                // observer.
                var del = (FakesDelegates.Func<bool>)((IWebBrowser)this).Focus;
                instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
            }
            // Here Focus resolves to the delegate field; a null field leads to the behavior.
            FakesDelegates.Func<bool> focus = Focus;
            if (focus != null)
            {
                return focus();
            }
            // The behavior supplies the bool result of Focus when no delegate is set.
            return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, bool>(this, "CefSharp.IWebBrowser.Focus");
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.Focus()
        /// </summary>
        public FakesDelegates.Func<bool> Focus;

        /// <summary>
        /// Sets the stub of IWebBrowser.GetBrowser()
        /// </summary>
        IBrowser IWebBrowser.GetBrowser()
        {
            // GetBrowser has the same name split as Focus: the method through IWebBrowser, and the
            // delegate field through the stub class.
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                var del = (FakesDelegates.Func<IBrowser>)((IWebBrowser)this).GetBrowser;
                instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del);
            }
            // Local copy of the GetBrowser delegate field, checked and called once.
            FakesDelegates.Func<IBrowser> getBrowser = GetBrowser;
            if (getBrowser != null)
            {
                return getBrowser();
            }
            // Without a delegate, the IBrowser returned is whatever the behavior yields.
            return ((IStub)this).InstanceBehavior.Result<StubIWinFormsWebBrowser, IBrowser>(this, "CefSharp.IWebBrowser.GetBrowser");
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.GetBrowser()
        /// </summary>
        public FakesDelegates.Func<IBrowser> GetBrowser;

        /// <summary>
        /// Sets the stub of IWebBrowser.Load(String url)
        /// </summary>
        void IWebBrowser.Load(string url)
        {
            // Load forwards its url unchanged: first to the observer, then to LoadString. Nothing
            // here checks or stores the url.
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // Converting the explicit method to Action<string> gives the observer a delegate
                // matching Load's signature.
                var del = (FakesDelegates.Action<string>)((IWebBrowser)this).Load;
                // The url follows the delegate so the observer sees the argument as passed,
                // including null.
                instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, url);
            }
            FakesDelegates.Action<string> loadString = LoadString;
            if (loadString != null)
            {
                // For example, LoadString = u => loaded.Add(u) records each url in a test list.
                loadString(url);
                // Returns early so VoidResult does not also run.
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.Load");
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.Load(String url)
        /// </summary>
        public FakesDelegates.Action<string> LoadString;

        /// <summary>
        /// Sets the stub of IWebBrowser.RegisterAsyncJsObject(String name, Object objectToBind, Boolean camelCaseJavascriptNames)
        /// </summary>
        void IWebBrowser.RegisterAsyncJsObject(string name, object objectToBind, bool camelCaseJavascriptNames)
        {
            // The three arguments pass through in order to the observer and then to
            // RegisterAsyncJsObjectStringObjectBoolean. The field name spells out the parameter
            // types.
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // Converting the explicit method to a three-argument Action gives the observer a
                // delegate with the same parameter order.
                var del = (FakesDelegates.Action<string, object, bool>)((IWebBrowser)this).RegisterAsyncJsObject;
                // name, objectToBind and camelCaseJavascriptNames are passed as given, with no
                // checks.
                instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, name, objectToBind, camelCaseJavascriptNames);
            }
            FakesDelegates.Action<string, object, bool> registerAsyncJsObjectStringObjectBoolean = RegisterAsyncJsObjectStringObjectBoolean;
            if (registerAsyncJsObjectStringObjectBoolean != null)
            {
                // The test delegate receives the same three values the caller passed.
                registerAsyncJsObjectStringObjectBoolean(name, objectToBind, camelCaseJavascriptNames);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.RegisterAsyncJsObject");
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.RegisterAsyncJsObject(String name, Object objectToBind, Boolean camelCaseJavascriptNames)
        /// </summary>
        public FakesDelegates.Action<string, object, bool> RegisterAsyncJsObjectStringObjectBoolean;

        /// <summary>
        /// Sets the stub of IWebBrowser.RegisterJsObject(String name, Object objectToBind, Boolean camelCaseJavascriptNames)
        /// </summary>
        void IWebBrowser.RegisterJsObject(string name, object objectToBind, bool camelCaseJavascriptNames)
        {
            // Same routing as RegisterAsyncJsObject, through its own field
            // RegisterJsObjectStringObjectBoolean. Assigning one of the two fields does not affect
            // the other.
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // Converts the explicit method to Action<string, object, bool> for the observer.
                var del = (FakesDelegates.Action<string, object, bool>)((IWebBrowser)this).RegisterJsObject;
                instanceObserver.Enter(typeof(global::CefSharp.IWebBrowser), del, name, objectToBind, camelCaseJavascriptNames);
            }
            FakesDelegates.Action<string, object, bool> registerJsObjectStringObjectBoolean = RegisterJsObjectStringObjectBoolean;
            if (registerJsObjectStringObjectBoolean != null)
            {
                // Arguments reach the test delegate in the caller's order.
                registerJsObjectStringObjectBoolean(name, objectToBind, camelCaseJavascriptNames);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIWinFormsWebBrowser>(this, "CefSharp.IWebBrowser.RegisterJsObject");
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.RegisterJsObject(String name, Object objectToBind, Boolean camelCaseJavascriptNames)
        /// </summary>
        public FakesDelegates.Action<string, object, bool> RegisterJsObjectStringObjectBoolean;

        /// <summary>
        /// Sets the stub of IWebBrowser.ConsoleMessage
        /// </summary>
        public EventHandler<ConsoleMessageEventArgs> ConsoleMessageEvent;

        /// <summary>
        /// Sets the stub of IWebBrowser.DialogHandler
        /// </summary>
        public FakesDelegates.Func<IDialogHandler> DialogHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.DialogHandler
        /// </summary>
        public FakesDelegates.Action<IDialogHandler> DialogHandlerSetIDialogHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.DialogHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToDialogHandler()
        {
            // Every DialogHandler accessor calls this method before doing anything else. The &&
            // conditions are checked left to right, so TryGetValue is asked only while both
            // delegate fields are still null.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IDialogHandler value;
            // Any non-null delegate already assigned blocks attachment, so test-assigned delegates
            // are never overwritten. TryGetValue returning false also leaves both fields null.
            if (DialogHandlerSetIDialogHandler == null && DialogHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // The value supplied by the behavior becomes the holder's starting value.
                var holder = new StubValueHolder<IDialogHandler>(value);
                // The getter and setter both come from the one holder created here, so a write
                // through the setter is what the getter later returns.
                DialogHandlerGet = holder.GetGetter();
                DialogHandlerSetIDialogHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.DisplayHandler
        /// </summary>
        public FakesDelegates.Func<IDisplayHandler> DisplayHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.DisplayHandler
        /// </summary>
        public FakesDelegates.Action<IDisplayHandler> DisplayHandlerSetIDisplayHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.DisplayHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToDisplayHandler()
        {
            // Same attachment rule for DisplayHandler: both delegates must be null and the
            // behavior must supply a value.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IDisplayHandler value;
            // A test that set either DisplayHandler delegate keeps that setup untouched.
            if (DisplayHandlerSetIDisplayHandler == null && DisplayHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both delegates installed below.
                var holder = new StubValueHolder<IDisplayHandler>(value);
                DisplayHandlerGet = holder.GetGetter();
                DisplayHandlerSetIDisplayHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.DownloadHandler
        /// </summary>
        public FakesDelegates.Func<IDownloadHandler> DownloadHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.DownloadHandler
        /// </summary>
        public FakesDelegates.Action<IDownloadHandler> DownloadHandlerSetIDownloadHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.DownloadHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToDownloadHandler()
        {
            // Attachment for DownloadHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IDownloadHandler value;
            // TryGetValue is reached only while both DownloadHandler delegates are null.
            if (DownloadHandlerSetIDownloadHandler == null && DownloadHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both DownloadHandler delegates.
                var holder = new StubValueHolder<IDownloadHandler>(value);
                DownloadHandlerGet = holder.GetGetter();
                DownloadHandlerSetIDownloadHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.DragHandler
        /// </summary>
        public FakesDelegates.Func<IDragHandler> DragHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.DragHandler
        /// </summary>
        public FakesDelegates.Action<IDragHandler> DragHandlerSetIDragHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.DragHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToDragHandler()
        {
            // Attachment for DragHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IDragHandler value;
            if (DragHandlerSetIDragHandler == null && DragHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both DragHandler delegates, so reads return the last write.
                var holder = new StubValueHolder<IDragHandler>(value);
                DragHandlerGet = holder.GetGetter();
                DragHandlerSetIDragHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.FocusHandler
        /// </summary>
        public FakesDelegates.Func<IFocusHandler> FocusHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.FocusHandler
        /// </summary>
        public FakesDelegates.Action<IFocusHandler> FocusHandlerSetIFocusHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.FocusHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToFocusHandler()
        {
            // Attachment for FocusHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IFocusHandler value;
            if (FocusHandlerSetIFocusHandler == null && FocusHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both FocusHandler delegates.
                var holder = new StubValueHolder<IFocusHandler>(value);
                FocusHandlerGet = holder.GetGetter();
                FocusHandlerSetIFocusHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.FrameLoadEnd
        /// </summary>
        public EventHandler<FrameLoadEndEventArgs> FrameLoadEndEvent;

        /// <summary>
        /// Sets the stub of IWebBrowser.FrameLoadStart
        /// </summary>
        public EventHandler<FrameLoadStartEventArgs> FrameLoadStartEvent;

        /// <summary>
        /// Sets the stub of IWebBrowser.GeolocationHandler
        /// </summary>
        public FakesDelegates.Func<IGeolocationHandler> GeolocationHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.GeolocationHandler
        /// </summary>
        public FakesDelegates.Action<IGeolocationHandler> GeolocationHandlerSetIGeolocationHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.GeolocationHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToGeolocationHandler()
        {
            // Attachment for GeolocationHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IGeolocationHandler value;
            if (GeolocationHandlerSetIGeolocationHandler == null && GeolocationHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both GeolocationHandler delegates.
                var holder = new StubValueHolder<IGeolocationHandler>(value);
                GeolocationHandlerGet = holder.GetGetter();
                GeolocationHandlerSetIGeolocationHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.IsBrowserInitialized
        /// </summary>
        public FakesDelegates.Func<bool> IsBrowserInitializedGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.IsLoading
        /// </summary>
        public FakesDelegates.Func<bool> IsLoadingGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.JsDialogHandler
        /// </summary>
        public FakesDelegates.Func<IJsDialogHandler> JsDialogHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.JsDialogHandler
        /// </summary>
        public FakesDelegates.Action<IJsDialogHandler> JsDialogHandlerSetIJsDialogHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.JsDialogHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToJsDialogHandler()
        {
            // Attachment for JsDialogHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IJsDialogHandler value;
            if (JsDialogHandlerSetIJsDialogHandler == null && JsDialogHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both JsDialogHandler delegates.
                var holder = new StubValueHolder<IJsDialogHandler>(value);
                JsDialogHandlerGet = holder.GetGetter();
                JsDialogHandlerSetIJsDialogHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.KeyboardHandler
        /// </summary>
        public FakesDelegates.Func<IKeyboardHandler> KeyboardHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.KeyboardHandler
        /// </summary>
        public FakesDelegates.Action<IKeyboardHandler> KeyboardHandlerSetIKeyboardHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.KeyboardHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToKeyboardHandler()
        {
            // Attachment for KeyboardHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IKeyboardHandler value;
            if (KeyboardHandlerSetIKeyboardHandler == null && KeyboardHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both KeyboardHandler delegates.
                var holder = new StubValueHolder<IKeyboardHandler>(value);
                KeyboardHandlerGet = holder.GetGetter();
                KeyboardHandlerSetIKeyboardHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.LifeSpanHandler
        /// </summary>
        public FakesDelegates.Func<ILifeSpanHandler> LifeSpanHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.LifeSpanHandler
        /// </summary>
        public FakesDelegates.Action<ILifeSpanHandler> LifeSpanHandlerSetILifeSpanHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.LifeSpanHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToLifeSpanHandler()
        {
            // Attachment for LifeSpanHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            ILifeSpanHandler value;
            if (LifeSpanHandlerSetILifeSpanHandler == null && LifeSpanHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both LifeSpanHandler delegates.
                var holder = new StubValueHolder<ILifeSpanHandler>(value);
                LifeSpanHandlerGet = holder.GetGetter();
                LifeSpanHandlerSetILifeSpanHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.LoadError
        /// </summary>
        public EventHandler<LoadErrorEventArgs> LoadErrorEvent;

        /// <summary>
        /// Sets the stub of IWebBrowser.LoadHandler
        /// </summary>
        public FakesDelegates.Func<ILoadHandler> LoadHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.LoadHandler
        /// </summary>
        public FakesDelegates.Action<ILoadHandler> LoadHandlerSetILoadHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.LoadHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToLoadHandler()
        {
            // Attachment for LoadHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            ILoadHandler value;
            if (LoadHandlerSetILoadHandler == null && LoadHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both LoadHandler delegates.
                var holder = new StubValueHolder<ILoadHandler>(value);
                LoadHandlerGet = holder.GetGetter();
                LoadHandlerSetILoadHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.LoadingStateChanged
        /// </summary>
        public EventHandler<LoadingStateChangedEventArgs> LoadingStateChangedEvent;

        /// <summary>
        /// Sets the stub of IWebBrowser.MenuHandler
        /// </summary>
        public FakesDelegates.Func<IContextMenuHandler> MenuHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.MenuHandler
        /// </summary>
        public FakesDelegates.Action<IContextMenuHandler> MenuHandlerSetIContextMenuHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.MenuHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToMenuHandler()
        {
            // Attachment for MenuHandler checks MenuHandlerSetIContextMenuHandler and
            // MenuHandlerGet, and asks the behavior for an IContextMenuHandler.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IContextMenuHandler value;
            if (MenuHandlerSetIContextMenuHandler == null && MenuHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both MenuHandler delegates.
                var holder = new StubValueHolder<IContextMenuHandler>(value);
                MenuHandlerGet = holder.GetGetter();
                MenuHandlerSetIContextMenuHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.RequestHandler
        /// </summary>
        public FakesDelegates.Func<IRequestHandler> RequestHandlerGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.RequestHandler
        /// </summary>
        public FakesDelegates.Action<IRequestHandler> RequestHandlerSetIRequestHandler;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.RequestHandler as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToRequestHandler()
        {
            // Attachment for RequestHandler follows the same rule.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IRequestHandler value;
            if (RequestHandlerSetIRequestHandler == null && RequestHandlerGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both RequestHandler delegates.
                var holder = new StubValueHolder<IRequestHandler>(value);
                RequestHandlerGet = holder.GetGetter();
                RequestHandlerSetIRequestHandler = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.ResourceHandlerFactory
        /// </summary>
        public FakesDelegates.Func<IResourceHandlerFactory> ResourceHandlerFactoryGet;

        /// <summary>
        /// Sets the stub of IWebBrowser.ResourceHandlerFactory
        /// </summary>
        public FakesDelegates.Action<IResourceHandlerFactory> ResourceHandlerFactorySetIResourceHandlerFactory;

        /// <summary>
        /// Attaches delegates to emulate StubIWinFormsWebBrowser.ResourceHandlerFactory as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToResourceHandlerFactory()
        {
            // Attachment for ResourceHandlerFactory follows the same rule. Once it succeeds, later
            // calls find both fields set and do nothing.
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            IResourceHandlerFactory value;
            if (ResourceHandlerFactorySetIResourceHandlerFactory == null && ResourceHandlerFactoryGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // One holder backs both ResourceHandlerFactory delegates, completing the
                // stored-value emulation for this property.
                var holder = new StubValueHolder<IResourceHandlerFactory>(value);
                ResourceHandlerFactoryGet = holder.GetGetter();
                ResourceHandlerFactorySetIResourceHandlerFactory = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IWebBrowser.StatusMessage
        /// </summary>
        public EventHandler<StatusMessageEventArgs> StatusMessageEvent;

        /// <summary>
        /// Sets the stub of IDisposable.Dispose()
        /// </summary>
        public FakesDelegates.Action Dispose;

        /// <summary>
        /// Sets the stub of IWinFormsWebBrowser.TitleChanged
        /// </summary>
        public EventHandler<TitleChangedEventArgs> TitleChangedEvent;

        /// <summary>
        /// Sets the stub of IWebBrowser.TooltipText
        /// </summary>
        public FakesDelegates.Func<string> TooltipTextGet;
    }
}
