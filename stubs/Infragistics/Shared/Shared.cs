// Stand-in for Infragistics.Shared: the resource customizer every control assembly of the suite
// exposes through its static Resources.Customizer, and SubObjectBase, the base of appearances,
// columns and other sub objects, which tells listeners which property changed.
using System.Collections.Generic;

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string customizedText)
        {
            if (customizedText == null) _strings.Remove(name); else _strings[name] = customizedText;
        }

        public string GetCustomizedString(string name) { _strings.TryGetValue(name, out var s); return s; }
        public void ResetCustomizedString(string name) { _strings.Remove(name); }
        public void ResetAllCustomizedStrings() { _strings.Clear(); }
        public int Count => _strings.Count;
    }

    internal class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
        public static string GetString(string name) => Customizer.GetCustomizedString(name) ?? name;
    }

    /// <summary>Which property of which sub object changed.</summary>
    public class PropChangeInfo
    {
        public PropChangeInfo(object source, object propId) { Source = source; PropId = propId; }
        public object Source { get; }
        public object PropId { get; }
    }
    public delegate void SubObjectPropChangeEventHandler(PropChangeInfo propChange);

    public abstract class SubObjectBase
    {
        public event SubObjectPropChangeEventHandler SubObjectPropChanged;
        protected void NotifyPropChange(object propId) => SubObjectPropChanged?.Invoke(new PropChangeInfo(this, propId));
        public string Key { get; set; }
        public object Tag { get; set; }
        public string ForceApplyResources { get; set; }
        public override string ToString() => Key ?? base.ToString();
    }
}
