/*
 * Contract for the pump deaeration step: binds deaeration data, shows remaining time, and toggles
 * progress, success and cancel; EnableUI sets start and cancel separately or all at once.
 */
using Pridenia.PBS.Core.BusinessObjects;
using System;

namespace Pridenia.PBS.ServerModule
{
  using Pridenia.PBS.Infrastructure.Interface;

  public interface ICommissioningWizPumpsDeaerationView : IBaseView
  {
    void Bind(AllPumpDeaeration item);
    void UpdateRemainingTime(TimeSpan remainingTime);
    void UpdateUI(bool showProgress, bool showRemainingTime, bool showSuccessfull, bool showCancelButton);
    void EnableUI(bool startActive, bool cancelActive);
    void EnableUI(bool enable);
  }
}
