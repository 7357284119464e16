/*
 * Placeholder data object that ModelCache and ObjectFactory hand out where no real object exists.
 * It registers no data points, so its table is empty, and it compares only by its ID.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo( type = DataObjectType.NoObject )]
    public class NoObject : ObjectBase<NoObject> 
    {
        private static NoObject _Inst;
        public static NoObject Inst
        {
            get { return _Inst; }
        }

        static NoObject()
        {
            // Built through Create, so the shared instance starts with a ref count of 1.
            _Inst = ObjectBase<NoObject>.Create( ObjectBase.DEFAULT_COMPONENTID );
        }
        
        public NoObject() : base( DataObjectType.NoObject ) { }

        /// <summary>
        /// Ignores FirstReadIn, unlike the base version. Any source whose ID equals this one's
        /// counts as equal, meaning the NoObject type and the same component.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (Src.InstObjectType == _ObjectType)
                return true;

            return false;
        }

        /// <summary>
        /// The clone keeps the source's ref count instead of the 1 that Create sets.
        /// </summary>
        public override IDataObject Clone()
        {
            NoObject NewInstance = Create( ComponentId );

            NewInstance._RefCount = _RefCount;
            NewInstance.FirstReadIn = this.FirstReadIn;

            return NewInstance;
        }
    }

}
