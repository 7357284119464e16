/*
 * Function box view with Bind overloads for a WindowContact, a Pump or an RUI.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the WindowContactOnOff view.
    /// </summary>
    public interface IWindowContactOnOffView : IFunctionBox, IBaseView
    {
        void Bind(WindowContact windowContact);
        void Bind(Pump pump);
        void Bind(RUI rui);
        /// <summary>
        /// Takes save permission and dirty state as separate flags.
        /// </summary>
        void EnableGui(bool isSaveable, bool isDirty);
        void EnableDisableWholeInput(bool enableInput);
    }
}
