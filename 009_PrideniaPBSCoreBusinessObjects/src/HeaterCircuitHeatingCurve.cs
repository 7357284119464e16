/*
 * Edits the heating curve parameters of a heater circuit: a parallel shift, plus design feed,
 * return and room temperatures that are kept consistent with each other. Each temperature setter
 * silently ignores values outside its bounds. After accepting a value, it pushes the related
 * temperatures back into line through their own setters, so one assignment can cascade. The bounds
 * derive from MaximumTemperature, a fixed lower room limit of 15, and a minimum and maximum
 * feed-to-return spread that depend on HeizflaechenAuslegung. FillObject loads everything from the
 * HCIRC data object; InsertUpdate writes back only the shift and the three temperatures.
 */
using System;

using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class HeaterCircuitHeatingCurve : CslaBase.CslaBusinessBase<HeaterCircuitHeatingCurve>
    {
        #region properties
        private string _name;
        /// <summary>
        /// Gets or sets the name of the heater circuit.
        /// </summary>
        public string Name
        {
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            set
            {
                CanWriteProperty("Name", true);
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        private HeatingCurveParallelShift _parallelShift;
        /// <summary>
        /// Gets or sets the paralell shift for the heat curve.
        /// </summary>
        public HeatingCurveParallelShift ParallelShift
        {
            get
            {
                CanReadProperty("ParallelShift", true);
                return _parallelShift;
            }
            set
            {
                CanWriteProperty("ParallelShift", true);
                if (value != _parallelShift)
                {
                    _parallelShift = value;
                    PropertyHasChanged("ParallelShift");
                }
            }
        }

        private float _designFeedTemperature;
        /// <summary>
        /// Gets or sets the design feed temperature for the heat curve.
        /// </summary>
        public float DesignFeedTemperature
        {
            get
            {
                CanReadProperty("DesignFeedTemperature", true);
                return _designFeedTemperature;
            }
            set
            {
                CanWriteProperty("DesignFeedTemperature", true);
                // The accepted range runs from 15 + deltaTMin up to MaximumTemperature; anything
                // outside is dropped without an error or notification. Example with the default
                // spreads 10 and 30 and MaximumTemperature 75: 80 is ignored and 60 is taken.
                if (value != _designFeedTemperature && value <= upperVorlaufBoundhard && value >= lowerVorlaufBoundhard)
                {
                    _designFeedTemperature = value;
                    PropertyHasChanged("DesignFeedTemperature");

                    //Adjusting Boundaries
                    if (HeatCurveReturnTemp > DesignFeedTemperature - deltaTMin)
                    {
                        HeatCurveReturnTemp = DesignFeedTemperature - deltaTMin;
                    }

                    if (HeatCurveReturnTemp < DesignFeedTemperature - deltaTMax)
                    {
                        HeatCurveReturnTemp = DesignFeedTemperature - deltaTMax;
                    }
                }
            }
        }

        private float _heatCurveReturnTemp;
        /// <summary>
        /// Gets or sets the HeatCurve Return Temperarture for the heat curve.
        /// </summary>
        public float HeatCurveReturnTemp
        {
            get
            {
                CanReadProperty("HeatCurveReturnTemp", true);
                return _heatCurveReturnTemp;
            }
            set
            {
                CanWriteProperty("HeatCurveReturnTemp", true);
                // The accepted range runs from 15 up to MaximumTemperature - deltaTMin; other
                // values are ignored.
                if (value != _heatCurveReturnTemp && value >= lowerRuecklaufBoundhard && value <= upperRuecklaufBoundhard)
                {
                    _heatCurveReturnTemp = value;
                    PropertyHasChanged("HeatCurveReturnTemp");
                    // adjust boundaries
                    if (HeatCurveReturnTemp > DesignFeedTemperature - deltaTMin)
                    {
                        DesignFeedTemperature = HeatCurveReturnTemp + deltaTMin;
                    }

                    if (HeatCurveReturnTemp < DesignFeedTemperature - deltaTMax)
                    {
                        DesignFeedTemperature = HeatCurveReturnTemp + deltaTMax;
                    }
                    // The return temperature may not fall below the room temperature, so the room
                    // temperature is lowered to match.
                    if (HeatCurveReturnTemp < DesignRoomTemperature)
                    {
                        DesignRoomTemperature = HeatCurveReturnTemp;
                    }
                }
            }
        }
        private float _designRoomTemperature;
        /// <summary>
        /// Gets or sets the room temperarture for the heat curve.
        /// </summary>
        public float DesignRoomTemperature
        {
            get
            {
                CanReadProperty("DesignRoomTemperature", true);
                return _designRoomTemperature;
            }
            set
            {
                CanWriteProperty("DesignRoomTemperature", true);
                // The accepted range runs from 15 up to MaximumTemperature - deltaTMin, the same
                // limits as the return temperature.
                if (value != _designRoomTemperature && value >= lowerRoomBoundhard && value <= upperRoomBoundhard)
                {
                    _designRoomTemperature = value;
                    PropertyHasChanged("DesignRoomTemperature");
                    // adjust boundaries
                    if (HeatCurveReturnTemp < DesignRoomTemperature)
                    {
                        HeatCurveReturnTemp = DesignRoomTemperature;
                    }
                }
            }
        }

        private HeizflaechenTyp _heizflaechenAuslegung;
        /// <summary>
        /// Gets or sets the design of the HeatExchanger [Radiator / Floor Heating]
        /// </summary>
        public HeizflaechenTyp HeizflaechenAuslegung
        {
            get
            {
                CanReadProperty("HeizflaechenAuslegung", true);
                return _heizflaechenAuslegung;
            }
            set
            {
                CanWriteProperty("HeizflaechenAuslegung", true);
                if (value != _heizflaechenAuslegung)
                {
                    _heizflaechenAuslegung = value;
                    PropertyHasChanged("HeizflaechenAuslegung");
                    // The spreads and boundary properties are computed from the heat exchanger
                    // type, so listeners are told they changed too. Stored temperatures are not
                    // checked again against the new limits.
                    PropertyHasChanged("deltaTMin");
                    PropertyHasChanged("deltaTMax");

                    PropertyHasChanged("upperRuecklaufBoundhard");
                    PropertyHasChanged("lowerRuecklaufBoundhard");
                    PropertyHasChanged("lowerVorlaufBoundhard");
                    PropertyHasChanged("upperVorlaufBoundhard");
                    PropertyHasChanged("lowerRoomBoundhard");
                    PropertyHasChanged("upperRoomBoundhard");
                }
            }
        }

        /// <summary>
        /// Has no range check of its own and is the top of all three upper bounds; changing it
        /// neither clamps the existing temperatures nor raises changes for the boundary properties.
        /// </summary>
        private float _maximumTemperature;
        /// <summary>
        /// Gets or sets the max temperarture for the heat curve.
        /// </summary>
        public float MaximumTemperature
        {
            get
            {
                CanReadProperty("MaximumTemperature", true);
                return _maximumTemperature;
            }
            set
            {
                CanWriteProperty("MaximumTemperature", true);
                if (value != _maximumTemperature)
                {
                    _maximumTemperature = value;
                    PropertyHasChanged("MaximumTemperature");
                }
            }
        }
        #endregion

        #region Boundaries
        /// <summary>
        /// Smallest allowed gap between feed and return temperature: 5 for Fußbodenheizung, 10 for
        /// every other type.
        /// </summary>
        public float deltaTMin
        {
            get
            {
                // HeatExchanger: Radiartor and so on:
                switch (HeizflaechenAuslegung)
                {
                    case (HeizflaechenTyp.Fußbodenheizung):
                        {
                            return 5.0f;
                        }
                    default:
                        {
                            return 10.0f;
                        }
                }
            }
        }
        /// <summary>
        /// Largest allowed gap between feed and return temperature: 12 for Fußbodenheizung, 30
        /// otherwise.
        /// </summary>
        public float deltaTMax
        {
            get
            {
                // HeatExchanger: Radiartor and so on:
                switch (HeizflaechenAuslegung)
                {
                    case (HeizflaechenTyp.Fußbodenheizung):
                        {
                            // HeatExchanger: Floor Heating
                            return 12.0f;
                        }
                    default:
                        {
                            return 30.0f;
                        }
                }
            }
        }

        public float upperVorlaufBoundhard
        {
            get
            {
                return MaximumTemperature;
            }
        }

        /// <summary>
        /// Gives 15 + 10 = 25 with the default type and 15 + 5 = 20 for Fußbodenheizung.
        /// </summary>
        public float lowerVorlaufBoundhard
        {
            get
            {
                return lowerRoomBoundhard + deltaTMin;
            }
        }

        public float upperRuecklaufBoundhard
        {
            get
            {
                return MaximumTemperature - deltaTMin;
            }
        }

        public float lowerRuecklaufBoundhard
        {
            get
            {
                return lowerRoomBoundhard;
            }
        }

        public float upperRoomBoundhard
        {
            get
            {
                return MaximumTemperature - deltaTMin;
            }
        }

        /// <summary>
        /// Fixed floor shared by the room and return temperatures, and the base of the feed
        /// temperature's lower bound.
        /// </summary>
        public float lowerRoomBoundhard
        {
            get
            {
                return 15.0f;
            }
        }

        #endregion

        #region factory methods

        public static HeaterCircuitHeatingCurve Get(string key)
        {
            return DataPortal.Fetch<HeaterCircuitHeatingCurve>(new Criteria(key));
        }
        #endregion

        #region construct / fill
        private HeaterCircuitHeatingCurve()
        {
        }

        protected override void FillObject()
        {
            HCIRC dataObject = (HCIRC)DataObject; // type cast first!
            Name = dataObject.Name;
            ParallelShift = (HeatingCurveParallelShift)dataObject.ParallelShift;

            // Writes the fields directly to skip the setters' range checks and cross-adjustments.
            // MaximumTemperature and the exchanger type are loaded only afterwards, so on a new
            // instance the upper bounds would still be computed from 0 and the values would be
            // rejected.
            _designFeedTemperature = dataObject.DesignFeedTemperature;
            _designRoomTemperature = dataObject.DesignRoomTemperature;
            _heatCurveReturnTemp = dataObject.HeatCurveReturnTemp;
            MaximumTemperature = dataObject.MaximumTemperature;
            // Loaded last, and its setter only raises notifications, so the stored temperatures
            // stay as read even if they fall outside the new limits.
            HeizflaechenAuslegung = (HeizflaechenTyp)dataObject.HeatExchangerClass;
        }
        // used to store the updated value of this object into the data layer
        public override void InsertUpdate()
        {
            // Name, MaximumTemperature and the exchanger type are not written back, so changes to
            // them are not stored.
            HCIRC dataObject = (HCIRC)DataObject;
            dataObject.ParallelShift = (short)ParallelShift;
            dataObject.HeatCurveReturnTemp = HeatCurveReturnTemp;
            dataObject.DesignFeedTemperature = DesignFeedTemperature;
            dataObject.DesignRoomTemperature = DesignRoomTemperature;
        }
        #endregion
    }
}
