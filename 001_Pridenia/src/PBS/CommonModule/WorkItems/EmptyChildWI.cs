/*
 * Stands in as a detail work item when no type-specific one exists, showing, hiding or activating
 * a single EmptyView in whichever workspace the caller passes.
 */
namespace Pridenia.PBS.CommonModule.WorkItems
{
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Pridenia.PBS.Infrastructure.Interface;

    public class EmptyChildWI : BaseWorkItem, IChildWorkItem
    {
        private EmptyView _emptyView;
        private string _objectKey;

        /// <summary>
        /// Receives the ObjectKey state entry like other child work items, but the code shown here
        /// never reads it.
        /// </summary>
        [State("StateName://ObjectKey")]
        public string ObjectKey
        {
            get
            {
                return this._objectKey;
            }

            set
            {
                this._objectKey = value;
            }
        }

        /// <summary>
        /// This property is write-only, and the value is dropped if it is set before OnRunStarted
        /// has created the view.
        /// </summary>
        public bool ShowTopPanel
        {
            set
            {
                if (_emptyView != null)
                {
                    _emptyView.ShowTopPanel = value;
                }
            }

        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            this.State["StateName://SettingKey"] = base.SettingKey;

            // Until this runs, _emptyView is null and Show, Hide and Activate do nothing.
            this._emptyView = SmartPartHelper<EmptyView>.GetOrCreateSmartPart(this, "SmartPartName://EmptyView");
        }

        public void Show(IWorkspace workSpace)
        {
            if (_emptyView != null)
            {
                workSpace.Show(_emptyView);
            }
        }

        public void Hide(IWorkspace workspace)
        {
            if (_emptyView != null)
            {
                workspace.Hide(_emptyView);
            }
        }

        public void Activate(IWorkspace workspace)
        {
            if (_emptyView != null)
            {
                workspace.Activate(_emptyView);
            }
        }
    }
}
