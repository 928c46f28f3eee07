/*
 * Forwards progress from the headless print library's singleton Progress to Rhino's status bar
 * meter and command prompt. Start registers this listener and Stop unregisters it; Message sets
 * the label and shows a 0–100 meter, and later progress calls move that meter. g_lastMessage is
 * static, so every instance shares the label that Message or textChanged last set.
 */
using System;
using Syrevex.Print.Headless;
using Rhino;
using Rhino.UI;

namespace ProjetForRhinoGold;

public class WatsonProgressListener : ProgressListener
{
	private static string g_lastMessage;

	private readonly float precision;

	private float lastFraction;

	public WatsonProgressListener()
	{
		lastFraction = 0f;
		precision = 0.001f;
	}

	public void Message(string commandlinemessage)
	{
		g_lastMessage = commandlinemessage;
		Rhino.UI.StatusBar.ClearMessagePane();
		Rhino.UI.StatusBar.ShowProgressMeter(0, 100, commandlinemessage, bShowPercentText: true, bShowCancelButton: true);
	}

	public void Start()
	{
		Syrevex.Print.Headless.Progress.instance().registerListener(this);
	}

	public void Stop()
	{
		Syrevex.Print.Headless.Progress.instance().unregisterListener(this);
	}

	public override bool progress(float fraction)
	{
		return Progress_New(fraction);
	}

	private bool Progress_New(float fraction)
	{
		try
		{
			// Updates only at 0, at 1, or when the fraction moves by at least 0.001: after 0.5, a
			// call with 0.5004 is skipped, while 0.501 is shown as 50% because Convert.ToInt16
			// rounds 50.1.
			if (fraction == 0f || fraction == 1f || fraction <= lastFraction - precision || fraction >= lastFraction + precision)
			{
				lastFraction = fraction;
				short percent = Convert.ToInt16(fraction * 100f);
				Rhino.UI.StatusBar.UpdateProgressMeter(percent, bAbsolute: true);
				RhinoApp.CommandPrompt = $"{g_lastMessage} {percent}%";
			}
		}
		catch (Exception e)
		{
			RhinoApp.WriteLine(e.ToString());
		}
		// Returns true in every case, including after a logged exception.
		return true;
	}

	public void Cancel()
	{
		try
		{
			Syrevex.Print.Headless.Progress.instance().interrupt();
		}
		catch (Exception ex)
		{
			Exception e = ex;
			RhinoApp.WriteLine(e.ToString());
		}
	}

	public override void reset()
	{
		// Clears the last fraction so the next progress call starts from 0 again.
		lastFraction = 0f;
		Rhino.UI.StatusBar.UpdateProgressMeter(0, bAbsolute: true);
		Rhino.UI.StatusBar.HideProgressMeter();
	}

	public override void textChanged(string text)
	{
		g_lastMessage = text;
		base.textChanged(text);
	}
}
