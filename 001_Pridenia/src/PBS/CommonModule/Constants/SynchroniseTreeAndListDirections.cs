/*
 * Directions for synchronising a tree and a list; TreeToList is only another name for ToList,
 * value 0.
 */
namespace Pridenia.PBS.CommonModule.Constants
{
    public enum SynchroniseTreeAndListDirections
    {
        ToList,
        ToTree,
        TreeToList = ToList
    }
}
