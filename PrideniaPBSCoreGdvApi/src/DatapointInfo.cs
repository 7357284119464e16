/*
 * Shows one data point description of the Gdv library as IDatapointInfo. Each property reads the
 * wrapped DataInfo when it is called, so nothing is copied at construction.
 */
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.GdvApi
{
    /// <summary>A data point description of the Gdv library seen as IDatapointInfo.</summary>
    public class DatapointInfo : IDatapointInfo
    {
        private readonly DataInfo _info;

        public DatapointInfo(DataInfo info) { _info = info; }

        public string DatapointName { get { return _info.Name; } }
        public string DatapointTypeName { get { return _info.TypeName; } }
        public System.Type DatapointType { get { return _info.DataType; } }
        public bool IsArray { get { return _info.IsArray; } }
        public int Cardinality { get { return (int)_info.Cardinality; } }

        /// <summary>
        /// Gives the name, so any display that uses ToString shows the data point name.
        /// </summary>
        public override string ToString() { return DatapointName; }
    }
}
