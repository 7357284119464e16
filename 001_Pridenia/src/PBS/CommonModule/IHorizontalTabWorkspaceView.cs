/*
 * Horizontal tab workspace view contract; adds nothing to IBaseView.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public interface IHorizontalTabWorkspaceView : IBaseView
    {
    }
}
