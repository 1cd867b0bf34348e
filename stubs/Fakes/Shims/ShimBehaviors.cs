// Stand-in for the Microsoft Fakes runtime: what shimmed methods without a delegate do.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    /// <summary>
    /// Answers the shimmed methods that have no delegate of their own.
    /// </summary>
    public interface IShimBehavior
    {
    }

    public static class ShimBehaviors
    {
        public static IShimBehavior CurrentProxy
        {
            get { throw new NotSupportedException(); }
        }

        public static IShimBehavior NotImplemented
        {
            get { throw new NotSupportedException(); }
        }

        public static void AttachToType(Type type, IShimBehavior behavior)
        {
            throw new NotSupportedException();
        }
    }
}
