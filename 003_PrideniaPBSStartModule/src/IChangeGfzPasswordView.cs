using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> change GFZ password view.
    /// </summary>
    public interface IChangeGfzPasswordView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// Binds the view to the password item.
        /// </summary>
        void Bind(ChangeGfzPassword changeGfzPwItem);

        /// <summary>
        /// Updates the buttons from the item's validity and dirty state.
        /// </summary>
        void UpdateUI(bool isValid, bool isDirty);
    }
}
