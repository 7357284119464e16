/*
 * Collects the child elements of one type that belong to a location in the object model. For a
 * room, it yields items whose ParentId equals the room's ComponentId. For a room group, it gathers
 * that result for every room whose RoomGroupRefId matches the group. For an Ext location, it
 * returns the whole child list unfiltered. Each path first adds the child list to the controller
 * if it is missing, so that GetData can return it.
 */
namespace Pridenia.PBS.Core.ObjectDispatcher
{
	using System;
	using System.Collections.Generic;
	using log4net;
	using Pridenia.PBS.Core.ObjectModel;
	using Pridenia.PBS.Core.Contract;

	static class ObjectHelper
	{
		/// <summary>
		/// getCloneForWrite works differently per path. Room and RoomGroup read the list with false
		/// and clone each matching item themselves, while Ext passes the flag to GetData and copies
		/// the items as returned. Any other location type throws ArgumentException.
		/// </summary>
		internal static List<T> GetLocationElements<T>(ObjectBase location, DataObjectType childType, IObjectModelController controller, bool getCloneForWrite) where T : ITreeObjectInfo
		{
			switch (location.InstObjectType.TypeId)
			{
				case DataObjectType.Room:
					return GetElements<T>((Room)location, childType, controller, getCloneForWrite);
				case DataObjectType.RoomGroup:
					return GetElements<T>((RoomGroup)location, childType, controller, getCloneForWrite);
				case DataObjectType.Ext:
					{
						DataObjectID doID = new DataObjectID(childType);
						if (!controller.ContainsObject(doID))
						{
							controller.AddObject(doID);
						}

						IListObject list = controller.GetData(doID, getCloneForWrite) as IListObject;
						List<T> result = new List<T>();
						if (null != list)
						{
							// The foreach casts each element to T, so an element of another type
							// throws InvalidCastException.
							foreach (T item in list)
							{
								result.Add(item);
							}
						}

						return result;
					}
			}

			throw new ArgumentException(string.Format("DataObjectType: {0} is no location", location.InstObjectType.TypeId.ToString()));
		}

		private static List<T> GetElements<T>(RoomGroup group, DataObjectType childType, IObjectModelController controller, bool getCloneForWrite) where T : ITreeObjectInfo
		{
			if (!controller.ContainsObject(new DataObjectID(childType)))
			{
				controller.AddObject(new DataObjectID(childType));
			}

			// The Rooms list is read without cloning; only the children collected for each room
			// are cloned when asked.
			Rooms rooms = controller.GetData(new DataObjectID(DataObjectType.Rooms), false) as Rooms;
			List<T> result = new List<T>();
			// A missing Rooms object yields an empty result rather than an error.
			if (null == rooms)
			{
				return result;
			}

			foreach (Room item in rooms)
			{
				// For example, a group with ComponentId 7 collects the children of every room
				// whose RoomGroupRefId is 7, concatenated in the order of the Rooms list.
				if (item.RoomGroupRefId == group.ComponentId)
				{
					result.AddRange(GetElements<T>(item, childType, controller, getCloneForWrite));
				}
			}

			return result;
		}

		private static List<T> GetElements<T>(Room parent, DataObjectType childType, IObjectModelController controller, bool getCloneForWrite) where T : ITreeObjectInfo
		{
			if (!controller.ContainsObject(new DataObjectID(childType)))
			{
				controller.AddObject(new DataObjectID(childType));
			}

			IListObject list = controller.GetData(new DataObjectID(childType), false) as IListObject;
			List<T> result = new List<T>();
			if (null == list)
			{
				return result;
			}

			foreach (T item in list)
			{
				if (item.ParentId == parent.ComponentId)
				{
					// Cloning happens per matching item, so callers can change the copies without
					// touching the objects held in the controller's list.
					T newItem = getCloneForWrite ? (T)item.Clone() : item;
					result.Add(newItem);
				}
			}

			return result;
		}
	}
}
