/*
 * Windows Forms detail panel for editing the name and description of an object, room group or
 * room. Both text editors bind through one BindingSource whose data source Bind replaces. An
 * ErrorProvider on that source shows validation errors. Accept and Cancel clicks are forwarded to
 * the injected presenter, which also decides which buttons are enabled.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Infragistics.Win;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;

#endregion


namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public class NameDescriptionDetailView : FunctionBoxTypeU, INameDescriptionDetailView
    {
        #region Private fields

        /// <summary>
        /// False until the first Bind and true afterwards; it limits the blink-style switch to the
        /// first bind.
        /// </summary>
        private bool _isDataSourceEmpty;
        private NameDescriptionDetailViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lbName;
        private Infragistics.Win.Misc.UltraLabel lbDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescriptionValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Value;
        private System.Windows.Forms.BindingSource nameDescriptionOwnerBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider;
        #endregion

        #region Construction

        public NameDescriptionDetailView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load logic runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region Binding

        public void Bind(NameDescription nameDescriptionItem)
        {
            // On the first call only, blinking is turned off while the data source is swapped,
            // then switched to BlinkIfDifferentError. Later calls leave the blink style as it is.
            if (!_isDataSourceEmpty)
            {
                errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            }

            nameDescriptionOwnerBindingSource.DataSource = nameDescriptionItem;

            if (!_isDataSourceEmpty)
            {
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                _isDataSourceEmpty = true;
            }

            // The tooltip text follows the item's kind. Object and RoomGroup each have their own
            // text, and any other type gets the room text.
            if (nameDescriptionItem.DataObjectType == DataObjectType.Object)
            {
                ToolTipText = Resources.NameDescriptionObjectInfoboxText;
            }
            else if (nameDescriptionItem.DataObjectType == DataObjectType.RoomGroup)
            {
                ToolTipText = Resources.NameDescriptionRoomgroupInfoboxText;                
            }
            else
            {
                ToolTipText = Resources.NameDescriptionRoomInfoboxText;                                
            }
        }

        #endregion

        #region Interface INameDescriptionDetailView

        public void EnableUI(bool allowSave, bool allowCancelSave)
        {
            // Accept follows whether the item can be saved; Cancel follows whether it has unsaved
            // changes.
            ubAccept.Enabled = allowSave;
            ubCancel.Enabled = allowCancelSave;
        }

        #endregion

        #region Events
        private void ubSave_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave();
        }
        private void ubCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns the presenter and disposes it together with the designer
                // components.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Binding mode OnPropertyChanged writes each edit straight into the item. That raises the
        /// PropertyChanged events the presenter listens to. Name is limited to 64 characters and
        /// the description to 254.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NameDescriptionDetailView));
            this.lbName = new Infragistics.Win.Misc.UltraLabel();
            this.lbDescription = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescriptionValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nameDescriptionOwnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Value = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescriptionValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameDescriptionOwnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ubAccept
            // 
            this.ubAccept.Click += new System.EventHandler(this.ubSave_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // lbName
            // 
            resources.ApplyResources(this.lbName, "lbName");
            this.lbName.Name = "lbName";
            // 
            // lbDescription
            // 
            resources.ApplyResources(this.lbDescription, "lbDescription");
            this.lbDescription.Name = "lbDescription";
            // 
            // uteDescriptionValue
            // 
            resources.ApplyResources(this.uteDescriptionValue, "uteDescriptionValue");
            this.uteDescriptionValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nameDescriptionOwnerBindingSource, "DescriptionCleaned", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uteDescriptionValue.MaxLength = 254;
            this.uteDescriptionValue.Name = "uteDescriptionValue";
            // 
            // nameDescriptionOwnerBindingSource
            // 
            this.nameDescriptionOwnerBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.NameDescription);
            // 
            // Value
            // 
            resources.ApplyResources(this.Value, "Value");
            this.Value.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nameDescriptionOwnerBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Value.MaxLength = 64;
            this.Value.Name = "Value";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.nameDescriptionOwnerBindingSource;
            // 
            // NameDescriptionDetailView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Value);
            this.Controls.Add(this.uteDescriptionValue);
            this.Controls.Add(this.lbDescription);
            this.Controls.Add(this.lbName);
            this.Name = "NameDescriptionDetailView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lbName, 0);
            this.Controls.SetChildIndex(this.lbDescription, 0);
            this.Controls.SetChildIndex(this.uteDescriptionValue, 0);
            this.Controls.SetChildIndex(this.Value, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescriptionValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameDescriptionOwnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Dependency Injection

        [CreateNew]
        public NameDescriptionDetailViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Injected by the object builder. The setter gives the presenter a reference back
                // to this view so it can drive it.
                _presenter.View = this;
            }
        }
        #endregion
    }
}
