/*
 * Base view that lists window contact status, bound from a WindowContacts collection.
 */
namespace Pridenia.PBS.CommonModule
{
    using Infrastructure.Interface;
    using Core.BusinessObjects;

    public interface IWindowContactStatusListView : IBaseView
    {
        void Bind(WindowContacts windowContacts);
    }
}
