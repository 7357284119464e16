using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <remarks>
    /// Alle Objekte, die in der Übersicht (TreeView) dargestellt werden.
    /// Dazu zählen Pumpe, Raum und Raumgruppe.
    /// Die Objects sind in dieser Ansicht untereinander gleichberechtigt.
    /// 
    /// Die Übersicht wird im Layer PBS.Core.TreeObject zusammengebaut und verwaltet.
    /// </remarks>
    public interface ITreeObjectInfo:IDataObject
    {
        /// <summary>
        /// Common data for tree view items; ParentId is null for top-level items.
        /// </summary>
        string Name { get; set; }

        uint? ParentId { get; }

        DataObjectType ParentObjectType { get; }

        int SortOrder { get; }

        bool IsTeachedIn { get; }

        string ErrorText { get; set; }

        ModeIcons ModeIcon { get; }

        bool HasName { get; }

        string ParentName { get; }

        string TypeName { get; }

        bool HasError { get; }

        /// <summary>
        /// Null for items that have no components to count.
        /// </summary>
        int? ComponentCount { get; }

        int? NotTeachedComponentCount { get; }
    }
}
