// Stand-in for the Microsoft Fakes runtime: the base class of the generated interface stubs.
namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    /// <summary>
    /// Base class of a stub of <typeparamref name="T"/>.
    /// </summary>
    public abstract class StubBase<T> : IStub<T>, IStub, IStubObservable
        where T : class
    {
        private IStubBehavior instanceBehavior;
        private IStubObserver instanceObserver;

        /// <summary>
        /// The stub's behaviour; StubBehaviors.Current while none is set.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get { return StubBehaviors.GetValueOrCurrent(instanceBehavior); }
            set { instanceBehavior = value; }
        }

        /// <summary>
        /// The stub's observer; StubObservers.Current while none is set.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get { return StubObservers.GetValueOrCurrent(instanceObserver); }
            set { instanceObserver = value; }
        }
    }
}
