/*
 * Class-level attribute that tags a command class with a ClayType and a default hotkey, kept as a
 * key and modifier pair that both default to Keys.None.
 */
using System;
using System.Windows.Forms;

namespace Triangulation
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class IxvanorCommandOptions : Attribute
    {
        public IxvanorCommandOptions(ClayType clayType, Keys key = Keys.None, Keys keyModifier = Keys.None)
        {
            ClayType = clayType;
            DefaultHK = new Tuple<Keys, Keys>(key, keyModifier);
        }

        public ClayType ClayType { get; set; }
        public Tuple<Keys, Keys> DefaultHK { get; set; }

    }    
}
