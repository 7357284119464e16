/*
 * Two-valued enum choosing which way synchronisation runs: toward the list or toward the tree.
 */
namespace Pridenia.PBS.CommonModule.Constants
{
    public enum SynchroniseTreeAndListDirections
    {
        ToList,
        ToTree
    }
}
