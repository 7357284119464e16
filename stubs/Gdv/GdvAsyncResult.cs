// Part of the Gdv stand-in: IAsyncResult of the Begin/End calls, completed by the controller's worker.
using System;
using System.Threading;

namespace Pridenia.Gdv
{
  internal class GdvAsyncResult : IAsyncResult
  {
    private readonly AsyncCallback _callback;
    private readonly ManualResetEvent _done = new ManualResetEvent(false);
    private object _result;
    private Exception _error;

    internal GdvAsyncResult(AsyncCallback callback, object state) { _callback = callback; AsyncState = state; }

    public object AsyncState { get; }
    public WaitHandle AsyncWaitHandle => _done;
    public bool CompletedSynchronously => false;
    public bool IsCompleted { get; private set; }

    internal void Complete(object result, Exception error)
    {
      _result = result;
      _error = error;
      IsCompleted = true;
      _done.Set();
      _callback?.Invoke(this);
    }

    internal static T End<T>(IAsyncResult asyncResult)
    {
      var r = asyncResult as GdvAsyncResult ?? throw new ArgumentException("Not a result of this API", nameof(asyncResult));
      r._done.WaitOne();
      if (r._error != null) throw r._error;
      return (T)r._result;
    }
  }
}
