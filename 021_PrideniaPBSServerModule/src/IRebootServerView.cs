/*
 * View contract whose only own member is Lock.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    public interface IRebootServerView : IFunctionBox, IBaseView
    {
        void Lock();
    }
}
