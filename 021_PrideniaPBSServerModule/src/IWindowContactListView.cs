/*
 * List view contract that combines IBaseListView with IBaseView; its only own member binds a
 * WindowContacts object.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    public interface IWindowContactListView : IBaseListView, IBaseView
    {
        void Bind(WindowContacts windowContacts);
    }
}
