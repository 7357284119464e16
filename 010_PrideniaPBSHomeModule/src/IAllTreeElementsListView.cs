using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Implementers must satisfy IBaseListView and IBaseView as well as Bind and SetContext.
    /// </summary>
    public interface IAllTreeElementsListView : IBaseListView, IBaseView
    {
        /// <summary>
        /// Bind selected Branch / ListObjects to GridView
        /// </summary>
        /// <param name="treeElements"></param>
        void Bind(TreeElements treeElements);

        /// <summary>
        /// update language 
        /// </summary>
        /// <param name="context"></param>
        void SetContext(UIContext context); 
    }
}
