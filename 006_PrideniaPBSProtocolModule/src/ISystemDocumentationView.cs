/*
 * Declares a memberless interface, usable only to tag and type a view.
 */
namespace Pridenia.PBS.ProtocolModule
{
    public interface ISystemDocumentationView
    {
    }
}
