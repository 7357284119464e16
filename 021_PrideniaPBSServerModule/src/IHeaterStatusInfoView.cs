/*
 * Status view contract that binds a heater or its circuit controller and toggles the controller
 * info section.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IHeaterStatusInfoView : IBaseView
  {
    void Bind(Heater heater);
    void Bind(HeaterCircuitControl heaterCircuitControlItem);
    void UpdateUI(bool hccInfoVisible);
  }
}
