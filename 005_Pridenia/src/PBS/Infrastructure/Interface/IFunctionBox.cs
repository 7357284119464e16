/*
 * Extends the base view with a host for an expandable group box, a change flag, offline locking,
 * and extra offline and SD card info supplied as ShowDelegate callbacks.
 */
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Infragistics.Win.Misc;

namespace Pridenia.PBS.Infrastructure.Interface
{
    public interface IFunctionBox : IBaseView
    {
        SpecialToolTipInfo SpecialToolTipInfo { get; }

        void SetGroupBox(UltraExpandableGroupBox expBox);

        void SetChanged(bool changed);

        void LockViewForOfflineMode(bool offlineMode);       

        void AddAdditionalOfflineInfo(ShowDelegate showDelegate);

        void AddAdditionalSdCardInfo(ShowDelegate showDelegate);

        void RemoveAdditionalInfos();                    
    }
}
