/*
 * A user control that shows three deck workspaces in a table layout, separated by two grey panels;
 * after InitializeComponent each workspace gets a fixed workspace name. The presenter is injected
 * through the write-only Presenter property, which links it back to this view. OnLoad then calls
 * its OnViewReady, and Dispose disposes it along with the designer components.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Infragistics.Win.Misc;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.EventBroker; 
namespace Pridenia.PBS.HomeModule
{
    [SmartPart]
    public partial class FeedbackContentWorkspaceView : UserControl, IFeedbackContentWorkspaceView
    {
        private FeedbackContentWorkspaceViewPresenter _presenter;
        public FeedbackContentWorkspaceView()
        {
            InitializeComponent();
            // These assignments overwrite the names InitializeComponent set, so they must come
            // after it.
            feedbackLeft.Name = "WorkspaceNames://FeedbackLeftWorkspace";
            feedbackMiddle.Name = "WorkspaceNames://FeedbackMiddleWorkspace";
            feedbackRight.Name = "WorkspaceNames://FeedbackRightWorkspace";
        }

        /// <summary>
        /// CreateNew has ObjectBuilder inject a new presenter. The setter has to run before OnLoad,
        /// which uses _presenter without a null check.
        /// </summary>
        [CreateNew]
        public FeedbackContentWorkspaceViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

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
    }
}
