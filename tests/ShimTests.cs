/*
 * Checks the Fakes shims of ControlExtensions and DefaultFocusHandler. Each test creates a
 * ShimsContext, sets shim delegates or behaviours inside it, and checks the replaced results. Most
 * tests then check that the original code answers again once the context is disposed. Shim members
 * are static and process-wide, so each change is made inside a using block that ends the context
 * even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using CefSharp.WinForms.Internals;
using CefSharp.WinForms.Internals.Fakes;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Xunit;

namespace MJS4x86.Tests
{
    public class ShimControlExtensionsTests
    {
        [Fact]
        public void StaticShimsReplaceTheMethodsUntilTheContextIsDisposed()
        {
            var control = new Control();
            bool ran = false;
            using (ShimsContext.Create())
            {
                // The shim answers true only for this control, so the result shows that the
                // delegate received the extension method's target.
                ShimControlExtensions.IsActiveControlControl = c => c == control;
                ShimControlExtensions.ActivateControl = c => true;
                // The shim swallows the action, which is why ran stays false inside the context.
                ShimControlExtensions.InvokeOnUiThreadIfRequiredControlAction = (c, action) => { };

                Assert.True(control.IsActiveControl());
                Assert.True(control.Activate());
                control.InvokeOnUiThreadIfRequired(() => ran = true);
                Assert.False(ran);
            }

            // Once the context is disposed, the original methods run: the new control is not
            // active, Activate returns false, and the action does run.
            Assert.False(control.IsActiveControl());
            Assert.False(control.Activate());
            control.InvokeOnUiThreadIfRequired(() => ran = true);
            Assert.True(ran);
        }

        [Fact]
        public void BehaviorAnswersTheMethodsWithoutDelegate()
        {
            var control = new Control();
            using (ShimsContext.Create())
            {
                // The behaviour answers every shimmable method that has no delegate of its own,
                // and the delegate set next still wins for IsActiveControl.
                ShimControlExtensions.BehaveAsNotImplemented();
                ShimControlExtensions.IsActiveControlControl = c => true;

                Assert.True(control.IsActiveControl());
                var error = Assert.Throws<NotImplementedException>(() => control.Activate());
                Assert.Contains("ControlExtensions.Activate", error.Message);

                // CurrentProxy asks ShimBehaviors.Current at each call; by default the method runs as written.
                ShimControlExtensions.BehaveAsCurrent();
                Assert.False(control.Activate());
                ShimBehaviors.Current = ShimBehaviors.NotImplemented;
                Assert.Throws<NotImplementedException>(() => control.Activate());

                // A null delegate removes the shim, so the behaviour answers again.
                ShimControlExtensions.IsActiveControlControl = null;
                Assert.Throws<NotImplementedException>(() => control.IsActiveControl());
            }
            Assert.False(control.Activate());
        }

        [Fact]
        public void ShimsNeedAnActiveContext()
        {
            // Setting a shim delegate or behaviour outside a context throws rather than patching
            // the method, and the original Activate keeps answering.
            Assert.Throws<InvalidOperationException>(() => ShimControlExtensions.ActivateControl = c => true);
            Assert.Throws<InvalidOperationException>(() => ShimControlExtensions.BehaveAsNotImplemented());
            Assert.False(new Control().Activate());
        }
    }

    public class ShimDefaultFocusHandlerTests
    {
        [Fact]
        public void InstanceShimChangesOnlyItsOwnInstanceAndWinsOverAllInstances()
        {
            var own = new DefaultFocusHandler(null);
            var other = new DefaultFocusHandler(null);
            using (ShimsContext.Create())
            {
                // The shim constructed around own patches only that instance, so other still runs
                // the real OnSetFocus, which returns true for a navigation source.
                new ShimDefaultFocusHandler(own) { OnSetFocusCefFocusSource = source => false };
                Assert.False(own.OnSetFocus(CefFocusSource.FocusSourceNavigation));
                Assert.True(other.OnSetFocus(CefFocusSource.FocusSourceNavigation));

                var seen = new List<DefaultFocusHandler>();
                // AllInstances covers every handler without an instance shim, and seen records
                // which handler each call went to.
                ShimDefaultFocusHandler.AllInstances.OnSetFocusCefFocusSource = (handler, source) => { seen.Add(handler); return source == CefFocusSource.FocusSourceSystem; };
                Assert.True(other.OnSetFocus(CefFocusSource.FocusSourceSystem));
                // The instance shim on own answers false before the AllInstances delegate is
                // asked, so seen gets only other.
                Assert.False(own.OnSetFocus(CefFocusSource.FocusSourceSystem));
                Assert.Equal(new[] { other }, seen);
            }
            // After disposal own is back to the real method's true.
            Assert.True(own.OnSetFocus(CefFocusSource.FocusSourceNavigation));
        }

        [Fact]
        public void ConstructorShimReplacesTheConstructorBody()
        {
            var browser = new ChromiumWebBrowser("about:blank");
            var built = new List<object>();
            using (ShimsContext.Create())
            {
                // The constructor shim receives the new object and the constructor's argument in
                // place of the real body.
                ShimDefaultFocusHandler.ConstructorChromiumWebBrowser = (handler, b) => { built.Add(handler); built.Add(b); };
                var made = new DefaultFocusHandler(browser);

                Assert.Equal(new object[] { made, browser }, built);
                // The body that keeps the browser did not run.
                Assert.Throws<NullReferenceException>(() => made.OnTakeFocus(true));
            }
        }

        [Fact]
        public void BindSendsFocusHandlerCallsToTheTarget()
        {
            var calls = new List<string>();
            var target = new RecordingFocusHandler(calls);
            using (ShimsContext.Create())
            {
                // Bind routes the IFocusHandler methods of shim.Instance to target, so each call
                // below reaches the recording handler rather than the real code.
                var shim = new ShimDefaultFocusHandler().Bind(target);
                DefaultFocusHandler handler = shim.Instance;

                // False here, where the real method would return true for navigation, shows that
                // target answered.
                Assert.False(handler.OnSetFocus(CefFocusSource.FocusSourceNavigation));
                handler.OnTakeFocus(true);
                handler.OnGotFocus();
                Assert.Equal(new[] { "set FocusSourceNavigation", "take True", "got" }, calls);

                // A null target is refused with ArgumentNullException.
                Assert.Throws<ArgumentNullException>(() => shim.Bind(null));
            }
        }

        [Fact]
        public void CompilerMadeLambdaNameIsNotFound()
        {
            // Today's compiler names OnGotFocus's lambda otherwise than <OnGotFocus>b__0.
            using (ShimsContext.Create())
            {
                // Assigning the shim for a lambda whose compiler-made name no longer exists throws
                // MissingMethodException, and the message names the method that was looked for.
                var error = Assert.Throws<MissingMethodException>(() => new ShimDefaultFocusHandler()._OnGotFocusb__0 = () => { });
                Assert.Contains("<OnGotFocus>b__0", error.Message);
            }
        }

        /// <summary>
        /// Records each IFocusHandler call as text in a list the test owns, so the order and
        /// arguments of routed calls can be compared in one assertion.
        /// </summary>
        private sealed class RecordingFocusHandler : IFocusHandler
        {
            private readonly List<string> calls;

            public RecordingFocusHandler(List<string> calls)
            {
                this.calls = calls;
            }

            public void OnGotFocus()
            {
                calls.Add("got");
            }

            public bool OnSetFocus(CefFocusSource source)
            {
                calls.Add("set " + source);
                // Returns false so a bound call is told apart from the real handler's true for
                // navigation.
                return false;
            }

            public void OnTakeFocus(bool next)
            {
                calls.Add("take " + next);
            }
        }
    }
}
