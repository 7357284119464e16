/*
 * A smart-part view that shows one week profile. The profile goes into a binding source for the
 * inheritance link and into WeekProfileControl for the day grid. Save and cancel clicks go to the
 * presenter, and the presenter in turn sets which buttons are enabled. The presenter is injected
 * through the Presenter setter before OnLoad. From then on, form-dimension events resize the view
 * so it fits the shell form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule.Properties;


namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public class WeekProfileView : FunctionBoxTypeU, IWeekProfileView
    {
        #region Events
        #endregion
        #region Members

        private bool _isConfiguredForDataObjectType;

        private WeekProfileViewPresenter _presenter;
        #endregion

        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        public WeekProfileView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Init the view.
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs. BindResize comes
            // last: it subscribes to form dimensions and asks for the current size, so the first
            // resize happens after the controls are loaded.
            _presenter.OnViewReady();            
            base.OnLoad(e);
            _presenter.BindResize();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Bind the week profile to ui
        /// </summary>
        /// <param name="weekProfile">WeekProfile.</param>
        public void Bind(WeekProfile weekProfile, int currentDay)
        {
            bsWeekProfile.DataSource = weekProfile;
            weekProfileControl1.Bind(weekProfile, currentDay);
            // This runs on every bind, but the flag makes it take effect only once per view
            // instance. A later profile with another DataObjectType keeps the first tooltip and
            // height.
            ConfigureForDataObjectType(weekProfile.DataObjectType);}

private void ConfigureForDataObjectType(DataObjectType dataObjectType)
{
if (_isConfiguredForDataObjectType)
{
return;
}
// CentralContractPartner gets one tooltip text; every other type gets the other one.
base.ToolTipText = dataObjectType == DataObjectType.CentralContractPartner ?
Resources.ChangeWZPInfoBoxText : Resources.ChangeCentralWZPInfoBoxText;
if (dataObjectType == DataObjectType.LocationObject)
{
// Because of the flag above, the extra 15 pixels for LocationObject are added once, not on every
// bind.
Height += 15;}
 _isConfiguredForDataObjectType = true;
}
/// <summary>
/// Enables/disables the GUI depending on the controllers busy state
/// and the enabled state of the control.
/// </summary>
public void EnableGui(bool isSaveable, bool isInheritanceActive, bool isOfflineMode)
{
ubAccept.Enabled = isSaveable;
ubCancel.Enabled = isSaveable;
// Offline mode disables the whole button panel, even when the profile is savable.
pnlButtons.Enabled = !isOfflineMode;

// The grid can be edited only when the view is online and inheritance is inactive.
weekProfileControl1.Editable = !isOfflineMode && !isInheritanceActive;
inheritanceLink1.LockViewForOfflineMode(isOfflineMode);
}

#endregion

#region private methods

/// <summary>
/// OnClick -Event from the Button 'Save'
/// </summary>
/// <param name="sender">Object</param>
/// <param name="e">EventArgs</param>
private void ubAccept_Click(object sender, EventArgs e)
{
weekProfileControl1.Compress();
_presenter.ClickSave();
}

/// <summary>
/// OnClick -Event from the Button 'Cancel'
/// </summary>
/// <param name="sender">Object</param>
/// <param name="e">EventArgs</param>
private void ubCancel_Click(object sender, EventArgs e)
{
// Time-slot focus is cleared before the presenter cancels the edit.
DeselectTimeSlot();
_presenter.ClickCancel();
}

private void control_Click(object sender, EventArgs e)
{
DeselectTimeSlot();
}

private void DeselectTimeSlot()
{
weekProfileControl1.ResetFocusOnTimeSlot();}

/// <summary>
/// Updates the time slot height adapted to the form height.
/// </summary>
public void OnFormResize(int height)
{
var updateBottomBarDelegate = new UpdateBottomBarDelegate(UpdateBottomBar);
if (this != null)
{
             // Updater is called via main thread.
Invoke(updateBottomBarDelegate,height);}
}

private delegate void UpdateBottomBarDelegate(int formheight);

private delegate void UpdateSlotSize();

/// <summary>
/// Updates the bottom bar height if form height is already adapted to the timetable content.
/// </summary>
/// <param name="height">Height of the form.</param>
private void UpdateBottomBar(int height)
{
// Example: form height 900 gives formheight 530. A 400-pixel control, 4-pixel splitter and
// 60-pixel bottom panel give contentheight 474, so Height becomes 474. At form height 800,
// formheight is 430, which is less than 474, so Height becomes 430.
int formheight = height - 370;
int contentheight = weekProfileControl1.Height + this.splitContainerWeekProfile.SplitterWidth + splitContainerWeekProfile.Panel2.Height + 10;

if (formheight < contentheight)
{
// Height is set only when it differs, which avoids needless layout passes.
if (Height != formheight)
{
Height = formheight;
}
}
else
{
if (Height != contentheight)
{
Height = contentheight;}
}
}

/// <summary>
/// Dispose resources.
/// </summary>
/// <param name="disposing">Indicates whether managed resources should be released.</param>
protected override void Dispose(bool disposing)
{
if (disposing)
{
if (_presenter != null)
{
// Disposing the presenter removes its event subscriptions and disposes the bound week profile.
_presenter.Dispose();
}

if (components != null)
{
components.Dispose();
}
}

base.Dispose(disposing);
}
#endregion

#region Designer generated code

/// <summary>
/// Required designer variable.
/// </summary>
private System.ComponentModel.IContainer components = null;

private WeekProfileControl weekProfileControl1;
private Controls.InheritanceLink inheritanceLink1;
private System.Windows.Forms.BindingSource bsWeekProfile;
private Infragistics.Win.IGPanel panelWeekProfile;
private System.Windows.Forms.SplitContainer splitContainerWeekProfile;

/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
  this.components = new System.ComponentModel.Container();
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekProfileView));
  this.bsWeekProfile = new System.Windows.Forms.BindingSource(this.components);
  this.weekProfileControl1 = new Pridenia.PBS.LocationModule.WeekProfileControl();
  this.panelWeekProfile = new Infragistics.Win.IGPanel();
  this.splitContainerWeekProfile = new System.Windows.Forms.SplitContainer();
  this.inheritanceLink1 = new Pridenia.PBS.LocationModule.Controls.InheritanceLink();
  this.pnlButtons.ClientArea.SuspendLayout();
  this.pnlButtons.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.bsWeekProfile)).BeginInit();
  this.SuspendLayout();
  // 
  // ubCancel
  // 
  this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
  // 
  // ubAccept
  // 
  this.ubAccept.Click += new System.EventHandler(this.ubAccept_Click);
  // 
  // pnlButtons
  // 
  resources.ApplyResources(this.pnlButtons, "pnlButtons");
  this.pnlButtons.ClickClient += new System.EventHandler(this.control_Click);
  this.pnlButtons.Click += new System.EventHandler(this.control_Click);
  // 
  // bsWeekProfile
  // 
  this.bsWeekProfile.DataSource = typeof(WeekProfile);
  // 
  // weekProfileControl1
  // 
  resources.ApplyResources(this.weekProfileControl1, "weekProfileControl1");
  this.weekProfileControl1.Name = "weekProfileControl1";
  this.weekProfileControl1.Location = new Point(0,0);
  // 
  // inheritanceLink1
  // 
  this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("DataObjectType", this.bsWeekProfile, "DataObjectType", true));
  this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("InheritanceActive", this.bsWeekProfile, "InheritActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
  this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentComponentId", this.bsWeekProfile, "ParentComponentId", true));
  this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentDataObjectType", this.bsWeekProfile, "ParentDataObjectType", true));
  resources.ApplyResources(this.inheritanceLink1, "inheritanceLink1");
  this.inheritanceLink1.Name = "inheritanceLink1";
  this.inheritanceLink1.ControlClicked += new System.EventHandler(this.control_Click);
  // 
  // pnlButtons
  // 
  this.pnlButtons.Location = new Point(0, 0);
  this.pnlButtons.Height = 30;
  this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)|System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right)));
  // 
  // panelWeekProfile
  // 
  this.panelWeekProfile.Location = new Point(0, 0);
  this.panelWeekProfile.Size = new Size(350,500);
  this.panelWeekProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)|System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right)));
  this.panelWeekProfile.AutoScroll = true;
  this.panelWeekProfile.AutoSize = false;
  this.panelWeekProfile.Dock = System.Windows.Forms.DockStyle.Fill;
  // 
  // splitContainerWeekProfile
  // 
  this.splitContainerWeekProfile.Orientation = System.Windows.Forms.Orientation.Horizontal;
  this.splitContainerWeekProfile.Location = new Point(0, 40);
  this.splitContainerWeekProfile.Height = 250;
  this.splitContainerWeekProfile.SplitterDistance = 190;
  this.splitContainerWeekProfile.IsSplitterFixed = true;
  this.splitContainerWeekProfile.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
  this.splitContainerWeekProfile.Panel1.AutoScroll = true;
  this.splitContainerWeekProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)|System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right)));
  // 
  // WeekProfileView
  // 
  resources.ApplyResources(this, "$this");
  this.Height = 260;
  // The split container takes the view's width once the view's own size is applied.
  this.splitContainerWeekProfile.Width = this.Width;
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.panelWeekProfile.Controls.Add(this.weekProfileControl1);
  this.Controls.Add(this.inheritanceLink1);
  this.splitContainerWeekProfile.Panel1.Controls.Add(panelWeekProfile);
  this.splitContainerWeekProfile.Panel2.Controls.Add(this.pnlButtons);
  this.Controls.Add(this.splitContainerWeekProfile);
  this.Name = "WeekProfileView";
  this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
  this.Click += new System.EventHandler(this.control_Click);
  this.pnlButtons.ClientArea.ResumeLayout(false);
  this.pnlButtons.ResumeLayout(false);
  ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.bsWeekProfile)).EndInit();
  this.ResumeLayout(false);
}

#endregion

#region Presenter

/// <summary>
/// Get the WeekProfileViewPresenter
/// </summary>
[CreateNew]
public WeekProfileViewPresenter Presenter
{
  set
  {
    this._presenter = value;
    // Setting the presenter's View here links presenter and view in both directions, and OnLoad
    // depends on this link.
    this._presenter.View = this;
}
}
#endregion
}



}
