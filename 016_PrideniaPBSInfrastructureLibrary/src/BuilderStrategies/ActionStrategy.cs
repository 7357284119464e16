/*
 * Registers public methods marked with ActionAttribute in the work item's action catalog as
 * objects are built, and removes them again on teardown. BuildUp and TearDown each resolve a
 * WorkItem and fetch IActionCatalogService from its services. Each then passes every public method
 * to a helper that reads the method's attributes. Both finish by calling the base strategy.
 */
using System;
using Microsoft.Practices.ObjectBuilder;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Library.Properties;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.Infrastructure.Library.BuilderStrategies
{
	/// <summary>
	/// This strategy registers the class methods annotated with the <see cref="ActionAttribute"/>
	/// on the <see cref="IActionCatalogService"/>.
	/// </summary>
	public class ActionStrategy : BuilderStrategy
	{
		public override object BuildUp(IBuilderContext context, Type typeToBuild, object existing, string idToBuild)
		{
			// The built object is its own WorkItem when it is one; otherwise the WorkItem is
			// looked up from the builder's locator.
			WorkItem workItem = (WorkItem)GetWorkItem(context, existing);
			if (workItem != null)
			{
				IActionCatalogService svc = workItem.Services.Get<IActionCatalogService>();
				if (svc != null)
				{
					// GetMethods without binding flags returns public methods only, inherited ones
					// included, so non-public methods are never registered.
					MethodInfo[] methodInfos = existing.GetType().GetMethods();

					foreach (MethodInfo info in methodInfos)
					{
						RegisterActionImplementation(context, svc, existing, idToBuild, info);
					}
				}
			}
			// Registration happens before the rest of the chain runs; without a work item or
			// catalog service, the object is built with no actions.
			return base.BuildUp(context, typeToBuild, existing, idToBuild);
		}

		public override object TearDown(IBuilderContext context, object item)
		{
			WorkItem workItem = (WorkItem)GetWorkItem(context, item);
			if (workItem != null)
			{
				IActionCatalogService svc = workItem.Services.Get<IActionCatalogService>();
				if (svc != null)
				{
					MethodInfo[] methodInfos = item.GetType().GetMethods();

					foreach (MethodInfo info in methodInfos)
					{
						// Removal passes only the action name to the catalog, not the object or
						// the method.
						RemoveActionImplementation(context, svc, item, info);
					}
				}
			}

			return base.TearDown(context, item);
		}

		private void RemoveActionImplementation(IBuilderContext context, IActionCatalogService catalog, object existing, MethodInfo methodInfo)
		{
			ActionAttribute[] actionAttributes = (ActionAttribute[])methodInfo.GetCustomAttributes(typeof(ActionAttribute), true);
			foreach (ActionAttribute actionAttribute in actionAttributes)
			{
				catalog.RemoveActionImplementation(actionAttribute.ActionName);
				base.TraceTearDown(context, existing, Resources.ActionStrategyActionImplementationRemoved, actionAttribute.ActionName, methodInfo.Name, existing.GetType().Name);
			}
		}

		private void RegisterActionImplementation(IBuilderContext context, IActionCatalogService catalog, object existing, string idToBuild, MethodInfo methodInfo)
		{
			// Inherited attributes count too, since inherit is true.
			ActionAttribute[] actionAttributes = (ActionAttribute[])methodInfo.GetCustomAttributes(typeof(ActionAttribute), true);
			foreach (ActionAttribute actionAttribute in actionAttributes)
			{
				// The method must match ActionDelegate's signature, or CreateDelegate throws; the
				// delegate is bound to this instance. A method carrying several ActionAttribute
				// entries is registered once under each name.
				ActionDelegate actionDelegate = (ActionDelegate)Delegate.CreateDelegate(typeof(ActionDelegate), existing, methodInfo);
				catalog.RegisterActionImplementation(actionAttribute.ActionName, actionDelegate);
				base.TraceBuildUp(context, existing.GetType(), idToBuild, Resources.ActionStrategyActionImplementation, actionAttribute.ActionName, methodInfo.Name, existing.GetType().Name);
			}
		}

		private WorkItem GetWorkItem(IBuilderContext context, object item)
		{
			if (item is WorkItem)
				return item as WorkItem;

			return context.Locator.Get<WorkItem>(new DependencyResolutionLocatorKey(typeof(WorkItem), null));
		}
	}
}
