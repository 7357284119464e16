/*
 * Factory whose one method creates an IModelCache for callers.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public interface IModelCacheFactory
    {
        IModelCache CreateModelCache();
    }
}
