/*
 * View contract extending IBaseView with one Bind method that receives a WindowContacts object.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public interface IWindowContactStatusListView : IBaseView
    {
        void Bind(WindowContacts windowContacts);
    }
}
