using System;
using Csla;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    #region CanPumps


  /// <summary>
  /// Read-only style list of the circulation pumps on the field bus; each item is a CanPump
  /// business object.
  /// </summary>
  [Serializable]
  public class CanPumps : CslaBusinessListBase<CanPumps, CanPump>
  {
      
    public static CanPumps Get()
    {
        // The criteria carries only the list type, so the fetch returns every CAN pump rather than
        // one keyed entry.
        return Csla.DataPortal.Fetch<CanPumps>(new Criteria(DataObjectType.CANPumps));
    }

  }

  #endregion
}
