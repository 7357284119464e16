using System;
using System.Linq.Expressions;

namespace Pridenia.PBS.Infrastructure.Helpers
{
    /// <summary>
    /// Names a property of T from a lambda, for comparing with PropertyChanged names.
    /// </summary>
    public static class EInfoHelper<T>
    {
        public static string Name<TProperty>(Expression<Func<T, TProperty>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}
