using System;
using System.ComponentModel;
using System.Reflection;

/// <summary>
/// Wrapper class that provides read access to a boolean property 
/// that compares a property value with a constant value
/// This class is useful for binding boolean properties to controls that
/// need to display the result of such a comparison, e.g. "Checked" properties of controls.
/// A property will comparison result if "EqualsValue" is bound instead
/// of the original property.
/// </summary>
namespace Pridenia.PBS.Infrastructure.Library.Data
{
	/// <summary>
	/// EqualsValue is true when the property equals compareValue, and invertCompare flips the
	/// result. For example, property 3 with compareValue 3 and invertCompare true gives false.
	/// </summary>
	public class BindingEquals<T> : INotifyPropertyChanged
	{
		private object _dataSource;       /// original class instance
		private string _propertyName;     /// original property name
		private PropertyInfo _propertyInfo;     /// reflection object
		private INotifyPropertyChanged _notify;           /// reference to originating property provider

		private T _compareValue;
		private bool _invertComparison;

		/// <summary>
		/// Bind property and compare its value with the given value.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="strPropertyName"></param>
		public BindingEquals (object dataSource, string strPropertyName, T compareValue, bool invertCompare)
		{
		    _dataSource		= dataSource;
		    _propertyName	= strPropertyName;
			_compareValue	= compareValue;
			_invertComparison = invertCompare;
		    AttachProperty();
		}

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
					PropertyChanged(sender, e);						// value of source property changed
					PropertyChanged(this, new PropertyChangedEventArgs("EqualsValue"));		// also report as value of comparison changed
				}
			}
			// Mono's Binding on a plain object listens for the property's own Changed event only.
			if (EqualsValueChanged != null && (e.PropertyName == _propertyName || string.IsNullOrEmpty(e.PropertyName)))
				EqualsValueChanged(this, EventArgs.Empty);
		}

		public event EventHandler EqualsValueChanged;

		#region public routines

		/// <summary>
		/// Read-only, so a two-way binding cannot write back through it.
		/// </summary>
		public bool EqualsValue
		{
			get
			{
				AttachProperty();
				// The value must be a T. A null value throws when Equals is called on it.
				bool res = ((T)_propertyInfo.GetValue (_dataSource, null)).Equals (_compareValue);
				if(_invertComparison)
					res = ! res;
				return res;
			}
		}
		#endregion


		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
