// Stand-in for the Microsoft Fakes runtime: puts shim delegates in place of methods.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    public static class ShimRuntime
    {
        public static void SetShimPublicStatic(Delegate shim, Type type, string name, Type returnType, Type[] parameterTypes)
        {
            throw new NotSupportedException();
        }

        public static void SetShimPublicInstance(Delegate shim, Type type, object instance, string name, Type returnType, Type[] parameterTypes)
        {
            throw new NotSupportedException();
        }

        public static void SetShimNonPublicInstance(Delegate shim, Type type, object instance, string name, Type returnType, Type[] parameterTypes)
        {
            throw new NotSupportedException();
        }

        public static void Bind<TTarget, TShim, TInterface>(TShim shim, TInterface target)
        {
            throw new NotSupportedException();
        }
    }
}
