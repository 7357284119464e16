// Stand-in for Infragistics.Win.SupportDialogs.FilterUIProvider: the provider a grid's Override names
// for its filter drop-downs; the grid stand-in filters through its own filter row.
using System.ComponentModel;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class UltraGridFilterUIProvider : Component
    {
        public UltraGridFilterUIProvider() { }
        public UltraGridFilterUIProvider(IContainer container) { container?.Add(this); }
        public string StyleSetName { get; set; }
    }
}
