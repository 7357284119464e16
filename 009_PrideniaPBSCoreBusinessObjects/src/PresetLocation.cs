/*
 * Holds a copy of one location's preset values: heating and cooling temperature presets, day and
 * night end times and temperatures, and two-dimensional arrays of time ranges with their start,
 * end and temperature values. Get fetches the object by key through the CSLA data portal.
 * FillObject copies every value from the ILocation data object through the property setters.
 * Saving writes none of these values: InsertUpdate is empty, and BeforeStore only sends a
 * reset-to-preset command through the data object when ResetToPreset is set, then clears the flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// value copy for time and temperature values
    /// </summary>
    [Serializable]
    public class PresetLocation : CslaBusinessBase<PresetLocation>
    {
        #region business methods

        

        #region members

        private Single _presetMinTemp;

        /// <summary>
        /// Every property here follows one pattern. The CSLA read or write permission check runs
        /// first. PropertyHasChanged is called only when the new value differs from the stored one,
        /// so writing the same value again raises nothing.
        /// </summary>
        public Single PresetMinTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetMinTemp", true);
                return _presetMinTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetMinTemp", true);
                // This is a Single comparison. NaN never equals itself, so assigning NaN counts as
                // a change every time, while 0 and -0 compare equal and raise nothing.
                if (value != _presetMinTemp)
                {
                    _presetMinTemp = value;
                    PropertyHasChanged("PresetMinTemp");
                }
            }
        }

        private Single _presetMaxTemp;

        public Single PresetMaxTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetMaxTemp", true);
                return _presetMaxTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetMaxTemp", true);
                if (value != _presetMaxTemp)
                {
                    _presetMaxTemp = value;

                    PropertyHasChanged("PresetMaxTemp");
                }
            }
        }


        private Single _presetAntiFreezeTemp;

        public Single PresetAntiFreezeTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetAntiFreezeTemp", true);
                return _presetAntiFreezeTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetAntiFreezeTemp", true);
                if (value != _presetAntiFreezeTemp)
                {
                    _presetAntiFreezeTemp = value;

                    PropertyHasChanged("PresetAntiFreezeTemp");
                }
            }
        }

        private Single _presetEcoTemp;

        public Single PresetEcoTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetEcoTemp", true);
                return _presetEcoTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetEcoTemp", true);
                if (value != _presetEcoTemp)
                {
                    _presetEcoTemp = value;

                    PropertyHasChanged("PresetEcoTemp");
                }
            }
        }

        private Single _presetComfortTemp;

        public Single PresetComfortTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetComfortTemp", true);
                return _presetComfortTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetComfortTemp", true);
                if (value != _presetComfortTemp)
                {
                    _presetComfortTemp = value;

                    PropertyHasChanged("PresetComfortTemp");
                }
            }
        }

        /// <summary>
        /// The Cooling members form a second set parallel to the ones above and are filled from the
        /// matching Cooling members of ILocation.
        /// </summary>
        private Single _presetMinTempCooling;

        public Single PresetMinTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetMinTempCooling", true);
                return _presetMinTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetMinTempCooling", true);
                if (value != _presetMinTempCooling)
                {
                    _presetMinTempCooling = value;

                    PropertyHasChanged("PresetMinTempCooling");
                }
            }
        }

        private Single _presetMaxTempCooling;

        public Single PresetMaxTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetMaxTempCooling", true);
                return _presetMaxTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetMaxTempCooling", true);
                if (value != _presetMaxTempCooling)
                {
                    _presetMaxTempCooling = value;

                    PropertyHasChanged("PresetMaxTempCooling");
                }
            }
        }

        private Single _presetEcoTempCooling;

        public Single PresetEcoTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetEcoTempCooling", true);
                return _presetEcoTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetEcoTempCooling", true);
                if (value != _presetEcoTempCooling)
                {
                    _presetEcoTempCooling = value;

                    PropertyHasChanged("PresetEcoTempCooling");
                }
            }
        }

        private Single _presetComfortTempCooling;

        public Single PresetComfortTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetComfortTempCooling", true);
                return _presetComfortTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetComfortTempCooling", true);
                if (value != _presetComfortTempCooling)
                {
                    _presetComfortTempCooling = value;

                    PropertyHasChanged("PresetComfortTempCooling");
                }
            }
        }

        private Single _presetPresentDayTemp;

        /// <summary>
        /// FillObject fills this from the comfort preset rather than from a day member of its own.
        /// </summary>
        public Single PresetPresentDayTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetPresentDayTemp", true);
                return _presetPresentDayTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetPresentDayTemp", true);
                if (value != _presetPresentDayTemp)
                {
                    _presetPresentDayTemp = value;

                    PropertyHasChanged("PresetPresentDayTemp");
                }
            }
        }

        private DateTime _presetPresentDayEnd;
        /// <summary>
        /// DateTime inequality compares ticks only. A value that differs from the stored one only
        /// in Kind, local versus UTC with the same ticks, is treated as unchanged.
        /// </summary>
        public DateTime PresetPresentDayEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetPresentDayEnd", true);
                return _presetPresentDayEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetPresentDayEnd", true);
                if (value != _presetPresentDayEnd)
                {
                    _presetPresentDayEnd = value;

                    PropertyHasChanged("PresetPresentDayEnd");
                }
            }
        }

        private Single _presetPresentNightTemp;

        /// <summary>
        /// FillObject fills this from the eco preset.
        /// </summary>
        public Single PresetPresentNightTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetPresentNightTemp", true);
                return _presetPresentNightTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetPresentNightTemp", true);
                if (value != _presetPresentNightTemp)
                {
                    _presetPresentNightTemp = value;

                    PropertyHasChanged("PresetPresentNightTemp");
                }
            }
        }

        private DateTime _presetPresentNightEnd;
        public DateTime PresetPresentNightEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetPresentNightEnd", true);
                return _presetPresentNightEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetPresentNightEnd", true);
                if (value != _presetPresentNightEnd)
                {
                    _presetPresentNightEnd = value;

                    PropertyHasChanged("PresetPresentNightEnd");
                }
            }
        }


        private bool[,] _presetTimeRangeActive;
        /// <summary>
        /// The getter hands out the stored array itself, so writing elements through it changes
        /// this object without any change notification.
        /// </summary>
        public bool[,] PresetTimeRangeActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetTimeRangeActive", true);
                return _presetTimeRangeActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetTimeRangeActive", true);
                // Compares array references, not contents. A new array with identical values still
                // raises PropertyHasChanged, and the same array altered in place raises nothing.
                if (value != _presetTimeRangeActive)
                {
                    _presetTimeRangeActive = value;

                    PropertyHasChanged("PresetTimeRangeActive");
                }
            }
        }


        private DateTime[,] _presetStart;
        /// <summary>
        /// The reference handling described for PresetTimeRangeActive also applies to this array
        /// and the next three.
        /// </summary>
        public DateTime[,] PresetStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetStart", true);
                return _presetStart;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetStart", true);
                if (value != _presetStart)
                {
                    _presetStart = value;

                    PropertyHasChanged("PresetStart");
                }
            }
        }


        private DateTime[,] _presetEnd;
        public DateTime[,] PresetEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetEnd", true);
                return _presetEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetEnd", true);
                if (value != _presetEnd)
                {
                    _presetEnd = value;

                    PropertyHasChanged("PresetEnd");
                }
            }
        }


        private Single[,] _presetTemperature;
        public Single[,] PresetTemperature
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetTemperature", true);
                return _presetTemperature;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetTemperature", true);
                if (value != _presetTemperature)
                {
                    _presetTemperature = value;

                    PropertyHasChanged("PresetTemperature");
                }
            }
        }


        private Single[,] _presetTemperatureCooling;
        public Single[,] PresetTemperatureCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("PresetTemperatureCooling", true);
                return _presetTemperatureCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("PresetTemperatureCooling", true);
                if (value != _presetTemperatureCooling)
                {
                    _presetTemperatureCooling = value;

                    PropertyHasChanged("PresetTemperatureCooling");
                }
            }
        }

        private bool _resetToPreset;
        /// <summary>
        /// A one-shot request flag read by BeforeStore. FillObject does not copy it from the data
        /// object, so a freshly fetched object starts with false.
        /// </summary>
        public bool ResetToPreset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ResetToPreset", true);
                return _resetToPreset;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ResetToPreset", true);
                if (value != _resetToPreset)
                {
                    _resetToPreset = value;
                    PropertyHasChanged("ResetToPreset");
                }
            }
        }

        #endregion

        #endregion

        #region factory methods

        /// <summary>
        /// The Criteria is built from the key alone.
        /// </summary>
        public static PresetLocation Get(string key)
        {
            return DataPortal.Fetch<PresetLocation>(new Criteria(key));
        }

        /// <summary>
        /// Private, so outside code obtains instances through Get.
        /// </summary>
        private PresetLocation(){}

        #endregion

        #region DataPortal methods
        /// <summary>
        /// Copies every value through the public setters. Each value therefore passes the write
        /// permission check and raises its own notification when it differs from the field's
        /// default.
        /// </summary>
        protected override void FillObject()
        {
            var settings = (ILocation)DataObject;
            PresetMinTemp = settings.PresetMinTemp;
            PresetMaxTemp = settings.PresetMaxTemp;
            PresetAntiFreezeTemp = settings.PresetAntiFreezeTemp;
            PresetEcoTemp = settings.PresetEcoTemp;
            PresetComfortTemp = settings.PresetComfortTemp;
            PresetMinTempCooling = settings.PresetMinTempCooling;
            PresetMaxTempCooling = settings.PresetMaxTempCooling;
            PresetEcoTempCooling = settings.PresetEcoTempCooling;
            PresetComfortTempCooling = settings.PresetComfortTempCooling;
            // The day and night members take their end times from PresetDayEnd and PresetNightEnd,
            // and their temperatures from the comfort and eco presets.
            PresetPresentDayEnd = settings.PresetDayEnd;
            PresetPresentDayTemp = settings.PresetComfortTemp;
            PresetPresentNightEnd = settings.PresetNightEnd;
            PresetPresentNightTemp = settings.PresetEcoTemp;
            // The arrays are stored exactly as the data object returns them; nothing here copies
            // them.
            PresetTimeRangeActive = settings.PresetTimeRangeActive;
            PresetStart = settings.PresetStartTime;
            PresetEnd = settings.PresetEndTime;
            PresetTemperature = settings.PresetTemp;
            PresetTemperatureCooling = settings.PresetTempCooling;
        }
        
        public override void InsertUpdate()
        {
            //do nothing
        }

        /// <summary>
        /// Runs before storing. When ResetToPreset is true, the data object is asked to fill a
        /// reset command on a newly started transaction.
        /// </summary>
        protected override void BeforeStore() 
        {
            if(ResetToPreset)
            {
                var settings = (ILocation)this.DataObject;
                settings.FillResetToPresetCmd(Transaction.StartTransaction());
            }
            // Cleared whether or not a command was sent, so each request issues at most one
            // command. When the flag was already false, the setter compares equal and raises
            // nothing.
            ResetToPreset = false;
        }

        #endregion
    }
}
