/*
 * Declares the commissioning wizard's test kinds and the contract for a test view, which reports
 * its TestType, binds a test item and enables controls by whether it or another test is running.
 */
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
  /// <summary>
  /// Members take default values from zero in declaration order, so inserting one shifts those
  /// after it.
  /// </summary>
  public enum CommissioningWizTestType
  {
    HeaterCircuitControl,
    HeaterCircuitControl1,
    HeaterCircuitControl2,
    HeaterDigitalOut,
    HeaterAnalogOut,
    HeaterDigitalOut3A3B,
    HeaterDigitalOut4A4B
  }

  public interface ICommissioningWizTestView : IBaseView, ICommissioningTestResult, INotifyPropertyChanged, ICommissioningTestView
  {
    CommissioningWizTestType TestType { get; }
    void Bind(ICommissioningWizTest testItem);
    void EnableUI(bool testRunning, bool anyOtherTestRunning);
    void UpdateTestResult(string testResult);
    void ResetData();
  }
}
