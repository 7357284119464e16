using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.Misc;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Function box showing a room unit's temperature compensation offset.
    /// </summary>
    [SmartPart]
    public class RUITempCompensationOffsetView : FunctionBoxTypeN, IRUITempCompensationOffsetView
    {
        private readonly UltraLabel ulOffset = new UltraLabel { Name = "ulOffset", Dock = DockStyle.Top, Height = 23 };
        private readonly UltraButton ubSave, ubCancel;

        public RUITempCompensationOffsetView()
        {
            Controls.Add(ulOffset);
            ubSave = AddButton("ubSave", "Save");
            ubCancel = AddButton("ubCancel", "Cancel");
        }

        public void Bind(TempCompensationOffset item)
        {
            ulOffset.DataBindings.Clear();
            if (item != null)
                ulOffset.DataBindings.Add("Text", item, "Offset");
        }

        public void EnableSave(bool state) { ubSave.Enabled = state; }

        public void EnableCancel(bool state) { ubCancel.Enabled = state; }
    }
}
