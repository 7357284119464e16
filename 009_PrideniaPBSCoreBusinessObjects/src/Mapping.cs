/*
 * Loads one shared set of numeric settings from a Mapping.xml file in the folder of this assembly
 * and hands it out through GetMapping. XmlSerializer builds the instance from the file on the
 * first successful call. The result is cached in a static field and returned to every later
 * caller. The settings come in pairs: each int member has a double member of the same name plus
 * Factor. All of them are exposed as plain read/write properties with no checks.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Pridenia.PBS.Core.BusinessObjects.Properties;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public class Mapping
    {
        #region static fields

        /// <summary>
        /// Recomputed on each read from the location of the executing assembly.
        /// </summary>
        private static string MappingFilePath
        {
            get
            {
                // CodeBase is a file URI. Uri.LocalPath turns it back into a local file system path,
                // which File.Exists and FileStream need, before its folder is taken.
                return Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "Mapping.xml");
            }
        }

        #endregion

        #region fields
        /// <summary>
        /// Backing fields for the properties below; each int field has a double partner whose name
        /// adds Factor.
        /// </summary>
        private int _OutdoorTemp;
        private double _OutdoorTempFactor;
        private int _InletSetTempHeater;
        private double _InletSetTempHeaterFactor;
        private int _InletSetTempPrimary;
        private double _InletSetTempPrimaryFactor;
        private int _InletSetTempSecondary;
        private double _InletSetTempSecondaryFactor;
        private int _ValveStroke;
        private double _ValveStrokeFactor;
        private int _InletCurrentTemp;
        private double _InletCurrentTempFactor;
        private int _InletSetTemp;
        private double _InletSetTempFactor;
        private int _RoomCurrentTemp;
        private double _RoomCurrentTempFactor;
        private int _RoomSetTemp;
        private double _RoomSetTempFactor;
        private int _RoomSetTempRegulator;
        private double _RoomSetTempRegulatorFactor;
        private int _PumpCurrentSpeed;
        private double _PumpCurrentSpeedFactor;
        private int _PumpSetSpeed;
        private double _PumpSetSpeedFactor;
        private int _PumpMediaTemp;
        private double _PumpMediaTempFactor;

        #endregion

        #region singleton
        /// <summary>
        /// Null until a call of GetMapping parses the file; nothing in this class resets it after
        /// that.
        /// </summary>
        private static Mapping _Instance;
        public static Mapping GetMapping()
        {
            // Once an instance is cached, the file is not read again, so later edits to
            // Mapping.xml are not picked up here.
            if (_Instance != null)
                return _Instance;
            // A missing file raises the same message as a parse failure, but without an inner
            // exception.
            if (!File.Exists(MappingFilePath))
                throw new Exception(string.Format(Resources.MappingEx_File, MappingFilePath));
            try
            {
                // By default the root element must be named Mapping, and each public read/write
                // property is matched to a child element with the same name. An absent element
                // leaves its property at 0. Values use the culture-invariant XML format, so a
                // factor written as 0.1 parses, while 0,1 fails and is wrapped below.
                var ser = new XmlSerializer(typeof(Mapping));

                // The file is opened read-only and closed by the using block before the method
                // returns.
                using (var reader = new FileStream(MappingFilePath, FileMode.Open, FileAccess.Read))
                {
                    _Instance = (Mapping)ser.Deserialize(reader);
                    return _Instance;
                }
            }
            catch (Exception e)
            {
                // Any failure to read or parse leaves _Instance null, so the next call tries the
                // file again. The original exception is kept as the inner exception.
                throw new Exception(string.Format(Resources.MappingEx_File, MappingFilePath), e);
            }
        }
        /// <summary>
        /// Private, so code outside this class obtains the shared instance through GetMapping.
        /// </summary>
        private Mapping()
        {
        }


        #endregion


        #region properties

        /// <summary>
        /// Gets or sets _OutdoorTemp
        /// </summary>
        public int OutdoorTemp
        {
            // An int element holding a fraction such as 12.5 fails to parse, and GetMapping then
            // throws for the whole file. The same applies to every int property below.
            get
            {
                return this._OutdoorTemp;
            }
            // Setters are public so that the serializer can fill the object through them. Any
            // caller holding the shared instance can also change a value, and every other caller
            // of GetMapping then sees the change.
            set
            {
                this._OutdoorTemp = value;
            }
        }

        /// <summary>
        /// Gets or sets _OutdoorTempFactor
        /// </summary>
        public double OutdoorTempFactor
        {
            // The double members accept fractional and exponent forms such as 0.5 or 1E-2.
            get
            {
                return this._OutdoorTempFactor;
            }
            set
            {
                this._OutdoorTempFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletSetTempHeater
        /// </summary>
        public int InletSetTempHeater
        {
            get
            {
                return this._InletSetTempHeater;
            }
            set
            {
                this._InletSetTempHeater = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletSetTempHeaterFactor
        /// </summary>
        public double InletSetTempHeaterFactor
        {
            get
            {
                return this._InletSetTempHeaterFactor;
            }
            set
            {
                this._InletSetTempHeaterFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletSetTempPrimary
        /// </summary>
        public int InletSetTempPrimary
        {
            get
            {
                return this._InletSetTempPrimary;
            }
            set
            {
                this._InletSetTempPrimary = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletSetTempPrimaryFactor
        /// </summary>
        public double InletSetTempPrimaryFactor
        {
            get
            {
                return this._InletSetTempPrimaryFactor;
            }
            set
            {
                this._InletSetTempPrimaryFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletSetTempSecondary
        /// </summary>
        public int InletSetTempSecondary
        {
            get
            {
                return this._InletSetTempSecondary;
            }
            set
            {
                this._InletSetTempSecondary = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletSetTempSecondaryFactor
        /// </summary>
        public double InletSetTempSecondaryFactor
        {
            get
            {
                return this._InletSetTempSecondaryFactor;
            }
            set
            {
                this._InletSetTempSecondaryFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _ValveStroke
        /// </summary>
        public int ValveStroke
        {
            get
            {
                return this._ValveStroke;
            }
            set
            {
                this._ValveStroke = value;
            }
        }

        /// <summary>
        /// Gets or sets _ValveStrokeFactor
        /// </summary>
        public double ValveStrokeFactor
        {
            get
            {
                return this._ValveStrokeFactor;
            }
            set
            {
                this._ValveStrokeFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletCurrentTemp
        /// </summary>
        public int InletCurrentTemp
        {
            get
            {
                return this._InletCurrentTemp;
            }
            set
            {
                this._InletCurrentTemp = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletCurrentTempFactor
        /// </summary>
        public double InletCurrentTempFactor
        {
            get
            {
                return this._InletCurrentTempFactor;
            }
            set
            {
                this._InletCurrentTempFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletSetTemp
        /// </summary>
        public int InletSetTemp
        {
            get
            {
                return this._InletSetTemp;
            }
            set
            {
                this._InletSetTemp = value;
            }
        }

        /// <summary>
        /// Gets or sets _InletSetTempFactor
        /// </summary>
        public double InletSetTempFactor
        {
            get
            {
                return this._InletSetTempFactor;
            }
            set
            {
                this._InletSetTempFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _RoomCurrentTemp
        /// </summary>
        public int RoomCurrentTemp
        {
            get
            {
                return this._RoomCurrentTemp;
            }
            set
            {
                this._RoomCurrentTemp = value;
            }
        }

        /// <summary>
        /// Gets or sets _RoomCurrentTempFactor
        /// </summary>
        public double RoomCurrentTempFactor
        {
            get
            {
                return this._RoomCurrentTempFactor;
            }
            set
            {
                this._RoomCurrentTempFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _RoomSetTemp
        /// </summary>
        public int RoomSetTemp
        {
            get
            {
                return this._RoomSetTemp;
            }
            set
            {
                this._RoomSetTemp = value;
            }
        }

        /// <summary>
        /// Gets or sets _RoomSetTempFactor
        /// </summary>
        public double RoomSetTempFactor
        {
            get
            {
                return this._RoomSetTempFactor;
            }
            set
            {
                this._RoomSetTempFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _RoomSetTempRegulator
        /// </summary>
        public int RoomSetTempRegulator
        {
            get
            {
                return this._RoomSetTempRegulator;
            }
            set
            {
                this._RoomSetTempRegulator = value;
            }
        }

        /// <summary>
        /// Gets or sets _RoomSetTempRegulatorFactor
        /// </summary>
        public double RoomSetTempRegulatorFactor
        {
            get
            {
                return this._RoomSetTempRegulatorFactor;
            }
            set
            {
                this._RoomSetTempRegulatorFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _PumpCurrentSpeed
        /// </summary>
        public int PumpCurrentSpeed
        {
            get
            {
                return this._PumpCurrentSpeed;
            }
            set
            {
                this._PumpCurrentSpeed = value;
            }
        }

        /// <summary>
        /// Gets or sets _PumpCurrentSpeedFactor
        /// </summary>
        public double PumpCurrentSpeedFactor
        {
            get
            {
                return this._PumpCurrentSpeedFactor;
            }
            set
            {
                this._PumpCurrentSpeedFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _PumpSetSpeed
        /// </summary>
        public int PumpSetSpeed
        {
            get
            {
                return this._PumpSetSpeed;
            }
            set
            {
                this._PumpSetSpeed = value;
            }
        }

        /// <summary>
        /// Gets or sets _PumpSetSpeedFactor
        /// </summary>
        public double PumpSetSpeedFactor
        {
            get
            {
                return this._PumpSetSpeedFactor;
            }
            set
            {
                this._PumpSetSpeedFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets _PumpMediaTemp
        /// </summary>
        public int PumpMediaTemp
        {
            get
            {
                return this._PumpMediaTemp;
            }
            set
            {
                this._PumpMediaTemp = value;
            }
        }

        /// <summary>
        /// Gets or sets _PumpMediaTempFactor
        /// </summary>
        public double PumpMediaTempFactor
        {
            get
            {
                return this._PumpMediaTempFactor;
            }
            set
            {
                this._PumpMediaTempFactor = value;
            }
        }

        #endregion
    }
}
