/*
 * Attribute that accepts a string and discards it, storing nothing and exposing no members.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace ElementsStart.Resources
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
