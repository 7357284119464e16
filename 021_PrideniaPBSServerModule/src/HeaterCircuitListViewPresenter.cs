/*
 * Loads every heater circuit once the view is ready and pushes the list into it. OnViewReady runs
 * base setup, then HeaterCircuits.Get, Bind and finally View.AfterBindToList. A binding failure is
 * logged rather than thrown, so AfterBindToList still runs. The presenter holds the list and
 * disposes it with itself.
 */
namespace Pridenia.PBS.ServerModule
{
  using System;
  using Pridenia.PBS.CommonModule;
  using Pridenia.PBS.Core.BusinessObjects;
  using Pridenia.PBS.Core.Contract;
  using Pridenia.PBS.ServerModule.Properties;
  using Infrastructure.Interface;
  using Infrastructure.Library;
  using Microsoft.Practices.ObjectBuilder;

  /// <summary>
  /// Presenter for the heaterCircuit list view.
  /// </summary>
  public class HeaterCircuitListViewPresenter : BaseListViewPresenter<IHeaterCircuitListView>
  {
   
   
    #region Fields

       
        private HeaterCircuits _heaterCircuitsList;
 

    #endregion

    #region Properties

    public HeaterCircuits HeaterCircuitList
    {
      get
      {
        return this._heaterCircuitsList;
      }

      set
      {
        this._heaterCircuitsList = value;
      }
    }

    #endregion

    #region Methods
   
    public override void OnViewReady()
    {
      base.OnViewReady();

      HeaterCircuitList = HeaterCircuits.Get();
      Bind();
      View.AfterBindToList();
    }

    private void Bind()
    {
      try
      {
        View.Bind(HeaterCircuitList);
      }
      catch (Exception ex)
      {
        // The exception is swallowed after logging, so OnViewReady carries on with a view that may
        // be unbound.
        Logging.LogError(LoggingStrings.HeaterCircuitModuleDatabindingFailed, ex, typeof(HeaterCircuitListViewPresenter));
      }
    }


    protected override bool ShouldThisListBeSelected(DataObjectType type)
    {
      // Only HeaterController selects this list; every other type returns false.
      return type == DataObjectType.HeaterController;
    }

    protected override void Dispose(bool disposing)
    {
      // The list is disposed whatever the disposing flag says, and setting it to null makes a
      // repeated Dispose skip this step.
      if (HeaterCircuitList != null)
      {
           HeaterCircuitList.Dispose();
           HeaterCircuitList = null;
      }

      base.Dispose(disposing);

    }
    #endregion
  }
}
