/*
 * Carries a face total and a current face index for conversion progress; both values are set once
 * in the constructor and are read-only to outside code.
 */
using System;

namespace ClayKernel.Operations.ToNurbs.Bezier
{
    public class ToNurbProgressEventArgsClay : EventArgs
    {
        private int totalFaces;

        private int doneFaces;

        public int TotalFaces
        {
            get { return totalFaces; }
            private set { totalFaces = value; }
        }

        public int DoneFaces
        {
            get { return doneFaces; }
            private set { doneFaces = value; }
        }

        public ToNurbProgressEventArgsClay(int total, int current)
        {
            TotalFaces = total;
            DoneFaces = current;
        }
    }
}
