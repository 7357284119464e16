/*
 * Internal callback signature that receives one IDataObject from the object model.
 */
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    internal delegate void ObjectModelUpdate(IDataObject iDataObject);
}
