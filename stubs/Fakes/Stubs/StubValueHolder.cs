// Stand-in for the Microsoft Fakes runtime: the backing field of a stubbed property.
namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    /// <summary>
    /// One value, shared by a getter and a setter.
    /// </summary>
    public sealed class StubValueHolder<T>
    {
        private T value;

        public StubValueHolder(T value)
        {
            this.value = value;
        }

        public FakesDelegates.Func<T> GetGetter()
        {
            return () => value;
        }

        public FakesDelegates.Action<T> GetSetter()
        {
            return newValue => value = newValue;
        }
    }
}
