/*
 * Keeps a set of registered entity translators. Offers the same CanTranslate and Translate calls
 * as a single translator, but without the service argument.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IEntityTranslatorService
    {
        bool CanTranslate(System.Type targetType, System.Type sourceType);
        bool CanTranslate<TTarget, TSource>();

        object Translate(System.Type targetType, object source);
        TTarget Translate<TTarget>(object source);

        void RegisterEntityTranslator(IEntityTranslator translator);
        void RemoveEntityTranslator(IEntityTranslator translator);

    }
}
