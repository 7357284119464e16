/*
 * Shows and edits one Absent business object: a binding source feeds its end date and time, the
 * room-settings flag and the heating and cooling temperatures into the controls, and an error
 * provider reads validation errors from the same source. The injected presenter is linked back
 * through the Presenter setter and told the view is ready on load. It then drives the view through
 * Bind and EnableGui, and the three buttons hand their clicks straight back to it. Disposing the
 * view also disposes the presenter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.LocationModule.Controls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Pridenia.PBS.LocationModule
{
  [SmartPart]
  public class AbsentView : FunctionBoxTypeA1, IAbsentView
  {
    /// <summary>
    /// False until the first Bind finishes; after that, Bind leaves the error provider's blink
    /// style untouched.
    /// </summary>
    private bool _isDataSourceEmpty;
    private AbsentViewPresenter _presenter;

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraLabel lblEnd;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEndDate;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEndTime;
    private Infragistics.Win.Misc.UltraLabel lblEndClock;
    private Infragistics.Win.Misc.UltraLabel lblTemp;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRoom;
    /// <summary>
    /// Single binding source for every bound control and for the error provider, so replacing its
    /// DataSource in Bind rebinds them all at once.
    /// </summary>
    private System.Windows.Forms.BindingSource bsrcAbsent;
    private System.Windows.Forms.ErrorProvider mainErrorProvider;
    private Infragistics.Win.Misc.UltraLabel ulbInfoText;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraPanel pnlOffline;
    private Pridenia.PBS.LocationModule.Controls.HeatingTempInput heatingTemp;
    private Pridenia.PBS.LocationModule.Controls.CoolingTempInput dayTempCooling;

    #region Konstruktoren

    public AbsentView()
    {
      InitializeComponent();
    }

    #endregion // Konstruktoren

    #region Events

    /// <summary>
    /// OnLoad
    /// </summary>
    /// <param name="e"></param>
    protected override void OnLoad(EventArgs e)
    {
      _presenter.OnViewReady();
      base.OnLoad(e);
    }
    #endregion Events

    #region IView-Implementation

    /// <summary>
    /// Bindet das anzuzeigende Business-Objekt.
    /// </summary>
    /// <param name="absentItem">Anzuzeigendes Business-Objekt.</param>
    public void Bind(Absent absentItem)
    {
      // Only on the first call, errors are kept from blinking while the new object is bound, then
      // switched to blink once binding is done.
      if (!_isDataSourceEmpty)
      {
        mainErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      }

      // Vor Binding der Werte müssen die Min- und Maxwerte bekanntgegeben werden.
      heatingTemp.MinValue = absentItem.MinTemp;
      heatingTemp.MaxValue = absentItem.MaxTemp;

      dayTempCooling.MinValue = absentItem.MinTempCooling;
      dayTempCooling.MaxValue = absentItem.MaxTempCooling;
      
      // Pushes the object's values into the bound controls; dtEndDate and dtEndTime both bind
      // AbsentEnd, one masked for the date and one for hh:mm.
      bsrcAbsent.DataSource = absentItem;

      
      if (!_isDataSourceEmpty)
      {
        mainErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        _isDataSourceEmpty = true;
      }

      chkRoom.Visible = absentItem.HasRoomSettings;
      
      dayTempCooling.Visible = absentItem.CoolingPossible;

      // An object with room settings gets the central title, otherwise the plain absent title.
      ulInfoText.Text = absentItem.HasRoomSettings ? Resources.CentralAbsentTitle : Resources.LocationModuleWIAbsentTitle;

    }

    public void EnableGui(bool isSaveable, bool isDirty, bool isActive)
    {
      ubCancel.Enabled = isDirty;
      // Reduces to saveable and (inactive or dirty): saveable, active and clean gives false;
      // saveable, active and dirty gives true, so an active function can be sent again only after
      // a change.
      ubActivateChange.Enabled = isSaveable && (!isActive || (isDirty && isActive));
      ubStop.Enabled = isActive;
      FunctionActive = isActive;
      SetActive(isActive);
    }

    private void btnActivate_Click(object sender, EventArgs e)
    {
      _presenter.ClickActivate();
    }

    private void btnStop_Click(object sender, EventArgs e)
    {
      _presenter.ClickDeactivate();
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      _presenter.ClickCancel();
    }

    public void SetToolTipText(DataObjectType dataObjectType)
    {
      // Room objects get the room infobox text; every other type gets the central text.
      ToolTipText = dataObjectType == DataObjectType.Room ? 
                  Resources.AbsentInfoboxText : Resources.CentralAbsentInfoboxText;
    }

    #endregion // IView-Implementation

    /// <summary>
    /// View-Presenter
    /// Do not remove or rename this property, it is used to 
    /// properly initialize the Presenter.
    /// </summary>
    [CreateNew]
    public AbsentViewPresenter Presenter
    {
      set
      {
        _presenter = value;
        // The presenter must be set before OnLoad runs, because OnLoad calls it without a null
        // check.
        _presenter.View = this;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (_presenter != null)
        {
          _presenter.Dispose();
        }
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsentView));
      this.lblEnd = new Infragistics.Win.Misc.UltraLabel();
      this.bsrcAbsent = new System.Windows.Forms.BindingSource(this.components);
      this.dtEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.dtEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.lblEndClock = new Infragistics.Win.Misc.UltraLabel();
      this.lblTemp = new Infragistics.Win.Misc.UltraLabel();
      this.chkRoom = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.mainErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.ulbInfoText = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
      this.dayTempCooling = new Pridenia.PBS.LocationModule.Controls.CoolingTempInput();
      this.heatingTemp = new Pridenia.PBS.LocationModule.Controls.HeatingTempInput();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsrcAbsent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtEndTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkRoom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).BeginInit();
      this.pnlOffline.ClientArea.SuspendLayout();
      this.pnlOffline.SuspendLayout();
      this.SuspendLayout();
      // 
      // ubActivateChange
      // 
      this.ubActivateChange.Click += new System.EventHandler(this.btnActivate_Click);
      // 
      // ubStop
      // 
      this.ubStop.Click += new System.EventHandler(this.btnStop_Click);
      // 
      // ubCancel
      // 
      this.ubCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // ulInfoText
      // 
      resources.ApplyResources(this.ulInfoText, "ulInfoText");
      // 
      // pnlButtons
      // 
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      // 
      // lblEnd
      // 
      resources.ApplyResources(this.lblEnd, "lblEnd");
      this.lblEnd.Name = "lblEnd";
      // 
      // bsrcAbsent
      // 
      this.bsrcAbsent.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.Absent);
      // 
      // dtEndDate
      // 
      this.dtEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcAbsent, "AbsentEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.dtEndDate, "dtEndDate");
      this.dtEndDate.MaskInput = "{date}";
      this.dtEndDate.Name = "dtEndDate";
      this.dtEndDate.PromptChar = ' ';
      this.dtEndDate.SpinWrap = true;
      this.dtEndDate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
      // 
      // dtEndTime
      // 
      this.dtEndTime.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
      this.dtEndTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcAbsent, "AbsentEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.dtEndTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
      resources.ApplyResources(this.dtEndTime, "dtEndTime");
      this.dtEndTime.MaskInput = "{LOC}hh:mm";
      this.dtEndTime.Name = "dtEndTime";
      this.dtEndTime.PromptChar = ' ';
      this.dtEndTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.dtEndTime.SpinWrap = true;
      this.dtEndTime.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
      // 
      // lblEndClock
      // 
      resources.ApplyResources(this.lblEndClock, "lblEndClock");
      this.lblEndClock.Name = "lblEndClock";
      // 
      // lblTemp
      // 
      resources.ApplyResources(this.lblTemp, "lblTemp");
      this.lblTemp.Name = "lblTemp";
      // 
      // chkRoom
      // 
      this.chkRoom.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.bsrcAbsent, "AbsentWithRoomSettings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.chkRoom, "chkRoom");
      this.chkRoom.Name = "chkRoom";
      // 
      // mainErrorProvider
      // 
      this.mainErrorProvider.ContainerControl = this;
      this.mainErrorProvider.DataSource = this.bsrcAbsent;
      // 
      // ulbInfoText
      // 
      resources.ApplyResources(this.ulbInfoText, "ulbInfoText");
      this.ulbInfoText.Name = "ulbInfoText";
      // 
      // ultraLabel1
      // 
      resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
      this.ultraLabel1.Name = "ultraLabel1";
      // 
      // pnlOffline
      // 
      resources.ApplyResources(this.pnlOffline, "pnlOffline");
      // 
      // pnlOffline.ClientArea
      // 
      this.pnlOffline.ClientArea.Controls.Add(this.dayTempCooling);
      this.pnlOffline.ClientArea.Controls.Add(this.heatingTemp);
      this.pnlOffline.Name = "pnlOffline";
      // 
      // dayTempCooling
      // 
      this.dayTempCooling.CanBeDisabled = true;
      this.dayTempCooling.CoolingTemp = 0F;
      this.dayTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("CoolingTemp", this.bsrcAbsent, "AbsentTempCooling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.dayTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("DefaultCoolingTemp", this.bsrcAbsent, "DefaultCoolingTemp", true));
      this.dayTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.bsrcAbsent, "AreCoolingSettingsEnabled", true));
      this.dayTempCooling.DefaultCoolingTemp = 0F;
      this.dayTempCooling.InputEnabled = true;
      resources.ApplyResources(this.dayTempCooling, "dayTempCooling");
      this.dayTempCooling.MaxValue = 100F;
      this.dayTempCooling.MinValue = 0F;
      this.dayTempCooling.Name = "dayTempCooling";
      // 
      // heatingTemp
      // 
      this.heatingTemp.DataBindings.Add(new System.Windows.Forms.Binding("HeatingTemp", this.bsrcAbsent, "AbsentTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.heatingTemp.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.bsrcAbsent, "AreSettingsEnabled", true));
      this.heatingTemp.HeatingTemp = 0F;
      this.heatingTemp.InputEnabled = true;
      resources.ApplyResources(this.heatingTemp, "heatingTemp");
      this.heatingTemp.MaxValue = 100F;
      this.heatingTemp.MinValue = -100F;
      this.heatingTemp.Name = "heatingTemp";
      // 
      // AbsentView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlOffline);
      this.Controls.Add(this.ulbInfoText);
      this.Controls.Add(this.lblEndClock);
      this.Controls.Add(this.chkRoom);
      this.Controls.Add(this.dtEndTime);
      this.Controls.Add(this.dtEndDate);
      this.Controls.Add(this.lblEnd);
      this.Controls.Add(this.ultraLabel1);
      this.Controls.Add(this.lblTemp);
      this.Name = "AbsentView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.lblTemp, 0);
      this.Controls.SetChildIndex(this.ultraLabel1, 0);
      this.Controls.SetChildIndex(this.lblEnd, 0);
      this.Controls.SetChildIndex(this.dtEndDate, 0);
      this.Controls.SetChildIndex(this.dtEndTime, 0);
      this.Controls.SetChildIndex(this.chkRoom, 0);
      this.Controls.SetChildIndex(this.lblEndClock, 0);
      this.Controls.SetChildIndex(this.ulbInfoText, 0);
      this.Controls.SetChildIndex(this.ulInfoText, 0);
      this.Controls.SetChildIndex(this.pnlOffline, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsrcAbsent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtEndTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkRoom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).EndInit();
      this.pnlOffline.ClientArea.ResumeLayout(false);
      this.pnlOffline.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
