/*
 * Loads a render environment from a file on first use, caches it, and adds it to the active
 * document if it is not already there.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Render;

namespace EmbeddedStrings
{
	internal class EnvironmentLoader
	{
		private RenderEnvironment _environment;

		public readonly string FilePath;

		public EnvironmentLoader(string filePath)
		{
			FilePath = filePath;
		}

		public RenderEnvironment LoadEnvironment()
		{
			if (_environment == null && File.Exists(FilePath))
			{
				_environment = RenderContent.LoadFromFile(FilePath) as RenderEnvironment;
			}
			// A missing file or content that is not an environment gives null here, and later
			// calls try the load again.
			if (_environment == null)
			{
				return null;
			}
			if (!RhinoDoc.ActiveDoc.RenderEnvironments.Contains(_environment))
			{
				RhinoDoc.ActiveDoc.RenderEnvironments.Add(_environment);
			}
			return _environment;
		}
	}
}
