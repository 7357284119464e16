/*
 * Loads and stores typed settings by key, optionally narrowed by module, context and scope. Each
 * Store reports success as a bool. The key and module come before context and scope in every
 * overload.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IConfigService
    {
        T Load<T>(string key);
        T Load<T>(string key, Context context);
        T Load<T>(string key, Context context, Scope scope);
        T Load<T>(string key, string module, Context context);
        T Load<T>(string key, string module, Context context, Scope scope);
        /// <summary>
        /// These Load overloads repeat the five above, each adding a trailing value of type T.
        /// </summary>
        T Load<T>(string key, T value);
        T Load<T>(string key, Context context, T value);
        T Load<T>(string key, Context context, Scope scope, T value);
        T Load<T>(string key, string module, Context context, T value);
        T Load<T>(string key, string module, Context context, Scope scope, T value);

        bool Store<T>(string key, T value);
        bool Store<T>(string key, Context context, T value);
        bool Store<T>(string key, Context context, Scope scope, T value);
        bool Store<T>(string key, string module, Context context, T value);
        bool Store<T>(string key, string module, Context context, Scope scope, T value);
    }
}
