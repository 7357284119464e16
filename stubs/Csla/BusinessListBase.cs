// Stand-in for CSLA.NET Csla.BusinessListBase<T, C>: an editable binding list of child objects.
// Removed children go to DeletedList; edit levels cascade to the children (CancelEdit drops the
// children added and brings back the ones removed at that level); Save runs DataPortal_Update.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Csla.Core;
using Csla.Validation;

namespace Csla
{
  /// <summary>
  /// Here children must derive from Core.BusinessBase, whereas CSLA's own BusinessListBase&lt;T,
  /// C&gt; only requires C to implement Core.IEditableBusinessObject.
  /// </summary>
  [Serializable]
  public abstract class BusinessListBase<T, C> : BindingList<C>, IUndoableObject
    where T : BusinessListBase<T, C> where C : Core.BusinessBase
  {
    private int _editLevel;
    private bool _isChild;
    private bool _removing;
    private readonly List<C> _deleted = new List<C>();

    protected List<C> DeletedList => _deleted;
    protected int EditLevel => _editLevel;
    public bool IsChild => _isChild;
    protected void MarkAsChild() { _isChild = true; }

    public virtual bool IsDirty => DeletedList.Count > 0 || this.Any(c => c.IsDirty);
    public virtual bool IsValid => this.All(c => c.IsValid);
    public virtual bool IsSavable => IsDirty && IsValid;

    public virtual T Save()
    {
      if (_isChild) throw new NotSupportedException("Can not directly save a child list");
      if (_editLevel > 0) throw new ValidationException("Object is still being edited and can not be saved");
      if (!IsValid) throw new ValidationException("Object is not valid and can not be saved");
      return IsDirty ? DataPortal.Update((T)this) : (T)this;
    }

    protected virtual void DataPortal_Create() { }
    protected virtual void DataPortal_Fetch(object criteria) => throw new NotSupportedException("Fetch not implemented");
    protected virtual void DataPortal_Update() => throw new NotSupportedException("Update not implemented");
    protected virtual void DataPortal_Delete(object criteria) => throw new NotSupportedException("Delete not implemented");

    private static void Level(IUndoableObject child, int level)
    {
      if (child.EditLevel < level) child.CopyState(level);
      else if (child.EditLevel > level) child.AcceptChanges(level);
    }

    protected override void InsertItem(int index, C item)
    {
      item.EditLevelAdded = _editLevel;
      item.SetParent(this);
      Level(item, _editLevel);
      base.InsertItem(index, item);
    }

    protected override void RemoveItem(int index)
    {
      C child = this[index];
      base.RemoveItem(index);
      if (_removing) return;
      child.DeleteChild();
      DeletedList.Add(child);
    }

    protected override void ClearItems()
    {
      while (Count > 0) RemoveItem(0);
      base.ClearItems();
    }

    protected override void SetItem(int index, C item)
    {
      RemoveItem(index);
      InsertItem(index, item);
    }

    private void Drop(int index) { _removing = true; try { RemoveAt(index); } finally { _removing = false; } }

    int IUndoableObject.EditLevel => _editLevel;

    void IUndoableObject.CopyState(int level)
    {
      while (_editLevel < level)
      {
        _editLevel++;
        foreach (C c in this.Concat(DeletedList)) ((IUndoableObject)c).CopyState(_editLevel);
      }
    }

    void IUndoableObject.UndoChanges(int level)
    {
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try
      {
        while (_editLevel > level)
        {
          _editLevel--;
          for (int i = Count - 1; i >= 0; i--)
          {
            C c = this[i];
            ((IUndoableObject)c).UndoChanges(_editLevel);
            if (c.EditLevelAdded > _editLevel) Drop(i);
          }
          for (int i = DeletedList.Count - 1; i >= 0; i--)
          {
            C c = DeletedList[i];
            ((IUndoableObject)c).UndoChanges(_editLevel);
            if (c.EditLevelAdded > _editLevel) DeletedList.RemoveAt(i);
            else if (!c.IsDeleted) { DeletedList.RemoveAt(i); base.InsertItem(Count, c); }
          }
        }
      }
      finally { RaiseListChangedEvents = raise; }
      ResetBindings();
    }

    void IUndoableObject.AcceptChanges(int level)
    {
      while (_editLevel > level)
      {
        _editLevel--;
        foreach (C c in this)
        {
          ((IUndoableObject)c).AcceptChanges(_editLevel);
          if (c.EditLevelAdded > _editLevel) c.EditLevelAdded = _editLevel;
        }
        for (int i = DeletedList.Count - 1; i >= 0; i--)
        {
          C c = DeletedList[i];
          ((IUndoableObject)c).AcceptChanges(_editLevel);
          if (c.EditLevelAdded > _editLevel) DeletedList.RemoveAt(i);
        }
      }
    }

    public void BeginEdit() => ((IUndoableObject)this).CopyState(_editLevel + 1);
    public void CancelEdit() { if (_editLevel > 0) ((IUndoableObject)this).UndoChanges(_editLevel - 1); }
    public void ApplyEdit() { if (_editLevel > 0) ((IUndoableObject)this).AcceptChanges(_editLevel - 1); }
  }
}
