using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Interfaceview for ServerIO Test.
    /// </summary>
    public interface IServerInOutTestView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// Binds the specified server IO item.
        /// </summary>
        /// <param name="serverIoItem">The ServerIO item.</param>
        void Bind(ServerIO serverIoItem);

        /// <summary>
        /// Enables the UI.
        /// </summary>
        /// <param name="isSaveable">if set to <c>true</c> [is saveable].</param>
        /// <param name="isActivateable">if set to <c>true</c> [is activateable].</param>
        /// <param name="isTestActive">if set to <c>true</c> [is test active].</param>
        /// <param name="isBool">if set to <c>true</c> [is bool].</param>
        /// <param name="isFloat">if set to <c>true</c> [is float].</param>
        /// <param name="isGlobalTestRunning">if set to <c>true</c> [is global test running].</param>
        void EnableUI(bool isSaveable, bool isActivateable, bool isTestActive, bool isBool, bool isFloat, bool isGlobalTestRunning);
    }
}
