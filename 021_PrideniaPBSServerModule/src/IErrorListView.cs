using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IErrorListView : IBaseView
  {
    void Bind(ErrorInfos errorInfos);
    /// <summary>
    /// Save depends on enableSave; gsdUseable reflects whether the storage can be used.
    /// </summary>
    void UpdateUI(bool enableSave, bool gsdUseable);
  }
}
