/*
 * Registers a Rhino command that hands a new MoldSplitUserControl to the RhinoGold command manager
 * and maps the manager's true or false answer to Success or Failure.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;


namespace RhinoGold.Comandos.Mold.Split
{
	[System.Runtime.InteropServices.Guid("38e93ac7-9797-4f4a-992d-c02fb481c24b")]
  	[CommandTrackingInfo]
  	
  public class RhinoMoldSplit : Rhino.Commands.Command
  {
  	static RhinoMoldSplit _instance ;
  	public RhinoMoldSplit()
    {
      // The most recently constructed command replaces any earlier one; Instance stays null until
      // a constructor runs.
      _instance = this ;
    }
  	public static RhinoMoldSplit Instance { get {return _instance; } }
    
    		public override string EnglishName {
                get { return RGLocalization.Common.comMoldSplit; }
            }

		public override string LocalName {
			get { return RGLocalization.Localize.comMoldSplit ; }
		}
  	
    protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
    {
    	return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<MoldSplitUserControl>(new MoldSplitUserControl(), false) ? Result.Success : Result.Failure;
    }

}
}
