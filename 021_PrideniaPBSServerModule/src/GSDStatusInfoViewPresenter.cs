using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public class GSDStatusInfoViewPresenter : BasePresenter<IGSDStatusInfoView>
  {
    #region Dependent Services

    #endregion

    #region Private dependent services

    #endregion

    #region properties

    #region GsdItem

    private GSD _gsdItem;

    [State("State://GSDItem")]
    public GSD GsdItem
    {
      get
      {
        return _gsdItem;
      }
      // Moving the PropertyChanged handler from the old item to the new one means only the current
      // item triggers rebinding.
      set
      {
        if (_gsdItem != null)
        {
          _gsdItem.PropertyChanged -= GsdItem_PropertyChanged;
        }

        _gsdItem = value;
        if (_gsdItem != null)
        {
          _gsdItem.PropertyChanged += GsdItem_PropertyChanged;
        }
      }
    }
    #endregion

    #endregion

    #region overridden methods

    protected override void OnViewSet()
    {
      base.OnViewSet();

      // Changes to the state entry after the view is set rebind the view.
      WorkItem.State.StateChanged += State_StateChanged;
    }

    /// <summary>
    /// Binds once the view has loaded, covering an item injected before the view existed.
    /// </summary>
    public override void OnViewReady()
    {
      base.OnViewReady();
      Bind();
    }

    #endregion

    #region event handler
    public void OnCloseView()
    {
      CloseView();
    }

    #region State handlers

    private void State_StateChanged(object sender, StateChangedEventArgs e)
    {
      if (e.Key == "State://GSDItem")
      {
        GsdItem = (GSD)e.NewValue;
        Bind();
        
      }
    }

    #endregion

    #region data binding handler
    /// <summary>
    /// Any property change rebinds the whole view, so the status labels are recomputed from
    /// SdCardExists and SdCardReadOnly each time.
    /// </summary>
    private void GsdItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      Bind();
    }
    #endregion
    #endregion

    #region helper methods

    private void Bind()
    {
      if (View != null && GsdItem != null)
      {
        View.Bind(GsdItem);
      }
    }

  
    #endregion

    /// <summary>
    /// The presenter treats the item as its own to dispose, and it stops listening to work item
    /// state before base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (_gsdItem != null)
      {
        _gsdItem.PropertyChanged -= GsdItem_PropertyChanged;
        _gsdItem.Dispose();
        _gsdItem = null;
      }
      if (WorkItem != null)
      {
        WorkItem.State.StateChanged -= State_StateChanged;
      }
      base.Dispose(disposing);
    }
  }
}
