// Stand-in for CSLA.NET Csla.Validation rule types: RuleHandler, RuleArgs, RuleSeverity, BrokenRule,
// ValidationException.
using System;

namespace Csla.Validation
{
  public delegate bool RuleHandler(object target, RuleArgs e);

  public enum RuleSeverity { Error, Warning, Information }

  public class RuleArgs
  {
    public RuleArgs(string propertyName) { PropertyName = propertyName; }
    public RuleArgs(string propertyName, string friendlyName) : this(propertyName) { PropertyFriendlyName = friendlyName; }
    public string PropertyName { get; }
    public string PropertyFriendlyName { get; set; }
    public static string GetPropertyName(RuleArgs e) => string.IsNullOrEmpty(e.PropertyFriendlyName) ? e.PropertyName : e.PropertyFriendlyName;
    public string Description { get; set; }
    public RuleSeverity Severity { get; set; } = RuleSeverity.Error;
    public bool StopProcessing { get; set; }
  }

  [Serializable]
  public class BrokenRule
  {
    internal BrokenRule(string ruleName, RuleArgs args)
    {
      RuleName = ruleName;
      Property = args.PropertyName;
      Description = args.Description;
      Severity = args.Severity;
    }
    public string RuleName { get; }
    public string Property { get; }
    public string Description { get; }
    public RuleSeverity Severity { get; }
  }

  [Serializable]
  public class ValidationException : Exception
  {
    public ValidationException(string message) : base(message) { }
    public ValidationException(string message, Exception innerException) : base(message, innerException) { }
  }
}
