// Stand-in for the Microsoft Fakes runtime: what shimmed methods without a delegate do.
using System;
using System.Reflection;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    /// <summary>
    /// Answers a call of a shimmed method that has no delegate of its own.
    /// </summary>
    public interface IShimBehavior
    {
        /// <summary>
        /// True, with the call's result, to replace the call; false to let the method run as
        /// written.
        /// </summary>
        bool TryReplace(MethodBase method, object instance, object[] arguments, out object result);
    }

    /// <summary>
    /// The shim behaviours.
    /// </summary>
    public static class ShimBehaviors
    {
        private static readonly IShimBehavior asWritten = new AsWrittenShimBehavior();
        private static IShimBehavior current;

        /// <summary>
        /// Makes each call throw NotImplementedException naming the method.
        /// </summary>
        public static readonly IShimBehavior NotImplemented = new NotImplementedShimBehavior();

        /// <summary>
        /// Asks Current at each call, so later changes to it still take effect.
        /// </summary>
        public static readonly IShimBehavior CurrentProxy = new CurrentProxyShimBehavior();

        /// <summary>
        /// The ambient behaviour; unless set, it lets each method run as written. Disposing the
        /// ShimsContext resets it.
        /// </summary>
        public static IShimBehavior Current
        {
            get { return current ?? asWritten; }
            set { current = value; }
        }

        /// <summary>
        /// Applies <paramref name="behavior"/> to every method and constructor of
        /// <paramref name="type"/> that has no delegate of its own; null removes it.
        /// </summary>
        public static void AttachToType(Type type, IShimBehavior behavior)
        {
            ShimRuntime.SetBehavior(type, behavior);
        }

        private sealed class AsWrittenShimBehavior : IShimBehavior
        {
            public bool TryReplace(MethodBase method, object instance, object[] arguments, out object result)
            {
                result = null;
                return false;
            }
        }

        private sealed class NotImplementedShimBehavior : IShimBehavior
        {
            public bool TryReplace(MethodBase method, object instance, object[] arguments, out object result)
            {
                throw new NotImplementedException(method.DeclaringType.FullName + "." + method.Name);
            }
        }

        private sealed class CurrentProxyShimBehavior : IShimBehavior
        {
            public bool TryReplace(MethodBase method, object instance, object[] arguments, out object result)
            {
                return Current.TryReplace(method, instance, arguments, out result);
            }
        }
    }
}
