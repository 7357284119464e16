/*
 * Parses a 12-character hexadecimal serial string into component type, production day, year and
 * item number, and orders serials by production date. A non-digit in a decimal field sets that
 * field to 0 and raises its error flag. Equality compares the raw number and all parsed fields,
 * while ordering compares year, then day, then item only.
 */
using System;
using System.Globalization;

namespace Pridenia.PBS.Core.BusinessObjects
{
	public class SerialNumber : IComparable
	{
		public int ComponentType;
		public int DayOfProduction;
		public int YearOfProduction;
		public int ProductionDayItemID;
		public ulong SerialNo;

		public string ComponentTypeSubString;
		public string DayOfProductionSubString;
		public string YearOfProductionSubString;
		public string ProductionDayItemIDSubString;

		public string SerialNoAsHex;

		public bool DayOfProductionError;
		public bool YearOfProductionError;
		public bool ProductionDayItemIDError;

		public bool error
		{
			get
			{
				// Also true for the "0" placeholder stored when a short string starting with '0'
				// is accepted.
				return (DayOfProductionError || YearOfProductionError || ProductionDayItemIDError || SerialNoAsHex.Equals("0"));
			}
		}

		/// <summary>
		/// Only the parsed fields are set here; SerialNo keeps its default 0.
		/// </summary>
		public SerialNumber(string SerialNoAsHex)
		{
			setSerialNumber(SerialNoAsHex);
		}

		public SerialNumber(UInt64 SerialNo)
		{
			this.SerialNo = SerialNo;
			// ToString("X") drops leading zeros, so only values of at least 0x100000000000 give 12
			// digits. Zero gives "0" and becomes the placeholder, while any other smaller value,
			// such as 0x1234 giving "1234", throws ArgumentException.
			setSerialNumber(SerialNo.ToString("X"));
		}

		public void setSerialNumber(string serialnumber)
		{
			if (serialnumber.Length != 12)
			{
				if(serialnumber[0] != '0')
					throw new ArgumentException("serialnumber invalid","serialnumber");
				
				SerialNoAsHex = "0";
				return;
			}

			this.SerialNoAsHex = serialnumber;

			// Example: "1A1532300042" gives ComponentType 0x1A = 26, day 153, year 23 and item 42.
			ComponentTypeSubString = serialnumber.Substring(0, 2);
			// Int32.Parse throws FormatException on a non-hex character here, whereas the decimal
			// fields below only set their error flags.
			ComponentType = Int32.Parse(ComponentTypeSubString, NumberStyles.HexNumber);

			DayOfProductionSubString = serialnumber.Substring(2, 3);
			int temp = 0;
			int val = 0;
			// Each digit is parsed on its own and weighted by position, so a hex letter in these
			// positions fails TryParse.
			bool success = int.TryParse(DayOfProductionSubString.Substring(0, 1), out val);
			temp = 100 * val;
			success &= int.TryParse(DayOfProductionSubString.Substring(1, 1), out val);
			temp += 10 * val;
			success &= int.TryParse(DayOfProductionSubString.Substring(2, 1), out val);
			temp += val;

			DayOfProduction = success ? temp : 0;
			DayOfProductionError = !success;

			YearOfProductionSubString = serialnumber.Substring(5, 2);
			temp = 0;
			val = 0;
			success = int.TryParse(YearOfProductionSubString.Substring(0, 1), out val);
			temp = 10 * val;
			success &= int.TryParse(YearOfProductionSubString.Substring(1, 1), out val);
			temp += val;
			YearOfProduction = success ? temp : 0;
			YearOfProductionError = !success;

			ProductionDayItemIDSubString = serialnumber.Substring(7, 5);
			temp = 0;
			val = 0;
			success = int.TryParse(ProductionDayItemIDSubString.Substring(0,1), out val);
			temp = 10000 * val;
			success &= int.TryParse(ProductionDayItemIDSubString.Substring(1,1), out val);
			temp += 1000 * val;
			success &= int.TryParse(ProductionDayItemIDSubString.Substring(2,1), out val);
			temp += 100 * val;
			success &= int.TryParse(ProductionDayItemIDSubString.Substring(3,1), out val);
			temp += 10 * val;
			success &= int.TryParse(ProductionDayItemIDSubString.Substring(4,1), out val);
			temp += val;

			ProductionDayItemID = success ? temp : 0;
			ProductionDayItemIDError = !success;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object value)
		{
			if (value.GetType() != this.GetType())
				return false;

			return Equals((SerialNumber)value);
		}

		public int CompareTo(object obj)
		{
			// The casts throw InvalidCastException when obj is another type.
			if (this == (SerialNumber)obj)
				return 0;

			if (this > (SerialNumber)obj)
				return 1;

			if (this < (SerialNumber)obj)
				return -1;

			return -1;
		}

		public bool Equals(SerialNumber value)
		{
			return (SerialNo == value.SerialNo && ComponentType == value.ComponentType && DayOfProduction == value.DayOfProduction && YearOfProduction == value.YearOfProduction && ProductionDayItemID == value.ProductionDayItemID);
		}

		public override String ToString()
		{
			return string.Format("{0}", this.SerialNo);
		}

		public SerialNumber Clone()
		{
			// The UInt64 constructor re-parses SerialNo, then the copied fields overwrite its
			// results. For an instance built from a string, SerialNo is 0, so the clone's
			// SerialNoAsHex is the "0" placeholder.
			SerialNumber temp = new SerialNumber(SerialNo);
			temp.SerialNo = SerialNo;
			temp.ComponentType = ComponentType;
			temp.DayOfProduction = DayOfProduction;
			temp.YearOfProduction = YearOfProduction;
			temp.ProductionDayItemID = ProductionDayItemID;
			return temp;
		}

		/// <summary>
		/// Ties on year and day fall through to the item id, and equal values at every level give
		/// false.
		/// </summary>
		private bool smallerThan(SerialNumber value)
		{
			if (this == value)
				return false;

			if (this.YearOfProduction < value.YearOfProduction)
				return true;
			else
				if (this.YearOfProduction > value.YearOfProduction)
					return false;

			if (this.DayOfProduction < value.DayOfProduction)
				return true;
			else
				if (this.DayOfProduction > value.DayOfProduction)
					return false;

			if (this.ProductionDayItemID < value.ProductionDayItemID)
				return true;

			return false;
		}

		public static bool operator == (SerialNumber c1, SerialNumber c2)
		{
			// Resolves to the typed Equals overload, so a null c1 throws NullReferenceException.
			return c1.Equals(c2);
		}

		public static bool operator != (SerialNumber c1, SerialNumber c2)
		{
			return !c1.Equals(c2);
		}

		public static bool operator < (SerialNumber c1, SerialNumber c2)
		{
			if (c1 == c2)
				return false;

			return c1.smallerThan(c2);
		}

		public static bool operator > (SerialNumber c1, SerialNumber c2)
		{
			if (c1 == c2)
				return false;

			// Anything that is neither equal nor smaller by year, day and item counts as greater.
			return !c1.smallerThan(c2);
		}

		public static bool operator <= (SerialNumber c1, SerialNumber c2)
		{
			return (c1 < c2 || c1 == c2);
		}

		public static bool operator >= (SerialNumber c1, SerialNumber c2)
		{
			return (c1 > c2 || c1 == c2);
		}
	}
}
