/*
 * Buffers incoming data point value updates and later applies them to the model objects in use.
 * Producers call Enqueue, possibly from other threads, while HandleEvents drains the queue. Each
 * update is offered first to a pending single read and then to every used object. List objects
 * accept an update when they know its name, whatever its component id, and then register their
 * next data point. Other objects need both a matching component id and a known name. A null value
 * is replaced by a type default before it is written.
 */
namespace Pridenia.PBS.Core.ObjectDispatcher
{
	using System;
	using System.Collections.Generic;
	using Pridenia.Gdv.Core;
	using Pridenia.PBS.Core.Contract;
	using Pridenia.PBS.Core.ObjectModel;
	using log4net;

	/// <summary>
	/// This queue fires the gdv changed events to its subscribers.
	/// </summary>	
	internal class EventQueue
	{
		private DataExchange _dataExchange;
		private IObjectModelController _controller;
		private List<ObjectBase> _itemsToUpdate = new List<ObjectBase>();
		/// <summary>
		/// Every access goes through lock (_queue), so Enqueue can run on another thread while
		/// HandleEvents drains the queue.
		/// </summary>
		private Queue<ValueUpdateData> _queue;
		private static readonly ILog _logger = LogManager.GetLogger(typeof(EventQueue));
		
		public EventQueue(DataExchange dataExchange, IObjectModelController controller)
		{
			_dataExchange = dataExchange;
			_controller = controller;
			_queue = new Queue<ValueUpdateData>();
		}

		private ValueUpdateData Dequeue()
		{
			lock (_queue)
			{
				return _queue.Dequeue();
			}
		}

		public void Enqueue(ValueUpdateData data)
		{
			lock (_queue)
			{
				_queue.Enqueue(data);
			}
		}

		private int Count
		{
			get
			{
				lock (_queue)
				{
					return _queue.Count;
				}
			}
		}

		/// <summary>
		/// Returns false only when nothing was queued at entry, and true after draining. An update
		/// does not stop at its first match: every used object that accepts it gets the write, and
		/// an error is logged only when none did. lastRead is passed by ref because a match clears
		/// it for the caller.
		/// </summary>
		internal bool HandleEvents(List<IDataObject> usedObjects, ref DataPointRead lastRead)
		{
			if (Count == 0)
			{
				return false;
			}

			while (Count > 0)
			{
				ValueUpdateData data = Dequeue();
				if (lastRead != null)
				{
					CheckDataPointForUpdate(ref lastRead, data);
				}

				bool found = false;

				foreach (ObjectBase usedObject in usedObjects)
				{
					if (usedObject is IListObject)
					{
						if (HandleListEvent((IListObject)usedObject, data)) found = true;
						continue;
					}

					if (HandleEvent(usedObject, data)) found = true;
				}

				if (!found)
				{
					if (_logger.IsErrorEnabled)
					{
						_logger.ErrorFormat("Unknown datapoint: {0} (ComponentId: {1})", data.Datapoint.Name, data.Datapoint.ComponentID);
					}
				}
			}

			return true;
		}

		private void CheckDataPointForUpdate(ref DataPointRead lastRead, ValueUpdateData data)
		{
			// The name comparison ignores case, but the component id must be equal: "Temp" and
			// "TEMP" on component 3 match, while the same names on components 3 and 4 do not.
			if (lastRead.Name.Equals(data.Datapoint.Name, StringComparison.OrdinalIgnoreCase) &&
				lastRead.ComponentId == data.Datapoint.ComponentID)
			{
				lastRead.UpdateMethod(GetDataPointValue(data));
				// Clearing both the callback and the caller's reference makes the pending read
				// complete once; later updates skip this check because lastRead is null.
				lastRead.UpdateMethod = null;
				lastRead = null;
			}
		}

		private bool HandleListEvent(IListObject list, ValueUpdateData data)
		{
			ObjectBase castedList = (ObjectBase)list;
			if (castedList.GetDict.ContainsKey(data.Datapoint.Name))
			{
				// The list's own component id is swapped for the update's just around WriteValue,
				// so the write runs with the update's id, and is then restored so the list keeps
				// its own id.
				uint originalComponentId = castedList.ComponentId;

				castedList.ComponentId = (uint)data.Datapoint.ComponentID;

				castedList.WriteValue(
					data.Datapoint.Name,
					GetDataPointValue(data));

				castedList.ComponentId = originalComponentId;

				if (ObjectAmountManager.UnregisterDataPoints)
				{
					castedList.UnRegisterDataPointIfPossible(_dataExchange.GdvApi, data.Datapoint.Name, (uint)data.Datapoint.ComponentID);
				}

				// Each handled update lets the list register its next data point, with
				// OnDataUpdate as the callback.
				list.RegisterNextDataPoint(_dataExchange.GdvApi,
					this._dataExchange.OnDataUpdate);

				return true;
			}

			return false;
		}

		private bool HandleEvent(ObjectBase item, ValueUpdateData data)
		{
			if (item.ComponentId != data.Datapoint.ComponentID)
			{
				return false;
			}

			if (!item.GetDict.ContainsKey(data.Datapoint.Name))
			{
				return false;
			}
			

			item.WriteValue(
				data.Datapoint.Name,
				GetDataPointValue(data));

			if (ObjectAmountManager.UnregisterDataPoints)
			{
				item.UnRegisterDataPointIfPossible(_dataExchange.GdvApi, data.Datapoint.Name, (uint)data.Datapoint.ComponentID);
			}

			return true;
		}

		/// <summary>
		/// A null value becomes a type default: int[] gives an empty int array, string gives "",
		/// and int gives 0 through Activator. A value equal to the string "null" is then replaced
		/// by data.Value.
		/// </summary>
		private object GetDataPointValue(ValueUpdateData data)
		{
			object updateValue = data.GetValue();
			if (updateValue == null)
			{
				if (data.DataPointType.IsArray)
				{
					updateValue = Array.CreateInstance(data.DataPointType.GetElementType(), 0);
				}
				else if (data.DataPointType == typeof(string))
				{
					updateValue = string.Empty;
				}
				else
				{
					updateValue = Activator.CreateInstance(data.DataPointType);
				}
			}

			if (updateValue.Equals("null"))
				updateValue = data.Value;						
			
			return updateValue;
		}
	}
}
