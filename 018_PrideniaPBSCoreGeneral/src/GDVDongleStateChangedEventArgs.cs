using System;

// ReSharper disable CheckNamespace
namespace Pridenia.PBS.Core.General
// ReSharper restore CheckNamespace
{
  /// <summary>
  /// State handed to ConnectionInterface.DongleStateChanged subscribers. Other code in the assembly
  /// can change it after construction.
  /// </summary>
  public class GDVDongleStateChangedEventArgs : EventArgs
  {
    // ReSharper disable InconsistentNaming
    public GDVDongleState State { get; internal set; }
    // ReSharper restore InconsistentNaming

    public GDVDongleStateChangedEventArgs(GDVDongleState state)
    {
      State = state;
    }
  }
}
