/*
 * Event data carrying one command result string, set by the constructor.
 */
using System;

namespace RhinoGold.Comandos
{
    public class EndCommandArgs : EventArgs
    {
        public string Result;
        public EndCommandArgs(string res)
        {
            this.Result = res;
        }
    }
}
