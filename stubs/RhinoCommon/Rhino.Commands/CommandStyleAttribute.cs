// Stand-in for RhinoCommon's Rhino.Commands.CommandStyleAttribute: marks how the host runs a command class.
using System;

namespace Rhino.Commands
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CommandStyleAttribute : Attribute
    {
        public CommandStyleAttribute(Style styles) { Styles = styles; }

        public Style Styles { get; private set; }
    }
}
