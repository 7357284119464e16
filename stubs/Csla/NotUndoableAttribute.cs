// Stand-in for CSLA.NET Csla.NotUndoableAttribute: marks a field that BeginEdit/CancelEdit leave alone.
using System;

namespace Csla
{
  [AttributeUsage(AttributeTargets.Field)]
  public sealed class NotUndoableAttribute : Attribute { }
}
