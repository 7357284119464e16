using System.ComponentModel;
using System.Reflection;

/// <summary>
/// Wrapper class that provides inverted read access to a boolean property.
/// This class is useful for binding boolean properties to controls that
/// need inverted values, e.g. "Enabled" properties of controls.
/// A property will take an inverted value if "InvertedValue" is bound instead
/// of the original property.
/// </summary>
namespace Pridenia.PBS.Infrastructure.Library.Data
{
	/// <summary>
	/// Exposes InvertedValue, the negation of a bool property read through reflection. Each change
	/// to the source property is reported twice: once as itself and once as InvertedValue.
	/// </summary>
	public class BindingBoolInverter : INotifyPropertyChanged
	{
		private object                     _dataSource;       /// original class instance
		private string                     _propertyName;     /// original property name
		private PropertyInfo               _propertyInfo;     /// reflection object
		private INotifyPropertyChanged     _notify;           /// reference to originating property provider

		/// <summary>
		/// Bind boolean property and take inverted value.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="strPropertyName"></param>
		public BindingBoolInverter(object dataSource, string strPropertyName)
		{
			_dataSource		= dataSource;
			_propertyName	= strPropertyName;
			AttachProperty();
		}

		/// <summary>
		/// Runs on every access but resolves the property and subscribes only once. GetProperty
		/// returns null for an unknown or non-public name, and the accessors then throw.
		/// </summary>
		private void AttachProperty()
		{
			// reflection
			if (_propertyInfo == null)
			{
				_propertyInfo	= _dataSource.GetType().GetProperty(_propertyName);
			}

			// event notification
			if (_notify == null)
			{
				_notify	= (_dataSource as INotifyPropertyChanged);      // dataSource is null then notify is also null
				if (_notify != null)
				{
					_notify.PropertyChanged += new PropertyChangedEventHandler(this.OnPropertyChanged);
				}
			}
		}

		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
			{
				// A null or empty name means all properties changed, so it is forwarded as well.
				if (e.PropertyName == _propertyName || string.IsNullOrEmpty (e.PropertyName))
				{
					// The first event keeps the source as sender; the second one has this wrapper
					// as sender.
					PropertyChanged(sender, e);						// value of source property changed
					PropertyChanged(this, new PropertyChangedEventArgs("InvertedValue"));		// also report as value of inverter changed
				}
			}
		}

		#region public routines

		/// <summary>
		/// Returns/sets the inverted value of the bound boolean property.
		/// </summary>
		public bool InvertedValue
		{
			get { 
				AttachProperty();
				// The property must hold a bool. A null value throws here.
				return (! ((bool)_propertyInfo.GetValue(_dataSource, null))); 
			}
			set { 
				AttachProperty();
				// Writes the negation back, e.g. setting true stores false. The property needs a
				// public setter.
				_propertyInfo.SetValue(_dataSource, ! value, null);
			}
		}
		#endregion


		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
