/*
 * Base for translators that map one business type to one service type and back. Subclasses supply
 * the two conversion methods, and Translate picks one by the requested target type.
 */
using System;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Library.EntityTranslators
{
	public abstract class EntityMapperTranslator<TBusinessEntity, TServiceEntity> : BaseTranslator
	{
		protected abstract TServiceEntity BusinessToService(IEntityTranslatorService service, TBusinessEntity value);

		protected abstract TBusinessEntity ServiceToBusiness(IEntityTranslatorService service, TServiceEntity value);

		#region BaseTranslator Members

		public override bool CanTranslate(Type targetType, Type sourceType)
		{
			return (targetType == typeof(TBusinessEntity) && sourceType == typeof(TServiceEntity)) ||
				   (targetType == typeof(TServiceEntity) && sourceType == typeof(TBusinessEntity));
		}

		public override object Translate(IEntityTranslatorService service, Type targetType, object source)
		{
			// TBusinessEntity is checked first, so if both type arguments are the same type,
			// ServiceToBusiness is always used; a source of the wrong type fails in the cast.
			if (targetType == typeof(TBusinessEntity))
			{
				return ServiceToBusiness(service, (TServiceEntity)source);
			}
			if (targetType == typeof(TServiceEntity))
			{
				return BusinessToService(service, (TBusinessEntity)source);
			}
			throw new EntityTranslatorException();
		}

		#endregion

	}
}
