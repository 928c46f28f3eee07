/*
 * Holds named ObjectStoreItem entries in one dictionary and raises ItemChanged whenever an entry's
 * PropertyChanged fires, by subscribing to each item as it enters the store and unsubscribing when
 * it leaves. Typed accessors look an item up by name and read or write its Value, Override or
 * persistence flag, and a missing name throws KeyNotFoundException from the dictionary. XML
 * serialization goes only through Items, whose setter rebuilds the dictionary and re-attaches
 * handlers. A lazily created shared instance is available, but the public constructor also allows
 * separate stores, which Merge can fold into another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Provides a class to store various properties.
	/// </summary>
	[Serializable]
	public class ObjectStore
	{
		/// <summary>
		/// Created by the first GetInstance call; every later call and Instance return that same
		/// object.
		/// </summary>
		private static ObjectStore _Inst = null;
		public static ObjectStore GetInstance()
		{
			if (_Inst == null)
			{
				_Inst = new ObjectStore();
			}
			return _Inst;
		}
		public static ObjectStore Instance
		{
			get
			{
				return ObjectStore.GetInstance();
			}
		}

		/// <summary>
		/// Handlers are excluded from binary serialization, so a deserialized store starts with no
		/// ItemChanged listeners.
		/// </summary>
		[NonSerialized()]
		protected ObjectStoreItemChangedEventHandler _ItemChanged;
		public event ObjectStoreItemChangedEventHandler ItemChanged {

			// Synchronized makes add and remove lock on this instance, so concurrent subscriptions
			// don't lose each other's changes to the delegate.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this._ItemChanged = (ObjectStoreItemChangedEventHandler)Delegate.Combine(this._ItemChanged, value);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this._ItemChanged = (ObjectStoreItemChangedEventHandler)Delegate.Remove(this._ItemChanged, value);
			}
		}

		protected void NotifyItemChanged(ObjectStoreItem Item)
		{
			if (_ItemChanged != null)
			{
				this._ItemChanged(this, new ObjectStoreItemChangedEventArgs(Item));
			}
		}

		private Dictionary<string, ObjectStoreItem> _InternalDictionary = new Dictionary<string, ObjectStoreItem>();

		/// <summary>
		/// Gets the item with the specified unique name.
		/// </summary>
		[XmlIgnore()]
		public ObjectStoreItem this[string Name]
		{
			get
			{
				// Throws KeyNotFoundException for an unknown name; XmlIgnore leaves Items as the
				// only serialized view.
				return this._InternalDictionary[Name];
			}
		}

		/// <summary>
		/// Gets the names of all items stored in the dictionary.
		/// </summary>
		[XmlIgnore()]
		public string[] Names
		{
			get
			{
				// Returns a new array, so callers may change the store while iterating it.
				return _InternalDictionary.Keys.ToArray();
			}
		}

		/// <summary>
		/// Gets the values of all items stored in the dictionary.
		/// </summary>
		[XmlIgnore()]
		public ObjectStoreItem[] Values
		{
			get
			{
				return _InternalDictionary.Values.ToArray();
			}
		}

		[XmlArray("Items")]
		[XmlArrayItem("Item", typeof(ObjectStoreItem))]
		public ObjectStoreItem[] Items
		{
			// Returns a snapshot array, so the serializer writes the items but cannot add to the
			// store through it.
			get
			{
				return Values;
			}

			set
			{
				// A null array just empties the store.
				if (value == null)
				{
					_InternalDictionary.Clear();
				}
				else
				{
					_InternalDictionary.Clear();
					foreach (ObjectStoreItem item in value)
					{
						// Each item is keyed by its own Name; a duplicate name throws
						// ArgumentException and leaves the items before it in place.
						_InternalDictionary.Add(item.Name, item);
						AddItemHandlers(item);
					}
				}
			}
		}

		/// <summary>
		/// Adds the overriding value to ObjectStore using the specified unique name.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <param name="Value">The overriding value for the item.</param>
		public void Add(string Name, object Value)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			// The pair is wrapped in a new item so both overloads go through the same checks.
			ObjectStoreItem Item = new ObjectStoreItem(Name, Value);
			Add(Item);
		}

		/// <summary>
		/// Adds the overriding value to ObjectStore.
		/// </summary>
		/// <param name="Item">The overriding item.</param>
		public void Add(ObjectStoreItem Item)
		{
			if (Item == null)
			{
				throw new ArgumentNullException("Item");
			}

			string Name = Item.Name;
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentException("Item name cannot be null.");
			}

			// Duplicates are refused here; Merge is the path that replaces an existing name.
			if (this.Contains(Name))
			{
				throw new ArgumentException("Item with the name " + Name + " already exists.");
			}

			this._InternalDictionary.Add(Name, Item);

			// From here on, this item's PropertyChanged raises ItemChanged until Remove or Merge
			// detaches it.
			AddItemHandlers(Item);
		}

		private void AddItemHandlers(ObjectStoreItem Item)
		{
			if (Item != null)
			{
				Item.PropertyChanged += OnItemPropertyChanged;
			}
		}

		private void RemoveItemHandlers(ObjectStoreItem Item)
		{
			if (Item != null)
			{
				Item.PropertyChanged -= OnItemPropertyChanged;
			}
		}

		private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// When sender is not an ObjectStoreItem, the cast gives null and ItemChanged is raised
			// with a null item.
			var item = sender as ObjectStoreItem;

			NotifyItemChanged(item);
		}

		/// <summary>
		/// Checks whether ObjectStore contains the item with the specified unique name.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <returns>True if the item is contained in ObjectStore, otherwise False.</returns>
		public bool Contains(string Name)
		{
			// A null or empty name throws instead of returning false.
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			return _InternalDictionary.ContainsKey(Name);
		}

		/// <summary>
		/// Returns the item with the specified unique name.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <returns>The ObjectStoreItem.</returns>
		public ObjectStoreItem GetItem(string Name)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			return this._InternalDictionary[Name];
		}

		/// <summary>
		/// Returns the overriding value of the item with the specified unique name.
		/// </summary>
		/// <typeparam name="T">The type of the overriding value.</typeparam>
		/// <param name="Name">The unique name of the item.</param>
		/// <returns>The overriding value of the item.</returns>
		public T GetOverride<T>(string Name)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			// The stored object is cast directly, so T must match its runtime type: a stored int
			// reads back with GetOverride<int>, while GetOverride<long> throws
			// InvalidCastException, and a null value with a value-type T throws
			// NullReferenceException.
			return (T)this._InternalDictionary[Name].Override;
		}

		/// <summary>
		/// Returns the current value of the item with the specified unique name.
		/// </summary>
		/// <typeparam name="T">The type of the current value.</typeparam>
		/// <param name="Name">The unique name of the item.</param>
		/// <returns>The current value of the item.</returns>
		public T GetValue<T>(string Name)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			// The same cast rules as GetOverride apply to Value.
			return (T)this._InternalDictionary[Name].Value;
		}

		/// <summary>
		/// Checks whether the item with the specified unique name has an overriding value.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <returns>True if the item has an overriding value, otherwise False.</returns>
		public bool HasOverride(string Name)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			return this._InternalDictionary[Name].HasOverride;
		}

		/// <summary>
		/// Checks whether the item with the specified unique name is persistent.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <returns>True if the item is persistent, otherwise False.</returns>
		public bool IsPersistent(string Name)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			return this._InternalDictionary[Name].IsPersistent;
		}

		/// <summary>
		/// Adds a listener to the item with the specified unique name.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <param name="Handler">The event delegate to be executed on notification.</param>
		public void ListenForChange(string Name, PropertyChangedEventHandler Handler)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			if (Handler == null)
			{
				throw new ArgumentNullException("Handler");
			}

			ObjectStoreItem Item = this._InternalDictionary[Name];
			// The handler sits on the item object, not on the name: if Merge or Items later puts
			// another object under this name, the handler stays on the old object and hears
			// nothing from the new one.
			Item.PropertyChanged += Handler;
		}

		/// <summary>
		/// Merges another instance of ObjectStore into this one.
		/// </summary>
		/// <param name="Other">The other instance of ObjectStore.</param>
		public void Merge(ObjectStore Other)
		{
			if (Other == null)
			{
				throw new ArgumentNullException("Other");
			}

			// Entries from Other win on name clashes, and the merge itself raises no ItemChanged.
			string[] Names = Other.Names;
			foreach (string Name in Names)
			{
				// Items are shared, not copied: afterwards both stores hold the same object and
				// both subscribe to it, so one change raises ItemChanged in each.
				ObjectStoreItem Item = Other[Name];
				if (this._InternalDictionary.ContainsKey(Name))
				{
					ObjectStoreItem OldItem = this._InternalDictionary[Name];
					// The displaced item stops feeding this store's ItemChanged; handlers added to
					// it through ListenForChange stay with it.
					RemoveItemHandlers(OldItem);
					this._InternalDictionary[Name] = Item;
				}
				else
				{
					this._InternalDictionary.Add(Name, Item);
				}

				AddItemHandlers(Item);
			}
		}

		/// <summary>
		/// Removes the item with the specified unique name.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		public void Remove(string Name)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			// An unknown name throws KeyNotFoundException here, before anything is removed.
			var Item = _InternalDictionary[Name];
			RemoveItemHandlers(Item);

			_InternalDictionary.Remove(Name);
		}

		/// <summary>
		/// Removes a listener from the item with the specified unique name.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <param name="Handler">The event delegate to be executed on notification.</param>
		public void RemoveListener(string Name, PropertyChangedEventHandler Handler)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			if (Handler == null)
			{
				throw new ArgumentNullException("Handler");
			}

			ObjectStoreItem Item = this._InternalDictionary[Name];
			// Detaches only from the object currently under this name; a handler added before that
			// entry was replaced stays on the old object.
			Item.PropertyChanged -= Handler;
		}

		/// <summary>
		/// Restores the current values of all items to their base values by removing their overriding values.
		/// </summary>
		public void RestoreBase()
		{
			// Iterates a copied list, so a handler that adds or removes items while the restore
			// runs does not disturb the loop.
			List<ObjectStoreItem> Items = Values.ToList();
			foreach (ObjectStoreItem Item in Items)
			{
				Item.RestoreBase();
			}
		}

		/// <summary>
		/// Restores the current values of all items to their default values.
		/// </summary>
		public void RestoreDefault()
		{
			// Uses the same snapshot iteration as RestoreBase.
			List<ObjectStoreItem> Items = Values.ToList();
			foreach (ObjectStoreItem Item in Items)
			{
				Item.RestoreDefault();
			}
		}

		/// <summary>
		/// Sets the default value for the item with the specified unique name.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		public void SetCurrentValueAsDefault(string Name)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			this._InternalDictionary[Name].SetCurrentValueAsDefault();
		}

		/// <summary>
		/// Sets the overriding value for the item with the specified unique name.
		/// </summary>
		/// <typeparam name="T">The type of the overriding value.</typeparam>
		/// <param name="Name">The unique name of the item.</param>
		/// <param name="Override">The overriding value.</param>
		public void SetOverride<T>(string Name, T Override)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			// GetOverride must later be called with this same runtime type, or its cast fails.
			this._InternalDictionary[Name].Override = Override;
		}

		/// <summary>
		/// Sets whether the item with the specified unique name is persistent (called by serializers).
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <param name="Persistent">Whether the item is persistent.</param>
		public void SetPersistent(string Name, bool Persistent)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			this._InternalDictionary[Name].IsPersistent = Persistent;
		}

		/// <summary>
		/// Sets the current value for the item with the specified unique name.
		/// </summary>
		/// <typeparam name="T">The type of the current value.</typeparam>
		/// <param name="Name">The unique name of the item.</param>
		/// <param name="Value">The current value.</param>
		public void SetValue<T>(string Name, T Value)
		{
			if (string.IsNullOrEmpty(Name))
			{
				throw new ArgumentNullException("Name");
			}

			// Unknown names throw KeyNotFoundException; no item is created on demand.
			this._InternalDictionary[Name].Value = Value;
		}
	}
}
