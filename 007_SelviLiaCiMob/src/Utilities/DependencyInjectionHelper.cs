using System;
using System.Collections.Generic;
using System.Linq;
using SelviLia.Ci.Mob.Exceptions;

namespace SelviLia.Ci.Mob.Utilities
{
    /// <summary>
    /// Registry of the module's services: a registered type is built on each Resolve, its constructor
    /// parameters resolved in turn.
    /// </summary>
    public static class DependencyInjectionHelper
    {
        static readonly Dictionary<Type, Type> registrations = new Dictionary<Type, Type>();

        public static void RegisterType<TInterface, TImplementation>() where TImplementation : TInterface
        {
            registrations[typeof(TInterface)] = typeof(TImplementation);
        }

        public static T Resolve<T>() => (T)Resolve(typeof(T));

        public static object Resolve(Type type)
        {
            if (registrations.TryGetValue(type, out var implementation))
                return Create(implementation);
            if (type.IsInterface || type.IsAbstract)
                throw new DependencyInjectionException($"No registration for {type.FullName}");
            return Create(type);
        }

        static object Create(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
        }
    }
}
