/*
 * Contract for the GSD backup wizard step: success and error display, error text and enabling.
 */
namespace Pridenia.PBS.ServerModule
{
  public interface ICommissioningWizBackupGSDView : Pridenia.PBS.Infrastructure.Interface.IBaseView
{
    void UpdateUI(bool showSuccess, bool showError, bool enableButton);

    void SetErrorText(string error);

    void EnableUI(bool enable);
  }
}
