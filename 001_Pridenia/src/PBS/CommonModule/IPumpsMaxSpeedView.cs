/*
 * Function-box view for the pumps' max speed, bound to a ServerState item.
 */
namespace Pridenia.PBS.CommonModule
{
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Infrastructure.Interface;

    public interface IPumpsMaxSpeedView :IFunctionBox, IBaseView
    {
        void Bind(ServerState serverStateItem);
    }
}
