// Stand-in for CSLA.NET Csla.Validation.BrokenRulesCollection: the rules an object currently breaks.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Csla.Validation
{
  [Serializable]
  public class BrokenRulesCollection : ReadOnlyCollection<BrokenRule>
  {
    internal BrokenRulesCollection() : base(new System.Collections.Generic.List<BrokenRule>()) { }

    internal void Set(string ruleName, RuleArgs args, bool broken)
    {
      Items.Remove(Items.FirstOrDefault(r => r.RuleName == ruleName));
      if (broken) Items.Add(new BrokenRule(ruleName, args));
    }

    public int ErrorCount => this.Count(r => r.Severity == RuleSeverity.Error);
    public int WarningCount => this.Count(r => r.Severity == RuleSeverity.Warning);
    public int InformationCount => this.Count(r => r.Severity == RuleSeverity.Information);

    public BrokenRule GetFirstBrokenRule(string property) => this.FirstOrDefault(r => r.Property == property && r.Severity == RuleSeverity.Error);
    public string[] ToArray(RuleSeverity severity) => this.Where(r => r.Severity == severity).Select(r => r.Description).ToArray();
    public override string ToString() => string.Join(Environment.NewLine, this.Select(r => r.Description));
  }
}
