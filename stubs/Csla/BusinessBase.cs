// Stand-in for CSLA.NET Csla.BusinessBase<T>: typed editable root/child object; Save runs the local
// data portal (insert, update or delete) and returns the saved object; equality by GetIdValue.
using System;
using Csla.Validation;

namespace Csla
{
  [Serializable]
  public abstract class BusinessBase<T> : Core.BusinessBase where T : BusinessBase<T>
  {
    protected virtual object GetIdValue() => null;

    public virtual T Save()
    {
      if (IsChild) throw new NotSupportedException("Can not directly save a child object");
      if (EditLevel > 0) throw new ValidationException("Object is still being edited and can not be saved");
      if (!IsValid && !IsDeleted) throw new ValidationException("Object is not valid and can not be saved");
      return IsDirty ? DataPortal.Update((T)this) : (T)this;
    }

    public override bool Equals(object obj)
    {
      object id = GetIdValue();
      if (id == null || !(obj is T other)) return ReferenceEquals(this, obj);
      return id.Equals(other.GetIdValue());
    }

    public override int GetHashCode() => GetIdValue()?.GetHashCode() ?? base.GetHashCode();
    public override string ToString() => GetIdValue()?.ToString() ?? base.ToString();
  }
}
