/*
 * Function box view for a PumpManualMode. It is refreshed either from individual state flags or
 * from the mode object itself, and also takes an integer range and a no-valid-values indicator.
 */
namespace Pridenia.PBS.CommonModule
{
  using System;
  using Pridenia.PBS.Core.BusinessObjects;
  using Pridenia.PBS.Core.Contract;
  using Pridenia.PBS.Infrastructure.Interface;

  public interface IManualPumpModeView : IFunctionBox, IBaseView
  {
    void Bind(PumpManualMode mode);
    void UpdateUI(bool isDirty, bool isValid, bool isPercentalPossbile, PumpManualModes modeSelected, bool isActive, bool disableAllButtons);
    void UpdateUI(PumpManualMode mode, bool disableAllButtons);
    void SetMinMax(Int32 min, Int32 max);
    void ShowNoValidValues(Boolean visible);
  }
}
