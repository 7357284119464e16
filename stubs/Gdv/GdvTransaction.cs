// Stand-in for the Gdv library's transactions (GdvTransaction, Interface.IGdvTransactionHandler):
// parameters and triggers collected on the client and committed to the controller in one step; the
// controller writes all parameters first, then the triggers, and only then reports the new values.
using System;
using System.Collections.Generic;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;

namespace Pridenia.Gdv.Interface
{
  public interface IGdvTransactionHandler
  {
    void CommitTransaction(IList<DataWrite> parameters, IList<DataWrite> triggers);
  }
}

namespace Pridenia.Gdv
{
  public class GdvTransaction
  {
    private readonly IGdvTransactionHandler _handler;
    private readonly List<DataWrite> _parameters = new List<DataWrite>(), _triggers = new List<DataWrite>();
    private bool _closed;

    public GdvTransaction(IGdvTransactionHandler handler) { _handler = handler; }

    public void AddParameter(DataWrite write) { Open(); _parameters.Add(write ?? throw new ArgumentNullException(nameof(write))); }

    public void AddTrigger(DataWrite write) { Open(); _triggers.Add(write ?? throw new ArgumentNullException(nameof(write))); }

    public void Commit()
    {
      Open();
      if (_handler == null) throw new InvalidOperationException("The API does not support transactions");
      _closed = true;
      _handler.CommitTransaction(_parameters, _triggers);
    }

    public void Rollback() { _closed = true; _parameters.Clear(); _triggers.Clear(); }

    private void Open()
    {
      if (_closed) throw new InvalidOperationException("The transaction is already committed or rolled back");
    }

    public override string ToString() => "Transaction (" + string.Join(", ", _parameters) + " | " + string.Join(", ", _triggers) + ")";
  }
}
