/*
 * Function box view that binds a TempCompensationOffset and lets callers enable save and cancel
 * independently.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    public interface IRUITempCompensationOffsetView : IFunctionBox, IBaseView
    {
        void Bind(TempCompensationOffset item);
        void EnableSave(bool state);
        void EnableCancel(bool state);
    }
}
