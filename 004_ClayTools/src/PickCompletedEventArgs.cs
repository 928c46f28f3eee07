/*
 * Carries a box selection's result: the SubdivisionMeshObject instances found and the PickContext
 * built for the same drag, both assigned through the internal setters.
 */
using System;
using Rhino.Input.Custom;

namespace ClayTools
{
    class PickCompletedEventArgs : EventArgs
    {
        SubdivisionMeshObject[] _blocks;
        PickContext _context;

        public PickCompletedEventArgs()
        {

        }      
        internal SubdivisionMeshObject[] Objects
        {
            get { return _blocks; }
            set { _blocks = value; }
        }

        internal PickContext Context
        {
            get { return _context; }
            set { _context = value;}
        }
    }
}
