using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    /// <summary>
    /// Interface --> "function not available" view; it only shows a fixed text.
    /// </summary>
    public interface IFunctionNotAvailableView : IBaseView
    {
    }
}
