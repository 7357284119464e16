// Part of the Gdv stand-in: IAsyncResult of the Begin/End calls, completed by the controller's worker;
// the transfer and reconnect results add the events the library raises while they run. Completion
// calls the AsyncCallback first, then raises the completed event.
using System;
using System.Threading;
using Pridenia.Gdv.FileTransfer;
using Pridenia.Gdv.Reconnecting;

namespace Pridenia.Gdv
{
  public class GdvAsyncResult : IAsyncResult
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
      OnCompleted(error);
    }

    private protected virtual void OnCompleted(Exception error) { }

    internal static T End<T>(IAsyncResult asyncResult)
    {
      var r = asyncResult as GdvAsyncResult ?? throw new ArgumentException("Not a result of this API", nameof(asyncResult));
      r._done.WaitOne();
      if (r._error != null) throw r._error;
      return (T)r._result;
    }
  }

  public class DownloadFileAsyncResult : GdvAsyncResult
  {
    internal DownloadFileAsyncResult(AsyncCallback callback, object state) : base(callback, state) { }
    public event EventHandler<FileTransferProgressEventArgs> DownloadProgress;
    public event EventHandler<FileTransferCompletedEventArgs> DownloadCompleted;
    internal void Progress(long total, long done) => DownloadProgress?.Invoke(this, new FileTransferProgressEventArgs(total, done));
    private protected override void OnCompleted(Exception error) => DownloadCompleted?.Invoke(this, new FileTransferCompletedEventArgs(error));
  }

  public class UploadFileAsyncResult : GdvAsyncResult
  {
    internal UploadFileAsyncResult(AsyncCallback callback, object state) : base(callback, state) { }
    public event EventHandler<FileTransferProgressEventArgs> UploadProgress;
    public event EventHandler<FileTransferCompletedEventArgs> UploadCompleted;
    internal void Progress(long total, long done) => UploadProgress?.Invoke(this, new FileTransferProgressEventArgs(total, done));
    private protected override void OnCompleted(Exception error) => UploadCompleted?.Invoke(this, new FileTransferCompletedEventArgs(error));
  }

  public class DownloadDumpAsyncResult : GdvAsyncResult
  {
    internal DownloadDumpAsyncResult(AsyncCallback callback, object state) : base(callback, state) { }
    public event EventHandler<DownloadDumpProgressEventArgs> DownloadProgress;
    public event EventHandler<FileTransferCompletedEventArgs> DownloadCompleted;
    internal void Progress(int step, int steps) => DownloadProgress?.Invoke(this, new DownloadDumpProgressEventArgs(step, steps));
    private protected override void OnCompleted(Exception error) => DownloadCompleted?.Invoke(this, new FileTransferCompletedEventArgs(error));
  }

  public class ReconnectingAsyncResult : GdvAsyncResult
  {
    internal ReconnectingAsyncResult(AsyncCallback callback, object state) : base(callback, state) { }
    public ReconnectingState State { get; private set; }
    public event EventHandler StateChanged;
    // Raised each time the API tries to log in to the restarted controller again.
    public event EventHandler Reconnecting;
    public event EventHandler<ReconnectingCompletedEventArgs> ReconnectingCompleted;
    internal void SetState(ReconnectingState state) { State = state; StateChanged?.Invoke(this, EventArgs.Empty); }
    internal void Attempt() => Reconnecting?.Invoke(this, EventArgs.Empty);
    private protected override void OnCompleted(Exception error) => ReconnectingCompleted?.Invoke(this, new ReconnectingCompletedEventArgs(error));
  }
}
