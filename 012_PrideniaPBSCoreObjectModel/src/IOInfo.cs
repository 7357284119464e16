/*
 * Attribute marking a property as an input or output, with its name and whether it is
 * potential-free or a temperature sensor.
 */
using System;

namespace Pridenia.PBS.Core.ObjectModel
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class IOInfo : Attribute
	{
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
