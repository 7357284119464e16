/*
 * Function box contract for cooling mode participation: binds the item and enables the GUI by
 * whether it can be saved and has changes.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
  public interface IHeaterCircuitCoolingModeParticipationView : Pridenia.PBS.Infrastructure.Interface.IFunctionBox
  {
    void Bind(HeaterCircuitCoolingModeParticipation item);

    void EnableGui(bool isSaveable, bool isDirty);
  }
}
