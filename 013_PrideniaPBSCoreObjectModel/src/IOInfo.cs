namespace Pridenia.PBS.Core.ObjectModel
{
    #region namespace declarations

    using System;

    #endregion namespace declarations

    /// <summary>
	/// IOInfo defines the Name of IO port in PBox. 
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class IOInfo : Attribute
	{
		/// <summary>
		/// Attribute that gives a property the name of its IO port, with flags that describe how
		/// the port is used.
		/// </summary>
		public IOInfo(string name)
		{
			Name = name;
		}

		public bool IsPotentialFree { get; set; }

		public string Name { get; set; }

		public bool IsOutput { get; set; }

		public bool IsTempSensor { get; set; }
	}
}
