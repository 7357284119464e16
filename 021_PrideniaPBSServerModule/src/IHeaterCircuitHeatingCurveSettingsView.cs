/*
 * Function box contract for heating curve settings: binds the curve item and enables input by
 * saveability and unsaved changes.
 */
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
  public interface IHeaterCircuitHeatingCurveSettingsView
    : Pridenia.PBS.Infrastructure.Interface.IFunctionBox
  {
    void Bind(HeaterCircuitHeatingCurve item);
    void EnableUI(bool isSaveAble, bool isDirty);
  }
}
