using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Interface --> BreadCrumbs
    /// </summary>
    public interface IBreadcrumbsNavigationView : IBaseView
    {
        /// <summary>
        /// set breadcrumbs elements in breadcrumbs control
        /// </summary>
        /// <param name="itemList"></param>
        void UpdateBreadcrumbsNavigation(List<BreadcrumbItem> itemList);
    }
}
