/*
 * A DefaultFocusHandler subclass whose overrides of OnGotFocus, OnSetFocus and OnTakeFocus choose
 * their outcome on each call. Each override first reports the call to InstanceObserver when one is
 * available. It then runs the matching public delegate field if that field is set. Otherwise it
 * calls the real base method when CallBase is true, and in the remaining case hands the call to
 * InstanceBehavior. The constructor passes its ChromiumWebBrowser straight to the base
 * constructor. All of these settings are held per instance and can be changed between calls.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using FakesDelegates = Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

namespace CefSharp.WinForms.Internals.Fakes
{
    /// <summary>
    /// Stub type of CefSharp.WinForms.Internals.DefaultFocusHandler
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler))]
    [System.Diagnostics.DebuggerDisplay("Stub of DefaultFocusHandler")]
    public class StubDefaultFocusHandler : global::CefSharp.WinForms.Internals.DefaultFocusHandler, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::CefSharp.WinForms.Internals.DefaultFocusHandler>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        #pragma warning disable 67

        /// <summary>Sets the stub of DefaultFocusHandler.OnGotFocus()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnGotFocus01;
        /// <summary>Sets the stub of DefaultFocusHandler.OnSetFocus(CefFocusSource source)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CefSharp.CefFocusSource, bool> OnSetFocusCefFocusSource;
        /// <summary>Sets the stub of DefaultFocusHandler.OnTakeFocus(Boolean next)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> OnTakeFocusBoolean;
        #pragma warning restore 67


        #pragma warning disable 169
        /// <summary>
        /// This field defaults to false. Unless a test sets CallBase, a call with no delegate goes
        /// to InstanceBehavior and the real DefaultFocusHandler code does not run.
        /// </summary>
        private bool ___callBase;
        #pragma warning restore 169

        #pragma warning disable 169
        /// <summary>
        /// The field stays null until it is set. The getter at 359 then uses
        /// StubBehaviors.GetValueOrCurrent to supply a behaviour in its place.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        #pragma warning restore 169

        #pragma warning disable 169
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        #pragma warning restore 169
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubDefaultFocusHandler(CefSharp.WinForms.ChromiumWebBrowser browser)
            : base(browser)
        {
            // InitializeStub has an empty body, so construction does nothing beyond what the base
            // constructor does.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase
        {
            get
            {
                return ___callBase;
            }
            set
            {
                ___callBase = value;
            }
        }
        
        /// <summary>
        /// Initializes the stub
        /// </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>
        /// Gets or sets the stub behavior
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }

        /// <summary>
        /// Gets or sets the stub observer
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
        
        /// <summary>Method execution logic
        /// </summary>
        public override void OnGotFocus()
        {
            // The observer is read through the InstanceObserver getter rather than the field. A
            // null ___instanceObserver can therefore still yield an observer from
            // StubObservers.GetValueOrCurrent.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The callback handed to Enter is this same override, so the observer knows which
                // method was entered. The method continues below once Enter returns.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.OnGotFocus);
                observer.Enter(typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), callback);
            }
            // The field is copied into a local first, so the null check and the invocation act on
            // the same delegate even if the field is reassigned in between.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.OnGotFocus01;
            if ((hook != null))
            {
                hook();
                // Returning right after the hook makes a set delegate take priority, so CallBase
                // and InstanceBehavior are not consulted for that call.
                return;
            }
            if (___callBase)
            {
                base.OnGotFocus();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::CefSharp.WinForms.Internals.Fakes.StubDefaultFocusHandler>(this, "OnGotFocus");
        }

        /// <summary>Method execution logic
        /// </summary>
        public override bool OnSetFocus(CefSharp.CefFocusSource source)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CefSharp.CefFocusSource, bool> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CefSharp.CefFocusSource, bool>(this.OnSetFocus);
                observer.Enter(typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), callback, source);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CefSharp.CefFocusSource, bool> hook = this.OnSetFocusCefFocusSource;
            if ((hook != null))
            {
                // For example, if OnSetFocusCefFocusSource is set to s => true, OnSetFocus returns
                // true for every source, whatever CallBase holds.
                return hook(source);
            }
            if (___callBase)
            {
                return base.OnSetFocus(source);
            }
            // When there is neither a delegate nor CallBase, the bool comes from
            // InstanceBehavior.Result. The outcome therefore depends entirely on which behaviour
            // is configured.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::CefSharp.WinForms.Internals.Fakes.StubDefaultFocusHandler, System.Boolean>(this, "OnSetFocus");
        }

        /// <summary>Method execution logic
        /// </summary>
        public override void OnTakeFocus(bool next)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.OnTakeFocus);
                // The next argument is forwarded to Enter, so the observed call includes the value
                // the caller passed.
                observer.Enter(typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), callback, next);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hook = this.OnTakeFocusBoolean;
            if ((hook != null))
            {
                hook(next);
                return;
            }
            if (___callBase)
            {
                base.OnTakeFocus(next);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::CefSharp.WinForms.Internals.Fakes.StubDefaultFocusHandler>(this, "OnTakeFocus");
        }
    }
}
