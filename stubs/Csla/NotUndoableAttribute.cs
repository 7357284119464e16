// Stand-in for CSLA.NET Csla.NotUndoableAttribute (a field BeginEdit/CancelEdit leave alone) and
// Csla.RunLocalAttribute (marks a data portal method to run on the client; the portal here is always
// local, so it only documents that).
using System;

namespace Csla
{
  [AttributeUsage(AttributeTargets.Field)]
  public sealed class NotUndoableAttribute : Attribute { }

  [AttributeUsage(AttributeTargets.Method)]
  public sealed class RunLocalAttribute : Attribute { }
}
