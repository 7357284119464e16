using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.WorkspaceInteraction;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> login status information view.
    /// </summary>
    public interface ILoginStatusInformationView : IBaseView
    {
        /// <summary>
        /// Shows the connected server or offline archive for the given connection kind.
        /// </summary>
        void Bind(Server serverItem, GSDArchiveInfo gsdArchiveInfoItem, ConnectedToServer connected);
    }
}
