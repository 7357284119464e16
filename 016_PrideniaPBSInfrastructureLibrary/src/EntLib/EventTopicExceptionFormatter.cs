using System;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using System.IO;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.Infrastructure.Library.EntLib
{
	/// <summary>
	/// This class takes the exception and transforms it to text. 
	/// If the exception is of type EventTopicException then all nested exceptions will
	/// be included in the string representation.
	/// </summary>
	public class EventTopicExceptionFormatter : TextExceptionFormatter
	{
		public EventTopicExceptionFormatter(TextWriter writer, Exception exception)
			: base(writer, exception)
		{
		}

		/// <summary>
		/// Writes only the exceptions collected in an EventTopicException, each as a top-level
		/// exception without an outer one. Any other exception type is written by the base formatter.
		/// </summary>
		protected override void WriteException(Exception exceptionToFormat, Exception outerException)
		{
			EventTopicException eventTopicException = exceptionToFormat as EventTopicException;

			if (eventTopicException != null)
			{
				foreach (Exception exception in eventTopicException.Exceptions)
				{
					base.WriteException(exception, null);
				}
			}
			else
			{
				base.WriteException(exceptionToFormat, outerException);
			}
		}
	}
}
