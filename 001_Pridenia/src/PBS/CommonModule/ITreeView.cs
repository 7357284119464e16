/*
 * Tree view contract: it binds component tree items and takes a UI context. It selects an item by
 * string key or clears the selection.
 */
namespace Pridenia.PBS.CommonModule
{
    using Infrastructure.Interface;
    using Core.BusinessObjects;

    public enum TreeConfig
    {
        MainContent,
        AssignmentProjected,
        AssignmentNotTeached,
        /// <summary>
        /// The aliases share values with the members above: Plant is MainContent (0) and
        /// NotTeachedComponents is AssignmentNotTeached (2).
        /// </summary>
        Plant = MainContent,
        ProjectedComponents = AssignmentProjected,
        NotTeachedComponents = AssignmentNotTeached
    }

    public interface ITreeView : IBaseView
    {
        void Bind(ComponentTreeItems treeItem);

        void SetContext(UIContext context);

        void Select(string key);

        void Deselect();
    }
}
