using System.Windows.Forms;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using FakesDelegates = Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

namespace CefSharp.WinForms.Internals.Fakes
{
    /// <summary>
    /// Fake for <see cref="CefSharp.WinForms.Internals.ControlExtensions"/>.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("ControlExtensions 的填充码")]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::CefSharp.WinForms.Internals.ControlExtensions))]
    public sealed class ShimControlExtensions : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimControlExtensions"/> class.
        /// </summary>
        private ShimControlExtensions()
            : base(typeof(global::CefSharp.WinForms.Internals.ControlExtensions))
        {
        }
        
        /// <summary>
        /// Sets the behavior of the detoured methods to the current behavior of the methods.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy forwards to whatever shim behavior is ambient when a detoured method is
            // called, so later changes to the ambient behavior still take effect.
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
                // Applies to every ControlExtensions method that has no delegate of its own. A
                // delegate assigned through the properties below takes precedence. Shims only take
                // effect inside an active ShimsContext.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::CefSharp.WinForms.Internals.ControlExtensions), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the stub delegate that will be called instead of the &lt;see cref="P:global::CefSharp.WinForms.Internals.ControlExtensions.Activate(global::System.Windows.Forms.Control)" /&gt; method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Windows.Forms.Control, bool> ActivateControl
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Activate", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set
            {
                // The method name, return type and parameter types together select the overload.
                // If any of them stops matching Activate's signature, the delegate no longer
                // replaces it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::CefSharp.WinForms.Internals.ControlExtensions), "Activate", typeof(System.Boolean), new Type[] {
                        typeof(global::System.Windows.Forms.Control)});
            }
        }
        
        /// <summary>
        /// Gets or sets the stub delegate that will be called instead of the &lt;see cref="P:global::CefSharp.WinForms.Internals.ControlExtensions.InvokeOnUiThreadIfRequired(global::System.Windows.Forms.Control, global::System.Action)" /&gt; method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Windows.Forms.Control, global::System.Action> InvokeOnUiThreadIfRequiredControlAction
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InvokeOnUiThreadIfRequired", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set
            {
                // This is a static extension method, so the delegate receives the control first
                // and the work to run second. A replacement that never invokes the Action means
                // that work is never run.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::CefSharp.WinForms.Internals.ControlExtensions), "InvokeOnUiThreadIfRequired", typeof(void), new Type[] {
                        typeof(global::System.Windows.Forms.Control), 
                        typeof(global::System.Action)});
            }
        }
        
        /// <summary>
        /// Gets or sets the stub delegate that will be called instead of the &lt;see cref="P:global::CefSharp.WinForms.Internals.ControlExtensions.IsActiveControl(global::System.Windows.Forms.Control)" /&gt; method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Windows.Forms.Control, bool> IsActiveControlControl
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsActiveControl", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set
            {
                // This is keyed by name and signature like the others. The bool the delegate
                // returns is what callers see as the active-control result.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::CefSharp.WinForms.Internals.ControlExtensions), "IsActiveControl", typeof(System.Boolean), new Type[] {
                        typeof(global::System.Windows.Forms.Control)});
            }
        }
        
        /// <summary>
        /// Gets or sets the stub delegate that will be called instead of the &lt;see cref="P:global::CefSharp.WinForms.Internals.ControlExtensions.SelectNextControl(global::System.Windows.Forms.Control, bool)" /&gt; method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Windows.Forms.Control, bool> SelectNextControlControlBoolean
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SelectNextControl", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set
            {
                // The bool parameter reaches the delegate unchanged. The void return type must
                // match the target, or the detour is not applied.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::CefSharp.WinForms.Internals.ControlExtensions), "SelectNextControl", typeof(void), new Type[] {
                        typeof(global::System.Windows.Forms.Control), 
                        typeof(System.Boolean)});
            }
        }
    }
}
