/*
 * Provides one shared static colour for highlighting a next button, built once from RGB 202, 236,
 * 118.
 */
using System.Drawing;

namespace Pridenia.PBS.ServerModule.Constants
{
  public class Colors
  {
    #region ctor

    public Colors()
    {
    }

    #endregion

    #region public

    public static readonly Color NextButtonHighlighted = Color.FromArgb(202, 236, 118);

    #endregion
  }
}
