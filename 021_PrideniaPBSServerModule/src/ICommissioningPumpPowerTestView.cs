/*
 * Contract for the pump power test view: it enables controls by test state, shows the pump error
 * count and failure, resets data and sets the status bar with a test length.
 */
using Pridenia.PBS.Infrastructure.Interface; 
using Pridenia.PBS.ServerModule.Interfaces;
using System.ComponentModel;

namespace Pridenia.PBS.ServerModule
{
  public interface ICommissioningPumpPowerTestView : IBaseView, ICommissioningTestResult, INotifyPropertyChanged, ICommissioningTestView
  {
    void EnableUI(bool testRunning, bool anyOtherTestRunning, bool showResult);
    void UpdateUI(int pumpErrorCount, bool testFailed);
    void ResetData();
    void ConfigureStatusBar(bool enable, ushort powertestlength);
  }
}
