/*
 * User control filled by one scrolling flow workspace. The workspace's name is the key work items
 * use to show smart parts in it, and the control passes width and highlight settings through to
 * it.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.Infrastructure.Library
{
    /// <summary>
    /// Detail area whose FlowWorkspace "Workspace://DetailFlowLayoutWS" lists the smart parts a
    /// work item shows in it, one under the other.
    /// </summary>
    [SmartPart]
    public class DetailFlowLayoutView : UserControl
    {
        private readonly FlowWorkspace _flowWorkspace = new FlowWorkspace();

        public DetailFlowLayoutView()
        {
            _flowWorkspace.Name = "Workspace://DetailFlowLayoutWS";
            _flowWorkspace.Dock = DockStyle.Fill;
            _flowWorkspace.AutoScroll = true;
            Controls.Add(_flowWorkspace);
        }

        public int SmartPartWidth
        {
            get { return _flowWorkspace.SmartPartWidth; }
            set { _flowWorkspace.SmartPartWidth = value; }
        }

        public int PaddingTop
        {
            get { return Padding.Top; }
            // Padding is a struct, so the whole value is replaced to change only the top.
            set { Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); }
        }

        public void Highlight(bool isHighlighted)
        {
            _flowWorkspace.HighlightPanels(isHighlighted);
        }
    }
}
