/*
 * Result of IProtocolService.Init: the protocol either already existed or was newly created.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public enum ProtocolInit
    {
        Exists,
        New
    }
}
