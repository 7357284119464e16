/*
 * Read-only contract that binds an ILocationInfo to show Ibn status; it has no function box
 * members.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface ILocationIbnStatusInfoView : IBaseView
    {
        void Bind(ILocationInfo objectInfoItem);
    }
}
