/*
 * Contract for the data point editor box: binds an entry, fills datapoint info, reports read,
 * write or type failures and array value changes, and enables input by offline mode and waiting
 * for a value.
 */
using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IEditDatapointEntryView : IFunctionBox
  {
    void Bind(DataPointEntry dataPoint);
    void EnableUI(bool IsOfflineMode, bool waitingForValue);
    void FillDatapointInfo(List<IDatapointInfo> dpInfoList);
    void FailureRead();
    void FailureWrite();
    void FailureType();
    void ArrayValueChanged(object value);
  }
}
