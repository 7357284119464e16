// Stand-in for CSLA.NET Csla.Core.BindableBase and Csla.Core.IUndoableObject: property change
// notification, and the edit-level contract that objects and lists cascade to their children.
using System;
using System.ComponentModel;

namespace Csla.Core
{
  [Serializable]
  public abstract class BindableBase : INotifyPropertyChanged
  {
    [field: NonSerialized, NotUndoable] public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    protected virtual void OnUnknownPropertyChanged() => OnPropertyChanged(string.Empty);
  }

  internal interface IUndoableObject
  {
    int EditLevel { get; }
    void CopyState(int level);
    void UndoChanges(int level);
    void AcceptChanges(int level);
  }
}
