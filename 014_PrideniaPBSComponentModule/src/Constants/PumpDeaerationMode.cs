/*
 * Serializable, byte-sized list of pump deaeration modes, from disabled to a single pump being
 * requested.
 */
#region

using System;

#endregion

namespace Pridenia.PBS.ComponentModule.Constants
{
  [Serializable]
  public enum PumpDeaerationMode : byte
  {
    Disabled = 0x0,
    AllPumpsActive = 0x1,
    SinglePumpActive = 0x2,
    SinglePumpRequested = 0x3,
  }
}
