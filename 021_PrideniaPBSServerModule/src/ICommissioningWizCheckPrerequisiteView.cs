/*
 * Contract for the prerequisite check step: binds prerequisite items, holds a base URL and toggles
 * its UI.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface ICommissioningWizCheckPrerequisiteView : IBaseView
{
    void Bind(CommissioningPrerequisites items);
    string BaseURL { get; set; }
    void EnableUI(bool enable);
  }
}
