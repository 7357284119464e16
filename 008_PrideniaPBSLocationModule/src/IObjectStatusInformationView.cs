/*
 * Read-only status contract for an ObjectInfo object.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IObjectStatusInformationView : IBaseView
    {
        /// <summary>
        /// The cooling flag and the operation mode text are passed along with the object.
        /// </summary>
        void Bind(ObjectInfo objectInfo, bool inCoolingMode, string currentOperationMode);
        /// <summary>
        /// Switches the service items and the error display.
        /// </summary>
        void UpdateUI(bool showServiceItems, bool hasError);
    }
}
