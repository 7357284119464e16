// Stand-in for CSLA.NET Csla.ReadOnlyListBase<T, C> and Csla.Core.ReadOnlyBindingList<C>: a binding list
// that refuses changes while IsReadOnly is set (the owner clears it while it loads its items).
using System;
using System.ComponentModel;

namespace Csla.Core
{
  [Serializable]
  public abstract class ReadOnlyBindingList<C> : BindingList<C>
  {
    private bool _isReadOnly = true;

    public bool IsReadOnly
    {
      get { return _isReadOnly; }
      protected set { _isReadOnly = value; AllowNew = AllowEdit = AllowRemove = !value; }
    }

    protected ReadOnlyBindingList() { IsReadOnly = true; }

    private void Guard() { if (_isReadOnly) throw new NotSupportedException("The list is read only"); }
    protected override void InsertItem(int index, C item) { Guard(); base.InsertItem(index, item); }
    protected override void RemoveItem(int index) { Guard(); base.RemoveItem(index); }
    protected override void SetItem(int index, C item) { Guard(); base.SetItem(index, item); }
    protected override void ClearItems() { Guard(); base.ClearItems(); }
  }
}

namespace Csla
{
  [Serializable]
  public abstract class ReadOnlyListBase<T, C> : Core.ReadOnlyBindingList<C> where T : ReadOnlyListBase<T, C>
  {
    protected virtual void DataPortal_Fetch(object criteria) => throw new NotSupportedException("Fetch not implemented");
  }
}
