// Stand-in for the Microsoft Fakes runtime: the base classes of the generated shims.
using System;
using System.Runtime.Serialization;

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
        /// <summary>
        /// Shims a new <typeparamref name="T"/>, made without running its constructor.
        /// </summary>
        protected ShimBase()
            : this((T)FormatterServices.GetUninitializedObject(typeof(T)))
        {
        }

        /// <summary>
        /// Shims <paramref name="instance"/>.
        /// </summary>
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
