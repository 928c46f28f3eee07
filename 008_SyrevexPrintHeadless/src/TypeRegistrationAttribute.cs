/*
 * Marker attribute, allowed only on methods, that carries no data.
 */
using System;

namespace Syrevex.Print.Headless
{
    [AttributeUsage(AttributeTargets.Method)]
    public class TypeRegistrationAttribute : Attribute
    {
        public TypeRegistrationAttribute()
        {
        }
    }
}
