/*
 * Holds a location's heating setpoints (max, comfort, eco, min, anti-freeze) and cooling setpoints
 * (max, eco, comfort, min) as a CSLA business object, loaded from and written back to an ILocation
 * data object. FillObject passes local or inherited values through the property setters. Each
 * setter marks its value as received, and once a mode has all its values, its check verifies their
 * order, sorts them when needed and saves if the sort succeeds. Once the values are ordered, each
 * change re-derives per-level floors and ceilings from the neighbouring levels, and the
 * present-default getters pull a starting value into those ranges. InsertUpdate writes values back
 * only when inheritance is off.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Csla;
using Csla.Security;
using Csla.Validation;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.Rule;

namespace Pridenia.PBS.Core.BusinessObjects
{

    /// <summary>
    /// CSLA moves business objects through its data portal by serialization, which requires this
    /// attribute.
    /// </summary>
    [Serializable]
    public class TemperatureLevel : CslaBase.CslaBusinessBase<TemperatureLevel>
    {
        /// <summary>
        /// Public cooling constants for other code. Inside this class the cooling factory default
        /// fields further down are used instead, with comfort at 25 but eco at 28.
        /// </summary>
        public const float COMFORTTEMP_COOLING_DEFAULT = 25f;
        public const float ECOTEMP_COOLING_DEFAULT = 30f;

        //
        // Factory Defaults (hard coded) from factory defaults file
        // 
        float _maxTempHeatingFactoryDefault = 30.0f;
        /// <summary>
        /// Heating factory defaults are assigned only here, so in this class they act as constants
        /// that validateHeatingDefaults starts from.
        /// </summary>
        float _ecoTempHeatingFactoryDefault = 16.0f;
        float _comfortTempHeatingFactoryDefault = 20.0f;
        float _minTempHeatingFactoryDefault = 10.0f;
        float _antiFreezeTempHeatingFactoryDefault = 3.0f;

        /// <summary>
        /// Read-only accessors, so callers can show or compare against the factory values without
        /// being able to change them.
        /// </summary>
        public float MaxTempHeatingFactoryDefault { get { return _maxTempHeatingFactoryDefault; } }
        public float EcoTempHeatingFactoryDefault { get { return _ecoTempHeatingFactoryDefault; } }
        public float ComfortTempHeatingFactoryDefault { get { return _comfortTempHeatingFactoryDefault; } }
        public float MinTempHeatingFactoryDefault { get { return _minTempHeatingFactoryDefault; } }
        public float AntiFreezeTempHeatingFactoryDefault { get { return _antiFreezeTempHeatingFactoryDefault; } }

        // 
        // Upper Bounds (hard coded)
        // upper bounds are for the upper limits estimated from the lower bounds
        // (eg. if the max boundary is 18, then the upper bound of the eco should be 17.5 because it should be lower
        //      than max, since eco must be below max
        float _maxTempHeatingUpperBoundHard = 30.0f;
        /// <summary>
        /// Each heating level has a hard range. Max and comfort start half a degree above the 3.0
        /// floor shared by eco, min and anti-freeze. That gap leaves room for comfort to stay
        /// strictly above eco, as checkHeatingValues requires.
        /// </summary>
        float _maxTempHeatingLowerBoundHard = 3.5f;

        float _comfortTempHeatingUpperBoundHard = 30.0f;
        float _comfortTempHeatingLowerBoundHard = 3.5f;

        /// <summary>
        /// Eco's ceiling of 29.5 sits half a degree under comfort's 30, matching the 0.5 gap that
        /// calculateUpperBoundsHeating keeps between eco and comfort.
        /// </summary>
        float _ecoTempHeatingUpperBoundHard = 29.5f;
        float _ecoTempHeatingLowerBoundHard = 3.0f;

        /// <summary>
        /// Written as 30 - 0.5, so min's ceiling equals eco's 29.5, half a degree under the 30 of
        /// max and comfort.
        /// </summary>
        float _minTempHeatingUpperBoundHard = 30.0f - 0.5f;
        float _minTempHeatingLowerBoundHard = 3.0f;

        /// <summary>
        /// Anti-freeze has the narrowest hard range, 3 to 10. AntiFreezeTemp's setter ignores
        /// values outside it, and validateAntiFreezeTempHeatingBounds clamps into it.
        /// </summary>
        float _antiFreezeTempHeatingUpperBoundHard = 10.0f;
        float _antiFreezeTempHeatingLowerBoundHard = 3.0f;

        public float MaxTempHeatingUpperBoundHard
        {
            get { return _maxTempHeatingUpperBoundHard; }
        }
        public float MaxTempHeatingLowerBoundHard
        {
            get { return _maxTempHeatingLowerBoundHard; }
        }

        public float ComfortTempHeatingUpperBoundHard
        {
            get { return _comfortTempHeatingUpperBoundHard; }
        }
        public float ComfortTempHeatingLowerBoundHard
        {
            get { return _comfortTempHeatingLowerBoundHard; }
        }

        public float EcoTempHeatingUpperBoundHard
        {
            get { return _ecoTempHeatingUpperBoundHard; }
        }
        public float EcoTempHeatingLowerBoundHard
        {
            get { return _ecoTempHeatingLowerBoundHard; }
        }

        public float MinTempHeatingUpperBoundHard
        {
            get { return _minTempHeatingUpperBoundHard; }
        }
        public float MinTempHeatingLowerBoundHard
        {
            get { return _minTempHeatingLowerBoundHard; }
        }

        public float AntiFreezeTempHeatingUpperBoundHard
        {
            get { return _antiFreezeTempHeatingUpperBoundHard; }
        }
        public float AntiFreezeTempHeatingLowerBoundHard
        {
            get { return _antiFreezeTempHeatingLowerBoundHard; }
        }

        // 
        // Default Boundaries (internal). 
        // To setup present default temperatures. Values set here by an agent, room, floor, heatlevel etc. 
        // are not changed by the apps but the sending agents. 
        // The defaults depend on min, max, comfort, eco boundaries. 
        // 

        // set initial values
        void setBoundDefaults()
        {
            // With the anti-freeze floor of 3.0, this gives lower bounds of 3.5 for max and eco
            // and 3.0 for comfort and min, an anti-freeze ceiling of 10, and ceilings of 30 for
            // min, eco and comfort. Fields are written directly, so none of the bound setters'
            // recalculation or change notifications run. validateValueInBounds then pulls each
            // temperature into these ranges through its setter.
            _maxTempHeatingLowerBound = _antiFreezeTempHeatingLowerBoundHard + 0.5f; // arbitrary for the first default
            _ecoTempHeatingLowerBound = _antiFreezeTempHeatingLowerBoundHard + 0.5f; // arbitrary for the first default
            _comfortTempHeatingLowerBound = _antiFreezeTempHeatingLowerBoundHard;
            _minTempHeatingLowerBound = _antiFreezeTempHeatingLowerBoundHard;
            _antiFreezeTempHeatingUpperBound = _antiFreezeTempHeatingUpperBoundHard; // is equal antiFreezeTempUpperDefault
            _minTempHeatingUpperBound = _maxTempHeatingUpperBoundHard; // is equal to maxTempUpperDefault
            _ecoTempHeatingUpperBound = _maxTempHeatingUpperBoundHard; // is equal to maxTempUpperDefault
            _comfortTempHeatingUpperBound = _maxTempHeatingUpperBoundHard; // is equal to maxTempUpperDefault

            // set the values to the upper boundaries because we just set the bound initial.
            // value change only come by the property values (setter)
            validateValueInBounds();
        }

        public float MaxTempHeatingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // CanReadProperty with true throws when the current user may not read the
                // property. validateHeatingDefaults then recomputes all five heating present
                // defaults from the current bounds, so every read reflects the latest ranges.
                CanReadProperty("MaxTempHeatingPresentDefault", true);
                validateHeatingDefaults();
                return _maxTempHeatingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaxTempHeatingPresentDefault", true);
                // The setter stores the value and reports the change, but the next read through
                // the getter recomputes and overwrites it, so an assigned value lasts only until
                // then.
                if (value != _maxTempHeatingPresentDefault)
                {
                    _maxTempHeatingPresentDefault = value;
                    PropertyHasChanged("MaxTempHeatingPresentDefault");
                }
            }
        }
        float _maxTempHeatingPresentDefault;

        /// <summary>
        /// Same read-then-recompute pattern as MaxTempHeatingPresentDefault. Reading any one of the
        /// five heating present defaults refreshes all five fields.
        /// </summary>
        public float EcoTempHeatingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTempHeatingPresentDefault", true);
                validateHeatingDefaults();
                return _ecoTempHeatingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTempHeatingPresentDefault", true);
                if (value != _ecoTempHeatingPresentDefault)
                {
                    _ecoTempHeatingPresentDefault = value;
                    PropertyHasChanged("EcoTempHeatingPresentDefault");
                }
            }
        }
        float _ecoTempHeatingPresentDefault;

        public float ComfortTempHeatingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTempHeatingPresentDefault", true);
                validateHeatingDefaults();
                return _comfortTempHeatingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTempHeatingPresentDefault", true);
                if (value != _comfortTempHeatingPresentDefault)
                {
                    _comfortTempHeatingPresentDefault = value;
                    PropertyHasChanged("ComfortTempHeatingPresentDefault");
                }
            }
        }
        float _comfortTempHeatingPresentDefault;

        public float MinTempHeatingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTempHeatingPresentDefault", true);
                validateHeatingDefaults();
                return _minTempHeatingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTempHeatingPresentDefault", true);
                if (value != _minTempHeatingPresentDefault)
                {
                    _minTempHeatingPresentDefault = value;
                    PropertyHasChanged("MinTempHeatingPresentDefault");
                }
            }
        }
        float _minTempHeatingPresentDefault;

        public float AntiFreezeTempHeatingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AntiFreezeTempHeatingPresentDefault", true);
                validateHeatingDefaults();
                return _antiFreezeTempHeatingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AntiFreezeTempHeatingPresentDefault", true);
                if (value != _antiFreezeTempHeatingPresentDefault)
                {
                    _antiFreezeTempHeatingPresentDefault = value;
                    PropertyHasChanged("AntiFreezeTempHeatingPresentDefault");
                }
            }
        }
        float _antiFreezeTempHeatingPresentDefault;

        //
        // Present low bounds for different temperatures. Values of apps not lower than those values.
        // Set up here.
        //

        public float MaxTempHeatingLowerBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Bound getters just return the stored field. Unlike the present defaults, nothing
                // is recomputed on read.
                CanReadProperty("MaxTempHeatingLowerBound", true);
                return _maxTempHeatingLowerBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaxTempHeatingLowerBound", true);
                // The order is: store the value, re-derive every bound from the current
                // temperatures, clamp max into its range, then refresh the present defaults. The
                // re-derivation assigns this property again, and when the derived value differs it
                // re-enters this setter. The stored value therefore follows the derivation rather
                // than the value passed in.
                if (value != _maxTempHeatingLowerBound)
                {
                    _maxTempHeatingLowerBound = value;
                    calculateBoundsHeating();
                    validateMaxTempBounds();
                    validateHeatingDefaults();
                    PropertyHasChanged("MaxTempHeatingLowerBound");
                }
            }
        }
        /// <summary>
        /// Starts at -100, far below any temperature the setters accept, until setBoundDefaults or
        /// a bound calculation replaces it.
        /// </summary>
        float _maxTempHeatingLowerBound = -100f;

        public float EcoTempHeatingUpperBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTempHeatingUpperBound", true);
                return _ecoTempHeatingUpperBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTempHeatingUpperBound", true);
                if (value != _ecoTempHeatingUpperBound)
                {
                    // Eco, comfort and min bounds follow the same store, re-derive, clamp, refresh
                    // order, each clamping only its own level.
                    _ecoTempHeatingUpperBound = value;
                    calculateBoundsHeating();
                    validateEcoTempHeatingBounds();
                    validateHeatingDefaults();
                    PropertyHasChanged("EcoTempHeatingUpperBound");
                }
            }
        }

        public float EcoTempHeatingLowerBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTempHeatingLowerBound", true);
                return _ecoTempHeatingLowerBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTempHeatingLowerBound", true);
                if (value != _ecoTempHeatingLowerBound)
                {
                    _ecoTempHeatingLowerBound = value;
                    calculateBoundsHeating();
                    validateEcoTempHeatingBounds();
                    validateHeatingDefaults();
                    PropertyHasChanged("EcoTempHeatingLowerBound");
                }
            }
        }

        public float ComfortTempHeatingUpperBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTempHeatingUpperBound", true);
                return _comfortTempHeatingUpperBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTempHeatingUpperBound", true);
                if (value != _comfortTempHeatingUpperBound)
                {
                    _comfortTempHeatingUpperBound = value;
                    calculateBoundsHeating();
                    validateComfortTempHeatingBounds();
                    validateHeatingDefaults();
                    PropertyHasChanged("ComfortTempHeatingUpperBound");
                }
            }
        }

        public float ComfortTempHeatingLowerBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTempHeatingLowerBound", true);
                return _comfortTempHeatingLowerBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTempHeatingLowerBound", true);
                if (value != _comfortTempHeatingLowerBound)
                {
                    _comfortTempHeatingLowerBound = value;
                    calculateBoundsHeating();
                    validateComfortTempHeatingBounds();
                    validateHeatingDefaults();
                    PropertyHasChanged("ComfortTempHeatingLowerBound");
                }
            }
        }

        public float MinTempHeatingUpperBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTempHeatingUpperBound", true);
                return _minTempHeatingUpperBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTempHeatingUpperBound", true);
                if (value != _minTempHeatingUpperBound)
                {
                    _minTempHeatingUpperBound = value;
                    calculateBoundsHeating();
                    validateMinTempHeatingBounds();
                    validateHeatingDefaults();
                    PropertyHasChanged("MinTempHeatingUpperBound");
                }
            }
        }

        public float MinTempHeatingLowerBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTempHeatingLowerBound", true);
                return _minTempHeatingLowerBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTempHeatingLowerBound", true);
                if (value != _minTempHeatingLowerBound)
                {
                    _minTempHeatingLowerBound = value;
                    calculateBoundsHeating();
                    validateMinTempHeatingBounds();
                    validateHeatingDefaults();
                    PropertyHasChanged("MinTempHeatingLowerBound");
                }
            }
        }

        public float AntiFreezeTempHeatingUpperBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AntiFreezeTempHeatingUpperBound", true);
                return _antiFreezeTempHeatingUpperBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AntiFreezeTempHeatingUpperBound", true);
                if (value != _antiFreezeTempHeatingUpperBound)
                {
                    _antiFreezeTempHeatingUpperBound = value;
                    calculateBoundsHeating();
                    validateAntiFreezeTempHeatingBounds();
                    validateHeatingDefaults();
                    PropertyHasChanged("AntiFreezeTempHeatingUpperBound");
                }
            }
        }

        /// <summary>
        /// These bound fields start at 0 until setBoundDefaults or calculateBoundsHeating assigns
        /// them.
        /// </summary>
        float _ecoTempHeatingUpperBound;
        float _ecoTempHeatingLowerBound;

        float _comfortTempHeatingUpperBound;
        float _comfortTempHeatingLowerBound;

        /// <summary>
        /// Min's two bounds start at -100, like the max lower bound.
        /// </summary>
        float _minTempHeatingUpperBound = -100f;
        float _minTempHeatingLowerBound = -100f;

        float _antiFreezeTempHeatingUpperBound;

        /// <summary>
        /// Lower bounds are derived before upper ones. Each assignment goes through a bound
        /// property setter, which calls back into this method when the value changes, so the calls
        /// nest until every bound already equals its derived value.
        /// </summary>
        void calculateBoundsHeating()
        {
            calculateLowerBoundsHeating();
            calculateUpperBoundsHeating();
        }

        void calculateLowerBoundsHeating()
        {
            // Each floor is the next level down (plus 0.5 above eco for comfort) or the hard
            // floor, whichever is higher; a tie keeps the hard floor. Example: max 30, comfort 20,
            // eco 16, min 10, anti-freeze 3 give max floor 20, comfort floor 16.5, eco floor 10
            // and min floor 3.0. Anti-freeze gets no derived floor.
            MaxTempHeatingLowerBound = _comfortTemp > MaxTempHeatingLowerBoundHard ? _comfortTemp : MaxTempHeatingLowerBoundHard;
            ComfortTempHeatingLowerBound = _ecoTemp + 0.5f > ComfortTempHeatingLowerBoundHard ? _ecoTemp + 0.5f : ComfortTempHeatingLowerBoundHard;
            EcoTempHeatingLowerBound = _minTemp > EcoTempHeatingLowerBoundHard ? _minTemp : EcoTempHeatingLowerBoundHard;
            MinTempHeatingLowerBound = _antiFreezeTemp > MinTempHeatingLowerBoundHard ? _antiFreezeTemp : MinTempHeatingLowerBoundHard;
        }

        void calculateUpperBoundsHeating()
        {
            // Each ceiling is the next level up (minus 0.5 below comfort for eco) or the hard
            // ceiling, whichever is lower. With the same values this gives anti-freeze ceiling 10,
            // min ceiling 16, eco ceiling 19.5 and comfort ceiling 30, capped by max's hard
            // ceiling. Max gets no derived ceiling.
            AntiFreezeTempHeatingUpperBound = _minTemp < AntiFreezeTempHeatingUpperBoundHard ? _minTemp : AntiFreezeTempHeatingUpperBoundHard;
            MinTempHeatingUpperBound = _ecoTemp < MinTempHeatingUpperBoundHard ? _ecoTemp : MinTempHeatingUpperBoundHard;
            EcoTempHeatingUpperBound = _comfortTemp - 0.5f < EcoTempHeatingUpperBoundHard ? _comfortTemp - 0.5f : EcoTempHeatingUpperBoundHard;
            ComfortTempHeatingUpperBound = _maxTemp < MaxTempHeatingUpperBoundHard ? _maxTemp : MaxTempHeatingUpperBoundHard;
        }

        /// <summary>
        /// Each heating present default is its factory value pulled into the level's range, with
        /// the ceiling checked first: a ceiling below the factory value wins, else a floor above it
        /// wins, else the factory value stays. Max uses its hard ceiling and derived floor,
        /// anti-freeze its derived ceiling and hard floor, and the other three both derived bounds.
        /// Fields are written directly, so no notification is raised.
        /// </summary>
        void validateHeatingDefaults()
        {
            // IF() max upper bound is lower than factory default THEN max default is upper bound
            // ELSE IF() max upper bound is greater than factory default AND max lower bound is greater than factory default THEN lower bound it is
            // ELSE factory default is correct value
            if (_maxTempHeatingUpperBoundHard < _maxTempHeatingFactoryDefault) { _maxTempHeatingPresentDefault = _maxTempHeatingUpperBoundHard; }
            else if (_maxTempHeatingLowerBound > _maxTempHeatingFactoryDefault) { _maxTempHeatingPresentDefault = _maxTempHeatingLowerBound; }
            else { _maxTempHeatingPresentDefault = _maxTempHeatingFactoryDefault; }

            // Example: an eco ceiling of 19.5 and floor of 10 keep the factory 16. If comfort
            // drops to 15, eco's ceiling becomes 14.5, and that becomes the eco present default.
            if (_ecoTempHeatingUpperBound < _ecoTempHeatingFactoryDefault) { _ecoTempHeatingPresentDefault = _ecoTempHeatingUpperBound; }
            else if (_ecoTempHeatingLowerBound > _ecoTempHeatingFactoryDefault) { _ecoTempHeatingPresentDefault = _ecoTempHeatingLowerBound; }
            else { _ecoTempHeatingPresentDefault = _ecoTempHeatingFactoryDefault; }

            // Example: with max set to 18, comfort's ceiling becomes 18 and replaces the factory
            // 20 as comfort's present default.
            if (_comfortTempHeatingUpperBound < _comfortTempHeatingFactoryDefault) { _comfortTempHeatingPresentDefault = _comfortTempHeatingUpperBound; }
            else if (_comfortTempHeatingLowerBound > _comfortTempHeatingFactoryDefault) { _comfortTempHeatingPresentDefault = _comfortTempHeatingLowerBound; }
            else { _comfortTempHeatingPresentDefault = _comfortTempHeatingFactoryDefault; }

            if (_minTempHeatingUpperBound < _minTempHeatingFactoryDefault) { _minTempHeatingPresentDefault = _minTempHeatingUpperBound; }
            else if (_minTempHeatingLowerBound > _minTempHeatingFactoryDefault) { _minTempHeatingPresentDefault = _minTempHeatingLowerBound; }
            else { _minTempHeatingPresentDefault = _minTempHeatingFactoryDefault; }

            // Anti-freeze's floor check uses the hard 3.0, since no derived anti-freeze floor
            // exists.
            if (_antiFreezeTempHeatingUpperBound < _antiFreezeTempHeatingFactoryDefault) { _antiFreezeTempHeatingPresentDefault = _antiFreezeTempHeatingUpperBound; }
            else if (_antiFreezeTempHeatingLowerBoundHard > _antiFreezeTempHeatingFactoryDefault) { _antiFreezeTempHeatingPresentDefault = _antiFreezeTempHeatingLowerBoundHard; }
            else { _antiFreezeTempHeatingPresentDefault = _antiFreezeTempHeatingFactoryDefault; }
        }

        /// <summary>
        /// Clamps all five heating temperatures in a fixed order. Each clamp assigns through a
        /// temperature setter, which, once the values are known to be ordered, recalculates all
        /// bounds, so later clamps see bounds already moved by earlier ones.
        /// </summary>
        void validateValueInBounds()
        {
            // hard bounds
            validateMaxTempBounds();
            validateEcoTempHeatingBounds();
            validateComfortTempHeatingBounds();
            validateMinTempHeatingBounds();
            validateAntiFreezeTempHeatingBounds();
        }

        /// <summary>
        /// The upper limit is checked first: a value above the hard 30 drops to 30, otherwise a
        /// value under the derived floor rises to it. The assignment passes through the MaxTemp
        /// setter, which ignores targets outside the hard range.
        /// </summary>
        void validateMaxTempBounds()
        {
            if (_maxTempHeatingUpperBoundHard < MaxTemp)
            {
                MaxTemp = _maxTempHeatingUpperBoundHard;
            }
            else if (_maxTempHeatingLowerBound > MaxTemp)
            {
                MaxTemp = _maxTempHeatingLowerBound;
            }
        }

        /// <summary>
        /// Same clamp for eco using its derived bounds. If the ceiling lies below the floor, the
        /// else-if lets the ceiling win. Example: eco 20 with a ceiling of 19.5 becomes 19.5.
        /// </summary>
        void validateEcoTempHeatingBounds()
        {
            if (_ecoTempHeatingUpperBound < EcoTemp)
            {
                EcoTemp = _ecoTempHeatingUpperBound;
            }
            else if (_ecoTempHeatingLowerBound > EcoTemp)
            {
                EcoTemp = _ecoTempHeatingLowerBound;
            }
        }

        /// <summary>
        /// Comfort is held between max(eco + 0.5, 3.5) and min(max, 30).
        /// </summary>
        void validateComfortTempHeatingBounds()
        {
            if (_comfortTempHeatingUpperBound < ComfortTemp)
            {
                ComfortTemp = _comfortTempHeatingUpperBound;
            }
            else if (_comfortTempHeatingLowerBound > ComfortTemp)
            {
                ComfortTemp = _comfortTempHeatingLowerBound;
            }
        }

        /// <summary>
        /// Min is held between max(anti-freeze, 3.0) and min(eco, 29.5).
        /// </summary>
        void validateMinTempHeatingBounds()
        {
            if (_minTempHeatingUpperBound < MinTemp)
            {
                MinTemp = _minTempHeatingUpperBound;
            }
            else if (_minTempHeatingLowerBound > MinTemp)
            {
                MinTemp = _minTempHeatingLowerBound;
            }
        }

        /// <summary>
        /// Three steps: the hard ceiling of 10, then the derived ceiling (min or 10), then the hard
        /// floor of 3. Example: anti-freeze 8 with min at 6 becomes 6.
        /// </summary>
        void validateAntiFreezeTempHeatingBounds()
        {
            if (_antiFreezeTempHeatingUpperBoundHard < AntiFreezeTemp)
            {
                AntiFreezeTemp = _antiFreezeTempHeatingUpperBoundHard;
            }
            else if (_antiFreezeTempHeatingUpperBound < AntiFreezeTemp)
            {
                AntiFreezeTemp = _antiFreezeTempHeatingUpperBound;
            }
            else if (_antiFreezeTempHeatingLowerBoundHard > AntiFreezeTemp)
            {
                AntiFreezeTemp = _antiFreezeTempHeatingLowerBoundHard;
            }
        }


        //
        // Cooling mode
        //

        //
        // Factory Defaults (hard coded) from factory defaults file
        // 
        float _maxTempCoolingFactoryDefault = 32.0f;
        /// <summary>
        /// Cooling factory defaults run max 32, eco 28, comfort 25, min 20. In cooling, eco
        /// therefore lies above comfort, the order that checkCoolingValues tests.
        /// </summary>
        float _ecoTempCoolingFactoryDefault = 28.0f;
        float _comfortTempCoolingFactoryDefault = 25.0f;
        float _minTempCoolingFactoryDefault = 20.0f;

        public float MaxTempCoolingFactoryDefault { get { return _maxTempCoolingFactoryDefault; } }
        public float EcoTempCoolingFactoryDefault { get { return _ecoTempCoolingFactoryDefault; } }
        public float ComfortTempCoolingFactoryDefault { get { return _comfortTempCoolingFactoryDefault; } }
        public float MinTempCoolingFactoryDefault { get { return _minTempCoolingFactoryDefault; } }

        // 
        // Upper Bounds (hard coded)
        // upper bounds are for the upper limits estimated from the lower bounds
        // (eg. if the max boundary is 18, then the upper bound of the eco should be 17.5 because it should be lower
        //      than max, since eco must be below max
        float _maxTempCoolingUpperBound = 50.0f;
        /// <summary>
        /// These two cooling limits are fixed: no setter changes them and no derivation assigns
        /// them. Max therefore has no derived ceiling and min no derived floor.
        /// </summary>
        float _minTempCoolingLowerBound = 3.0f;

        public float MaxTempCoolingUpperBound
        {
            get { return _maxTempCoolingUpperBound; }
        }
        public float MinTempCoolingLowerBound
        {
            get { return _minTempCoolingLowerBound; }
        }

        // set initial values
        void setCoolingBoundDefaults()
        {
            // Opens every cooling range to 3..50 before clamping. Traced from a fresh object: max
            // and min start at -100, so validateCoolingValueInBounds raises both to 3 through
            // their setters, marking them received. Eco and comfort start inactive and are
            // skipped.
            _maxTempCoolingLowerBound = _minTempCoolingLowerBound;
            _ecoTempCoolingLowerBound = _minTempCoolingLowerBound;
            _comfortTempCoolingLowerBound = _minTempCoolingLowerBound;
            _minTempCoolingUpperBound = _maxTempCoolingUpperBound;
            _ecoTempCoolingUpperBound = _maxTempCoolingUpperBound;
            _comfortTempCoolingUpperBound = _maxTempCoolingUpperBound;

            // set the values to the upper boundaries because we just set the bound initial.
            // value change only come by the property values (setter)
            validateCoolingValueInBounds();
        }

        public float MaxTempCoolingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaxTempCoolingPresentDefault", true);
                // Cooling present defaults follow the heating pattern: every read refreshes all
                // four through validateCoolingDefaults, overwriting any value set through the
                // setter.
                validateCoolingDefaults();
                return _maxTempCoolingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaxTempCoolingPresentDefault", true);
                if (value != _maxTempCoolingPresentDefault)
                {
                    _maxTempCoolingPresentDefault = value;
                    PropertyHasChanged("MaxTempCoolingPresentDefault");
                }
            }
        }
        float _maxTempCoolingPresentDefault;

        public float EcoTempCoolingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTempCoolingPresentDefault", true);
                validateCoolingDefaults();
                return _ecoTempCoolingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTempCoolingPresentDefault", true);
                if (value != _ecoTempCoolingPresentDefault)
                {
                    _ecoTempCoolingPresentDefault = value;
                    PropertyHasChanged("EcoTempCoolingPresentDefault");
                }
            }
        }
        float _ecoTempCoolingPresentDefault;

        public float ComfortTempCoolingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTempCoolingPresentDefault", true);
                validateCoolingDefaults();
                return _comfortTempCoolingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTempCoolingPresentDefault", true);
                if (value != _comfortTempCoolingPresentDefault)
                {
                    _comfortTempCoolingPresentDefault = value;
                    PropertyHasChanged("ComfortTempCoolingPresentDefault");
                }
            }
        }
        float _comfortTempCoolingPresentDefault;

        public float MinTempCoolingPresentDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTempCoolingPresentDefault", true);
                validateCoolingDefaults();
                return _minTempCoolingPresentDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTempCoolingPresentDefault", true);
                if (value != _minTempCoolingPresentDefault)
                {
                    _minTempCoolingPresentDefault = value;
                    PropertyHasChanged("MinTempCoolingPresentDefault");
                }
            }
        }
        float _minTempCoolingPresentDefault;
        //
        // Present low bounds for different temperatures. Values of apps not lower than those values.
        // Set up here.
        //

        public float MaxTempCoolingLowerBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaxTempCoolingLowerBound", true);
                return _maxTempCoolingLowerBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaxTempCoolingLowerBound", true);
                if (value != _maxTempCoolingLowerBound)
                {
                    _maxTempCoolingLowerBound = value;
                    // Same store, re-derive, clamp, refresh order as the heating bound setters.
                    // The derivation reassigns this property, so the derived value is the one
                    // kept.
                    calculateBoundsCooling();
                    validateMaxTempCoolingBounds();
                    validateCoolingDefaults();
                    PropertyHasChanged("MaxTempCoolingLowerBound");
                }
            }
        }
        /// <summary>
        /// Starts at -100 until setCoolingBoundDefaults sets it to 3 or a derivation replaces it.
        /// </summary>
        float _maxTempCoolingLowerBound = -100f;

        public float EcoTempCoolingUpperBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTempCoolingUpperBound", true);
                return _ecoTempCoolingUpperBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTempCoolingUpperBound", true);
                if (value != _ecoTempCoolingUpperBound)
                {
                    _ecoTempCoolingUpperBound = value;
                    calculateBoundsCooling();
                    validateEcoTempCoolingBounds();
                    validateCoolingDefaults();
                    PropertyHasChanged("EcoTempCoolingUpperBound");
                }
            }
        }

        public float EcoTempCoolingLowerBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTempCoolingLowerBound", true);
                return _ecoTempCoolingLowerBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTempCoolingLowerBound", true);
                if (value != _ecoTempCoolingLowerBound)
                {
                    _ecoTempCoolingLowerBound = value;
                    calculateBoundsCooling();
                    validateEcoTempCoolingBounds();
                    validateCoolingDefaults();
                    PropertyHasChanged("EcoTempCoolingLowerBound");
                }
            }
        }

        public float ComfortTempCoolingUpperBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTempCoolingUpperBound", true);
                return _comfortTempCoolingUpperBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTempCoolingUpperBound", true);
                if (value != _comfortTempCoolingUpperBound)
                {
                    _comfortTempCoolingUpperBound = value;
                    calculateBoundsCooling();
                    validateComfortTempCoolingBounds();
                    validateCoolingDefaults();
                    PropertyHasChanged("ComfortTempCoolingUpperBound");
                }
            }
        }

        public float ComfortTempCoolingLowerBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTempCoolingLowerBound", true);
                return _comfortTempCoolingLowerBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTempCoolingLowerBound", true);
                if (value != _comfortTempCoolingLowerBound)
                {
                    _comfortTempCoolingLowerBound = value;
                    calculateBoundsCooling();
                    validateComfortTempCoolingBounds();
                    validateCoolingDefaults();
                    PropertyHasChanged("ComfortTempCoolingLowerBound");
                }
            }
        }

        public float MinTempCoolingUpperBound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTempCoolingUpperBound", true);
                return _minTempCoolingUpperBound;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTempCoolingUpperBound", true);
                if (value != _minTempCoolingUpperBound)
                {
                    _minTempCoolingUpperBound = value;
                    calculateBoundsCooling();
                    validateMinTempCoolingBounds();
                    validateCoolingDefaults();
                    PropertyHasChanged("MinTempCoolingUpperBound");
                }
            }
        }

        float _ecoTempCoolingUpperBound;
        float _ecoTempCoolingLowerBound;

        float _comfortTempCoolingUpperBound;
        float _comfortTempCoolingLowerBound;

        /// <summary>
        /// Starts at -100 until setCoolingBoundDefaults sets it to 50 or a derivation replaces it.
        /// </summary>
        float _minTempCoolingUpperBound = -100f;

        /// <summary>
        /// Floors are derived first, then ceilings. As in heating, each derived value passes
        /// through a bound setter that calls back here when it changes.
        /// </summary>
        void calculateBoundsCooling()
        {
            calculateLowerBoundsCooling();
            calculateUpperBoundsCooling();
        }

        void calculateLowerBoundsCooling()
        {
            // Each cooling floor is the nearest active level below, in the order max, eco,
            // comfort, min, with no hard floor applied. Example: max 32, eco 28, comfort 25, min
            // 20, all active, give max floor 28, eco floor 25 and comfort floor 20. With eco
            // inactive, max's floor becomes comfort's 25.
            if(_ecoTempCoolingActive)
            {
                MaxTempCoolingLowerBound = _ecoTempCooling;
            }
            else if (_comfortTempCoolingActive)
            {
                MaxTempCoolingLowerBound = _comfortTempCooling;
            }
            else
            {
                MaxTempCoolingLowerBound = _minTempCooling;
            }

            // Eco's floor skips an inactive comfort and falls to min. Example: with comfort set to
            // 100, eco's floor becomes min's 20.
            if(_comfortTempCoolingActive)
            {
                EcoTempCoolingLowerBound = _comfortTempCooling;
            } 
            else
            {
                EcoTempCoolingLowerBound = _minTempCooling;
            }
            // Comfort's floor is min whether or not comfort itself is active.
            ComfortTempCoolingLowerBound = _minTempCooling;
        }

        void calculateUpperBoundsCooling()
        {
            // Each cooling ceiling is the nearest active level above. With all active, min's
            // ceiling is 25, comfort's 28 and eco's 32. With comfort inactive, min's ceiling
            // becomes eco's 28; with both inactive, it becomes max's 32.
            if(_comfortTempCoolingActive)
            {
                MinTempCoolingUpperBound = _comfortTempCooling;
            }
            else if(_ecoTempCoolingActive)
            {
                MinTempCoolingUpperBound = _ecoTempCooling;
            }
            else
            {
                MinTempCoolingUpperBound = _maxTempCooling;
            }
            
            if(_ecoTempCoolingActive)
            {
                ComfortTempCoolingUpperBound = _ecoTempCooling;
            }
            else
            {
                ComfortTempCoolingUpperBound = _maxTempCooling;
            }

            // Eco's ceiling is max even while eco is inactive, which keeps the eco present default
            // within reach of max.
            EcoTempCoolingUpperBound = _maxTempCooling;
        }

        /// <summary>
        /// Each cooling present default is a starting value pulled into its level's range, ceiling
        /// first. Max uses the fixed 50 and its derived floor; min uses its derived ceiling and the
        /// fixed floor of 3. Eco and comfort use both derived bounds.
        /// </summary>
        void validateCoolingDefaults()
        {
            // IF() max upper bound is lower than factory default THEN max default is upper bound
            // ELSE IF() max upper bound is greater than factory default AND max lower bound is greater than factory default THEN lower bound it is
            // ELSE factory default is correct value
            if (_maxTempCoolingUpperBound < _maxTempCoolingFactoryDefault) { _maxTempCoolingPresentDefault = _maxTempCoolingUpperBound; }
            else if (_maxTempCoolingLowerBound > _maxTempCoolingFactoryDefault) { _maxTempCoolingPresentDefault = _maxTempCoolingLowerBound; }
            else { _maxTempCoolingPresentDefault = _maxTempCoolingFactoryDefault; }

            // Eco and comfort start from their last active value when it lies strictly between 0
            // and 100, otherwise from the factory default. Example: eco was 27, then set to 100
            // (inactive); the last active 27 is kept, and within bounds 25..32 the eco present
            // default is 27.
            float tempEco = _ecoTempCoolingFactoryDefault;
            if (_ecoTempCoolingLastActive < 100 && _ecoTempCoolingLastActive > 0)
                tempEco = _ecoTempCoolingLastActive;
            if (_ecoTempCoolingUpperBound < tempEco) { _ecoTempCoolingPresentDefault = _ecoTempCoolingUpperBound; }
            else if (_ecoTempCoolingLowerBound > tempEco) { _ecoTempCoolingPresentDefault = _ecoTempCoolingLowerBound; }
            else { _ecoTempCoolingPresentDefault = tempEco; }


            float tempComfort = _comfortTempCoolingFactoryDefault;
            if (_comfortTempCoolingLastActive < 100 && _comfortTempCoolingLastActive > 0)
                tempComfort = _comfortTempCoolingLastActive;
            if (_comfortTempCoolingUpperBound < tempComfort) { _comfortTempCoolingPresentDefault = _comfortTempCoolingUpperBound; }
            else if (_comfortTempCoolingLowerBound > tempComfort) { _comfortTempCoolingPresentDefault = _comfortTempCoolingLowerBound; }
            else { _comfortTempCoolingPresentDefault = tempComfort; }

            // Min starts from the factory 20 only, with no last-active memory.
            if (_minTempCoolingUpperBound < _minTempCoolingFactoryDefault) { _minTempCoolingPresentDefault = _minTempCoolingUpperBound; }
            else if (_minTempCoolingLowerBound > _minTempCoolingFactoryDefault) { _minTempCoolingPresentDefault = _minTempCoolingLowerBound; }
            else { _minTempCoolingPresentDefault = _minTempCoolingFactoryDefault; }
        }

        /// <summary>
        /// Clamps the four cooling values in the order max, eco, comfort, min. Eco and comfort are
        /// left alone while inactive.
        /// </summary>
        void validateCoolingValueInBounds()
        {
            // hard bounds
            validateMaxTempCoolingBounds();
            validateEcoTempCoolingBounds();
            validateComfortTempCoolingBounds();
            validateMinTempCoolingBounds();
        }

        /// <summary>
        /// Max is held between its derived floor and the fixed 50. The MaxTempCooling setter has no
        /// hard range check, so any of these targets is accepted.
        /// </summary>
        void validateMaxTempCoolingBounds()
        {
            if (_maxTempCoolingUpperBound < MaxTempCooling)
            {
                MaxTempCooling = _maxTempCoolingUpperBound;
            }
            else if (_maxTempCoolingLowerBound > MaxTempCooling)
            {
                MaxTempCooling = _maxTempCoolingLowerBound;
            }
        }

        void validateEcoTempCoolingBounds()
        {
            // An inactive level keeps its marker value of 100 or more. Without this return, that
            // value would exceed a ceiling below 100 and be clamped to it, and the EcoTempCooling
            // setter would then count the level as active again.
            if(!_ecoTempCoolingActive)
            {
                return;
            }

            if (_ecoTempCoolingUpperBound < EcoTempCooling)
            {
                EcoTempCooling = _ecoTempCoolingUpperBound;
            }
            else if (_ecoTempCoolingLowerBound > EcoTempCooling)
            {
                EcoTempCooling = _ecoTempCoolingLowerBound;
            }
        }

        void validateComfortTempCoolingBounds()
        {
            // Comfort is skipped while inactive for the same reason as eco.
            if(!_comfortTempCoolingActive)
            {
                return;
            }

            if (_comfortTempCoolingUpperBound < ComfortTempCooling)
            {
                ComfortTempCooling = _comfortTempCoolingUpperBound;
            }
            else if (_comfortTempCoolingLowerBound > ComfortTempCooling)
            {
                ComfortTempCooling = _comfortTempCoolingLowerBound;
            }
        }

        /// <summary>
        /// Min is held between the fixed floor of 3 and its derived ceiling.
        /// </summary>
        void validateMinTempCoolingBounds()
        {
            if (_minTempCoolingUpperBound < MinTempCooling)
            {
                MinTempCooling = _minTempCoolingUpperBound;
            }
            else if (_minTempCoolingLowerBound > MinTempCooling)
            {
                MinTempCooling = _minTempCoolingLowerBound;
            }
        }


        // heating

        float _minTemp;
        /// <summary>
        /// Heating temperatures start at 0, below every hard floor, so the first accepted value for
        /// each always counts as a change.
        /// </summary>
        float _maxTemp;
        float _antiFreezeTemp;
        float _ecoTemp;
        float _comfortTemp;

        public float MinTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTemp", true);
                return _minTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTemp", true);
                // A value is taken only if it differs and lies inside the hard range 3..29.5.
                // Anything else is dropped silently, without marking the value received or raising
                // a notification. Example: MinTemp = 30 leaves min unchanged.
                if (value != _minTemp
                    && value >= _minTempHeatingLowerBoundHard && value <= _minTempHeatingUpperBoundHard)
                {
                    // Received flags gate checkAndCorrectHeatingValues, which does nothing until
                    // all five heating values have arrived.
                    _minHeatingValueReceived = true;
                    _minTemp = value;
                    // Once the five values have been found ordered, later changes only re-derive
                    // bounds and notify. Before that, every change runs the ordering check, which
                    // may reorder and save.
                    if (_heatingValuesCorrect)
                    {
                        calculateBoundsHeating();
                        PropertyHasChanged("MinTemp");
                    }
                    else
                    {
                        checkAndCorrectHeatingValues();
                    }
                    // Present defaults are refreshed on either path, since the bounds may have
                    // moved.
                    validateHeatingDefaults();
                }
            }
        }

        public float MaxTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaxTemp", true);
                return _maxTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaxTemp", true);
                // Max accepts 3.5..30.
                if (value != _maxTemp
                    && value >= _maxTempHeatingLowerBoundHard && value <= _maxTempHeatingUpperBoundHard)
                {
                    _maxHeatingValueReceived = true;
                    _maxTemp = value;
                    if (_heatingValuesCorrect && _heatingValuesCorrect)
                    {
                        calculateBoundsHeating();
                        PropertyHasChanged("MaxTemp");
                    }
                    else
                    {
                        checkAndCorrectHeatingValues();
                    }
                    validateHeatingDefaults(); 
                }
            }
        }

        public float AntiFreezeTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AntiFreezeTemp", true);
                return _antiFreezeTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("AntiFreezeTemp", true);
                // Anti-freeze accepts 3..10.
                if (value != _antiFreezeTemp
                    && value >= _antiFreezeTempHeatingLowerBoundHard && value <= _antiFreezeTempHeatingUpperBoundHard)
                {
                    _antiFreezeHeatingValueReceived = true;
                    _antiFreezeTemp = value;
                    if (_heatingValuesCorrect && _heatingValuesCorrect)
                    {
                        calculateBoundsHeating();
                        PropertyHasChanged("AntiFreezeTemp");
                    }
                    else
                    {
                        checkAndCorrectHeatingValues();
                    }
                    validateHeatingDefaults();
                }
            }
        }

        public float EcoTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTemp", true);
                return _ecoTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTemp", true);
                // Eco accepts 3..29.5.
                if (value != _ecoTemp
                    && value >= _ecoTempHeatingLowerBoundHard && value <= _ecoTempHeatingUpperBoundHard)
                {
                    _ecoHeatingValueReceived = true;
                    _ecoTemp = value;
                    if (_heatingValuesCorrect)
                    {
                        calculateBoundsHeating();
                        PropertyHasChanged("EcoTemp");
                    }
                    else
                    {
                        checkAndCorrectHeatingValues();
                    }
                    validateHeatingDefaults();
                }
            }
        }

        public float ComfortTemp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTemp", true);
                return _comfortTemp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTemp", true);
                // Comfort accepts 3.5..30.
                if (value != _comfortTemp
                    && value >= _comfortTempHeatingLowerBoundHard && value <= _comfortTempHeatingUpperBoundHard)
                {
                    _comfortHeatingValueReceived = true;
                    _comfortTemp = value;
                    if (_heatingValuesCorrect)
                    {
                        calculateBoundsHeating();
                        PropertyHasChanged("ComfortTemp");
                    }
                    else
                    {
                        checkAndCorrectHeatingValues();
                    }
                    validateHeatingDefaults();
                }
            }
        }

        // cooling

        float _maxTempCooling = -100f;
        /// <summary>
        /// A cooling level whose value is 100 or more is inactive. The flag is recomputed on each
        /// change of that value.
        /// </summary>
        bool _ecoTempCoolingActive;
        float _ecoTempCooling;
        /// <summary>
        /// Last active eco and comfort values start at 100, outside the 0..100 window that
        /// validateCoolingDefaults uses, so the factory default applies until a value under 100 is
        /// set.
        /// </summary>
        float _ecoTempCoolingLastActive = 100f;
        bool _comfortTempCoolingActive;
        float _comfortTempCooling;
        float _comfortTempCoolingLastActive = 100f;
        /// <summary>
        /// Max and min start at -100; setCoolingBoundDefaults lifts both to 3.
        /// </summary>
        float _minTempCooling = -100f;

        public float MaxTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaxTempCooling", true);
                return _maxTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaxTempCooling", true);
                // Unlike heating, no hard range is checked: any different value is accepted and
                // marked received.
                if (value != _maxTempCooling)
                {
                    _maxCoolingValueReceived = true;
                    _maxTempCooling = value;
                    if (_coolingValuesCorrect)
                    {
                        calculateBoundsCooling();
                        PropertyHasChanged("MaxTempCooling");
                    }
                    else
                    {
                        checkAndCorrectCoolingValues();
                    }
                    validateCoolingDefaults();
                }
            }
        }

        public float EcoTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EcoTempCooling", true);
                return _ecoTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EcoTempCooling", true);
                if (value != _ecoTempCooling)
                {
                    _ecoCoolingValueReceived = true;
                    _ecoTempCooling = value;
                    // A value of 100 or more switches eco off. Values under 100, including
                    // negatives, count as active and are remembered, although
                    // validateCoolingDefaults uses the remembered value only when it is above 0.
                    _ecoTempCoolingActive = value < 100;
                    // remember last value
                    if (_ecoTempCoolingActive)
                        _ecoTempCoolingLastActive = value;

                    if (_coolingValuesCorrect)
                    {
                        calculateBoundsCooling();
                        PropertyHasChanged("EcoTempCooling");
                    }
                    else
                    {
                        checkAndCorrectCoolingValues();
                    }
                    validateCoolingDefaults();
                }
            }
        }

        public float ComfortTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComfortTempCooling", true);
                return _comfortTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComfortTempCooling", true);
                if (value != _comfortTempCooling)
                {
                    _comfortCoolingValueReceived = true;
                    _comfortTempCooling = value;
                    // Comfort uses the same 100 marker and last-active memory as eco.
                    _comfortTempCoolingActive = value < 100;
                    // remember last value
                    if (_comfortTempCoolingActive)
                        _comfortTempCoolingLastActive = value;

                    if (_coolingValuesCorrect)
                    {
                        calculateBoundsCooling();
                        PropertyHasChanged("ComfortTempCooling");
                    }
                    else
                    {
                        checkAndCorrectCoolingValues();
                    }
                    validateCoolingDefaults();
                }
            }
        }

        public float MinTempCooling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MinTempCooling", true);
                return _minTempCooling;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MinTempCooling", true);
                if (value != _minTempCooling)
                {
                    _minCoolingValueReceived = true;
                    _minTempCooling = value;
                    if (_coolingValuesCorrect)
                    {
                        calculateBoundsCooling();
                        PropertyHasChanged("MinTempCooling");
                    }
                    else
                    {
                        checkAndCorrectCoolingValues();
                    }
                    validateCoolingDefaults();
                }
            }
        }

        //
        //
        // heating value corrections
        //
        bool _maxHeatingValueReceived;
        bool _ecoHeatingValueReceived;
        bool _comfortHeatingValueReceived;
        bool _minHeatingValueReceived;
        bool _antiFreezeHeatingValueReceived;
        /// <summary>
        /// _heatingValuesCorrect is set only by checkHeatingValues, and nothing in this class
        /// clears it, so once the five values have been ordered the setters stop trying to reorder.
        /// </summary>
        bool _heatingValuesCorrect;

        /// <summary>
        /// Runs only once all five received flags are set. Ordered values just get bounds and
        /// defaults, with no notification or save. Otherwise the values are sorted and the bounds
        /// re-derived; if the sort produced a valid order, all five properties are reported changed
        /// and Save is called.
        /// </summary>
        void checkAndCorrectHeatingValues()
        {
            // wait until all values are received
            if (!(_maxHeatingValueReceived && _ecoHeatingValueReceived && _comfortHeatingValueReceived && _minHeatingValueReceived && _antiFreezeHeatingValueReceived))
            {
                return;
            }
            // check if heating values are OK. Those are: _maxTemp >= _comfortTemp > _ecoTemp >= _minTemp >= _antiFreezeTemp
            // if not, correct, set correction indicator if correct was necessary
            if (!checkHeatingValues())
            {
                // Sorting happens before bounds are derived, because each derived bound is taken
                // from a neighbouring level and so relies on the new order.
                correctHeatingValues();
                calculateBoundsHeating();
            }
            else
            {
                calculateBoundsHeating();
                validateHeatingDefaults();
                return;
            }
            // save corrected values
            if (_heatingValuesCorrect)
            {
                // Reached only after a sort that made the values valid. If the sort leaves comfort
                // equal to eco, for example 3, 10, 18, 18, 25, the flag stays false and nothing is
                // saved, and the next setter call tries again.
                PropertyHasChanged("MaxTemp");
                PropertyHasChanged("EcoTemp");
                PropertyHasChanged("ComfortTemp");
                PropertyHasChanged("MinTemp");
                PropertyHasChanged("AntiFreezeTemp");
                Save();
            }
            validateHeatingDefaults();
        }

        bool checkHeatingValues()
        {
            // Requires max >= comfort > eco >= min >= anti-freeze, with comfort strictly above
            // eco. Sets _heatingValuesCorrect on success but does not clear it on failure.
            if (_maxTemp >= _comfortTemp && _comfortTemp > _ecoTemp && _ecoTemp >= _minTemp && _minTemp >= _antiFreezeTemp)
            {
                _heatingValuesCorrect = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        void correctHeatingValues()
        {
            // Reassigns the five values in ascending order, lowest to anti-freeze and highest to
            // max. Fields are written directly, bypassing the setters' hard-range checks and
            // notifications. Example: anti-freeze 3, min 10, eco 20, comfort 16, max 30 become 3,
            // 10, 16, 20, 30, swapping eco and comfort.
            List<float> values = new List<float>() { _antiFreezeTemp, _minTemp, _ecoTemp, _comfortTemp, _maxTemp };
            values.Sort();
            float[] correctValues = values.ToArray();

            _antiFreezeTemp = correctValues[0];
            _minTemp = correctValues[1];
            _ecoTemp = correctValues[2];
            _comfortTemp = correctValues[3];
            _maxTemp = correctValues[4];
            // The re-check sets _heatingValuesCorrect when the sorted values satisfy the strict
            // comfort > eco rule.
            checkHeatingValues();
        }

        //
        // cooling value corrections
        //
        bool _maxCoolingValueReceived;
        bool _ecoCoolingValueReceived;
        bool _comfortCoolingValueReceived;
        bool _minCoolingValueReceived;
        /// <summary>
        /// _coolingValuesCorrect works like the heating flag: it is set by checkCoolingValues and
        /// not cleared in this class.
        /// </summary>
        bool _coolingValuesCorrect;

        /// <summary>
        /// Same flow as checkAndCorrectHeatingValues for the four cooling values. FillObject also
        /// calls it directly after loading.
        /// </summary>
        void checkAndCorrectCoolingValues()
        {
            // wait until all values are received
            if (!(_maxCoolingValueReceived && _ecoCoolingValueReceived && _comfortCoolingValueReceived && _minCoolingValueReceived))
            {
                return;
            }
            // check if cooling values are OK. Those are: _maxTempCooling >= _ecoTempCooling >= _comfortTempCooling >= _minTempCooling
            // if not, correct, set correction indicator if correct was necessary
            if (!checkCoolingValues())
            {
                correctCoolingValues();
                calculateBoundsCooling();
            }
            else
            {
                calculateBoundsCooling();
                validateCoolingDefaults();
                return;
            }
            // save corrected values
            if (_coolingValuesCorrect)
            {
                PropertyHasChanged("MaxTempCooling");
                PropertyHasChanged("EcoTempCooling");
                PropertyHasChanged("ComfortTempCooling");
                PropertyHasChanged("MinTempCooling");
                Save();
            }
            validateCoolingDefaults();
        }

        bool checkCoolingValues()
        {
            // Nested conditions: max >= eco unless eco is inactive, eco >= comfort unless comfort
            // is inactive, and comfort >= min in every case. Example: max 32, eco 100, comfort 25,
            // min 20 passes, because the inactive eco waives the max comparison.
            if (_maxTempCooling >= _ecoTempCooling || _ecoTempCooling >= 100)
                if (_ecoTempCooling >= _comfortTempCooling || _comfortTempCooling >= 100)
                    if (_comfortTempCooling >= _minTempCooling)
                    {
                        _coolingValuesCorrect = true;
                        return true;
                    }
            return false;
        }

        void correctCoolingValues()
        {
            // All four values are sorted. Any inactive value of 100 or more is then removed and
            // replaced by a duplicate, so the list keeps four entries and indices 0..3 still line
            // up with min, comfort, eco and max.
            List<float> values = new List<float>();
            values.Add(_minTempCooling);
            values.Add(_comfortTempCooling);
            values.Add(_ecoTempCooling);
            values.Add(_maxTempCooling);
            values.Sort();

            // An inactive comfort is replaced by a copy of the smallest value. Example: min 30,
            // comfort 100, eco 25, max 20 sort to 20, 25, 30, 100; removing 100 and adding 20
            // gives 20, 20, 25, 30, so min becomes 20, eco 25 and max 30, while comfort keeps 100.
            if (_comfortTempCooling >= 100)
            {
                values.Remove(_comfortTempCooling);
                values.Sort();
                float temp = values.ToArray()[0];
                values.Add(temp);
            }
            values.Sort();
            // An inactive eco is replaced by a copy of the largest remaining value. Example: min
            // 22, comfort 26, eco 100, max 24 become 22, 24, 26, 26, so min becomes 22, comfort 24
            // and max 26, while eco keeps 100.
            if (_ecoTempCooling >= 100)
            {
                values.Remove(_ecoTempCooling);
                values.Sort();
                float temp = values.ToArray()[values.Count - 1];
                values.Add(temp);
            }
            values.Sort();

            float[] correctValues = values.ToArray();
            _minTempCooling = correctValues[0];
            // Inactive levels keep their marker; their slot holds only the duplicate.
            if(_comfortTempCooling < 100)
                _comfortTempCooling = correctValues[1];
            if (_ecoTempCooling < 100)
                _ecoTempCooling = correctValues[2];
            _maxTempCooling = correctValues[3];
            // The re-check sets _coolingValuesCorrect when the result is valid.
            checkCoolingValues();
        }

        //
        // Inherit mode 
        //
        bool _inheritActive;

        public bool InheritActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("InheritActive", true);
                return _inheritActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("InheritActive", true);
                if (value != _inheritActive)
                {
                    // Switching inheritance notifies the flag, its inverse and the derived
                    // AreCoolingSettingsEnabled. It then reloads every temperature from the data
                    // object and, when now inheriting, from the parent.
                    _inheritActive = value;
                    PropertyHasChanged("InheritActive");
                    PropertyHasChanged("InheritInactive");
                    PropertyHasChanged("AreCoolingSettingsEnabled");
                    UpdateTempLevel();
                    UpdateInheritTempLevel();
                }
            }
        }

        public bool InheritInactive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("InheritInactive", true);
                // Inverse of InheritActive, with no setter of its own; InheritActive raises its
                // change notification.
                return !_inheritActive;
            }
        }

        // EnitityComponent Features
        DataObjectType _parentDataObjectType;
        uint _parentComponentId;
        /// <summary>
        /// Cooling availability and the disable switch are copied from the data object by
        /// UpdateTempLevel and feed AreCoolingSettingsEnabled.
        /// </summary>
        bool _coolingPossible;
        bool _coolingDisabled;

        public DataObjectType ParentDataObjectType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ParentDataObjectType", true);
                return _parentDataObjectType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ParentDataObjectType", true);
                if (value != _parentDataObjectType)
                {
                    _parentDataObjectType = value;
                    PropertyHasChanged("ParentDataObjectType");
                }
            }
        }

        public uint ParentComponentId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ParentComponentId", true);
                return _parentComponentId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ParentComponentId", true);
                if (value != _parentComponentId)
                {
                    _parentComponentId = value;
                    PropertyHasChanged("ParentComponentId");
                }
            }
        }

        public bool CoolingPossible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CoolingPossible", true);
                return _coolingPossible;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CoolingPossible", true);
                if (value != _coolingPossible)
                {
                    _coolingPossible = value;
                    PropertyHasChanged("CoolingPossible");
                    // Also notifies AreCoolingSettingsEnabled, whose result depends on this value.
                    PropertyHasChanged("AreCoolingSettingsEnabled");
                }
            }
        }

        public bool CoolingDisabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CoolingDisabled", true);
                return _coolingDisabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CoolingDisabled", true);
                if (value != _coolingDisabled)
                {
                    _coolingDisabled = value;
                    PropertyHasChanged("CoolingDisabled");
                    PropertyHasChanged("AreCoolingSettingsEnabled");
                }
            }
        }

        // GUI features
        public bool AreCoolingSettingsEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("AreCoolingSettingsEnabled", true);
                // Cooling settings are editable only when the level is not inherited, cooling is
                // not disabled and cooling is possible. An inherited level reports false whatever
                // the cooling flags say.
                return InheritInactive && !CoolingDisabled && CoolingPossible;
            }
        }

        void UpdateTempLevel()
        {
            // Reads from the bound data object; the cast throws if it is not an ILocation.
            ILocation location = ((ILocation)DataObject);

            // Heating values are assigned in the order min, max, anti-freeze, eco, comfort through
            // the setters. Out-of-range source values are ignored, and the ordering check first
            // runs once all five have been accepted.
            MinTemp = InheritActive ? location.MinTempInherit : location.MinTempLocal;
            MaxTemp = InheritActive ? location.MaxTempInherit : location.MaxTempLocal;
            AntiFreezeTemp = InheritActive ? location.AntiFreezeTempInherit : location.AntiFreezeTempLocal;
            EcoTemp = InheritActive ? location.EcoTempInherit : location.EcoTempLocal;
            ComfortTemp = InheritActive ? location.ComfortTempInherit : location.ComfortTempLocal;

            // Cooling values follow in the order min, max, eco, comfort. A source value of 100 or
            // more leaves that level inactive.
            MinTempCooling = InheritActive ? location.MinTempCoolingInherit : location.MinTempCoolingLocal;
            MaxTempCooling = InheritActive ? location.MaxTempCoolingInherit : location.MaxTempCoolingLocal;
            EcoTempCooling = InheritActive ? location.EcoTempCoolingInherit : location.EcoTempCoolingLocal;
            ComfortTempCooling = InheritActive ? location.ComfortTempCoolingInherit : location.ComfortTempCoolingLocal;

            // The cooling flags come last and always from the data object itself, never from the
            // inherit or local columns.
            CoolingDisabled = location.CoolingDisabled;
            CoolingPossible = location.CoolingPossible;
        }

        void UpdateInheritTempLevel()
        {
            // Any exception in this block is caught and dropped, leaving the values
            // UpdateTempLevel already applied.
            try
            {
                if (InheritActive)
                {
                    // When inheriting, the parent's inherited values overwrite those
                    // UpdateTempLevel took from this object's own inherit columns.
                    ILocation location = ((ILocation)GetParentData());

                    MinTemp = location.MinTempInherit;
                    MaxTemp = location.MaxTempInherit;
                    AntiFreezeTemp = location.AntiFreezeTempInherit;
                    EcoTemp = location.EcoTempInherit;
                    ComfortTemp = location.ComfortTempInherit;

                    MinTempCooling = location.MinTempCoolingInherit;
                    MaxTempCooling = location.MaxTempCoolingInherit;
                    EcoTempCooling = location.EcoTempCoolingInherit;
                    ComfortTempCooling = location.ComfortTempCoolingInherit;
                }
            }
            catch (Exception)
            {
            }
        }

        //
        // Casting Data Object Values 
        //
        protected override void FillObject()
        {
            // Loads the level from the data object: the inheritance flag and parent identity
            // first, then the opened cooling ranges, then the values, then a final cooling check.
            ILocation location = ((ILocation)DataObject);

            // If the stored flag is true, the InheritActive setter already loads all values here,
            // before the cooling ranges are opened. The explicit loads below then assign the
            // source values again, and the setters skip those that did not change.
            InheritActive = location.IsTempLevelInheritActive;
            ParentDataObjectType = location.ParentObjectType;
            // A null parent id is stored as 0.
            ParentComponentId = location.ParentId.HasValue ? (uint)location.ParentId : 0;

            // Cooling ranges open to 3..50 before the values load, so the clamp here lifts the
            // -100 start values of max and min to 3.
            setCoolingBoundDefaults();
            UpdateTempLevel();
            UpdateInheritTempLevel();
            // Runs the cooling ordering check once more after loading. It still does nothing
            // unless all four cooling values were marked received.
            checkAndCorrectCoolingValues();
        }

        public override void InsertUpdate()
        {
            ILocation location = ((ILocation)DataObject);
            // The inheritance flag is written in every case.
            location.IsTempLevelInheritActive = InheritActive;

            // Local columns are written only when not inheriting, so values taken from the inherit
            // columns or the parent do not replace the stored local values.
            if (!InheritActive)
            {
                location.MinTempLocal = MinTemp;
                location.MaxTempLocal = MaxTemp;
                location.AntiFreezeTempLocal = AntiFreezeTemp;
                location.EcoTempLocal = EcoTemp;
                location.ComfortTempLocal = ComfortTemp;

                location.MinTempCoolingLocal = MinTempCooling;
                location.MaxTempCoolingLocal = MaxTempCooling;
                location.EcoTempCoolingLocal = EcoTempCooling;
                location.ComfortTempCoolingLocal = ComfortTempCooling;
            }
        }

        /// <summary>
        /// Before storing, passes a newly started transaction to the data object's
        /// FillTemperaturLevelCmd.
        /// </summary>
        protected override void BeforeStore()
        {
            ((ILocation)DataObject).FillTemperaturLevelCmd(Transaction.StartTransaction());
        }

        //
        // Validation Rules
        //
        protected override void AddBusinessRules()
        {
            // Each heating and cooling temperature gets its own rule from Rules.
            base.AddBusinessRules();
            ValidationRules.AddRule(Rules.CheckTempMin, new RuleArgs("MinTemp"));
            ValidationRules.AddRule(Rules.CheckTempMax, new RuleArgs("MaxTemp"));
            ValidationRules.AddRule(Rules.CheckTempEco, new RuleArgs("EcoTemp"));
            ValidationRules.AddRule(Rules.CheckTempComfort, new RuleArgs("ComfortTemp"));
            ValidationRules.AddRule(Rules.CheckTempAntiFreeze, new RuleArgs("AntiFreezeTemp"));

            // In CSLA, a dependant property added with true works in both directions: changing
            // either property re-runs the other's rules. Heating links neighbours in the chain
            // anti-freeze, min, eco, comfort, max.
            ValidationRules.AddDependantProperty("MinTemp", "EcoTemp", true);
            ValidationRules.AddDependantProperty("EcoTemp", "ComfortTemp", true);
            ValidationRules.AddDependantProperty("ComfortTemp", "MaxTemp", true);
            ValidationRules.AddDependantProperty("AntiFreezeTemp", "MinTemp", true);

            ValidationRules.AddRule(Rules.CheckTempMaxCooling, new RuleArgs("MaxTempCooling"));
            ValidationRules.AddRule(Rules.CheckTempMinCooling, new RuleArgs("MinTempCooling"));
            ValidationRules.AddRule(Rules.CheckTempEcoCooling, new RuleArgs("EcoTempCooling"));
            ValidationRules.AddRule(Rules.CheckTempComfortCooling, new RuleArgs("ComfortTempCooling"));

            // Cooling links every pair of the four values, so any cooling change re-validates all
            // the others.
            ValidationRules.AddDependantProperty("MinTempCooling", "EcoTempCooling", true);
            ValidationRules.AddDependantProperty("MinTempCooling", "ComfortTempCooling", true);
            ValidationRules.AddDependantProperty("MinTempCooling", "MaxTempCooling", true);
            ValidationRules.AddDependantProperty("EcoTempCooling", "ComfortTempCooling", true);
            ValidationRules.AddDependantProperty("EcoTempCooling", "MaxTempCooling", true);
            ValidationRules.AddDependantProperty("ComfortTempCooling", "MaxTempCooling", true);
        }

        //
        // Data Portal Operations
        //

        public static TemperatureLevel Get(string key)
        {
            // Fetch goes through the CSLA data portal with a Criteria built from the key.
            return Csla.DataPortal.Fetch<TemperatureLevel>(new CslaBase.Criteria(key));
        }

        /// <summary>
        /// Private constructor, so instances come from Get and the data portal, which can create
        /// objects through non-public constructors.
        /// </summary>
        private TemperatureLevel()
        { }
    }
}
