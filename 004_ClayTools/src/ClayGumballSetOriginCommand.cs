/*
 * Rhino command that toggles a locked pivot on the gumball. If the gumball is unlocked, it asks
 * for a point and, when multiple gumballs are active, sets the GumballReplacer's pivot there and
 * locks it. If the gumball is already locked, it clears the lock. Clay interaction is switched off
 * only while the point is picked.
 */
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;

namespace ClayTools
{
  [System.Runtime.InteropServices.Guid("3aa36239-df2f-4ced-9ca6-18570fb8a758")]
  public class ClayGumballSetOriginCommand : Rhino.Commands.Command
  {
	public ClayGumballSetOriginCommand()
	{
	}

	public override string EnglishName
	{
	  get { return Localization.Common._ClayGumballSetOrigin; }
	}

	public override string LocalName
	{
		get
		{
			return Localization.Localize._ClayGumballSetOrigin;
		}
	}

	protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
	{
	  if (!GumballManager.GetInstance().IsLock)
	  {
		  Rhino.Input.Custom.GetPoint gp = new Rhino.Input.Custom.GetPoint();
		  gp.SetCommandPrompt(Localization.Localize.sPick_a_point);

		  // This is turned off before Get so that picking the point does not also drive clay
		  // editing. It is turned back on whatever Get returns, cancel included.
		  ClayooPlugIn.Session.Options.IsClayEnabled = false;
		  if (gp.Get() == Rhino.Input.GetResult.Point)
		  {
			  // In single-gumball mode a picked point is ignored and nothing is locked, so the
			  // next run asks for a point again.
			  if (GumballManager.IsMultipleGumball)
			  {
				  GumballReplacer multipleGumball = GumballManager.GetInstance() as GumballReplacer;
				  if (multipleGumball != null)
				  {
					  multipleGumball.SetPivot(gp.Point());
					  multipleGumball.IsLock = true;
				  }
			  }
		  }
		  ClayooPlugIn.Session.Options.IsClayEnabled = true;
	  }
	  else
	  {
		  GumballManager.GetInstance().IsLock = false;
		  GumballManager.GetInstance().SetLock(false);
	  }
	  return Rhino.Commands.Result.Success;
	}
  }
}
