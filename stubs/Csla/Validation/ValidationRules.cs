// Stand-in for CSLA.NET Csla.Validation.ValidationRules: per-property rule lists, dependant properties
// and the broken rules they leave.
using System.Collections.Generic;
using System.Linq;

namespace Csla.Validation
{
  public class ValidationRules
  {
    private readonly object _target;
    private readonly Dictionary<string, List<(RuleHandler, RuleArgs)>> _rules = new Dictionary<string, List<(RuleHandler, RuleArgs)>>();
    private readonly Dictionary<string, List<string>> _dependants = new Dictionary<string, List<string>>();

    internal ValidationRules(object target) { _target = target; }

    public BrokenRulesCollection BrokenRules { get; } = new BrokenRulesCollection();

    private static List<T> Get<T>(Dictionary<string, List<T>> d, string key)
    {
      if (!d.TryGetValue(key, out List<T> list)) d[key] = list = new List<T>();
      return list;
    }

    public void AddRule(RuleHandler handler, string propertyName) => AddRule(handler, new RuleArgs(propertyName));
    public void AddRule(RuleHandler handler, RuleArgs args) => Get(_rules, args.PropertyName).Add((handler, args));

    public void AddDependantProperty(string propertyName, string dependantPropertyName) => Get(_dependants, propertyName).Add(dependantPropertyName);

    public void AddDependantProperty(string propertyName, string dependantPropertyName, bool isBidirectional)
    {
      AddDependantProperty(propertyName, dependantPropertyName);
      if (isBidirectional) AddDependantProperty(dependantPropertyName, propertyName);
    }

    public void CheckRules()
    {
      foreach (string property in _rules.Keys.ToList()) Run(property);
    }

    public void CheckRules(string propertyName)
    {
      Run(propertyName);
      if (_dependants.TryGetValue(propertyName, out List<string> deps))
        foreach (string dep in deps) Run(dep);
    }

    /// <summary>
    /// Runs a property's rules in the order they were added. CSLA also sorts rules by priority and
    /// can skip later priorities once a rule is broken, which this stub does not do.
    /// </summary>
    private void Run(string propertyName)
    {
      if (!_rules.TryGetValue(propertyName, out var list)) return;
      foreach ((RuleHandler rule, RuleArgs args) in list)
      {
        args.Severity = RuleSeverity.Error;
        args.StopProcessing = false;
        bool ok = rule(_target, args);
        BrokenRules.Set("rule://" + rule.Method.Name + "/" + propertyName, args, !ok);
        if (!ok && args.StopProcessing) break;
      }
    }
  }
}
