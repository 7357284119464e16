/*
 * Callback signature passing one updated data object; the IModelCache update events use it.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public delegate void EntryUpdate(IDataObject Updated);
}
