/*
 * Converts objects from a source type to a target type. Translate receives the owning translator
 * service as well as the source object.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IEntityTranslator
    {
        bool CanTranslate(System.Type targetType, System.Type sourceType);
        bool CanTranslate<TTarget, TSource>();

        object Translate(IEntityTranslatorService service, System.Type targetType, object source);
        TTarget Translate<TTarget>(IEntityTranslatorService service, object source);
    }
}
