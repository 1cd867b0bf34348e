// Stand-in for the Microsoft Fakes runtime: the base classes of the generated shims.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    /// <summary>
    /// Base class of a shim of a type's static members.
    /// </summary>
    public abstract class ShimBase
    {
        protected ShimBase(Type shimmedType)
        {
        }
    }

    /// <summary>
    /// Base class of a shim of <typeparamref name="T"/>'s instance members.
    /// </summary>
    public abstract class ShimBase<T> : ShimBase
        where T : class
    {
        protected ShimBase()
            : base(typeof(T))
        {
            throw new NotSupportedException();
        }

        protected ShimBase(T instance)
            : base(typeof(T))
        {
            Instance = instance;
        }

        /// <summary>
        /// The object whose calls this shim replaces.
        /// </summary>
        public T Instance { get; private set; }
    }
}
