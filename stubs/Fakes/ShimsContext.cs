// Stand-in for the Microsoft Fakes runtime: the scope inside which shims take effect.
using System;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Microsoft.QualityTools.Testing.Fakes
{
    /// <summary>
    /// Shims take effect only while a context is active; disposing it removes every shim and
    /// behaviour set in it, so the shimmed methods run as written again.
    /// </summary>
    public sealed class ShimsContext : IDisposable
    {
        private ShimsContext()
        {
        }

        /// <summary>
        /// Starts a context, in which shims may be set.
        /// </summary>
        public static IDisposable Create()
        {
            ShimsContext context = new ShimsContext();
            ShimRuntime.Enter(context);
            return context;
        }

        public void Dispose()
        {
            ShimRuntime.Exit(this);
        }
    }
}
