using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using log4net;

namespace Pridenia.PBS.Core.ObjectDispatcher
{
    internal static class ObjectHelper
    {
        #region Public Static Methods
        /// <summary>
        /// Get a list of all objects of particular datatype which are 
        /// in a specific location 
        /// </summary>
        /// <typeparam name="T">The Type of the objects in the location</typeparam>
        /// <param name="location">A Location, i.e. a room or a floor</param>
        /// <param name="childType">The Type of the objects in the location</param>
        /// <param name="controller">Object controller to retrieve the objects</param>
        /// <param name="getCloneForWrite">Object should get cloned for write</param>
        /// <returns></returns>
        internal static List<T> GetLocationElements<T>(Pridenia.PBS.Core.ObjectModel.ObjectBase location,
             Contract.DataObjectType childType, IObjectModelController controller,
             bool getCloneForWrite)
            where T : ITreeObjectInfo
        {
            // Rooms and room groups are filtered by parent. A component group returns every object
            // of childType.
            switch (location.InstObjectType.TypeId)
            {
                case DataObjectType.Room:
                    return GetElements<T>((Room)location, childType, controller, getCloneForWrite);
                case DataObjectType.RoomGroup:
                    return GetElements<T>((RoomGroup)location, childType, controller, getCloneForWrite);
                // Nothing is filtered by location here. Cloning is left to the controller via
                // getCloneForWrite.
                case Contract.DataObjectType.ComponentGroup:
                {
                    DataObjectID dataObjectId = new DataObjectID(childType);
                    // The child type is registered on first use so that GetData can return it.
                    if (!controller.ContainsObject(dataObjectId))
                        controller.AddObject(dataObjectId);
                    IListObject groupList = controller.GetData(dataObjectId, getCloneForWrite) as IListObject;
                    List<T> list = new List<T>();
                    if (groupList != null)
                    {
                        // Each member is cast to T; a member of another type throws
                        // InvalidCastException.
                        foreach (T groupMember in groupList)
                        {
                            list.Add(groupMember);
                        }
                    }
                    return list;
                }
                // Any other object type is rejected, so callers must pass a room, room group or
                // component group.
                default:
                    throw new ArgumentException(String.Format("DataObjectType: {0} is no location",
                        location.InstObjectType.TypeId.ToString()));
            }
        }

        /// <summary>
        /// Get a list of all objects of particular datatype which are 
        /// in a specific roomgroup (OG, EG, etc. etc.) 
        /// </summary>
        /// <typeparam name="T">The Type of the objects in the roomgroup</typeparam>
        /// <param name="group">A roomgroup, i.e. a floor</param>
        /// <param name="childType">The Type of the objects in the roomgroup</param>
        /// <param name="controller">Object controller to retrieve the objects</param>
        /// <param name="getCloneForWrite">Object should get cloned for write</param>
        /// <returns></returns>
        private static List<T> GetElements<T>(RoomGroup group, Contract.DataObjectType childType,
            IObjectModelController controller, bool getCloneForWrite)
            where T : ITreeObjectInfo
        {
            if (!controller.ContainsObject(new DataObjectID(childType)))
                controller.AddObject(new DataObjectID(childType));

            // Rooms are read without cloning because they are only used for matching. Cloning
            // happens per child in the room overload.
            Rooms allRooms =
                controller.GetData(new DataObjectID(DataObjectType.Rooms),
                                    false) as Rooms;
            List<T> returnObjectList = new List<T>();

            // If the controller has no rooms list, the result is empty rather than an error.
            if (allRooms == null)
                return returnObjectList;

            foreach (Room room in allRooms)
            {
                // A room belongs to the group when its RoomGroupRefId equals the group's
                // ComponentId. For example, rooms with ref 7 are collected for group 7.
                if (room.RoomGroupRefId == group.ComponentId)
                {
                    returnObjectList.AddRange(GetElements<T>(room, childType,
                                controller, getCloneForWrite));
                }
            }
            return returnObjectList;
        }

        /// <summary>
        /// Get a list of all objects of a particular type which are in a specific room
        /// </summary>
        /// <typeparam name="T">The Type of the objects in the location</typeparam>
        /// <param name="parent">A room</param>
        /// <param name="childType">The Type of the objects in the room</param>
        /// <param name="controller">Object controller to retrieve the objects</param>
        /// <param name="getCloneForWrite">Object should get cloned for write</param>
        /// <returns></returns>
        private static List<T> GetElements<T>(Room parent, Contract.DataObjectType childType,
            IObjectModelController controller, bool getCloneForWrite)
            where T : ITreeObjectInfo
        {
            if (!controller.ContainsObject(new DataObjectID(childType)))
                controller.AddObject(new DataObjectID(childType));

            IListObject childObjectList =
                controller.GetData(new DataObjectID(childType),
                                    false) as IListObject;
            List<T> returnObjectList = new List<T>();

            if (childObjectList == null)
                return returnObjectList;

            // Each entry is cast to T; a list holding other types throws InvalidCastException.
            foreach (T childObject in childObjectList)
            {
                // Children are matched to the room by ParentId, so objects without a matching
                // parent are left out.
                if (childObject.ParentId == parent.ComponentId)
                {
                    // A clone is made only when write access is asked for. Otherwise the
                    // controller's shared instance is returned.
                    returnObjectList.Add(getCloneForWrite ? (T)childObject.Clone()
                                                          : childObject);
                }
            }
            return returnObjectList;
        }
        #endregion
    }
}
