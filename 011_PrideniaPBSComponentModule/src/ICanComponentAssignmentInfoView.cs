/*
 * View contract whose only member sets a displayed info text.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    public interface ICanComponentAssignmentInfoView: IBaseView
    {
        void SetInfoText(string text);
    }
}
