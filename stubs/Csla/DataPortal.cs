// Stand-in for CSLA.NET Csla.DataPortal: a local data portal. It makes the object and calls its own
// DataPortal_Create/DataPortal_Fetch (the overload, of any visibility, best matching the criteria
// type), marks it new/old, and for Update calls DataPortal_Insert/Update/DeleteSelf.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Csla
{
  public static class DataPortal
  {
    public static T Create<T>() => Run<T>("DataPortal_Create", null, false, true);
    public static T Create<T>(object criteria) => Run<T>("DataPortal_Create", criteria, true, true);
    public static T Fetch<T>(object criteria) => Run<T>("DataPortal_Fetch", criteria, true, false);

    public static T Update<T>(T obj)
    {
      if (obj is Core.BusinessBase b) b.PortalUpdate();
      else Call(obj, "DataPortal_Update");
      return obj;
    }

    private static T Run<T>(string name, object criteria, bool withCriteria, bool isNew)
    {
      T obj = (T)Activator.CreateInstance(typeof(T), true);
      Call(obj, name, withCriteria ? new[] { criteria } : new object[0]);
      if (obj is Core.BusinessBase b) b.MarkAfterPortal(isNew);
      return obj;
    }

    internal static void Call(object obj, string name, params object[] args)
    {
      MethodInfo method = Find(obj.GetType(), name, args);
      if (method == null) throw new NotSupportedException(name + " not implemented on " + obj.GetType().Name);
      try { method.Invoke(obj, args); }
      catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
    }

    // Walks from the object's own type to its bases: an exact parameter type wins, then any
    // assignable one (a null criteria fits any reference type).
    private static MethodInfo Find(Type type, string name, object[] args)
    {
      Type ct = args.Length == 1 ? args[0]?.GetType() : null;
      MethodInfo fallback = null;
      for (Type t = type; t != null; t = t.BaseType)
        foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        {
          ParameterInfo[] ps = m.GetParameters();
          if (m.Name != name || ps.Length != args.Length) continue;
          if (ps.Length == 0 || ps[0].ParameterType == ct) return m;
          if (fallback == null && (ct == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsAssignableFrom(ct))) fallback = m;
        }
      return fallback;
    }
  }
}
