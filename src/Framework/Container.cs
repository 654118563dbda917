using System;
using System.Collections.Generic;

namespace Zalvodor.Framework
{
    /// <summary>
    /// Holds the instances that the program registers, one per type.
    /// </summary>
    public static class Container
    {
        private static readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        /// <summary>
        /// Registers instance under T, replacing any instance registered under T before.
        /// </summary>
        public static void Register<T>(T instance)
        {
            _instances[typeof(T)] = instance;
        }

        /// <summary>
        /// Returns the instance registered under T; throws KeyNotFoundException when there is none.
        /// </summary>
        public static T Get<T>()
        {
            return (T)_instances[typeof(T)];
        }
    }
}
