/*
 * A custom attribute whose constructor accepts a string and keeps nothing from it.
 */
using System;

namespace BandGeneration
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
