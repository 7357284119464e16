/*
 * Declares nothing itself, so every UI key name is inherited from the CommonModule base class.
 */
namespace Pridenia.PBS.HomeModule.Constants
{
    public class UIKeyNames : Pridenia.PBS.CommonModule.Constants.UIKeyNames
    {
    }

}
