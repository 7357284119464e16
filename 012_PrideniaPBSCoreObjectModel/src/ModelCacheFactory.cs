/*
 * Supplies a new ModelCache on every CreateModelCache call.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public class ModelCacheFactory : IModelCacheFactory
    {
        public IModelCache CreateModelCache()
        {
            return new ModelCache();
        }
    }
}
