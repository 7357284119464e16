/*
 * Keeps one status byte per CAN component in a single list object, read from the CAN_Device_Status
 * data point at the Medium update rate. The State property reads and writes the slot for the
 * current ComponentId, and each write also sets that component's activity flag.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using System;
    using Pridenia.PBS.Core.Contract;

    #region namespace declarations

    #endregion namespace declarations

    [PluginInfo(type = DataObjectType.Components)]
    public class Components : ListObjectBase<Components, Component>
    {

        #region private attributes

        static Components()
        {
            AddReadOnlyDataPointToDictionary("State", "CAN_Device_Status");
        }

        /// <summary>
        /// Sized one past the component count, so every id from 0 up to and including
        /// CanComponentCount is a valid index.
        /// </summary>
        private Byte[] _State = new Byte[(int)ObjectAmountManager.CanComponentCount + 1];

        #endregion private attributes

        #region public properties

        /// <summary>
        /// State of one component.
        /// </summary>
        public Byte State
        {
            get
            {
                return _State[ComponentId];
            }
            set
            {
                _State[ComponentId] = value;
                // Activity is true only while the state equals the teach-in value; writing any
                // other state clears it.
                _Activity[ComponentId] = (value == (Byte)ComponentState.Teachin);
                
            }
        }

        #endregion public properties

        #region constructor

        public Components() : base(DataObjectType.Components, (UInt32)ObjectAmountManager.CanComponentCount) { }

        #endregion constructor

        #region public methods

        public override IDataObject Clone()
        {
            var rv = base.Clone() as Components;
            // Copying the array gives the clone its own states, so a later write on either object
            // does not change the other.
            rv._State = (byte[])_State.Clone();

            return rv;
        }

        #endregion public methods

        protected override bool IsDataPointUnregisterPossible()
        {
            return false;
        }

        protected override Gdv.Core.UpdateRate GetUpdateRate()
        {
            return Gdv.Core.UpdateRate.Medium;
        }
    }
}
