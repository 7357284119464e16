/*
 * Contract for the view that edits a NameDescription object.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.LocationModule
{
    public interface INameDescriptionDetailView : IFunctionBox, IBaseView
    {
        void Bind(NameDescription nameDescriptionItem);
        /// <summary>
        /// Save and cancel are enabled through separate flags.
        /// </summary>
        void EnableUI(bool allowSave, bool allowCancelSave);
    }
}
