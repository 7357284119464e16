/*
 * Re-exposes the common module's UI extension site names in this namespace, adding only an empty
 * constructor.
 */
namespace Pridenia.PBS.ServerModule.Constants
{
  public partial class UIExtensionSiteNames : Pridenia.PBS.CommonModule.Constants.UIExtensionSiteNames
  {
    #region ctor

    public UIExtensionSiteNames()
    {
    }

    #endregion
  }
}
