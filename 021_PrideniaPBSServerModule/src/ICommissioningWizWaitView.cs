/*
 * Adds no members to IBaseView; it only names the view type.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    public interface ICommissioningWizWaitView : IBaseView
    {
    }
}
