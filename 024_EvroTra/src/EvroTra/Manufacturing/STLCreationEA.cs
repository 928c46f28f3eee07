/*
 * Event data carrying three settable integers, JoinObjects, CreatedMesh and Reparing, each stored
 * in its own private field.
 */
using System;

namespace EvroTra.Manufacturing
{
   public class STLCreationEA : EventArgs
   {
      int _jo;
      int _mc;
      int _ri;
      public int JoinObjects { get { return _jo; } set { _jo = value; } }
      public int CreatedMesh { get { return _mc; } set { _mc = value; } }
      public int Reparing { get { return _ri; } set { _ri = value; } }
   }
}
