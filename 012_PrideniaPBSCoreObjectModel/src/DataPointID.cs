/*
 * Describes one data point by its name, component, update rate and allowed operations. Because it
 * implements IDatapointId, ObjectBase can pass a list of these straight to GDV group registration.
 * It is a struct, so each copy carries its own values.
 */
using Pridenia.PBS.Core.GdvApi;
using Pridenia.Gdv.Core;

namespace Pridenia.PBS.Core.ObjectModel
{
    /***********Definitions about the data points of each object model tpyes******************/
    public struct DataPointID : IDatapointId
    {
        string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        uint _componentID;
        public uint ComponentID
        {
            get { return _componentID; }
            set { _componentID = value; }
        }

        UpdateRate _updateRate;
        public UpdateRate UpdateRate
        {
            get { return _updateRate; }
            set { _updateRate = value; }
        }

        /* get allowed operations. read, write,freeze write to state machines */
        public TargetInfo.Operation AllowedOperations;

        /// <summary>
        /// Without an explicit rate, the data point is reported on events, through
        /// UpdateRate.Event.
        /// </summary>
        public DataPointID(string name, uint componentID, TargetInfo.Operation operations)
            : this(name, componentID, operations, UpdateRate.Event)
        { }
        
        public DataPointID(string name, uint componentID, TargetInfo.Operation operations, UpdateRate updateRate)
        {
            _name = name;
            _componentID = componentID;
            AllowedOperations = operations;
            _updateRate = updateRate;
        }
    }
}
