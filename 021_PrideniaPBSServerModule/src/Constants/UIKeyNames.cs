/*
 * Re-exposes the common UI key names here, adding only an empty constructor.
 */
namespace Pridenia.PBS.ServerModule.Constants
{

  public partial class UIKeyNames : Pridenia.PBS.CommonModule.Constants.UIKeyNames
  {
    #region ctor

    public UIKeyNames()
    {
    }

    #endregion
  }
}
