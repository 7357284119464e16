// Stand-in for CSLA.NET Csla.BusinessBase<T>: typed editable root/child object; equality by GetIdValue.
using System;

namespace Csla
{
  [Serializable]
  public abstract class BusinessBase<T> : Core.BusinessBase where T : BusinessBase<T>
  {
    protected virtual object GetIdValue() => null;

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
