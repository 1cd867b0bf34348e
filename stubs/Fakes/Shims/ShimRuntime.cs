// Stand-in for the Microsoft Fakes runtime: puts shim delegates in place of methods. Where the
// Fakes profiler detours methods on Windows, Harmony patches each shimmed method with a prefix
// that runs the shim instead.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using HarmonyLib;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    /// <summary>
    /// Sets and removes shims; they take effect inside the active ShimsContext.
    /// </summary>
    public static class ShimRuntime
    {
        private static readonly object gate = new object();
        private static readonly Harmony harmony = new Harmony("Microsoft.QualityTools.Testing.Fakes.Shims");
        private static readonly HashSet<MethodBase> patched = new HashSet<MethodBase>();
        private static readonly Dictionary<MethodBase, List<Shim>> shims = new Dictionary<MethodBase, List<Shim>>();
        private static readonly Dictionary<Type, IShimBehavior> behaviors = new Dictionary<Type, IShimBehavior>();
        private static ShimsContext context;

        /// <summary>
        /// Runs <paramref name="shim"/> in place of the public static method.
        /// </summary>
        public static void SetShimPublicStatic(Delegate shim, Type type, string name, Type returnType, Type[] parameterTypes)
        {
            SetShim(shim, type, null, name, returnType, parameterTypes, BindingFlags.Public | BindingFlags.Static);
        }

        /// <summary>
        /// Runs <paramref name="shim"/>, which takes the instance first, in place of the public
        /// instance method (".ctor": the constructor), on <paramref name="instance"/> only, or
        /// on every instance when it is null.
        /// </summary>
        public static void SetShimPublicInstance(Delegate shim, Type type, object instance, string name, Type returnType, Type[] parameterTypes)
        {
            SetShim(shim, type, instance, name, returnType, parameterTypes, BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>
        /// As SetShimPublicInstance, for a non-public instance method.
        /// </summary>
        public static void SetShimNonPublicInstance(Delegate shim, Type type, object instance, string name, Type returnType, Type[] parameterTypes)
        {
            SetShim(shim, type, instance, name, returnType, parameterTypes, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        /// <summary>
        /// Sends calls of <typeparamref name="TInterface"/>'s methods on the shim's instance to
        /// <paramref name="target"/>.
        /// </summary>
        public static void Bind<TTarget, TShim, TInterface>(TShim shim, TInterface target)
            where TTarget : class
            where TShim : ShimBase<TTarget>
        {
            InterfaceMapping map = typeof(TTarget).GetInterfaceMap(typeof(TInterface));
            for (int i = 0; i < map.InterfaceMethods.Length; i++)
            {
                MethodInfo method = map.InterfaceMethods[i];
                SetHandler(map.TargetMethods[i], shim.Instance, (instance, arguments) => Unwrap(() => method.Invoke(target, arguments)));
            }
        }

        internal static void SetBehavior(Type type, IShimBehavior behavior)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            lock (gate)
            {
                RequireContext();
                behaviors.Remove(type);
                if (behavior != null)
                {
                    behaviors.Add(type, behavior);
                }
                foreach (MethodBase method in type.GetMethods(all).Where(m => !m.IsAbstract && !m.ContainsGenericParameters).Concat<MethodBase>(type.GetConstructors(all & ~BindingFlags.Static)))
                {
                    Patch(method);
                }
            }
        }

        internal static void Enter(ShimsContext newContext)
        {
            lock (gate)
            {
                context = newContext;
            }
        }

        internal static void Exit(ShimsContext oldContext)
        {
            lock (gate)
            {
                if (context != oldContext)
                {
                    return;
                }
                context = null;
                shims.Clear();
                behaviors.Clear();
                ShimBehaviors.Current = null;
                harmony.UnpatchAll(harmony.Id);
                patched.Clear();
            }
        }

        private static void SetShim(Delegate shim, Type type, object instance, string name, Type returnType, Type[] parameterTypes, BindingFlags flags)
        {
            MethodBase method = FindMethod(type, name, returnType, parameterTypes, flags);
            Func<object, object[], object> handler = null;
            if (shim != null)
            {
                handler = (self, arguments) => Unwrap(() => shim.DynamicInvoke(method.IsStatic ? arguments : new[] { self }.Concat(arguments).ToArray()));
            }
            SetHandler(method, instance, handler);
        }

        private static MethodBase FindMethod(Type type, string name, Type returnType, Type[] parameterTypes, BindingFlags flags)
        {
            Func<MethodBase, bool> matches = m => m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes);
            MethodBase method;
            if (name == ".ctor")
            {
                method = returnType == typeof(void) ? type.GetConstructors(flags).FirstOrDefault(matches) : null;
            }
            else
            {
                method = type.GetMethods(flags | BindingFlags.DeclaredOnly).Where(m => m.Name == name && m.ReturnType == returnType).FirstOrDefault(matches);
            }
            if (method == null)
            {
                throw new MissingMethodException(type.FullName, name);
            }
            return method;
        }

        // A null handler removes the method's shim for that instance (or for every instance).
        private static void SetHandler(MethodBase method, object instance, Func<object, object[], object> handler)
        {
            lock (gate)
            {
                RequireContext();
                List<Shim> list;
                if (!shims.TryGetValue(method, out list))
                {
                    shims.Add(method, list = new List<Shim>());
                }
                list.RemoveAll(s => s.Instance == instance);
                if (handler != null)
                {
                    list.Add(new Shim { Instance = instance, Handler = handler });
                }
                Patch(method);
            }
        }

        private static void RequireContext()
        {
            if (context == null)
            {
                throw new InvalidOperationException("Shims take effect only inside a ShimsContext: call ShimsContext.Create() first.");
            }
        }

        private static void Patch(MethodBase method)
        {
            if (patched.Add(method))
            {
                MethodInfo methodInfo = method as MethodInfo;
                string prefix = methodInfo != null && methodInfo.ReturnType != typeof(void) ? "Prefix" : "VoidPrefix";
                harmony.Patch(method, new HarmonyMethod(typeof(ShimRuntime).GetMethod(prefix, BindingFlags.NonPublic | BindingFlags.Static)));
            }
        }

        // Harmony runs these before each patched method: returning false skips the method.
        private static bool Prefix(object __instance, MethodBase __originalMethod, object[] __args, ref object __result)
        {
            object result;
            if (!TryReplace(__originalMethod, __instance, __args, out result))
            {
                return true;
            }
            __result = result;
            return false;
        }

        private static bool VoidPrefix(object __instance, MethodBase __originalMethod, object[] __args)
        {
            object result;
            return !TryReplace(__originalMethod, __instance, __args, out result);
        }

        // The instance's own shim wins over the every-instance one, and both over the type's
        // behaviour.
        private static bool TryReplace(MethodBase method, object instance, object[] arguments, out object result)
        {
            Shim shim = null;
            IShimBehavior behavior = null;
            lock (gate)
            {
                List<Shim> list;
                if (shims.TryGetValue(method, out list))
                {
                    shim = list.FirstOrDefault(s => instance != null && s.Instance == instance) ?? list.FirstOrDefault(s => s.Instance == null);
                }
                if (shim == null)
                {
                    behaviors.TryGetValue(method.DeclaringType, out behavior);
                }
            }
            if (shim != null)
            {
                result = shim.Handler(instance, arguments);
                return true;
            }
            result = null;
            return behavior != null && behavior.TryReplace(method, instance, arguments, out result);
        }

        // Reflection wraps what the shim throws; the caller gets the shim's own exception.
        private static object Unwrap(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private sealed class Shim
        {
            public object Instance;
            public Func<object, object[], object> Handler;
        }
    }
}
