/*
 * Function-box view whose UI is enabled from offline mode, SD-card usability and an info-label
 * flag.
 */
namespace Pridenia.PBS.CommonModule
{
    using Infrastructure.Interface;

    public interface IShowDiagramView: IFunctionBox, IBaseView
    {
        void EnableUI(bool IsOfflineMode, bool sdCardUseable, bool showInfoLabel);
    }
}
