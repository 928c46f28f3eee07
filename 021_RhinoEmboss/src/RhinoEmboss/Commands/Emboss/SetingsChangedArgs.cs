/*
 * EventArgs subclass carrying one public flag, InfalteChanged, which defaults to false.
 */
using System;

namespace RhinoEmboss.Commands.Emboss
{
    public class SetingsChangedArgs : EventArgs
    {
        public bool InfalteChanged;
        public SetingsChangedArgs()
        {
        }
    }
}
