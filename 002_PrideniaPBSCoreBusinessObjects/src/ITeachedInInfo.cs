/*
 * Exposes a single flag telling whether the object is taught in.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public interface ITeachedInInfo
    {
        bool IsTeachedIn { get; }
    }
}
