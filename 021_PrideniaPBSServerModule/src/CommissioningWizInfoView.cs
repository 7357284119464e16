/*
 * Holds one info control and pairs it with its presenter. The builder's new presenter arrives
 * through the Presenter setter, which gives it this view. OnLoad then calls the presenter's
 * OnViewReady, and Dispose disposes both the presenter and the components.
 */
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.Windows.Forms;

namespace Pridenia.PBS.ServerModule
{
  [SmartPart]
  public partial class CommissioningWizInfoView : UserControl, ICommissioningWizInfoView
  {
    CommissioningWizInfoViewPresenter _presenter;

    public CommissioningWizInfoView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Expects the presenter to be injected before the view loads.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      _presenter.OnViewReady();
      base.OnLoad( e );
    }

    protected override void Dispose( bool disposing )
    {
      if ( disposing )
      {
        if (_presenter != null)
          _presenter.Dispose();
        if ( components != null )
          components.Dispose();
      }
      base.Dispose( disposing );
    }

    [CreateNew]
    public CommissioningWizInfoViewPresenter Presenter
    {
      set
      {
        _presenter = value;
        _presenter.View = this;
      }
    }
  }
}
