// Stand-in for the Microsoft Fakes runtime: the ambient stub observer.
namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    /// <summary>
    /// The observer of stubs that have none of their own.
    /// </summary>
    public static class StubObservers
    {
        /// <summary>
        /// Null unless set: then calls are not observed.
        /// </summary>
        public static IStubObserver Current { get; set; }

        /// <summary>
        /// <paramref name="observer"/>, or Current when it is null.
        /// </summary>
        public static IStubObserver GetValueOrCurrent(IStubObserver observer)
        {
            return observer ?? Current;
        }
    }
}
