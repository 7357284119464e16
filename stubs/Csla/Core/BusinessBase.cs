// Stand-in for CSLA.NET Csla.Core.BusinessBase: editable object with n-level undo (field snapshots),
// new/dirty tracking, validation rules, IDataErrorInfo and property change notification.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using Csla.Validation;

namespace Csla.Core
{
  [Serializable]
  public abstract class BusinessBase : INotifyPropertyChanged, IEditableObject, IDataErrorInfo
  {
    [NotUndoable] private bool _isNew = true;
    [NotUndoable] private bool _isDirty = true;
    [NotUndoable] private Stack<object[]> _undo = new Stack<object[]>();
    [NotUndoable] private bool _bindingEdit;
    [NotUndoable, NonSerialized] private ValidationRules _rules;
    [field: NonSerialized] public event PropertyChangedEventHandler PropertyChanged;

    protected BusinessBase() { AddBusinessRules(); }

    [OnDeserialized]
    private void OnDeserializedHandler(StreamingContext context) { AddBusinessRules(); }

    protected ValidationRules ValidationRules => _rules ?? (_rules = new ValidationRules(this));
    protected virtual void AddBusinessRules() { }

    public virtual bool IsNew => _isNew;
    public virtual bool IsDirty => _isDirty;
    public virtual bool IsValid => ValidationRules.BrokenRules.ErrorCount == 0;
    public virtual bool IsSavable => IsDirty && IsValid && !_bindingEdit;
    public virtual BrokenRulesCollection BrokenRulesCollection => ValidationRules.BrokenRules;
    protected int EditLevel => _undo.Count;

    protected virtual void MarkNew() { _isNew = true; MarkDirty(); }
    protected virtual void MarkOld() { _isNew = false; MarkClean(); }
    protected void MarkDirty() { _isDirty = true; }
    protected void MarkClean() { _isDirty = false; }
    internal void MarkAfterPortal(bool isNew) { if (isNew) MarkNew(); else MarkOld(); }

    // No authorization rules are kept: every property may be read and written.
    public virtual bool CanReadProperty(string propertyName) => true;
    public bool CanReadProperty(string propertyName, bool throwOnFalse) => Check(CanReadProperty(propertyName), throwOnFalse, "read", propertyName);
    public virtual bool CanWriteProperty(string propertyName) => true;
    public bool CanWriteProperty(string propertyName, bool throwOnFalse) => Check(CanWriteProperty(propertyName), throwOnFalse, "write", propertyName);
    private static bool Check(bool ok, bool throwOnFalse, string what, string name)
    {
      if (!ok && throwOnFalse) throw new System.Security.SecurityException("Property " + what + " not allowed: " + name);
      return ok;
    }

    protected virtual void PropertyHasChanged(string propertyName)
    {
      ValidationRules.CheckRules(propertyName);
      MarkDirty();
      OnPropertyChanged(propertyName);
    }

    protected virtual void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    protected virtual void OnUnknownPropertyChanged() => OnPropertyChanged(string.Empty);

    private IEnumerable<FieldInfo> UndoableFields()
    {
      for (Type t = GetType(); t != null && t != typeof(object); t = t.BaseType)
        foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
          if (!f.IsDefined(typeof(NotUndoableAttribute), false) && !typeof(Delegate).IsAssignableFrom(f.FieldType))
            yield return f;
    }

    public void BeginEdit()
    {
      var values = new List<object> { _isNew, _isDirty };
      foreach (FieldInfo f in UndoableFields()) values.Add(f.GetValue(this));
      _undo.Push(values.ToArray());
    }

    public virtual void CancelEdit()
    {
      if (_undo.Count == 0) return;
      object[] values = _undo.Pop();
      _isNew = (bool)values[0];
      _isDirty = (bool)values[1];
      int i = 2;
      foreach (FieldInfo f in UndoableFields()) f.SetValue(this, values[i++]);
      ValidationRules.CheckRules();
      OnUnknownPropertyChanged();
    }

    public virtual void ApplyEdit()
    {
      if (_undo.Count > 0) _undo.Pop();
    }

    void IEditableObject.BeginEdit() { if (!_bindingEdit) { _bindingEdit = true; BeginEdit(); } }
    void IEditableObject.EndEdit() { if (_bindingEdit) { _bindingEdit = false; ApplyEdit(); } }
    void IEditableObject.CancelEdit() { if (_bindingEdit) { _bindingEdit = false; CancelEdit(); } }

    string IDataErrorInfo.Error => IsValid ? string.Empty : BrokenRulesCollection.ToString();
    string IDataErrorInfo.this[string columnName] => BrokenRulesCollection.GetFirstBrokenRule(columnName)?.Description ?? string.Empty;
  }
}
