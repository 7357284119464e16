/*
 * A status panel that shows an ObjectInfo's counts, outdoor temperature, description and error
 * text through a binding source, and fills in the set-temperature line and teach details by hand.
 * The injected presenter is handed this view, runs its ready logic on load and is disposed with
 * the view. The error panel and teach information show only in the service context, which UpdateUI
 * sets and Bind reuses.
 */
namespace Pridenia.PBS.LocationModule
{
  using System;
  using System.Windows.Forms;

  using Microsoft.Practices.CompositeUI.SmartParts;
  using Microsoft.Practices.ObjectBuilder;

  using Pridenia.PBS.CommonModule;
  using Pridenia.PBS.Core.BusinessObjects;
  using Pridenia.PBS.Core.Contract;
  using Pridenia.PBS.LocationModule.Properties;

  [SmartPart]
  public partial class ObjectStatusInformationView : StatusInfoBase, IObjectStatusInformationView
  {
    /// <summary>
    /// Last service flag from UpdateUI; Bind reads it so a rebind keeps the error panel's
    /// visibility consistent.
    /// </summary>
    private bool showServiceItems;
    private ObjectStatusInformationViewPresenter _presenter;

    [CreateNew]
    public ObjectStatusInformationViewPresenter Presenter
    {
      set
      {
        _presenter = value;
        _presenter.View = this;
      }
    }

    public bool AlwaysHideErrors { get; set; }

    public ObjectStatusInformationView()
    {
      this.InitializeComponent();
    }

    protected override void OnLoad(EventArgs e)
    {
      // The presenter runs before base.OnLoad, so data is bound before the Load event is raised.
      this._presenter.OnViewReady();
      base.OnLoad(e);
    }

    public void Bind(ObjectInfo objectInfo)
    {
      bindingSourceObjectInfo.DataSource = objectInfo;
      // The set-temperature text stays empty in service heating mode or when the set temperature
      // is not valid.
      if (objectInfo.HeatingMode != HeatingModes.Service && objectInfo.IsSetTemperatureValid)
      {
        this.zentralStates1.SetTemperature = string.Format(Resources.SetTemperatureToFormat, objectInfo.SetTemperature, objectInfo.NextScheduleTimeFormatted);
      }
      else
      {
        this.zentralStates1.SetTemperature = string.Empty;
      }
      this.zentralStates1.UpdateHeatingMode(objectInfo.HeatingMode);

      this.teachInformation1.UpdateTeachInformation(objectInfo);

      // The error panel shows only in the service view and only when the info has error text,
      // unless AlwaysHideErrors is set.
      this.errorTextPanel1.Visible = showServiceItems && objectInfo.ErrorTextAvailable && !AlwaysHideErrors;
    }

    public void UpdateUI(bool showServiceItems, bool hasError)
    {
      this.showServiceItems = showServiceItems;
      this.errorTextPanel1.Visible = showServiceItems && hasError && !AlwaysHideErrors;
      teachInformation1.Visible = showServiceItems;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this._presenter != null)
        {
          this._presenter.Dispose();
        }
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
  }
}
