// Stand-in for Infragistics.Win.Misc.UltraSplitter: a WinForms Splitter; RestoreExtent is the size a
// collapsed neighbour returns to.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraSplitter : Splitter
    {
        public int RestoreExtent { get; set; }
    }
}
