/*
 * Function box view bound to HeaterCircuitHeatingCurves.
 */
namespace Pridenia.PBS.CommonModule
{
  using Pridenia.PBS.Core.Contract;
  using Pridenia.PBS.Core.BusinessObjects;

  public interface IHeatingCurveView : Pridenia.PBS.Infrastructure.Interface.IFunctionBox, Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    void Bind(HeaterCircuitHeatingCurves heatingCurves);
    /// <summary>
    /// Whether saving is allowed and whether edits are pending arrive as separate flags.
    /// </summary>
    void EnableGui(bool isSaveable, bool isDirty);
  }
}
