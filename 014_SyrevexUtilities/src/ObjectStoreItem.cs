using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Provides a class to store a name-value pair.
	/// </summary>
	[Serializable]
	public class ObjectStoreItem : INotifyPropertyChanged
	{
		private string _Name;
		[NonSerialized()]
		private object _Override;
		private object _Value;
		private object _Default;
		private object _Minimum;
		private object _Maximum;
		private object _Step;

		[NonSerialized()]
		protected PropertyChangedEventHandler _PropertyChanged;

		/// <summary>
		/// Gets or sets the unique name of the item.
		/// </summary>
		public string Name
		{
			get
			{
				return this._Name;
			}

			set
			{
				this._Name = value;

				NotifyPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Gets or sets the overriding value for the item.
		/// </summary>
		[XmlIgnore()]
		public object Override
		{
			get
			{
				return this._Override;
			}

			set
			{
				this._Override = value;

				NotifyPropertyChanged("Override");
				NotifyPropertyChanged("HasOverride");
				NotifyPropertyChanged("Value");
			}
		}

		/// <summary>
		/// Gets whether this item has an overriding value.
		/// </summary>
		public bool HasOverride
		{
			get
			{
				return Override != null;
			}
		}

		/// <summary>
		/// Gets or sets the current value for the item.
		/// </summary>
		public object Value
		{
			get
			{
				return HasOverride ? this.Override : this._Value;
			}

			set
			{
				this._Value = value;

				NotifyPropertyChanged("Value");
				NotifyPropertyChanged("Base");
			}
		}

		/// <summary>
		/// Gets the current value for the item disregarding any overriding value.
		/// </summary>
		public object Base
		{
			get
			{
				return this._Value;
			}
		}

		/// <summary>
		/// Gets or sets the default value for the item.
		/// </summary>
		public object Default
		{
			get
			{
				return this._Default;
			}

			set
			{
				this._Default = value;

				NotifyPropertyChanged("Default");
			}
		}

		/// <summary>
		/// Gets or sets the minimum value for the item.
		/// </summary>
		public object Minimum
		{
			get
			{
				return this._Minimum;
			}

			set
			{
				this._Minimum = value;

				NotifyPropertyChanged("Minimum");
			}
		}

		/// <summary>
		/// Gets or sets the maximum value for the item.
		/// </summary>
		public object Maximum
		{
			get
			{
				return this._Maximum;
			}

			set
			{
				this._Maximum = value;

				NotifyPropertyChanged("Maximum");
			}
		}

		/// <summary>
		/// Gets or sets the step for changing value of the item.
		/// </summary>
		public object Step
		{
			get
			{
				return this._Step;
			}

			set
			{
				this._Step = value;

				NotifyPropertyChanged("Step");
			}
		}

		/// <summary>
		/// Gets or sets whether this item is persistent.
		/// </summary>
		public bool IsPersistent
		{
			get
			{
				return this._IsPersistent;
			}

			set
			{
				this._IsPersistent = value;

				NotifyPropertyChanged("IsPersistent");
			}
		}
		private bool _IsPersistent = true;

		public ObjectStoreItem()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="Name">The unique name of the item.</param>
		/// <param name="Value">The current value for the item.</param>
		public ObjectStoreItem(string Name, object Value)
		{
			this.Name = Name;
			this.Default = this.Value = Value;
		}

		/// <summary>
		/// Clears an overriding value from this item.
		/// </summary>
		public void ClearOverride()
		{
			this.Override = null;
		}

		/// <summary>
		/// Restores the current value to the default value of this item.
		/// </summary>
		public void RestoreDefault()
		{
			this.Value = this.Default;
		}

		/// <summary>
		/// Restores the current value of this item to its base value by removing its overriding value.
		/// </summary>
		public void RestoreBase()
		{
			ClearOverride();
		}

		/// <summary>
		/// Sets the current value of this item as its default.
		/// </summary>
		public void SetCurrentValueAsDefault()
		{
			this.Default = Value;
		}

		public event PropertyChangedEventHandler PropertyChanged {

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this._PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(this._PropertyChanged, value);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this._PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(this._PropertyChanged, value);
			}
		}

		protected void NotifyPropertyChanged(string PropertyName)
		{
			if (_PropertyChanged != null)
			{
				this._PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
			}
		}

	}

	public partial class ObjectStoreItemChangedEventArgs : EventArgs
	{
		public string Name { get; set; }
		public ObjectStoreItem Item { get; set; }

		public ObjectStoreItemChangedEventArgs(ObjectStoreItem Item)
		{
			this.Name = Item.Name;
			this.Item = Item;
		}
	}
}
