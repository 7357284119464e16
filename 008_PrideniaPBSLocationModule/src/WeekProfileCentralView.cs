/*
 * Shows the central week profile inside a function box whose buttons, panel and info text are
 * inherited from FunctionBoxTypeA1. The presenter injected through Presenter is notified on load,
 * calls Bind with the profile and the day to show, and calls EnableGui to set button and edit
 * states. Button clicks go to the presenter as save, stop or cancel. Clicks on most surrounding
 * areas clear the time slot selection in the week profile control. The inheritance link gets its
 * values by data binding from bsWeekProfile, which Bind points at the current profile.
 */
namespace Pridenia.PBS.LocationModule
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Pridenia.PBS.Core.BusinessObjects;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Pridenia.PBS.CommonModule;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Microsoft.Practices.ObjectBuilder;

    [SmartPart]
    public class WeekProfileCentralView : FunctionBoxTypeA1, IWeekProfileCentralView
    {
        #region Fields

        /// <summary>
        /// Set by the first Bind, so the height adjustment for optional profiles is applied once
        /// and not again on every rebind.
        /// </summary>
        private bool _isConfiguredForDataObjectType = false;
        private WeekProfileCentralViewPresenter _presenter;

        private IContainer components;
        private WeekProfileControl weekProfileControl1;
        private Pridenia.PBS.LocationModule.Controls.InheritanceLink inheritanceLink1;
        private BindingSource bsWeekProfile;
        private Infragistics.Win.IGPanel panelWeekProfile;
        private SplitContainer splitContainerWeekProfile;

        #endregion

        public WeekProfileCentralView()
        {
            InitializeComponent();

            ulInfoText.Text = Pridenia.PBS.LocationModule.Properties.Resources.LocationModuleCentralScheduleName;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before the base method raises the Load event.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(WeekProfile weekProfile, int currentDay)
        {
            bsWeekProfile.DataSource = weekProfile;

            weekProfileControl1.Bind(weekProfile, currentDay);

            ConfigureForDataObjectType(weekProfile.DataObjectType);
        }

        private void ConfigureForDataObjectType(DataObjectType dataObjectType)
        {
            if (_isConfiguredForDataObjectType)
                return;

            // Only the Optional type gets 30 extra pixels; every other type leaves the height
            // unchanged.
            if (dataObjectType == DataObjectType.Optional)
            {
                // slightly resize view to prevent scrolling
                Height = Height + 30;
            }

            _isConfiguredForDataObjectType = true;
        }

        public void EnableGui(bool isValid, bool isDirty, bool isActive, bool isInheritanceActive, bool isOfflineMode)
        {
            // Activation needs a valid profile and is offered when the schedule is inactive or
            // when an active one has unsaved changes. For example, valid, active and not dirty
            // leaves it disabled, while valid and inactive enables it whether dirty or not.
            ubActivateChange.Enabled = isValid &&
                (!isActive || (isDirty && isActive));
            ubStop.Enabled = isValid && isActive;
            ubCancel.Enabled = isDirty;

            // function box active
            FunctionActive = isActive;
            SetActive(isActive);

            // actions
            pnlButtons.Enabled = !isOfflineMode;

            // content view readonly?
            weekProfileControl1.Editable = !isOfflineMode && !isInheritanceActive;

            inheritanceLink1.LockViewForOfflineMode(isOfflineMode);
        }

        #region Events

        private void ubActivateChange_Click(object sender, EventArgs e)
        {
            // Only activation compresses the control before saving; stop and cancel clear the slot
            // selection instead.
            weekProfileControl1.Compress();
            _presenter.ClickSave(true);
        }

        private void ubStop_Click(object sender, EventArgs e)
        {
            DeselectTimeSlot();
            _presenter.ClickSave(false);
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            DeselectTimeSlot();
            _presenter.ClickCancel();
        }

        private void control_Click(object sender, EventArgs e)
        {
            DeselectTimeSlot();
        }

        private void DeselectTimeSlot()
        {
            weekProfileControl1.ResetFocusOnTimeSlot();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes its presenter, which unhooks its own handlers and disposes the
                // bound profile.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// The upper split panel is fixed and holds the scrolling week profile, and the lower one
        /// holds the inherited buttons and info text. With a height of 560 and a splitter distance
        /// of 560 minus 75, the upper panel starts 485 pixels tall. InheritanceActive writes back
        /// on each property change, while the other inheritance link bindings use the default
        /// update mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekProfileCentralView));
            this.bsWeekProfile = new System.Windows.Forms.BindingSource(this.components);
            this.weekProfileControl1 = new Pridenia.PBS.LocationModule.WeekProfileControl();
            this.panelWeekProfile = new Infragistics.Win.IGPanel();
            splitContainerWeekProfile = new System.Windows.Forms.SplitContainer();
            this.inheritanceLink1 = new Pridenia.PBS.LocationModule.Controls.InheritanceLink();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWeekProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // ubActivateChange
            // 
            this.ubActivateChange.Click += new System.EventHandler(this.ubActivateChange_Click);
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.ubStop_Click);
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            this.ulInfoText.Click += new System.EventHandler(this.control_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.ClickClient += new System.EventHandler(this.control_Click);
            this.pnlButtons.Click += new System.EventHandler(this.control_Click);
            // 
            // bsWeekProfile
            // 
            this.bsWeekProfile.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.WeekProfile);
            // 
            // weekProfileControl1
            // 
            resources.ApplyResources(this.weekProfileControl1, "weekProfileControl1");
            this.weekProfileControl1.Name = "weekProfileControl1";
            this.weekProfileControl1.Location = new System.Drawing.Point(0, 0);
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
            this.pnlButtons.Location = new System.Drawing.Point(0, 40);
            this.pnlButtons.Height = 31;
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            // 
            // panelWeekProfile
            // 
            this.panelWeekProfile.Location = new System.Drawing.Point(0, 0);
            this.panelWeekProfile.Size = new System.Drawing.Size(350, 500);
            this.panelWeekProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			                | System.Windows.Forms.AnchorStyles.Left)
			                | System.Windows.Forms.AnchorStyles.Right));
            this.panelWeekProfile.AutoScroll = true;
            this.panelWeekProfile.AutoSize = true;
            this.panelWeekProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			
			// 
            // splitContainerWeekProfile
            // 
            splitContainerWeekProfile.Orientation = Orientation.Horizontal;
            splitContainerWeekProfile.Location = new System.Drawing.Point(0, 40);
            splitContainerWeekProfile.Width = 350;
            splitContainerWeekProfile.Height = 560;
            splitContainerWeekProfile.SplitterDistance = splitContainerWeekProfile.Height - 75;
            splitContainerWeekProfile.IsSplitterFixed = true;
            splitContainerWeekProfile.FixedPanel = FixedPanel.Panel1;
            splitContainerWeekProfile.Panel1.AutoScroll = true;
			splitContainerWeekProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			                | System.Windows.Forms.AnchorStyles.Left)
			                | System.Windows.Forms.AnchorStyles.Right));
            // 
            // WeekProfileCentralView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.panelWeekProfile.Controls.Add(this.weekProfileControl1);
            this.Controls.Add(this.inheritanceLink1);
            splitContainerWeekProfile.Panel1.Controls.Add(this.panelWeekProfile);
            splitContainerWeekProfile.Panel2.Controls.Add(this.pnlButtons);
            splitContainerWeekProfile.Panel2.Controls.Add(this.ulInfoText);
            this.Controls.Add(splitContainerWeekProfile);
            this.Name = "WeekProfileCentralView";
            this.inboxControlStyler1.SetStyleSettings(
                this,
                new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Click += new System.EventHandler(this.control_Click);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWeekProfile)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The container sets this when the view is built. The setter hands the view to the
        /// presenter, which lets OnLoad and the click handlers reach it.
        /// </summary>
        [CreateNew]
        public WeekProfileCentralViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }
}
