/*
 * Declares one callback through which a presenter receives a changed selection. The selection
 * arrives as a string key with its DataObjectType, the same pair IBaseListView.Select takes.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Constants;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule.Constants;
using Infragistics.Win;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.CommonModule
{
  #region BaseListView related
  public interface IBaseListViewPresenter
  {
    void SelectedValueChanged(string key, DataObjectType type);
  }
  #endregion
}
