/*
 * Describes an action callback that takes the caller and target objects and returns nothing.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public delegate void ActionDelegate(object caller, object target);
}
