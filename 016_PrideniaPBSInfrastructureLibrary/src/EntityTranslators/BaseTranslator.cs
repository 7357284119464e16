using System;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Library.EntityTranslators
{
	/// <summary>
	/// This is a base class for the EntityTranslatorService.
	/// </summary>
	public abstract class BaseTranslator : IEntityTranslator
	{
		#region IEntityTranslator Members

		/// <summary>
		/// The generic helpers below only forward to this method and to Translate, so subclasses
		/// implement just these two.
		/// </summary>
		public abstract bool CanTranslate(Type targetType, Type sourceType);

		public abstract object Translate(IEntityTranslatorService service, Type targetType, object source);

		#endregion

		/// <summary>
		/// This method can be used if the types are known at compile time to check
		/// if the translator supports the translation.
		/// This method simplifies the use of the <see cref="BaseTranslator.CanTranslate(Type, Type)"/> method.
		/// </summary>
		public bool CanTranslate<TTarget, TSource>()
		{
			return CanTranslate(typeof(TTarget), typeof(TSource));
		}

		/// <summary>
		/// This method can be used if the types are known at compile time to simplify the
		/// use of the <see cref="BaseTranslator.Translate"/> method.
		/// </summary>
		public TTarget Translate<TTarget>(IEntityTranslatorService service, object source)
		{
			// The cast throws when the result is not a TTarget. A null result also throws when
			// TTarget is a value type.
			return (TTarget)Translate(service, typeof(TTarget), source);
		}
	}
}
