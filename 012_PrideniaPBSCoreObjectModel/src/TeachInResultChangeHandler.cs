/*
 * Callback passing a TeachInResults value; IObjectModelController.TeachInResultChanged uses it.
 */
using Pridenia.PBS.Core.Contract;
namespace Pridenia.PBS.Core.ObjectModel
{
    public delegate void TeachInResultChangeHandler(TeachInResults TeachInResult);
}
