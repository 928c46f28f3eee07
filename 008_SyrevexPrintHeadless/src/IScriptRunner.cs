using System;

namespace Syrevex.Print.Headless {
	/// <summary>An application wide API for managing the loading, execution, and 
	///	unloading of scripts.
	/// </summary>
	public interface IScriptRunner {
		/// <summary>True iff the last call to RunScript was handled appropriately by this object.
		///	</summary>
		bool CanExecute { get; }


		/// <summary>
		/// This method unloads the previous script, loads the newly specified Source,
		///	and executes the code located at the beginning of that Source.
		/// </summary>
		/// <returns>True iff the last call to RunScript was handled appropriately by this object</returns>
		bool RunScript(Uri Source);


	}
}
