/*
 * Base for commands run through Execute. HasModelCacheChanged starts false and keeps that value
 * unless a subclass sets it, since only subclasses can write it.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class Command
    {
        #region SCM information

        private bool _hasModelCacheChanged;

        #endregion SCM information

        #region "methods"

        public abstract void Execute();

        #endregion
        public bool HasModelCacheChanged { get { return this._hasModelCacheChanged; } protected set { this._hasModelCacheChanged = value; } }
    }
}
