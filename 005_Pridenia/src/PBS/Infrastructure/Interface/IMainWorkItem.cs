/*
 * Lets the main work item be shown, hidden and activated, with no workspace argument.
 */
namespace Pridenia.PBS.Infrastructure.Interface
{
    public interface IMainWorkItem
    {
        #region Methods
        void Show();
        void Hide();
        void Activate();
        #endregion
    }
}
