// Stand-in for the Microsoft Fakes runtime: binds delegates to a stub's own accessors.
using System;
using System.Reflection;

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    /// <summary>
    /// Runtime helpers of the generated stubs.
    /// </summary>
    public static class StubRuntime
    {
        /// <summary>
        /// A delegate of <paramref name="delegateType"/> bound to <paramref name="stub"/>'s own
        /// getter (or setter) of the property <paramref name="propertyName"/> of
        /// <paramref name="interfaceType"/>.
        /// </summary>
        public static Delegate BindProperty(Type delegateType, object stub, Type interfaceType, string propertyName, bool getter, Type propertyType)
        {
            PropertyInfo property = interfaceType.GetProperty(propertyName, propertyType);
            MethodInfo accessor = getter ? property.GetGetMethod() : property.GetSetMethod();
            InterfaceMapping map = stub.GetType().GetInterfaceMap(interfaceType);
            int index = Array.IndexOf(map.InterfaceMethods, accessor);
            return Delegate.CreateDelegate(delegateType, stub, map.TargetMethods[index]);
        }
    }
}
