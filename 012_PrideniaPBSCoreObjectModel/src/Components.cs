/*
 * Holds the CAN bus list object and keeps a per-component state indexed by ComponentId. Setting
 * State also records whether that component is in discovery. Cloning copies the state array, so
 * snapshots do not share it.
 */
using Pridenia.Gdv;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
	[PluginInfo(type = DataObjectType.CanBus)]
    public class Components : ListObjectBase<Components, Component>
    {
		public byte State
		{
			get { return _State[ComponentId]; }
			set
			{
				_State[ComponentId] = value;
				// Activity is true only while the state equals Discover.
				_Activity[ComponentId] = ((value == (int)CanBusState.Discover)? true : false);
			}
		}

		/// <summary>
		/// Has one slot more than CanComponentCount, so ids 1 to the count index the array
		/// directly.
		/// </summary>
		private byte[] _State = new byte[(int)ObjectAmountManager.CanComponentCount + 1];

        static Components()
        {
			AddReadOnlyDataPointToDictionary("State", "CAN_Device_Status");
        }

        public Components()
			: base(DataObjectType.CanBus, (uint)ObjectAmountManager.CanComponentCount)
        {
        }

        public override IDataObject Clone()
        {
            var newComp = (base.Clone() as Components);
			newComp._State = (byte[])_State.Clone();
			return newComp;
        }

        #region Writing

        protected override bool IsDataPointUnregisterPossible()
        {
            return false;
        }

        #endregion

        protected override UpdateRate GetUpdateRate()
        {
            return UpdateRate.Slow;
        }
    }
}
