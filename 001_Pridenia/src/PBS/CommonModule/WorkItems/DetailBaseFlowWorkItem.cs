/*
 * Abstract work item that arranges detail smart parts and child work items in a flow layout. Each
 * one is shown or hidden according to the current UI context and an optional condition.
 * OnRunStarted creates the layout and then lets the subclass create its details before registering
 * their contexts. Show reloads data when the object key changes, applies visibility and shows the
 * layout in the given workspace. OnSetContext re-applies visibility whenever the context changes.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.CommonModule.Constants;
using Pridenia.PBS.CommonModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.CommonModule.WorkItems
{
    public abstract class DetailBaseFlowWorkItem : BaseWorkItem, IChildWorkItem
    {
        /// <summary>
        /// Evaluated on every ShowItems pass. Returning false hides the item whatever the context.
        /// </summary>
        protected delegate bool ShowCondition();
        private DetailFlowLayoutView _detailFlowLayout;

        /// <summary>
        /// Maps each registered smart part or child work item to the contexts in which it is shown.
        /// An empty list means it is shown in every context.
        /// </summary>
        private Dictionary<object, List<UIContext>> _contextInfoDict = new Dictionary<object, List<UIContext>>();
        private Dictionary<object, ShowCondition> _conditionInfoDict = new Dictionary<object, ShowCondition>();

        /// <summary>
        /// Last context received through SetContext, including Validating, and used by every later
        /// ShowItems call.
        /// </summary>
        private UIContext _currentContext;
        private string _objectKey;

        #region State
        [State(DetailBaseFlowWorkItemStates.ObjectKey)]
        public string ObjectKey
        {
            get
            {
                return _objectKey;
            }
            set
            {
                _objectKey = value;
            }
        }
        #endregion State

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            using (new WaitCursor())
            {
                // Reuses an existing DetailFlowLayoutView registered under this name, or creates
                // one.
                _detailFlowLayout = SmartPartHelper<DetailFlowLayoutView>.GetOrCreateSmartPart(
                                                                                                this,
                                                                                                SmartPartNames.DetailFlowLayoutView);

                //Sets the width of the detail icons. All detail icons will have a equal width.
                SmartPartWidth = 250;

                // Details must exist before registration, because AddContextInformation skips null
                // smart parts.
                InitDetails();
                AddAllContextInformation();
            }
        }
        /// <summary>
        /// Returns -1 when there is no layout. The setter ignores values of zero or less and does
        /// nothing without a layout.
        /// </summary>
        protected int SmartPartWidth
        {
            get
            {
                if (_detailFlowLayout == null)
                    return -1;

                return _detailFlowLayout.SmartPartWidth;
            }
            set
            {
                if (_detailFlowLayout != null && value > 0)
                    _detailFlowLayout.SmartPartWidth = value;
            }
        }

        public void Show(IWorkspace workSpace)
        {
            // LoadData runs only when the key held in the work item's State differs from the
            // ObjectKey property. Otherwise the data already loaded is reused.
            if (ObjectKey != State[DetailBaseFlowWorkItemStates.ObjectKey].ToString())
            {
                using (new WaitCursor())
                {
                    LoadData();
                }
            }

            if (_detailFlowLayout != null)
            {
                ShowItems();
                workSpace.Show(_detailFlowLayout);
            }
        }

        public void Hide(IWorkspace workspace)
        {
            if (_detailFlowLayout != null)
            {
                workspace.Hide(_detailFlowLayout);
            }
        }

        public void Activate(IWorkspace workspace)
        {
            if (_detailFlowLayout != null)
            {
                workspace.Activate(_detailFlowLayout);
            }
        }
        protected void AddContextInformation(object smartPart, params UIContext[] contextList)
        {
            if (smartPart != null)
            {
                // Dictionary.Add throws on a duplicate key, so each smart part can be registered
                // only once.
                _contextInfoDict.Add(smartPart, new List<UIContext>(contextList));
            }
        }

        protected void AddContextInformation(object smartPart, ShowCondition condition, params UIContext[] contextList)
        {
            // The condition is stored only when both the smart part and the condition are given.
            // The contexts are registered either way.
            if (smartPart != null && condition != null)
            {
                _conditionInfoDict.Add(smartPart, condition);
            }

            AddContextInformation(smartPart,contextList);
        }

        protected abstract void InitDetails();

        protected abstract void AddAllContextInformation();
        protected abstract void LoadData();

        [EventSubscription(EventTopicNames.SetContext, ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> eventArgs)
        {
            // Stored before the Validating check, so a later ShowItems call from Show filters
            // against Validating.
            _currentContext = eventArgs.Data;

            if (_currentContext == UIContext.Validating)
                return;

            try
            {
                ShowItems();
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.CommonModuleErrorWhileChangeContext, ex);
            }
        }

        protected virtual void ShowItems()
        {
            // Without an object key, visibility is left unchanged.
            if (string.IsNullOrEmpty(ObjectKey))
                return;

            IWorkspace workSpace =
                Workspaces[CommonModule.Constants.SmartPartWorkspaceNames.DetailFlowLayoutWS]
                    as IWorkspace;

            ((FlowWorkspace)workSpace).SuspendLayout();

            // Layout is suspended so that all show and hide changes are applied in one pass.
            foreach (KeyValuePair<object, List<UIContext>> pair in _contextInfoDict)
            {
                IChildWorkItem childWorkItem = pair.Key as IChildWorkItem;

                bool activateItem = true;
                ShowCondition condition = null;
                _conditionInfoDict.TryGetValue(pair.Key, out condition);

                if (condition != null)
                {
                    activateItem = condition();
                } 


                // For example, an item registered for {A, B} whose condition is true is shown in
                // context A and hidden in context C. An item registered with no contexts is shown
                // whenever its condition passes.
                bool showExecutionItem = activateItem &&
                        ((pair.Value.Count == 0) || pair.Value.Contains(_currentContext));

                // Child work items show or hide their own layout through IChildWorkItem. Plain
                // smart parts are activated or hidden directly in the workspace.
                if (childWorkItem != null)
                {
                    ShowHideSubWorkItem(childWorkItem, showExecutionItem, workSpace);
                }
                else
                {
                    ShowHideView(pair.Key, showExecutionItem, workSpace); 
                }
            }
            ((FlowWorkspace)workSpace).ResumeLayout();
        }

        private void ShowHideView(object smartPart, bool activateItem, IWorkspace workspace)
        {
            if (activateItem)
            {
                workspace.Activate(smartPart);
            }
            else
            {
                workspace.Hide(smartPart);
            }
        }
        private void ShowHideSubWorkItem(IChildWorkItem smartPart, bool activateItem, IWorkspace workspace)
        {
            if (activateItem)
            {
                smartPart.Activate(workspace);
            }
            else
            {
                smartPart.Hide(workspace);
            }
        }

        public void Highlight(bool isHighlighted)
        {
            // Requires OnRunStarted to have created the layout.
            _detailFlowLayout.Highlight(isHighlighted);
        }

    }
}
