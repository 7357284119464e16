/*
 * Same signature as EntryUpdate; the update events of IObjectModelController use this one.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public delegate void ModelEntryUpdate(IDataObject Updated);
}
