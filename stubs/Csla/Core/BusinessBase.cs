// Stand-in for CSLA.NET Csla.Core.BusinessBase: editable object with n-level undo (field snapshots,
// cascading to child objects and lists), new/dirty/deleted/child state, validation rules,
// IDataErrorInfo, property change notification and the data portal methods it may override.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Csla.Validation;

namespace Csla.Core
{
  [Serializable]
  public abstract class BusinessBase : BindableBase, IEditableObject, IDataErrorInfo, IUndoableObject
  {
    [NotUndoable] private bool _isNew = true;
    [NotUndoable] private bool _isDirty = true;
    [NotUndoable] private bool _isDeleted;
    [NotUndoable] private bool _isChild;
    [NotUndoable] private Stack<object[]> _undo = new Stack<object[]>();
    [NotUndoable] private bool _bindingEdit;
    [NotUndoable] internal int EditLevelAdded;
    [NotUndoable, NonSerialized] private ValidationRules _rules;
    [NotUndoable, NonSerialized] private object _parent;

    protected BusinessBase() { AddBusinessRules(); }

    [OnDeserialized]
    private void OnDeserializedHandler(StreamingContext context) { AddBusinessRules(); }

    protected ValidationRules ValidationRules => _rules ?? (_rules = new ValidationRules(this));
    protected virtual void AddBusinessRules() { }

    // The state flags are not browsable: bound lists and grids show no column for them.
    [Browsable(false)] public virtual bool IsNew => _isNew;
    [Browsable(false)] public virtual bool IsDirty => _isDirty;
    [Browsable(false)] public virtual bool IsDeleted => _isDeleted;
    [Browsable(false)] public bool IsChild => _isChild;
    [Browsable(false)] public virtual bool IsValid => ValidationRules.BrokenRules.ErrorCount == 0;
    [Browsable(false)] public virtual bool IsSavable => IsDirty && IsValid;
    [Browsable(false)] public virtual BrokenRulesCollection BrokenRulesCollection => ValidationRules.BrokenRules;
    protected int EditLevel => _undo.Count;

    protected virtual void MarkNew() { _isNew = true; _isDeleted = false; MarkDirty(); }
    protected virtual void MarkOld() { _isNew = false; MarkClean(); }
    protected void MarkDeleted() { _isDeleted = true; MarkDirty(); }
    protected void MarkAsChild() { _isChild = true; }
    protected void MarkDirty() => MarkDirty(false);
    protected void MarkDirty(bool suppressEvent) { _isDirty = true; if (!suppressEvent) OnUnknownPropertyChanged(); }
    protected void MarkClean() { _isDirty = false; OnUnknownPropertyChanged(); }
    internal void MarkAfterPortal(bool isNew) { if (isNew) MarkNew(); else MarkOld(); }
    internal void DeleteChild() => MarkDeleted();
    internal void SetParent(object parent) { _parent = parent; }
    // The list that holds this child.
    protected object Parent => _parent;

    public virtual void Delete()
    {
      if (_isChild) throw new NotSupportedException("Can not directly mark a child object for deletion");
      MarkDeleted();
    }

    // No authorization rules are kept: every property may be read and written. Without a name, the
    // property is the calling accessor (get_Name/set_Name), which must not be inlined.
    public virtual bool CanReadProperty(string propertyName) => true;
    public bool CanReadProperty(string propertyName, bool throwOnFalse) => Check(CanReadProperty(propertyName), throwOnFalse, "read", propertyName);
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CanReadProperty(bool throwOnFalse) => CanReadProperty(CallerProperty(), throwOnFalse);
    public virtual bool CanWriteProperty(string propertyName) => true;
    public bool CanWriteProperty(string propertyName, bool throwOnFalse) => Check(CanWriteProperty(propertyName), throwOnFalse, "write", propertyName);
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CanWriteProperty(bool throwOnFalse) => CanWriteProperty(CallerProperty(), throwOnFalse);
    private static bool Check(bool ok, bool throwOnFalse, string what, string name)
    {
      if (!ok && throwOnFalse) throw new System.Security.SecurityException("Property " + what + " not allowed: " + name);
      return ok;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string CallerProperty()
    {
      string name = new StackTrace().GetFrame(2).GetMethod().Name;
      return name.StartsWith("get_") || name.StartsWith("set_") ? name.Substring(4) : name;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void PropertyHasChanged() => PropertyHasChanged(CallerProperty());

    protected virtual void PropertyHasChanged(string propertyName)
    {
      ValidationRules.CheckRules(propertyName);
      MarkDirty(true);
      OnPropertyChanged(propertyName);
    }

    // Data portal methods; the data portal calls the ones a subclass overrides.
    protected virtual void DataPortal_Create() => ValidationRules.CheckRules();
    protected virtual void DataPortal_Fetch(object criteria) => throw new NotSupportedException("Fetch not implemented");
    protected virtual void DataPortal_Insert() => throw new NotSupportedException("Insert not implemented");
    protected virtual void DataPortal_Update() => throw new NotSupportedException("Update not implemented");
    protected virtual void DataPortal_DeleteSelf() => throw new NotSupportedException("Delete not implemented");
    protected virtual void DataPortal_Delete(object criteria) => throw new NotSupportedException("Delete not implemented");

    internal void PortalUpdate()
    {
      if (_isDeleted)
      {
        if (!_isNew) DataPortal.Call(this, "DataPortal_DeleteSelf");
        MarkNew();
      }
      else
      {
        DataPortal.Call(this, _isNew ? "DataPortal_Insert" : "DataPortal_Update");
        MarkOld();
      }
    }

    // n-level undo: each level holds the state flags and every undoable field; child objects and
    // lists held in fields take the same level.
    private IEnumerable<FieldInfo> UndoableFields()
    {
      for (Type t = GetType(); t != null && t != typeof(object); t = t.BaseType)
        foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
          if (!f.IsDefined(typeof(NotUndoableAttribute), false) && !typeof(Delegate).IsAssignableFrom(f.FieldType))
            yield return f;
    }

    int IUndoableObject.EditLevel => _undo.Count;

    /// <summary>
    /// Each level stores the field values as they are and only shallow-clones arrays, so changes
    /// made inside an object that a field refers to are not rolled back. CSLA instead serializes
    /// each snapshot, so restored values come back as copies.
    /// </summary>
    void IUndoableObject.CopyState(int level)
    {
      while (_undo.Count < level)
      {
        var values = new List<object> { _isNew, _isDirty, _isDeleted };
        var children = new List<IUndoableObject>();
        foreach (FieldInfo f in UndoableFields())
        {
          object v = f.GetValue(this);
          if (v is IUndoableObject u) children.Add(u);
          values.Add(v is Array a ? a.Clone() : v);
        }
        _undo.Push(values.ToArray());
        foreach (IUndoableObject u in children) u.CopyState(_undo.Count);
      }
    }

    void IUndoableObject.UndoChanges(int level)
    {
      while (_undo.Count > level)
      {
        object[] values = _undo.Pop();
        _isNew = (bool)values[0];
        _isDirty = (bool)values[1];
        _isDeleted = (bool)values[2];
        int i = 3;
        foreach (FieldInfo f in UndoableFields())
        {
          object v = values[i++];
          f.SetValue(this, v);
          if (v is IUndoableObject u) u.UndoChanges(_undo.Count);
        }
      }
    }

    void IUndoableObject.AcceptChanges(int level)
    {
      while (_undo.Count > level)
      {
        _undo.Pop();
        foreach (FieldInfo f in UndoableFields())
          if (f.GetValue(this) is IUndoableObject u) u.AcceptChanges(_undo.Count);
      }
    }

    public void BeginEdit() => ((IUndoableObject)this).CopyState(EditLevel + 1);

    public virtual void CancelEdit()
    {
      _bindingEdit = false;
      if (EditLevel == 0) return;
      ((IUndoableObject)this).UndoChanges(EditLevel - 1);
      ValidationRules.CheckRules();
      OnUnknownPropertyChanged();
    }

    public virtual void ApplyEdit()
    {
      _bindingEdit = false;
      if (EditLevel > 0) ((IUndoableObject)this).AcceptChanges(EditLevel - 1);
    }

    void IEditableObject.BeginEdit() { if (!_bindingEdit) { BeginEdit(); _bindingEdit = true; } }
    void IEditableObject.EndEdit() { if (_bindingEdit) ApplyEdit(); }
    void IEditableObject.CancelEdit() { if (_bindingEdit) CancelEdit(); }

    string IDataErrorInfo.Error => IsValid ? string.Empty : BrokenRulesCollection.ToString();
    string IDataErrorInfo.this[string columnName] => BrokenRulesCollection.GetFirstBrokenRule(columnName)?.Description ?? string.Empty;
  }
}
