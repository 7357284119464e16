/*
 * Untyped visitor accepted by one IModelCache.BrowseCache overload, taking any data object.
 */
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.ObjectModel
{
    public interface IBaseCacheBrowse
    {
        void Browse(IDataObject Object);
    }
}
