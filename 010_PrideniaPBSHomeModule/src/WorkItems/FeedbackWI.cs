/*
 * Main work item for the feedback screen. When it starts it creates a content view, an error view
 * and a progress view and shows each in its own named workspace. Show reloads system state and
 * object information into the work item's state, then shows the content view again. Hide removes
 * the view only when the workspace holds it.
 */
namespace Pridenia.PBS.HomeModule.WorkItems
{
    using System;

    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

    using Microsoft.Practices.CompositeUI.Commands;

    using Infragistics.Win.UltraWinToolbars;

    using HomeModuleProps = global::Pridenia.PBS.HomeModule.Properties;

    public class FeedbackWI : BaseWorkItem, IMainWorkItem
    {
        private FeedbackContentWorkspaceView _feedbackWorkspaceView;
        private FeedbackErrorView _feedbackErrorView;
        private FeedbackProgressView _feedbackProgressView;

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            this._feedbackWorkspaceView = SmartPartHelper<FeedbackContentWorkspaceView>.GetOrCreateSmartPart(this, "SmartPart://FeedbackContentWorkspaceView");
            this.Workspaces["WorkspaceNames://FeedbackWorkspace"].Show(this._feedbackWorkspaceView);

            this._feedbackErrorView = SmartPartHelper<FeedbackErrorView>.GetOrCreateSmartPart(this, "SmartPartName://FeedbackErrorView");
            this.Workspaces["WorkspaceNames://FeedbackLeftWorkspace"].Show(this._feedbackErrorView);

            this._feedbackProgressView = SmartPartHelper<FeedbackProgressView>.GetOrCreateSmartPart(this, "SmartPartName://FeedbackProgressView");
            this.Workspaces["WorkspaceNames://FeedbackMiddleWorkspace"].Show(this._feedbackProgressView);
        }

        public void Show()
        {
            // Data is reloaded on every Show, so the views find current SystemState and ObjectInfo
            // entries in State.
            this.LoadData();

            if (this._feedbackWorkspaceView != null)
            {
                this.Workspaces["WorkspaceNames://FeedbackWorkspace"].Show(this._feedbackWorkspaceView);
            }
        }

        public void Hide()
        {
            // The Contains check skips hiding when the view was never shown in this workspace or
            // has already been removed from it.
            if (this._feedbackWorkspaceView != null && this.Workspaces["WorkspaceNames://FeedbackWorkspace"].SmartParts.Contains(this._feedbackWorkspaceView))
            {
                this.Workspaces["WorkspaceNames://FeedbackWorkspace"].Hide(this._feedbackWorkspaceView);
            }
        }

        private void LoadData()
        {
            try
            {
                this.AssignObjectToState("State://SystemState", SystemState.Get());
                this.AssignObjectToState("State://ObjectInfo", ObjectInfo.Get());
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so Show still displays the view; if
                // SystemState.Get fails, ObjectInfo is not reloaded either.
                this.Logging.LogError(HomeModuleProps.LoggingStrings.FeedbackWILoadDataError, ex, typeof(FeedbackWI));
            }
        }
    }
}
