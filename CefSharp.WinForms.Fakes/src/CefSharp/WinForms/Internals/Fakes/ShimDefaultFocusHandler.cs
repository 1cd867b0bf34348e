/*
 * Lets tests replace the behaviour of DefaultFocusHandler's constructor, its OnGotFocus,
 * OnSetFocus and OnTakeFocus methods, and a non-public parameterless method named
 * "<OnGotFocus>b__0" with delegates, either for the one instance a shim wraps or, through
 * AllInstances, for every instance. Each property setter registers its delegate with ShimRuntime
 * under the target's method name, return type and parameter Type array, and those values are how
 * the runtime picks the method to detour. Instance setters pass base.Instance and wrap the
 * delegate with Uncurrify, so a test writes it without the receiver. AllInstances setters pass
 * null as the instance, and their delegates take the receiver as their first argument. Behavior,
 * attached to the whole type, handles detoured methods that have no delegate.
 */
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using FakesDelegates = Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

namespace CefSharp.WinForms.Internals.Fakes
{
    /// <summary>
    /// Fake for <see cref="CefSharp.WinForms.Internals.DefaultFocusHandler"/>.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("DefaultFocusHandler 的填充码")]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler))]
    public class ShimDefaultFocusHandler : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::CefSharp.WinForms.Internals.DefaultFocusHandler>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimDefaultFocusHandler"/> class.
        /// </summary>
        public ShimDefaultFocusHandler()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimDefaultFocusHandler"/> class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public ShimDefaultFocusHandler(global::CefSharp.WinForms.Internals.DefaultFocusHandler instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Sets the behavior of the detoured methods to the current behavior of the methods.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the behavior of the detoured methods to throw NotImplementedException when it is called.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Gets or sets the behavior of the detoured methods.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the DefaultFocusHandler type rather than to
                // base.Instance, so setting it on any shim affects every instance, not only the
                // one this shim wraps.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), value);
            }
        }
        
        /// <summary>
        /// Takes an instance shim and binds it to an instance of <see cref="DefaultFocusHandler"/>.
        /// </summary>
        /// <param name="target">An instance of type   'CefSharp.WinForms.Internals.DefaultFocusHandler'.</param>
        /// <returns>The instance shim.</returns>
        public ShimDefaultFocusHandler Bind(global::CefSharp.IFocusHandler target)
        {
            // The cast to object turns this into a plain reference comparison, so a null target
            // fails fast with ArgumentNullException before ShimRuntime.Bind is reached.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // The third type argument, IFocusHandler, matches the declared type of target.
            // Returning this lets a test chain further delegate setters onto the same shim after
            // binding.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::CefSharp.WinForms.Internals.DefaultFocusHandler, ShimDefaultFocusHandler, global::CefSharp.IFocusHandler>(this, target);
            return this;
        }

        /// <summary>
        /// This property is static because no instance exists before construction. The delegate
        /// runs in place of the constructor body and receives the new DefaultFocusHandler together
        /// with the ChromiumWebBrowser argument.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::CefSharp.WinForms.Internals.DefaultFocusHandler, global::CefSharp.WinForms.ChromiumWebBrowser> ConstructorChromiumWebBrowser
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Passing null as the instance applies the detour to every construction. The
                // ".ctor" name, void return and single ChromiumWebBrowser parameter type together
                // select that one constructor overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), null, ".ctor", typeof(void), new Type[] {
                        typeof(global::CefSharp.WinForms.ChromiumWebBrowser)});
            }
        }

        /// <summary>
        /// The delegate takes no arguments because the setter binds it to the wrapped instance
        /// only, so other DefaultFocusHandler objects keep their own behaviour.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnGotFocus
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnGotFocus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Uncurrify turns the receiver-less Action into one that takes a
                // DefaultFocusHandler as its first parameter, which is the form
                // SetShimPublicInstance stores. The empty Type array matches the parameterless
                // OnGotFocus.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::CefSharp.WinForms.Internals.DefaultFocusHandler>(value), typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), base.Instance, "OnGotFocus", typeof(void), new Type[] {
                    });
            }
        }

        /// <summary>
        /// Whatever the delegate returns becomes the result of OnSetFocus on the wrapped instance,
        /// and the CefFocusSource argument is passed through to it unchanged.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CefSharp.CefFocusSource, bool> OnSetFocusCefFocusSource
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnSetFocus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // The Boolean return type and the single CefFocusSource parameter type identify
                // the OnSetFocus(CefFocusSource) signature. Uncurrify gets three type arguments
                // here: the receiver, the parameter and the result.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::CefSharp.WinForms.Internals.DefaultFocusHandler, CefSharp.CefFocusSource, bool>(value), typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), base.Instance, "OnSetFocus", typeof(System.Boolean), new Type[] {
                        typeof(CefSharp.CefFocusSource)});
            }
        }

        /// <summary>
        /// The delegate receives the same next flag that the caller passed to OnTakeFocus on the
        /// wrapped instance.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> OnTakeFocusBoolean
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnTakeFocus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::CefSharp.WinForms.Internals.DefaultFocusHandler, System.Boolean>(value), typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), base.Instance, "OnTakeFocus", typeof(void), new Type[] {
                        typeof(System.Boolean)});
            }
        }

        /// <summary>
        /// This property targets a non-public instance method by its exact name. That is why its
        /// setter calls SetShimNonPublicInstance and the attribute uses BindingFlags.NonPublic.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action _OnGotFocusb__0
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<OnGotFocus>b__0", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::CefSharp.WinForms.Internals.DefaultFocusHandler>(value), typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), base.Instance, "<OnGotFocus>b__0", typeof(void), new Type[] {
                    });
            }
        }
        
        /// <summary>
        /// Shim type for <see cref="DefaultFocusHandler" />.
        /// </summary>
        public static class AllInstances
        {

            /// <summary>
            /// The target is the same as the instance-level OnGotFocus, but the instance is null,
            /// so the detour covers every DefaultFocusHandler. The receiver arrives as the
            /// delegate's only argument, so no Uncurrify is needed.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::CefSharp.WinForms.Internals.DefaultFocusHandler> OnGotFocus
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnGotFocus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), null, "OnGotFocus", typeof(void), new Type[] {
                        });
                }
            }

            /// <summary>
            /// Because the receiver is the first argument, one delegate can give each handler a
            /// different result, for example true for one handler and false for all others.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CefSharp.WinForms.Internals.DefaultFocusHandler, CefSharp.CefFocusSource, bool> OnSetFocusCefFocusSource
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnSetFocus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), null, "OnSetFocus", typeof(System.Boolean), new Type[] {
                            typeof(CefSharp.CefFocusSource)});
                }
            }

            /// <summary>
            /// The receiver comes first and the next flag from the OnTakeFocus call comes second.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::CefSharp.WinForms.Internals.DefaultFocusHandler, bool> OnTakeFocusBoolean
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnTakeFocus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), null, "OnTakeFocus", typeof(void), new Type[] {
                            typeof(System.Boolean)});
                }
            }

            /// <summary>
            /// This applies the non-public "&lt;OnGotFocus&gt;b__0" detour to all instances, with
            /// the receiver as the delegate's only argument.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::CefSharp.WinForms.Internals.DefaultFocusHandler> _OnGotFocusb__0
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<OnGotFocus>b__0", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::CefSharp.WinForms.Internals.DefaultFocusHandler), null, "<OnGotFocus>b__0", typeof(void), new Type[] {
                        });
                }
            }
        }
    }
}
