using System;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
  [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
  public partial class EditDayNightEndView : CommonModule.FunctionBoxTypeU, IEditDayNightEndView
  {
    #region fields

    private bool _isDataSourceEmpty;
    private EditDayNightEndViewPresenter _presenter;

    #endregion

    #region Creation and cleanup

    /// <summary>
    /// Initializes a new instance of the <see cref="EditDayNightEndView"/> class.
    /// </summary>
    public EditDayNightEndView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Raises the <see cref="E:Load"/> event.
    /// </summary>
    /// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
    protected override void OnLoad(EventArgs e)
    {
        // _presenter must already be injected through the Presenter setter before Load, otherwise
        // this throws.
        _presenter.OnViewReady();

        base.OnLoad(e);
    }
    #endregion

    #region public functions

    /// <summary>
    /// Binds the specified day night end time.
    /// </summary>
    /// <param name="dayNightEndTime">The day night end time.</param>
    public void Bind(DayNightTime dayNightEndTime)
    {
      // For the first data source only, blinking is switched off during the rebind and then set to
      // blink when the error changes; later binds leave the blink style alone.
      if (!_isDataSourceEmpty)
      {
        errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      }

      dayNightTimeBindingSource.DataSource = dayNightEndTime;
      if (!_isDataSourceEmpty)
      {
        errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        // Despite its name, this flag is true once a data source has been bound.
        _isDataSourceEmpty = true;
      }
    }

    /// <summary>
    /// Enables the GUI.
    /// </summary>
    /// <param name="isSaveable">if set to <c>true</c> [can save].</param>
    /// <param name="isDirty">if set to <c>true</c> [is dirty].</param>
    public void EnableGui(bool isSaveable, bool isDirty)
    {
      ubAccept.Enabled = isSaveable;
      // Cancel is enabled only while there are unsaved changes to undo.
      ubCancel.Enabled = isDirty;
    }
    #endregion

    #region event handling methods

    /// <summary>
    /// Ubs the save_ click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void ubSave_Click(object sender, EventArgs e)
    {
      if (_presenter != null)
      {
        _presenter.ClickSave();
      }
    }

    /// <summary>
    /// Ubs the cancel_ click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void ubCancel_Click(object sender, EventArgs e)
    {
      if (_presenter != null)
      {
        _presenter.ClickCancel();
      }
    }

    /// <summary>
    /// Handles the LinkClicked event of the inheritLink control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="Pridenia.PBS.LocationModule.Controls.LinkClickedEventArgs"/> instance containing the event data.</param>
    private void inheritLink_LinkClicked(object sender, Controls.LinkClickedEventArgs e)
    {
      // Unlike the button handlers, this has no null check and needs the presenter to be set.
      _presenter.OnGoToLink(e.Key, e.DataObjectType);
    }
    #endregion

    /// <summary>
    /// Locks the view for offline mode.
    /// </summary>
    /// <param name="offlineMode">if set to <c>true</c> [offline mode].</param>
    public override void LockViewForOfflineMode(bool offlineMode)
    {
      base.LockViewForOfflineMode(offlineMode);
      inheritLink.LockViewForOfflineMode(offlineMode);
    }

    /// <summary>
    /// Gets the presenter.
    /// </summary>
    /// <value>The presenter.</value>
    [CreateNew] // tell CAB that this interface is resolved using a "new" call, not DI (dependency injection) - message bus
    public EditDayNightEndViewPresenter Presenter
    {
      set
      {
        _presenter = value;
        // Setting View on the presenter starts OnViewSet, which hooks into the work item state and
        // applies the offline lock.
        _presenter.View = this;
      }
    }
  }
}
