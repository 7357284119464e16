/*
 * Contract for the build check step: binds check results or location info, holds a base URL and
 * toggles input.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface ICommissioningWizCheckBuildView : IBaseView
{
    void Bind(CommissioningBuildCheck items);  
    void Bind(ILocationInfo objectInfoItem);  
    string BaseURL { get; set; }    
    void EnableUI(bool enable);
  }
}
