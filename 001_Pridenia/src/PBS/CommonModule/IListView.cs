/*
 * List view contract that selects a list by DataObjectType and fills its combobox from
 * ValueListItem entries.
 */
namespace Pridenia.PBS.CommonModule
{
    using System.Collections.Generic;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Infragistics.Win;

    // Views
    public interface IListView : IBaseView
    {
      void SelectList(DataObjectType key);
      void SetComboboxItemList(List<ValueListItem> itemList);
    }
}
