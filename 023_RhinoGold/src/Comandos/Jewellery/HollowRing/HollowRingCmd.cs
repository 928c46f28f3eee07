/*
 * Registers a Rhino command that opens a new hollow ring user control through the RhinoGold
 * command manager and reports the outcome, keeping the latest instance in a static field.
 */
#region RhinoGold using
#endregion

#region System using
using System;
#endregion

#region Rhino using
using Rhino;
using Rhino.Commands;
#endregion

namespace RhinoGold.Comandos.Jewellery.HollowRing
{
  [System.Runtime.InteropServices.Guid("45e9ec28-833e-47e8-b34d-46be0379ec67")]
  [CommandTrackingInfo]
  public class HollowRingCmd : Command
  {
    # region Singleton
    private static HollowRingCmd _instance;
    public HollowRingCmd()
    {
      // Each construction overwrites the static field, so Instance returns the most recently
      // created command, or null before any exists.
      _instance = this; // Singleton pattern.
    } 
    public static HollowRingCmd Instance { get { return _instance; } }    
    #endregion

    #region Overrides

    public override string EnglishName
    {
      get { return RGLocalization.Common.comHollowRing; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comHollowRing; }
    }
   

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
       // A true return from the manager maps to Success; anything else maps to Failure.
       return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlHollowRing>(new UserControlHollowRing(), false) ? Result.Success : Result.Failure;
    }
    #endregion
  }
}
