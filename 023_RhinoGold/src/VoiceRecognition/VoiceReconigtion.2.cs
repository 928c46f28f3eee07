/*
 * Maps spoken phrases to Rhino commands using System.Speech. The constructor builds a recognition
 * engine for the plugin's culture. Enable binds the default audio device, builds a grammar from
 * the keys of the voice command settings and loads it asynchronously. When loading completes,
 * continuous recognition starts, and each recognised phrase is looked up and sent to Rhino as
 * keystrokes. Disable detaches the handler and disposes the engine.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using EvroTra;
using System.Speech.Synthesis;
using System.Speech.Recognition;

namespace RhinoGold.VoiceRecognition
{
	public class VoiceReconigtion
	{

		#region Singlton
		/// <summary>
		/// Set to true by the grammar-loaded callback and back to false by Disable; IsRunning
		/// returns it.
		/// </summary>
		private bool _wecomeSaid = false;
		private string _errorMessage = String.Empty;
		SpeechRecognitionEngine recognizer;
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public VoiceReconigtion()
		{
			try
			{
				recognizer = new SpeechRecognitionEngine(RhinoGoldPlugIn.GetCutltureInfo());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Enable Voice Recognition
		/// </summary>
		public Boolean Enable()
		{
			try
			{
				RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(JewelDesign.Properties.Resources._4325);
				// The microphone message is set before the device is bound and cleared just after
				// it. If SetInputToDefaultAudioDevice throws, the catch shows that message; if a
				// later step throws, it shows ex.ToString().
				_errorMessage = RGLocalization.Localize.sThere_is_not_any_microphone_installed;
				recognizer.SetInputToDefaultAudioDevice();
				_errorMessage = string.Empty;

				Dictionary<string, string> commands = RhinoGoldSettings.Settings.VoiceCommands.Commands;
				Choices choices = new Choices();

				// Only the keys become phrases the engine can recognise; the values are the
				// command text sent later.
				foreach (KeyValuePair<string, string> command in commands)
				{
					choices.Add(command.Key);
				}

				GrammarBuilder grammarBuilder = new GrammarBuilder();
				grammarBuilder.Append(choices);
				Grammar grammar = new Grammar(grammarBuilder);
				recognizer.LoadGrammarCompleted += new EventHandler<LoadGrammarCompletedEventArgs>(VoiceCommandfinish);
				recognizer.LoadGrammarAsync(grammar);
				recognizer.SetInputToDefaultAudioDevice();
			}
			catch (Exception ex)
			{
				if (string.IsNullOrEmpty(_errorMessage))
					MessageBox.Show(ex.ToString());
				else
					MessageBox.Show(_errorMessage);

				
				return false;
			}

			return true;
		}
		private void VoiceCommandfinish(Object sender, LoadGrammarCompletedEventArgs e)
		{
			// RecognizeMode.Multiple keeps recognising after each phrase instead of stopping after
			// the first one.
			recognizer.RecognizeAsync(RecognizeMode.Multiple);
			recognizer.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(VoaceCommandRecognized);
			_wecomeSaid = true;
		}
		/// <summary>
		/// Disable voice recognition
		/// </summary>
		public void Disable()
		{
			recognizer.SpeechRecognized -= VoaceCommandRecognized;
			// The engine is created only in the constructor, so recognising again after this needs
			// a new VoiceReconigtion object.
			recognizer.Dispose();
			_wecomeSaid = false;
		}



		private void VoaceCommandRecognized(object sender, SpeechRecognizedEventArgs e)
		{
			// The whole recognised phrase is looked up, so multi-word keys match as well.
			{
				string commandName;
				// Phrases without an entry are ignored; for a match, the true argument makes
				// SendKeystrokes append Enter so Rhino runs the command.
				if (RhinoGoldSettings.Settings.VoiceCommands.Commands.TryGetValue(e.Result.Text, out commandName))
					RhinoApp.SendKeystrokes(commandName,true);
			}
		}

		/// <summary>
		/// Indicate whether a process is currently running.
		/// </summary>
		/// <returns></returns>
		public bool IsRunning()
		{
			return _wecomeSaid;
		}
		#endregion
		#endregion
	}
}
