/*
 * Base view that shows the server IO status bound from ServerIOs.
 */
namespace Pridenia.PBS.CommonModule
{
    using Infrastructure.Interface;
    using Core.BusinessObjects;

    public interface IServerIoStatusView : IBaseView
    {
        void Bind(ServerIOs serverIo);
    }
}
