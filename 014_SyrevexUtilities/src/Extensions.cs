/*
 * Reflection helpers that find and create instances of concrete public subclasses in an assembly,
 * plus string checks that also accept a null string.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

namespace Syrevex.Utilities
{
    public static class Extensions
    {
        /// <summary>
        /// Only top-level public types qualify, because IsPublic is false for nested types. T
        /// itself and abstract types are skipped, and a type needs a public parameterless
        /// constructor. Assembly.GetTypes throws ReflectionTypeLoadException if any type fails to
        /// load.
        /// </summary>
        public static IList<T> CreateInstancesOfSubclass<T>(this Assembly Assem)
        {
            List<T> objs = new List<T>();
            Assem.GetTypes()
                .Where(x => x.IsPublic && !x.IsAbstract && x.IsSubclassOf(typeof(T)) && x.HasDefaultConstructor())
                .ToList()
                .ForEach(x => objs.Add((T)Activator.CreateInstance(x)));
            return objs;
        }

        public static bool HasDefaultConstructor(this Type t)
        {
            return t.GetConstructors().Any(x => x.GetParameters().Length == 0);
        }

        public static bool HasConstructor(this Type t, params Type[] Arguments)
        {
            return t.GetConstructor(Arguments) != null;
        }

        /// <summary>
        /// As extension methods these can be called on a null string reference, and text made only
        /// of whitespace counts as set.
        /// </summary>
        public static bool IsSet(this String Str)
        {
            return !String.IsNullOrEmpty(Str);
        }
        public static bool IsNullOrEmpty(this String Str)
        {
            return String.IsNullOrEmpty(Str);
        }
    }
}
