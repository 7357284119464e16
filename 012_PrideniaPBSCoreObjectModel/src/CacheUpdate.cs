/*
 * Callback signature that hands a model cache to its subscriber.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public delegate void CacheUpdate(IModelCache Cache);
}
