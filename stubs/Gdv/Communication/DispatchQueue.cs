// Stand-in for the Gdv library's receive side (Communication): a worker thread that runs what the
// controller sends (value updates, events, completions) one after another, in order.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace Pridenia.Gdv.Communication
{
  public class DispatchQueue : IDisposable
  {
    private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();

    public DispatchQueue(string name) => new Thread(Work) { IsBackground = true, Name = name }.Start();

    public void Post(Action action)
    {
      try { _queue.Add(action); } catch (InvalidOperationException) { } // disposed: the connection is gone
    }

    private void Work()
    {
      foreach (Action a in _queue.GetConsumingEnumerable())
        try { a(); } catch (Exception ex) { Trace.WriteLine("Gdv handler failed: " + ex); }
    }

    public void Dispose() => _queue.CompleteAdding();
  }
}
