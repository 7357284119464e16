/*
 * Declares a three-value TreeConfig enum and a tree view contract that binds ComponentTreeItems,
 * takes a UIContext, and selects an item by string key or clears the selection.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public enum TreeConfig
    {
        MainContent,
        AssignmentProjected,
        AssignmentNotTeached
    }

    public interface ITreeView : IBaseView
    {
        void Bind(ComponentTreeItems treeItem);
        void SetContext(UIContext context);
        void Select(string key);
        void Deselect();
    }
}
