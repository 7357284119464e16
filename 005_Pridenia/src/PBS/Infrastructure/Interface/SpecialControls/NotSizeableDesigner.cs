namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    using System.Windows.Forms.Design;

    /// <summary>
    /// Designer that keeps the control's move behaviour but removes every resize handle, so the
    /// control cannot be resized on the design surface.
    /// </summary>
    internal class NotSizeableDesigner : ControlDesigner
    {
        /// <summary>
        /// Returns the combination of selection rules that are applied to a 
        /// component when it is selected.
        /// </summary>
        /// 
        /// <returns>
        /// A combination of the <see cref="T:System.Windows.Forms.Design.SelectionRules"/> 
        /// values that represents all the selection rules 
        /// currently in effect for the component.
        /// </returns>
        public override SelectionRules SelectionRules
        {
            get
            {
                // Clears only the four sizeable flags and leaves the other base rules, such as
                // Moveable and Visible, as they were.
                return base.SelectionRules & ~(SelectionRules.BottomSizeable | SelectionRules.TopSizeable | SelectionRules.RightSizeable | SelectionRules.LeftSizeable);
            }
        }
    }
}
