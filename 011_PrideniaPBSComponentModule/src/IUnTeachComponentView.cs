using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// View that removes a taught-in component from the server.
    /// </summary>
    public interface IUnTeachComponentView : IFunctionBox, IBaseView
    {
    }
}
