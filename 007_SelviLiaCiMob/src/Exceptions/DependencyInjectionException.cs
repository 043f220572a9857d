using System;

namespace SelviLia.Ci.Mob.Exceptions
{
    /// <summary>
    /// Thrown by DependencyInjectionHelper when a type has no registration.
    /// </summary>
    [Serializable]
    public class DependencyInjectionException : Exception
    {
        public DependencyInjectionException(string message) : base(message)
        {
        }
    }
}
