// Stand-in for Infragistics.Win.SupportDialogs.FilterUIProvider: the component a grid's Override
// names as its filter dropdown provider; the grid's own filtering (FilterSort.cs) does the work.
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
