// Stand-in for Enterprise Library Exception Handling (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling):
// ExceptionFormatter / TextExceptionFormatter writing an exception and its inner exceptions as text.
using System;
using System.IO;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
  public abstract class ExceptionFormatter
  {
    protected ExceptionFormatter(Exception exception)
    {
      Exception = exception ?? throw new ArgumentNullException(nameof(exception));
    }

    public Exception Exception { get; }

    public virtual void Format()
    {
      WriteDateTime(DateTime.UtcNow);
      WriteException(Exception, null);
    }

    /// <summary>
    /// Writes only the type, the message and the stack trace, then recurses into the inner
    /// exception. The Enterprise Library formatter also writes the source, the help link and the
    /// exception's other properties, which it finds by reflection.
    /// </summary>
    protected virtual void WriteException(Exception exceptionToFormat, Exception outerException)
    {
      WriteExceptionType(exceptionToFormat.GetType());
      WriteMessage(exceptionToFormat.Message);
      WriteStackTrace(exceptionToFormat.StackTrace);
      if (exceptionToFormat.InnerException != null) WriteException(exceptionToFormat.InnerException, exceptionToFormat);
    }

    protected abstract void WriteDateTime(DateTime utcNow);
    protected abstract void WriteExceptionType(Type exceptionType);
    protected abstract void WriteMessage(string message);
    protected abstract void WriteStackTrace(string stackTrace);
  }

  public class TextExceptionFormatter : ExceptionFormatter
  {
    public TextExceptionFormatter(TextWriter writer, Exception exception) : base(exception)
    {
      Writer = writer ?? throw new ArgumentNullException(nameof(writer));
    }

    public TextWriter Writer { get; }

    protected override void WriteException(Exception exceptionToFormat, Exception outerException)
    {
      if (outerException != null) Writer.WriteLine("Inner Exception");
      base.WriteException(exceptionToFormat, outerException);
    }

    protected override void WriteDateTime(DateTime utcNow) => Writer.WriteLine("Date and Time: " + utcNow.ToLocalTime().ToString("G"));
    protected override void WriteExceptionType(Type exceptionType) => Writer.WriteLine("Type : " + exceptionType.AssemblyQualifiedName);
    protected override void WriteMessage(string message) => Writer.WriteLine("Message : " + message);
    protected override void WriteStackTrace(string stackTrace) => Writer.WriteLine("Stack Trace : " + (stackTrace ?? "(none)"));
  }
}
