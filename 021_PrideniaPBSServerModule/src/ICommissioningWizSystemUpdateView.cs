/*
 * Contract for the system update step: binds the update item, shows check, upload and completion
 * states through six flags, error text and both versions, and can reset.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface ICommissioningWizSystemUpdateView : IBaseView
{
    void Bind(UpdateGPF updateGpfItem);
    void UpdateUI(bool updateAvailable, bool checkError, bool showProgress, bool updateCheckDone, bool uploadSuccess, bool updateCompleted);
    void EnableUI(bool enable);
    void SetErrorText(string error);
    void SetReleaseInformation(string currentVersion, string newVersion);
    void Reset();
}
}
