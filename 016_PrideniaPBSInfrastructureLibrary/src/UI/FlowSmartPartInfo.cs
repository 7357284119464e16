using System.Drawing;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

namespace Pridenia.PBS.Infrastructure.Library.UI
{
    /// <summary>
    /// How the FlowWorkspace wraps and sizes a smart part. A size other than NoResize overrides
    /// the workspace's SmartPartWidth; Index -1 keeps the part at the end of the flow.
    /// </summary>
    public class FlowSmartPartInfo : SmartPartInfo
    {
        public FlowSmartPartInfo()
            : this(FlowDisplayTypes.UserControl)
        {
        }

        public FlowSmartPartInfo(FlowDisplayTypes displayStyle)
            : this(displayStyle, SmartPartSize.NoResize)
        {
        }

        public FlowSmartPartInfo(FlowDisplayTypes displayStyle, int width)
            : this(displayStyle, (SmartPartSize)width)
        {
        }

        public FlowSmartPartInfo(FlowDisplayTypes displayStyle, SmartPartSize size)
        {
            DisplayStyle = displayStyle;
            OverrideSmartPartWidth = (int)size;
            Index = -1;
        }

        public FlowDisplayTypes DisplayStyle { get; set; }
        public int OverrideSmartPartWidth { get; set; }
        public int Index { get; set; }
        public bool IndependentExpand { get; set; }
        public Image Image { get; set; }
        public string ToolTipText { get; set; }
        public SpecialToolTipInfo SpecialToolTipInfo { get; set; }
    }
}
