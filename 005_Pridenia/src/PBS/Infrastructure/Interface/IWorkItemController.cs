/*
 * Defines a controller started by a single Run call that takes no arguments and returns nothing.
 */
namespace Pridenia.PBS.Infrastructure.Interface
{
    public interface IWorkItemController
    {
        void Run();
    }
}
