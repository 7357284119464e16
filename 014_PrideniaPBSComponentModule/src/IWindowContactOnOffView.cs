/*
 * Contract for a function-box view that binds a window contact, a pump or an RUI, and lets the
 * caller control saving and all input.
 */
#region

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

#endregion

namespace Pridenia.PBS.ComponentModule
{
  public interface IWindowContactOnOffView : IFunctionBox, IBaseView
  {
    void Bind(WindowContact windowContact);

    void Bind(Pump pump);

    void Bind(RUI rui);

    /// <summary>
    /// Receives whether saving is allowed and whether there are unsaved changes as two separate
    /// flags.
    /// </summary>
    void EnableGui(bool isSaveable, bool isDirty);

    void EnableDisableWholeInput(bool enableInput);
  }
}
