namespace Syrevex.Print.Headless
{
	using global::System;

	/// <summary>
	/// Process-wide facade over the command-settings object that the database returns.
	/// </summary>
	public class CommandStore
	{
		private static CommandStore _Inst;

		private static DynamicDataObject _InternalCommandStore;

		/// <summary>
		///Get a scriptable instance
		/// </summary>
		/// <returns>An instance object</returns>
		static public CommandStore GetInstance() {
		    // The null check is not synchronized, so two threads calling at once can each build an
		    // instance. Both assign the same static store, though.
		    if(_Inst == null)
		      _Inst = new CommandStore();
		    return _Inst;
		}

	    /// <summary>
	    /// Every read and write goes straight to the shared store. A name that does not exist
	    /// behaves however DynamicDataObject's indexer does.
	    /// </summary>
	    public object this[string Name]
	    {
			get{ return _InternalCommandStore[Name];}
			set{_InternalCommandStore[Name] = value;}
        }


		//Private constructor
		private CommandStore() {
		  // The store is static but set in the instance constructor, so static access depends on
		  // GetInstance having been called first.
		  _InternalCommandStore = global::Syrevex.Print.Headless.Database.instance().getCommandStore();
		}

		/// <summary>
		/// Check existance of property in the commandstore.
		/// </summary>
		/// <param name="Name">Name of the property to check</param>
		/// <returns>Returns true when the property exists</returns>
		public bool Exists(string Name) {
			return _InternalCommandStore.hasProperty(Name);
		}

		/// <summary>
		/// Get the property from the commandstore
		/// </summary>
		/// <param name="Name">The name of the property to get</param>
		public IProperty GetProperty(string Name) {
			return _InternalCommandStore.GetProperty(Name);
		}

	    /// <summary>
	    /// Get the value from the commandstore
	    /// </summary>
	    /// <param name="Name">The name of the property to get</param>
        public T GetValue<T>(string Name) {
         // A direct cast: asking for the wrong T, or a value type when the stored value is null,
         // throws.
         return (T)(this[Name]);
        }

        /// <summary>
        /// Set the value in the commandstore
        /// </summary>
        /// <param name="Name">The name of the property to set</param>
        /// <param name="Value">The value to set</param>
        public void SetValue<T>(string Name, T Value) {
	      this[Name] = Value;
        }

		/// <summary>
		/// Removes all properties from the command store
		/// </summary>
	    public void Clear()
	    {
			// Clears the shared store for every holder of the singleton, not just this caller.
			_InternalCommandStore.removeAllProperties();
	    }
	}
}
