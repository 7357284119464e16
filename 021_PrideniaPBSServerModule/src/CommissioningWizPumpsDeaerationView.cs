/*
 * Shows pump deaeration for the wizard. Bind swaps the binding source's data source, so the
 * progress bar's Value follows the item's Progress. The start and cancel buttons forward to the
 * presenter. In turn, the presenter sets which parts are visible, which buttons are enabled, and
 * the remaining minutes.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.Windows.Forms;

namespace Pridenia.PBS.ServerModule
{
  [SmartPart]
  public partial class CommissioningWizPumpsDeaerationView : BaseView, ICommissioningWizPumpsDeaerationView
  {
    CommissioningWizPumpsDeaerationViewPresenter _presenter;

    public CommissioningWizPumpsDeaerationView()
    {
      InitializeComponent();
    }

    protected override void OnLoad( EventArgs e )
    {
      _presenter.OnViewReady();
      base.OnLoad( e );
    }

    public void Bind( AllPumpDeaeration item )
    {
      this.allPumpDeaerationBindingSource.DataSource = item;
    }

    public void UpdateRemainingTime( TimeSpan remainingTime )
    {
      // The cast drops the seconds, so 2 minutes 59 seconds shows as "2".
      infoValueLabel1.ValueText = ((int)remainingTime.TotalMinutes).ToString();
    }

    public void UpdateUI( bool showProgress, bool showRemainingTime, bool showSuccessfull, bool showCancelbutton )
    {
      this.upbProgress.Visible = showProgress;
      this.infoValueLabel1.Visible = showRemainingTime;
      this.ulDeaerationSuccessfull.Visible = showSuccessfull;
      this.ubCancelDeaeration.Visible = showCancelbutton;
    }

    /// <summary>
    /// Sets each button on its own. The one-argument overload below switches the whole view
    /// instead, which disables every child whatever its own Enabled value.
    /// </summary>
    public void EnableUI( bool startActive, bool cancelActive )
    {
      this.ubStartDeaeration.Enabled = startActive;
      this.ubCancelDeaeration.Enabled = cancelActive;
    }

    private void ubStartDeaeration_Click(object sender, EventArgs e)
    {
      _presenter.Start();
    }

    private void ubCancelDeaeration_Click(object sender, EventArgs e)
    {
      _presenter.Cancel();
    }



    public void EnableUI(bool enable)
    {
      this.Enabled = enable;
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

    /// <summary>
    /// Injected by the builder, which creates a new presenter; the setter also hands this view to
    /// it before OnLoad needs it.
    /// </summary>
    [CreateNew]
    public CommissioningWizPumpsDeaerationViewPresenter Presenter
    {
      set
      {
        _presenter = value;
        _presenter.View = this;
      }
    }
  }
}
