using System;

namespace ClayTools
{
    /// <summary>
    /// Exception raised for geometry errors
    /// </summary>
    internal class GeometryException : Exception
    {
        /// <summary>
        /// constructor of GeometryException
        /// </summary>
        /// <param name="message"></param>
        public GeometryException(string message) : base(message)
        {
        }
    }
}
