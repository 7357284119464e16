/*
 * Adds no members of its own; it joins IFunctionBox and IBaseView into one type.
 */
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IComponentBlinkView : IFunctionBox, IBaseView
    {
    }
}
