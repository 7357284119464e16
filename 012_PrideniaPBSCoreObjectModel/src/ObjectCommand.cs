/*
 * Base for commands that act on an IModelCache given at construction. Subclasses reach it through
 * the protected ModelCache property, and the private field is never reassigned.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class ObjectCommand : Command
    {
        #region fields

        // Reference to IModelCache interface
        private IModelCache _modelCache;

        #endregion

        public ObjectCommand(IModelCache modelCache)
        {
            _modelCache = modelCache;
        }

        protected IModelCache ModelCache
        {
            get { return _modelCache; }
        }
    }
}
