using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

namespace Pridenia.PBS.CommonModule.Helpers
{
    /// <summary>
    /// The warning lines tooltips show while a function cannot be used; each is shown while its
    /// delegate returns true.
    /// </summary>
    public static class AdditionalInfoTooltipHelper
    {
        public static AdditionalInfo CreateAdditionalInfoForCommissioning(ShowDelegate showDelegate)
        {
            return new AdditionalInfo(Resources.AdditionalInfoCommissioningRunning, showDelegate);
        }

        public static AdditionalInfo CreateAdditionalInfoForSDCard(ShowDelegate showDelegate)
        {
            return new AdditionalInfo(Resources.AdditionalInfoSdCardNotUsable, showDelegate);
        }
    }
}
