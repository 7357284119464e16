/*
 * List view contract that binds an ObjectInfo through the shared list view base.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IObjectListView : IBaseListView, IBaseView
    {
        void Bind(ObjectInfo objectInfo);
    }
}
