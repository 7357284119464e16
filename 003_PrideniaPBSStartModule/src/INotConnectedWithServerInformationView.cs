using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> "not connected with a server" information view; fixed content.
    /// </summary>
    public interface INotConnectedWithServerInformationView : IBaseView
    {
    }
}
