/*
 * Checks the generated Fakes stubs of IWinFormsWebBrowser and DefaultFocusHandler. A call on a
 * stub is answered by its delegate field when one is set. Otherwise DefaultFocusHandler's base
 * runs if CallBase is true, and failing that the instance behaviour answers: NotImplemented throws
 * and DefaultValue returns default values. An observer, when given, sees every call whichever of
 * these answers it, and events added through the interface land in public event fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using CefSharp.WinForms.Fakes;
using CefSharp.WinForms.Internals;
using CefSharp.WinForms.Internals.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Xunit;

// Shims and Program.Main change process-wide state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MJS4x86.Tests
{
    public class StubIWinFormsWebBrowserTests
    {
        [Fact]
        public void TestDelegatesAnswerCallsThroughTheInterface()
        {
            var loaded = new List<string>();
            // LoadString receives Load's argument and AddressGet supplies the Address getter, so
            // both are checked through the interface only.
            var stub = new StubIWinFormsWebBrowser { LoadString = loaded.Add, AddressGet = () => "http://example.test/" };
            IWinFormsWebBrowser browser = stub;

            browser.Load("http://example.test/page");

            Assert.Equal(new[] { "http://example.test/page" }, loaded);
            Assert.Equal("http://example.test/", browser.Address);
        }

        [Fact]
        public void WithoutDelegateTheInstanceBehaviorAnswers()
        {
            IWinFormsWebBrowser browser = new StubIWinFormsWebBrowser();
            // With no delegate, the default behaviour throws, and the message names the member as
            // declared on IWebBrowser, the base interface.
            var error = Assert.Throws<NotImplementedException>(() => browser.IsLoading);
            Assert.Contains("CefSharp.IWebBrowser.get_IsLoading", error.Message);
            error = Assert.Throws<NotImplementedException>(() => browser.Load("x"));
            Assert.Contains("CefSharp.IWebBrowser.Load", error.Message);

            // DefaultValue answers with default values: false for IsLoading, null for Address, and
            // nothing for the void Load.
            browser = new StubIWinFormsWebBrowser { InstanceBehavior = StubBehaviors.DefaultValue };
            Assert.False(browser.IsLoading);
            Assert.Null(browser.Address);
            browser.Load("x");
        }

        [Fact]
        public void HandlerPropertyKeepsWhatWasSetUnderDefaultValue()
        {
            var stub = new StubIWinFormsWebBrowser { InstanceBehavior = StubBehaviors.DefaultValue };
            IWinFormsWebBrowser browser = stub;
            var handler = new StubDefaultFocusHandler(null);

            // Under DefaultValue a handler property keeps what was set and starts null, while a
            // different property such as MenuHandler stays null, so each property has its own
            // value.
            Assert.Null(browser.FocusHandler);
            browser.FocusHandler = handler;

            Assert.Same(handler, browser.FocusHandler);
            Assert.Null(browser.MenuHandler);
        }

        [Fact]
        public void HandlerPropertyWithoutBackingFieldThrowsUnderNotImplemented()
        {
            IWinFormsWebBrowser browser = new StubIWinFormsWebBrowser { InstanceBehavior = StubBehaviors.NotImplemented };
            // Under NotImplemented the handler property has no stored value to use, so both the
            // setter and the getter throw.
            Assert.Throws<NotImplementedException>(() => browser.FocusHandler = null);
            Assert.Throws<NotImplementedException>(() => browser.FocusHandler);
        }

        [Fact]
        public void EventAddedThroughTheInterfaceIsRaisedThroughTheEventField()
        {
            var stub = new StubIWinFormsWebBrowser();
            IWinFormsWebBrowser browser = stub;
            var seen = new List<object>();
            EventHandler<TitleChangedEventArgs> handler = (sender, e) => seen.Add(e);
            // Adding the handler through the interface stores it in the stub's TitleChangedEvent
            // field, so invoking that field raises the event, and removing the handler leaves the
            // field null again.
            browser.TitleChanged += handler;

            var args = new TitleChangedEventArgs();
            stub.TitleChangedEvent(stub, args);
            browser.TitleChanged -= handler;

            Assert.Equal(new object[] { args }, seen);
            Assert.Null(stub.TitleChangedEvent);
        }

        [Fact]
        public void ObserverSeesEachCallWithItsArguments()
        {
            var observer = new RecordingObserver();
            // DefaultValue lets Load, RegisterJsObject and the FocusHandler setter run without
            // delegates, so the observer is seen for calls answered by a delegate and by the
            // behaviour alike.
            var stub = new StubIWinFormsWebBrowser { InstanceObserver = observer, InstanceBehavior = StubBehaviors.DefaultValue, AddressGet = () => "a" };
            IWinFormsWebBrowser browser = stub;
            var bound = new object();

            browser.Load("http://example.test/");
            Assert.Equal("a", browser.Address);
            browser.RegisterJsObject("bound", bound, true);
            browser.FocusHandler = null;

            // Names are in call order, with the interface prefix cut off by Enter.
            Assert.Equal(new[] { "Load", "get_Address", "RegisterJsObject", "set_FocusHandler" }, observer.Names);
            Assert.Equal(new object[] { "http://example.test/" }, observer.Arguments[0]);
            // The Address getter takes no arguments, so its entry is an empty array, and the
            // setter's entry holds the one null value.
            Assert.Empty(observer.Arguments[1]);
            Assert.Equal(new object[] { "bound", bound, true }, observer.Arguments[2]);
            Assert.Equal(new object[] { null }, observer.Arguments[3]);
            Assert.All(observer.Targets, target => Assert.Same(stub, target));
            // The recorded delegate can be invoked again: calling the getter's entry returns "a",
            // the value AddressGet gives.
            Assert.Equal("a", observer.Calls[1].DynamicInvoke());
        }

        private sealed class RecordingObserver : IStubObserver
        {
            public readonly List<Delegate> Calls = new List<Delegate>();
            public readonly List<string> Names = new List<string>();
            public readonly List<object> Targets = new List<object>();
            public readonly List<object[]> Arguments = new List<object[]>();

            /// <summary>
            /// Every call is reported with IWebBrowser as the stubbed type, even though the test
            /// calls it through IWinFormsWebBrowser, because these members come from IWebBrowser.
            /// </summary>
            public void Enter(Type stubbedType, Delegate stubCall, params object[] args)
            {
                Assert.Equal(typeof(IWebBrowser), stubbedType);
                Calls.Add(stubCall);
                string name = stubCall.Method.Name;
                // The text after the last dot is kept, so "CefSharp.IWebBrowser.Load" is stored as
                // "Load", and a name without a dot stays whole, since LastIndexOf returns -1.
                Names.Add(name.Substring(name.LastIndexOf('.') + 1));
                Targets.Add(stubCall.Target);
                Arguments.Add(args);
            }
        }
    }

    public class StubDefaultFocusHandlerTests
    {
        [Fact]
        public void HookWinsOverCallBase()
        {
            // A hook delegate answers before CallBase is considered, so the base method's true for
            // navigation never appears.
            var handler = new StubDefaultFocusHandler(null) { CallBase = true, OnSetFocusCefFocusSource = source => false };
            Assert.False(handler.OnSetFocus(CefFocusSource.FocusSourceNavigation));
        }

        [Fact]
        public void CallBaseRefusesNavigationFocusAndAllowsSystemFocus()
        {
            var handler = new StubDefaultFocusHandler(null) { CallBase = true };
            // The base method returns true for a navigation source and false for a system source.
            Assert.True(handler.OnSetFocus(CefFocusSource.FocusSourceNavigation));
            Assert.False(handler.OnSetFocus(CefFocusSource.FocusSourceSystem));
        }

        [Fact]
        public void CallBaseMovesFocusBetweenControlsOfTheForm()
        {
            using (var form = new Form())
            {
                var browser = new ChromiumWebBrowser("about:blank") { TabIndex = 0 };
                var box = new TextBox { TabIndex = 1 };
                form.Controls.Add(browser);
                form.Controls.Add(box);
                // The form is shown and the browser made active before the handler is built around
                // that browser.
                form.Show();
                form.ActiveControl = browser;
                var handler = new StubDefaultFocusHandler(browser) { CallBase = true };

                // With CallBase, OnTakeFocus(true) moves focus to the next control by tab order,
                // and false moves it back to the browser.
                handler.OnTakeFocus(true);
                Assert.Same(box, form.ActiveControl);
                Assert.True(box.IsActiveControl());
                handler.OnTakeFocus(false);
                Assert.Same(browser, form.ActiveControl);

                form.ActiveControl = box;
                // OnGotFocus makes the browser the active control again after the box had focus.
                handler.OnGotFocus();
                Assert.True(browser.IsActiveControl());
            }
        }

        [Fact]
        public void WithNeitherHookNorCallBaseTheInstanceBehaviorAnswers()
        {
            var handler = new StubDefaultFocusHandler(null);
            // With neither a hook nor CallBase, the default NotImplemented behaviour throws, and
            // switching to DefaultValue returns false and lets the void method do nothing.
            Assert.Throws<NotImplementedException>(() => handler.OnTakeFocus(true));

            handler.InstanceBehavior = StubBehaviors.DefaultValue;
            Assert.False(handler.OnSetFocus(CefFocusSource.FocusSourceNavigation));
            handler.OnGotFocus();
        }
    }
}
