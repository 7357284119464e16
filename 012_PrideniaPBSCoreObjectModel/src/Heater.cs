/*
 * Models the single heater as a data object. It registers read-only data points for status and
 * temperatures and read-write points for the manual mode and manual inlet temperature. IsHeaterOn
 * combines the digital output with the inversion flag. FillManualModeHeaterCmd writes the manual
 * settings into a transaction command in a fixed order. The tree and overview members place the
 * heater under the production rack with a fixed sort order, no error and a type name taken from
 * the resource name.
 */
using System;

using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Util;
using log4net;
using Pridenia.PBS.Core.General;



namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.Heater)]
    public class Heater : ObjectBase<Heater>, IHasName, ITreeObjectInfo
    {
        public bool Active { get; set; }

        /// <summary>
        /// Name always reads the heater resource string, and writes are discarded.
        /// </summary>
        public string Name { get { return Properties.Resources.HeaterTypeName; } set {} }

        public bool IsHeaterOn
        {
            get
            {
                // The inversion flag flips the output. For example, DigitalOutHeater true with
                // SignalInverted true gives false, and false with SignalInverted true gives true.
                if (SignalInverted)
                    return (!DigitalOutHeater);

                else
                    return (DigitalOutHeater);
            }
        }
        public bool DigitalOutHeater { get; set; }
        public Single FlowSetTemperature { get; set; }
        public Single FlowTemperature { get; set; }
        public Single HeaterAnalogOutValue { get; set; }
        public Single HeaterManualRefInletTemp { get; set; }

        public byte HeaterManualMode { get; set; }
        public UInt32 AssoziatedHeaterCircuitControlId { get; set; }
        public Single MinValveStrokeValue { get; set; }
        public Boolean SignalInverted { get; set; }
        public Boolean AnalogOutputActive { get; set; }
        /// <summary>
        /// A heater has a heater circuit control exactly when the associated id is not 0.
        /// </summary>
        public bool HasHeaterCircuitControl { get { return AssoziatedHeaterCircuitControlId != 0; } }

        static Heater()
        {
            // ReadOnce, Middle and High are registration modes passed through to the data point
            // registration. Active and AnalogOutputActive use ReadOnce, while the inversion flag
            // and digital output use High.
            AddReadOnlyDataPointToDictionary("Active", "H_Active", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("FlowTemperature", "Producer_CtrlFlowTempRef", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("FlowSetTemperature", "Producer_FlowTempSet", TargetInfo.RegistrationMode.Middle);
            AddReadOnlyDataPointToDictionary("SignalInverted", "Producer_Status_Invert", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("AnalogOutputActive", "Producer_AnalogInputActive", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("DigitalOutHeater", "GLB_OutputSignal_DigitalOut_Heater", TargetInfo.RegistrationMode.High);

            // Only the manual mode and the manual reference inlet temperature are writable.
            // FillManualModeHeaterCmd sends their current property values.
            AddReadWriteDataPointToDictionary("HeaterManualMode", "Producer_ManualMode", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("HeaterManualRefInletTemp", "Producer_FlowTempRef_ManualValue", TargetInfo.RegistrationMode.Middle);
        }

        public Heater()
            : base(DataObjectType.Heater, 1)
        {

        }
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                Heater Heater = (Heater)Src;
                // IsHeaterOn is not compared because it is derived from DigitalOutHeater and
                // SignalInverted, which are. Name always reads the same resource.
                return (Heater.Active == this.Active) &&
                        (Heater.Name == this.Name) &&

                        (Heater.DigitalOutHeater == this.DigitalOutHeater) &&
                        (Heater.FlowTemperature == this.FlowTemperature) &&
                        (Heater.HeaterAnalogOutValue == this.HeaterAnalogOutValue) &&
                        (Heater.HeaterManualMode == this.HeaterManualMode) &&
                        (Heater.HeaterManualRefInletTemp == this.HeaterManualRefInletTemp) &&
                        (Heater.FlowSetTemperature == this.FlowSetTemperature) &&
                        (Heater.ParentName == this.ParentName) &&
                        (Heater.AssoziatedHeaterCircuitControlId == this.AssoziatedHeaterCircuitControlId) &&
                        (Heater.MinValveStrokeValue == this.MinValveStrokeValue) &&
                        (Heater.SignalInverted == this.SignalInverted) &&
                        (Heater.AnalogOutputActive == this.AnalogOutputActive);
            }
            return false;
        }

        public override IDataObject Clone()
        {
            // Clone copies each field by hand with no base helper, so FirstReadIn is not carried
            // over. The Name assignment has no effect because the setter is empty.
            Heater Dest = Create(this.ComponentId);
            Dest.Active = this.Active;
            Dest.Name = this.Name;
            Dest.DigitalOutHeater = this.DigitalOutHeater;
            Dest.FlowTemperature = this.FlowTemperature;
            Dest.HeaterAnalogOutValue = this.HeaterAnalogOutValue;
            Dest.HeaterManualMode = this.HeaterManualMode;
            Dest.HeaterManualRefInletTemp = this.HeaterManualRefInletTemp;
            Dest.FlowSetTemperature = this.FlowSetTemperature;
            Dest.AssoziatedHeaterCircuitControlId = this.AssoziatedHeaterCircuitControlId;
            Dest.ParentName = this.ParentName;
            Dest.MinValveStrokeValue = this.MinValveStrokeValue;
            Dest.SignalInverted = this.SignalInverted;
            Dest.AnalogOutputActive = this.AnalogOutputActive;
            return Dest;
        }

        public void FillManualModeHeaterCmd(TransactionCommand cmd, ushort timeout)
        {
            // The duration parameter is added only for manual mode 2.
            if (HeaterManualMode == 2)
                cmd.AddParameter("Producer_FlowTempRef_ManualDuration", this.ComponentId, timeout);
            // Added whatever the mode is, so a mode 0 command still carries the manual value.
            cmd.AddParameter("Producer_FlowTempRef_ManualValue", this.ComponentId, this.HeaterManualRefInletTemp);
            if (HeaterManualMode > 0)
            {
                // The execute trigger goes to DEFAULT_COMPONENTID rather than the heater's id and
                // is added only for a mode above 0. With mode 2 the command receives, in order,
                // the duration, the value, this trigger and the mode trigger. With mode 0 it
                // receives only the value and the mode trigger.
                cmd.AddTrigger("GLB_CMD_ExecuteFunctions", DEFAULT_COMPONENTID, (byte)0x03);
            }
            // The mode trigger is always added last, after the parameters it uses.
            cmd.AddTrigger("Producer_ManualMode", ComponentId, this.HeaterManualMode);
        }


        #region ITreeObjectInfo Member

        public uint? ParentId
        {
            get { return 1; }
        }

        public DataObjectType ParentObjectType
        {
            get { return DataObjectType.ProductionRack; }
        }

        public int SortOrder
        {
            // A fixed 2, unlike the groups, which sort by their type id.
            get { return 2; }
        }

        public bool IsTeachedIn
        {
            get { return true; }
        }

        public string ErrorText
        {
            get { return string.Empty; }
            // ErrorText always reads empty and ignores writes, so HasError is always false.
            set {}
        }

        public bool HasError
        {
            get { return (!String.IsNullOrEmpty(this.ErrorText)); }
        }

        #endregion

        #region IOverviewInfo member

        public ModeIcons ModeIcon
        {
            get { return Pridenia.PBS.Core.Contract.ModeIcons.Teachin; }
        }
        public bool HasName
        {
            get { return false; }
        }

        public string ParentName
        {
            get; set;
        }

        public string TypeName
        {
            // TypeName equals the resource-based Name.
            get { return this.Name; }
        }

        public int? ComponentCount
        {
            get { return null; }
        }

        public int? NotTeachedComponentCount
        {
            get { return null; }
        }

        #endregion

    }
}
