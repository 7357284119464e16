/*
 * Joins IBODataReader's first-read tracking and disposal with an edit cycle that begins, applies
 * or cancels changes, plus state flags, validation, identity values and property change
 * notification.
 */
using System;
using System.ComponentModel;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{   
    public interface ICslaBase : IBODataReader, IDisposable
    {
        void BeginEdit();
        void ApplyEdit();
        void CancelEdit();
        bool IsNew { get; }
        bool IsDirty { get; }
        bool IsSavable { get; }
        DataObjectType DataObjectType { get; }
        string Key { get; }
        event PropertyChangedEventHandler PropertyChanged;
        void Validate();
        UInt32 ComponentId { get; }
        void InsertUpdate();
    }
}
