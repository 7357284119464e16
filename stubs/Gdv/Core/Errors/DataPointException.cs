// Stand-in for the Gdv library's errors (Core.Errors): a request on a data point the controller does
// not accept. ErrorNumber is the number also reported through ErrorOccuredEvent (ErrorType.DataPointError).
using System;

namespace Pridenia.Gdv.Core.Errors
{
  public class DataPointException : Exception
  {
    public const int UnknownDataPoint = 1, UnknownComponent = 2, ReadOnly = 3, WrongValue = 4, OfflineArchive = 5;

    public DataPointException(int errorNumber, DataPoint dataPoint, string message) : base(message)
    {
      ErrorNumber = errorNumber;
      DataPoint = dataPoint;
    }

    public int ErrorNumber { get; }
    public DataPoint DataPoint { get; }
  }
}
