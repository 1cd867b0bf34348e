// Stand-in for the Microsoft Fakes runtime: turns a shim's delegate into the form that takes
// the instance first.
namespace Microsoft.QualityTools.Testing.Fakes
{
    /// <summary>
    /// Helpers on fakes delegates.
    /// </summary>
    public static class FakesExtensions
    {
        /// <summary>
        /// A delegate that takes the instance first, ignores it and calls <paramref name="action"/>;
        /// null for null.
        /// </summary>
        public static FakesDelegates.Action<TInstance> Uncurrify<TInstance>(this FakesDelegates.Action action)
        {
            if (action == null)
            {
                return null;
            }
            return instance => action();
        }

        public static FakesDelegates.Action<TInstance, T1> Uncurrify<TInstance, T1>(this FakesDelegates.Action<T1> action)
        {
            if (action == null)
            {
                return null;
            }
            return (instance, arg1) => action(arg1);
        }

        public static FakesDelegates.Func<TInstance, T1, TResult> Uncurrify<TInstance, T1, TResult>(this FakesDelegates.Func<T1, TResult> func)
        {
            if (func == null)
            {
                return null;
            }
            return (instance, arg1) => func(arg1);
        }
    }
}
