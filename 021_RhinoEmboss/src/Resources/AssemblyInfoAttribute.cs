/*
 * Attribute that accepts one string argument and keeps nothing from it.
 */
using System;

namespace Resources
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
