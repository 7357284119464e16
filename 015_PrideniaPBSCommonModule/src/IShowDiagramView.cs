/*
 * View contract combining IFunctionBox and IBaseView, adding one EnableUI call that takes three
 * boolean flags.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public interface IShowDiagramView : IFunctionBox, IBaseView
    {
        void EnableUI(bool IsOfflineMode, bool sdCardUseable, bool showInfoLabel);
    }
}
