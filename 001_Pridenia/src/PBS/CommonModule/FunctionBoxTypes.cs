using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Base of the function boxes: a view shown in an expandable group of a flow workspace, with a
    /// button strip at the bottom. The group header is italic while the box holds unsaved changes
    /// and bold while its function is active.
    /// </summary>
    public class FunctionBoxTypeBase : BaseView, IFunctionBox
    {
        protected UltraPanel pnlButtons;
        private readonly SpecialToolTipInfo _toolTipInfo = new SpecialToolTipInfo();
        private UltraExpandableGroupBox _groupBox;
        private bool _changed, _active;

        public FunctionBoxTypeBase()
        {
            pnlButtons = new UltraPanel { Name = "pnlButtons", Dock = DockStyle.Bottom, Height = 31 };
            pnlButtons.ClientArea.SizeChanged += (s, e) => LayoutButtons();
            Controls.Add(pnlButtons);
            Size = new Size(350, 100);
        }

        /// <summary>Adds a button to the strip; each one sits right of the one before.</summary>
        protected UltraButton AddButton(string name, string text)
        {
            var button = new UltraButton { Name = name, Text = text, Size = new Size(110, 23) };
            button.Location = new Point(3 + pnlButtons.ClientArea.Controls.Count * 114, 4);
            pnlButtons.ClientArea.Controls.Add(button);
            _buttons.Add(button);
            LayoutButtons();
            return button;
        }

        private readonly List<UltraButton> _buttons = new List<UltraButton>();

        /// <summary>
        /// Each button is 110 wide where the strip has room; in a narrow box the strip's width is
        /// shared out by the lengths of the buttons' texts, so all of them show.
        /// </summary>
        private void LayoutButtons()
        {
            int room = pnlButtons.ClientArea.Width - 3 - 4 * _buttons.Count;
            if (_buttons.Count == 0 || room < _buttons.Count) return;
            int[] need = _buttons.Select(b => TextRenderer.MeasureText(b.Text, b.Font).Width + 12).ToArray();
            for (int i = 0, x = 3; i < _buttons.Count; i++)
            {
                int width = room >= 110 * _buttons.Count ? 110 : room * need[i] / need.Sum();
                _buttons[i].Bounds = new Rectangle(x, 4, width, 23);
                x += width + 4;
            }
        }

        /// <summary>Adds the info text label docked at the top.</summary>
        protected UltraLabel AddInfoText()
        {
            var label = new UltraLabel { Name = "ulInfoText", Dock = DockStyle.Top, Height = 40 };
            Controls.Add(label);
            return label;
        }

        [Browsable(false)]
        public SpecialToolTipInfo SpecialToolTipInfo => _toolTipInfo;

        /// <summary>The description shown in the box's tooltip.</summary>
        [Browsable(false)]
        public string ToolTipText
        {
            get { return _toolTipInfo.ToolTipText; }
            set { _toolTipInfo.ToolTipText = value; }
        }

        public void SetGroupBox(UltraExpandableGroupBox expBox)
        {
            _groupBox = expBox;
            UpdateHeader();
        }

        public void SetChanged(bool changed)
        {
            _changed = changed;
            UpdateHeader();
        }

        /// <summary>Marks the box's function as running (bold header).</summary>
        protected void SetActive(bool active)
        {
            _active = active;
            UpdateHeader();
        }

        /// <summary>Opens or closes the group box the box is shown in.</summary>
        public void SetExpanded(bool expanded)
        {
            if (_groupBox != null)
                _groupBox.Expanded = expanded;
        }

        private void UpdateHeader()
        {
            if (_groupBox == null)
                return;
            _groupBox.HeaderAppearance.FontData.Italic = _changed ? DefaultableBoolean.True : DefaultableBoolean.False;
            _groupBox.HeaderAppearance.FontData.Bold = _active ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        /// <summary>Offline there is no server to send to, so the buttons are locked.</summary>
        public virtual void LockViewForOfflineMode(bool offlineMode)
        {
            pnlButtons.Enabled = !offlineMode;
        }

        public void AddAdditionalOfflineInfo(ShowDelegate showDelegate)
        {
            _toolTipInfo.AdditionalInfos.Add(new AdditionalInfo(Resources.FunctionBoxOfflineInfo, showDelegate));
        }

        public void AddAdditionalSdCardInfo(ShowDelegate showDelegate)
        {
            _toolTipInfo.AdditionalInfos.Add(Helpers.AdditionalInfoTooltipHelper.CreateAdditionalInfoForSDCard(showDelegate));
        }

        public void RemoveAdditionalInfos()
        {
            _toolTipInfo.AdditionalInfos.Clear();
        }
    }

    /// <summary>Function box whose derived view adds its own buttons to pnlButtons.</summary>
    public class FunctionBoxTypeN : FunctionBoxTypeBase
    {
    }

    /// <summary>Function box with an info text and Start / Stop.</summary>
    public class FunctionBoxTypeS1 : FunctionBoxTypeBase
    {
        protected UltraLabel ulInfoText;
        protected UltraButton ubStart;
        protected UltraButton ubStop;

        public FunctionBoxTypeS1()
        {
            ulInfoText = AddInfoText();
            ubStart = AddButton("ubStart", Resources.FunctionBoxStart);
            ubStop = AddButton("ubStop", Resources.FunctionBoxStop);
        }
    }

    /// <summary>Function box with an info text and Start / Stop / Discard changes.</summary>
    public class FunctionBoxTypeS2 : FunctionBoxTypeS1
    {
        protected UltraButton ubCancel;

        public FunctionBoxTypeS2()
        {
            ubCancel = AddButton("ubCancel", Resources.FunctionBoxCancel);
        }
    }

    /// <summary>Function box with an info text and Activate-or-change / Stop / Discard changes.</summary>
    public class FunctionBoxTypeA1 : FunctionBoxTypeBase
    {
        protected UltraLabel ulInfoText;
        protected UltraButton ubActivateChange;
        protected UltraButton ubStop;
        protected UltraButton ubCancel;

        public FunctionBoxTypeA1()
        {
            ulInfoText = AddInfoText();
            ubActivateChange = AddButton("ubActivateChange", Resources.FunctionBoxActivateChange);
            ubStop = AddButton("ubStop", Resources.FunctionBoxStop);
            ubCancel = AddButton("ubCancel", Resources.FunctionBoxCancel);
        }

        /// <summary>True while the function the box controls is switched on.</summary>
        [Browsable(false)]
        public bool FunctionActive { get; set; }
    }

    /// <summary>Function box with an info text and Activate / Stop.</summary>
    public class FunctionBoxTypeA2 : FunctionBoxTypeBase
    {
        protected UltraLabel ulInfoText;
        protected UltraButton ubActivate;
        protected UltraButton ubStop;

        public FunctionBoxTypeA2()
        {
            ulInfoText = AddInfoText();
            ubActivate = AddButton("ubActivate", Resources.FunctionBoxActivate);
            ubStop = AddButton("ubStop", Resources.FunctionBoxStop);
        }
    }
}
