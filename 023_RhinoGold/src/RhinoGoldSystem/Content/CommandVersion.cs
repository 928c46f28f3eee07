using System;

namespace RhinoGold.RhinoGoldSystem.Content
{
    /// <summary>
    /// The first plug-in major version a command belongs to: CreateCommands skips a command whose version is greater
    /// than the plug-in assembly's major version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class CommandVersion : Attribute
    {
        public CommandVersion(int version)
        {
            Version = version;
        }

        public int Version { get; }
    }
}
