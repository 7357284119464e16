/*
 * Content of one control's special tool tip: title, body text, image, help code and extra rows.
 * Derived flags tell SpecialToolTip and SpecialToolTipForm whether a tool tip appears and which
 * sections are measured and drawn. Each flag is computed from the current values on every read, so
 * changes take effect at the next showing.
 */
namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;

    public class SpecialToolTipInfo
    {
        /// <summary>
        /// NotifyParentProperty lets the designer refresh the parent SpecialToolTip property when
        /// this value changes; each default value matches what Reset sets.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Localizable(true)]
        public string ToolTipTitle { get; set; }

        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Localizable(true)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))] 
        public string ToolTipText { get; set; }

        [NotifyParentProperty(true)]
        [DefaultValue(null)]
        public Bitmap ToolTipImage { get; set; }

        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Localizable(true)]
        public string HelpCode { get; set; }

        /// <summary>
        /// Created once and only cleared by Reset, never replaced, so references to the list stay
        /// valid; hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        public List<AdditionalInfo> AdditionalInfos { get; private set; }


        /// <summary>
        /// Only a title or a text makes the tool tip appear; the other sections alone do not.
        /// </summary>
        internal bool IsToolTipShown
        {
            get
            {
                return IsToolTipTitleShown || IsToolTipTextShown;
            }
        }

        internal bool IsToolTipTitleShown
        {
            get
            {
                return IsStringNotNullAndSet(ToolTipTitle);
            }
        }

        internal bool IsToolTipTextShown
        {
            get
            {
                return IsStringNotNullAndSet(ToolTipText);
            }
        }

        internal bool IsToolTipImageShown
        {
            get
            {
                return ToolTipImage != null;
            }
        }

        /// <summary>
        /// The separator is drawn only above a help row or visible extra rows.
        /// </summary>
        internal bool IsLineShown
        {
            get
            {
                return IsHelpShown || IsAdditionalInfoShown;
            }
        }

        /// <summary>
        /// Calls each row's callback on every read, stopping at the first that is shown.
        /// </summary>
        internal bool IsAdditionalInfoShown
        {
            get
            {
                foreach (AdditionalInfo info in AdditionalInfos)
                {
                    if (info.IsShown)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        internal bool IsHelpShown
        {
            get
            {
                return IsStringNotNullAndSet(HelpCode);
            }
        }


        public SpecialToolTipInfo()
        {
            AdditionalInfos = new List<AdditionalInfo>();
            // Reset runs after the list is created because it clears that list.
            Reset();
        }
        

        /// <summary>
        /// Checks whether the string is not null and contains
        /// more than white space.
        /// </summary>
        /// 
        /// <param name="str">the string to check</param>
        private bool IsStringNotNullAndSet(string str)
        {
            if (str == null)
            {
                return false;
            }
            // A whitespace-only string such as "  " trims to length 0 and counts as not set.
            return str.Trim().Length > 0;
        }

        /// <summary>
        /// Resets all status parameters to not active (string empty, picture is null).
        /// Now tool tip is not shown.
        /// </summary>
        internal void Reset()
        {
            ToolTipTitle = string.Empty;
            ToolTipText = string.Empty;
            ToolTipImage = null;
            HelpCode = string.Empty;
            AdditionalInfos.Clear();
        }

        /// <summary>
        /// Summary text for the collapsed property: "(active)" when a title or text is set.
        /// </summary>
        public override string ToString()
        {
            return IsToolTipShown ? "(active)" : "(not active)";
        }
    }
}
