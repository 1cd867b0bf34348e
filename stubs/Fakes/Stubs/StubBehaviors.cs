// Stand-in for the Microsoft Fakes runtime: the stub behaviours.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    /// <summary>
    /// The behaviours that answer a stub's members that have no delegate.
    /// </summary>
    public static class StubBehaviors
    {
        private static IStubBehavior current;

        /// <summary>
        /// Throws NotImplementedException naming the member, and supplies no value.
        /// </summary>
        public static readonly IStubBehavior NotImplemented = new NotImplementedStubBehavior();

        /// <summary>
        /// Answers default values, does nothing for void members, and gives backing fields a
        /// default first value.
        /// </summary>
        public static readonly IStubBehavior DefaultValue = new DefaultValueStubBehavior();

        /// <summary>
        /// The behaviour of stubs that have none of their own; NotImplemented unless set.
        /// </summary>
        public static IStubBehavior Current
        {
            get { return current ?? NotImplemented; }
            set { current = value; }
        }

        /// <summary>
        /// <paramref name="behavior"/>, or Current when it is null.
        /// </summary>
        public static IStubBehavior GetValueOrCurrent(IStubBehavior behavior)
        {
            return behavior ?? Current;
        }

        private sealed class NotImplementedStubBehavior : IStubBehavior
        {
            public TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub
            {
                throw new NotImplementedException(name);
            }

            public void VoidResult<TStub>(TStub target, string name) where TStub : IStub
            {
                throw new NotImplementedException(name);
            }

            public bool TryGetValue<TValue>(object target, out TValue value)
            {
                value = default(TValue);
                return false;
            }
        }

        private sealed class DefaultValueStubBehavior : IStubBehavior
        {
            public TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub
            {
                return default(TResult);
            }

            public void VoidResult<TStub>(TStub target, string name) where TStub : IStub
            {
            }

            public bool TryGetValue<TValue>(object target, out TValue value)
            {
                value = default(TValue);
                return true;
            }
        }
    }
}
