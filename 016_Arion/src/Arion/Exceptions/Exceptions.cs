/*
 * Declares a base exception with two subclasses that carry no message or data, so callers can tell
 * the cases apart only by type.
 */
using System;

namespace Arion.Exceptions
{
    public class ArionWraperException : Exception
    {
        public ArionWraperException()
        {
        }
    }

    public class NoArionRdkException : ArionWraperException
    {
        public NoArionRdkException()
        { }
    }


    public class NoRhinoScriptException : ArionWraperException
    {
        public NoRhinoScriptException()
        { }
    }

}
