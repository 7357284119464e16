/*
 * Declares an empty marker interface; implementing it adds no members to fulfil.
 */
namespace Pridenia.PBS.ProtocolModule
{
    public interface IServiceProtocolView
    {
    }
}
