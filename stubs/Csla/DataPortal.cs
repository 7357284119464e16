// Stand-in for CSLA.NET Csla.DataPortal: a local data portal; it makes the object and calls its own
// DataPortal_Create/DataPortal_Fetch (the overload best matching the criteria type).
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Csla
{
  public static class DataPortal
  {
    public static T Create<T>(object criteria) => Run<T>("DataPortal_Create", criteria, true);
    public static T Fetch<T>(object criteria) => Run<T>("DataPortal_Fetch", criteria, false);

    private static T Run<T>(string methodName, object criteria, bool markNew)
    {
      T obj = (T)Activator.CreateInstance(typeof(T), true);
      Type ct = criteria?.GetType();
      MethodInfo method = typeof(T).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
        .Where(m => m.Name == methodName && m.GetParameters().Length == 1 &&
                    (ct == null ? !m.GetParameters()[0].ParameterType.IsValueType : m.GetParameters()[0].ParameterType.IsAssignableFrom(ct)))
        .OrderBy(m => m.GetParameters()[0].ParameterType == typeof(object) ? 1 : 0)
        .FirstOrDefault();
      if (method == null) throw new NotSupportedException(methodName + " not implemented on " + typeof(T).Name);
      try { method.Invoke(obj, new[] { criteria }); }
      catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
      if (obj is Core.BusinessBase b) b.MarkAfterPortal(markNew);
      return obj;
    }
  }
}
