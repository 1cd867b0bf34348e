// Stand-in for the Microsoft Fakes runtime: what a stub is and what answers and watches it.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    /// <summary>
    /// A stub: its behaviour answers the members that have no delegate of their own.
    /// </summary>
    public interface IStub
    {
        IStubBehavior InstanceBehavior { get; set; }
    }

    /// <summary>
    /// A stub of <typeparamref name="T"/>.
    /// </summary>
    public interface IStub<T> : IStub
        where T : class
    {
    }

    /// <summary>
    /// A stub whose calls an observer may watch.
    /// </summary>
    public interface IStubObservable
    {
        IStubObserver InstanceObserver { get; set; }
    }

    /// <summary>
    /// A stub of a class, which can run the class's own members instead of its behaviour.
    /// </summary>
    public interface IPartialStub : IStub
    {
        bool CallBase { get; set; }
    }

    /// <summary>
    /// Answers a stub's members that have no delegate of their own.
    /// </summary>
    public interface IStubBehavior
    {
        /// <summary>The value that the member <paramref name="name"/> returns.</summary>
        TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub;

        /// <summary>Answers the void member <paramref name="name"/>.</summary>
        void VoidResult<TStub>(TStub target, string name) where TStub : IStub;

        /// <summary>Supplies the first value of a property backing field of <paramref name="target"/>, when it has one.</summary>
        bool TryGetValue<TValue>(object target, out TValue value);
    }

    /// <summary>
    /// Told of each call of a stub's members, before the call is answered.
    /// </summary>
    public interface IStubObserver
    {
        void Enter(Type stubbedType, Delegate stubCall, params object[] args);
    }
}
