using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IErrorListView : IBaseView
  {
    void Bind(ErrorInfos errorInfos);
    /// <summary>
    /// Save depends on enableSave; saving from the storage to a file waits while gsdInitializing.
    /// </summary>
    void UpdateUI(bool enableSave, bool gsdInitializing);
  }
}
