/*
 * Builds a read-only summary of one archive file. It asks the shared ConnectionInterface for that
 * file's dump data, then copies the data into CSLA properties and derives a few values from it: a
 * formatted creation time, a parsed firmware number and its display text, a compatibility flag, a
 * numeric serial and a combined service id. Get is the only way to fill a new instance.
 * GetCurrentConnectedGsdArchive hands back the instance the connection layer already holds. Two
 * instances count as equal when their serial text and creation time match.
 */
using System;
using System.Runtime.CompilerServices;
using Csla;
using Pridenia.PBS.Core.General.Helper;
using Pridenia.PBS.Core.General.Properties;

namespace Pridenia.PBS.Core.General
{
	/// <summary>
	/// Every setter in this class checks CanWriteProperty first and raises PropertyHasChanged only
	/// when the value really differs. Assigning the same value again is therefore a no-op for
	/// change tracking.
	/// </summary>
	public class GSDArchiveInfo : BusinessBase<GSDArchiveInfo>
	{
		#region Fields

        private string _equipmentNumber;
        private DateTime _fileCreationTime;
        private string _fileCreationTimeText;
        private int _firmwareVersionNumber;
        private string _firmwareVersion;
        private bool _versionCompatible;
        private string _masterHardwareSerialNo;
        private string _objectDescription;
        /// <summary>
        /// Display form of _objectDescription. It is kept in step by the ObjectDescription setter
        /// and not set from the dump directly.
        /// </summary>
        protected string _objectDescriptionCleaned;
        private string _objectName;
        private string _serverName;
        private string _fileName;
        private string _serviceId;
        //lokale Feldvariablen
        private ulong _masterHardwareSerialNoNumber;
		#endregion

		#region Constructor

		/// <summary>
		/// Private, so instances come only from Get, which fills them through FillObject.
		/// </summary>
		private GSDArchiveInfo()
		{
			// Use factory methods and do not use direct creation.
		}

		#endregion

		#region Factory Methods

        /// <summary>
        /// Every call makes a new instance and reads the archive again through ConnectionInterface.
        /// No cache is used here.
        /// </summary>
        public static GSDArchiveInfo Get(string gsdArchiveFileName)
		{
            GSDArchiveInfo objGsdArchiveInfo = new GSDArchiveInfo();
		    objGsdArchiveInfo.FillObject(gsdArchiveFileName);
            return objGsdArchiveInfo;
        }

	    /// <summary>
	    /// Returns whatever LastGsdAchive holds on the shared ConnectionInterface instance, not a
	    /// new object. That may be null if nothing has been stored there.
	    /// </summary>
	    public static GSDArchiveInfo GetCurrentConnectedGsdArchive()
	    {
	        return ConnectionInterface.Instance.LastGsdAchive;
	    }

	    #endregion Factory Methods

        #region properties

        public string EquipmentNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // With the second argument true, CSLA throws when an authorization rule denies the
                // read instead of returning false. Every getter below relies on the same
                // behaviour.
                CanReadProperty("EquipmentNumber", true);
                return _equipmentNumber;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("EquipmentNumber", true);
                // The inequality check stops PropertyHasChanged from marking the object dirty and
                // notifying bindings when FillObject writes an unchanged value.
                if (value != _equipmentNumber)
                {
                    _equipmentNumber = value;
                    PropertyHasChanged("EquipmentNumber");
                }
            }
        }

        public DateTime FileCreationTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FileCreationTime", true);
                return _fileCreationTime;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("FileCreationTime", true);
                if (value != _fileCreationTime)
                {
                    _fileCreationTime = value;
                    PropertyHasChanged("FileCreationTime");
                }
            }
        }

        /// <summary>
        /// The public setter lets callers replace the text, but FillObject overwrites it from
        /// FileCreationTime on every fill.
        /// </summary>
        public string FileCreationTimeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FileCreationTimeText", true);
                return _fileCreationTimeText;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("FileCreationTimeText", true);
                if (value != _fileCreationTimeText)
                {
                    _fileCreationTimeText = value;
                    PropertyHasChanged("FileCreationTimeText");
                }
            }
        }

        /// <summary>
        /// Keeps its previous value when the firmware text cannot be converted, because FillObject
        /// swallows that conversion error. On an object just made by Get that value is 0.
        /// </summary>
        public int FirmwareVersionNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FirmwareVersionNumber", true);
                return _firmwareVersionNumber;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("FirmwareVersionNumber", true);
                if (value != _firmwareVersionNumber)
                {
                    _firmwareVersionNumber = value;
                    PropertyHasChanged("FirmwareVersionNumber");
                }
            }
        }

        public string FirmwareVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FirmwareVersion", true);
                return _firmwareVersion;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("FirmwareVersion", true);
                if (value != _firmwareVersion)
                {
                    _firmwareVersion = value;
                    PropertyHasChanged("FirmwareVersion");
                }
            }
        }

        public bool VersionCompatible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("VersionCompatible", true);
                return _versionCompatible;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("VersionCompatible", true);
                if (value != _versionCompatible)
                {
                    _versionCompatible = value;
                    PropertyHasChanged("VersionCompatible");
                }
            }
        }

        public string MasterHardwareSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MasterHardwareSerialNo", true);
                return _masterHardwareSerialNo;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("MasterHardwareSerialNo", true);
                if (value != _masterHardwareSerialNo)
                {
                    _masterHardwareSerialNo = value;
                    PropertyHasChanged("MasterHardwareSerialNo");
                }
            }
        }

        public string ObjectDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectDescription", true);
                return _objectDescription;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ObjectDescription", true);
                // The cleaned copy is refreshed only inside this branch, so it changes only when
                // the raw description changes. The verbatim @"\n" matches the two characters
                // backslash and n, not a real line break. For example, "Hall A\nGate 2" becomes
                // "Hall A", a line break, then "Gate 2".
                if (value != _objectDescription)
                {
                    _objectDescription = value;
                    PropertyHasChanged("ObjectDescription");

                    //ObjectDescription auch gleich - bereinigt - setzen:
                    ObjectDescriptionCleaned = value.Replace(@"\n", Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// The setter is protected, so outside code reads this value but only the ObjectDescription
        /// setter, or a subclass, writes it.
        /// </summary>
        public string ObjectDescriptionCleaned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectDescriptionCleaned", true);
                return _objectDescriptionCleaned;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                CanWriteProperty("ObjectDescriptionCleaned", true);
                if (value != _objectDescriptionCleaned)
                {
                    _objectDescriptionCleaned = value;
                    PropertyHasChanged("ObjectDescriptionCleaned");
                }
            }
        }

        public string ObjectName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectName", true);
                return _objectName;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ObjectName", true);
                if (value != _objectName)
                {
                    _objectName = value;
                    PropertyHasChanged("ObjectName");
                }
            }
        }

        public string ServerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerName", true);
                return _serverName;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ServerName", true);
                if (value != _serverName)
                {
                    _serverName = value;
                    PropertyHasChanged("ServerName");
                }
            }
        }

        public string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FileName", true);
                return _fileName;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("FileName", true);
                if (value != _fileName)
                {
                    _fileName = value;
                    PropertyHasChanged("FileName");
                }
            }
        }

        public string ServiceId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServiceId", true);
                return _serviceId;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ServiceId", true);
                if (value != _serviceId)
                {
                    _serviceId = value;
                    PropertyHasChanged("ServiceId");
                }
            }
        }

        /// <summary>
        /// Holds the hexadecimal serial text parsed into a number. ServiceId prints it again in
        /// hex.
        /// </summary>
        public ulong MasterHardwareSerialNoNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MasterHardwareSerialNoNumber", true);
                return _masterHardwareSerialNoNumber;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MasterHardwareSerialNoNumber", true);
                if (value != _masterHardwareSerialNoNumber)
                {
                    _masterHardwareSerialNoNumber = value;
                    PropertyHasChanged("MasterHardwareSerialNoNumber");
                }
            }
        }

        #endregion properties

        #region Methods

        /// <summary>
        /// The order of steps matters. FirmwareVersionNumber must be parsed before FirmwareVersion
        /// and VersionCompatible are derived from it, and EquipmentNumber and
        /// MasterHardwareSerialNoNumber must be set before ServiceId is built from them.
        /// </summary>
        internal void FillObject(string gsdArchiveFileName)
	    {
            // Every value below comes from this single DumpInfo. Any exception from the lookup
            // leaves the method before a property is set.
            Pridenia.Gdv.Offline.Core.DumpInfo dumpInfo = ConnectionInterface.Instance.GetGsdArchivInfo(gsdArchiveFileName);

	        // The file name is stored exactly as passed in, not the name the dump reports.
	        FileName = gsdArchiveFileName;
	        EquipmentNumber = dumpInfo.EquipmentNumber;
            FileCreationTime = dumpInfo.FileCreationTime;
            // The format string comes from the resources, so the wording and date layout of this
            // text follow that resource, not code.
            FileCreationTimeText = string.Format(Resources.GsdArchivCreationTimeFormat, FileCreationTime);
            // A failed conversion is ignored and the number keeps its prior value. The rest of the
            // fill still runs.
            try
            {
                FirmwareVersionNumber = Convert.ToInt32(dumpInfo.FirmwareVersion);
            }
            catch
            {
            }
            try
            {
                // The serial is read as base 16. For example, "1A2B" gives 6699, and "00FF" gives
                // 255, so leading zeros are not kept in the number. A failed parse leaves the
                // number at its prior value.
                MasterHardwareSerialNoNumber = Convert.ToUInt64(dumpInfo.MasterHardwareSerialNo, 16);
            }
            catch
            {
            }
            // Uses the parsed number, not dumpInfo.FirmwareVersion, so a failed parse above
            // produces display text for the fallback number.
            FirmwareVersion = Functions.ConvertToLorrobexFirmwareVersion(FirmwareVersionNumber);
			// GetMainVersionNumber returns -1 for a firmware number it does not recognise, and
			// that makes the archive incompatible.
			VersionCompatible = (Functions.GetMainVersionNumber(FirmwareVersionNumber) != -1);
            MasterHardwareSerialNo = dumpInfo.MasterHardwareSerialNo;
            ObjectDescription = dumpInfo.ObjectDescription;
            ObjectName = dumpInfo.ObjectName;
            ServerName = dumpInfo.ServerName;
            // "{1:X}" prints the number in upper-case hex without padding. For example, equipment
            // "E1" with serial 6699 gives "E1-1A2B", and serial text "00ff" gives "E1-FF".
            ServiceId = string.Format("{0}-{1:X}", EquipmentNumber, MasterHardwareSerialNoNumber);
        }

        /// <summary>
        /// Gets the unique business object identifier. If the object is new this value will return <see langword="null" />.
        /// </summary>
        /// <returns>
        /// The business object identifier.
        /// </returns>
        protected override object GetIdValue()
        {
			// The CSLA identity is the serial text alone, while == also compares FileCreationTime.
			return (MasterHardwareSerialNo);
        }

        /// <summary>
        /// Null-safe equality: two nulls are equal, and one null is unequal to anything.
        /// </summary>
        public static bool operator ==(GSDArchiveInfo Dst, GSDArchiveInfo Src)
        {
            // object.Equals(null, x) is used so the null test does not call this overloaded == and
            // recurse into itself.
            bool srcIsNull = object.Equals(null, Src);
            bool dstIsNull = object.Equals(null, Dst);
            if (srcIsNull && dstIsNull)
            {
                return true;
            }

            if (srcIsNull || dstIsNull)
            {
                return false;
            }

            // Only serial text and creation time decide equality, so two archives from the same
            // device taken at different times are different.
            return Src.MasterHardwareSerialNo == Dst.MasterHardwareSerialNo && Src.FileCreationTime == Dst.FileCreationTime;
        }

        /// <summary>
        /// The arguments are swapped in the call, which has no effect because == is symmetric.
        /// </summary>
        public static bool operator !=(GSDArchiveInfo Dst, GSDArchiveInfo Src)
        {
            return (!(Src == Dst));
        }

        public override bool Equals(object obj)
        {
            // A non-GSDArchiveInfo argument becomes null through "as". Since this instance is not
            // null, the result is false.
            return (this == (obj as GSDArchiveInfo));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion Methods
    }
}
