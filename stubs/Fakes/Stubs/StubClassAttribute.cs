// Stand-in for the Microsoft Fakes runtime: marks a stub with the type it stubs.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StubClassAttribute : Attribute
    {
        public StubClassAttribute(Type stubbedType)
        {
        }
    }
}
