namespace Pridenia.PBS.CommonModule.WorkItems
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Practices.CompositeUI.WinForms;
    using Infragistics.Win.UltraWinTabControl;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Pridenia.PBS.CommonModule.Properties;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Interface.AppUtils;

    /// <summary>
    /// Base for detail work items that show one object in tabs whose visibility depends on the UI
    /// context. Derived classes create tabs in InitDetails, register views in AddAllShowConditions
    /// and load the object in LoadData.
    /// </summary>
    public abstract class DetailBaseTabWorkItem : BaseWorkItem, IChildWorkItem
    {
        #region Fields

        /// <summary>
        /// Keyed by tab; AddTabWorkspace uses Add, so each tab can be added only once per instance.
        /// </summary>
        private readonly Dictionary<TabWorkspace, IWorkspace> _tabWorkspaces = new Dictionary<TabWorkspace, IWorkspace>();

        /// <summary>
        /// Holds the view hosting each tab; ShowItems walks this dictionary to find the UltraTab
        /// for each entry.
        /// </summary>
        private readonly Dictionary<TabWorkspace, DetailFlowTabLayoutView> _tabPagesDict = new Dictionary<TabWorkspace, DetailFlowTabLayoutView>();

        /// <summary>
        /// Contains the showing condition for every view that is placed in a tab
        /// </summary>
        private readonly Dictionary<object, ShowCondition> _viewShowConditionDict = new Dictionary<object, ShowCondition>(); 
        
        /// <summary>
        /// Contains the tab where the view is placed in
        /// </summary>
        private readonly Dictionary<object, TabWorkspace> _viewTabWorkspaceDict = new Dictionary<object, TabWorkspace>();

        private TabLayoutWorkspaceView _tabLayoutView;
        /// <summary>
        /// Defaults to the enum's first value until the first SetContext event arrives.
        /// </summary>
        private UIContext _currentContext;
        private string _objectKey;

        /// <summary>
        /// Contains all tabs for every context that are shown in the view.
        /// </summary>
        private static readonly Dictionary<UIContext, List<TabWorkspace>> _showTabDict = new Dictionary<UIContext, List<TabWorkspace>>();

        /// <summary>
        /// Contains the currently selected tab for every context. If there is no selectedTab for a context
        /// the first tab will be activated.
        /// </summary>
        private static readonly Dictionary<UIContext, TabWorkspace> _selectedTabDict = new Dictionary<UIContext, TabWorkspace>();

        /// <summary>
        /// Suppresses the handling of ActiveTabWorkspaceChanged while the tabs are
        /// activated after a context change.
        /// </summary>
        private bool _dontHandleActiveTabChanged;

        /// <summary>
        /// Keeps dirty objects per state name and object key, so unsaved edits survive switching to
        /// another item and back.
        /// </summary>
        private Dictionary<ChangedObjectKey, ICslaBase> _changedObjectsCache = new Dictionary<ChangedObjectKey, ICslaBase>();

        #endregion

        #region Public Members

        /// <summary>
        /// Injected from the work item state; Show compares it with the state value to decide
        /// whether LoadData must run.
        /// </summary>
        [State("StateName://ObjectKey")]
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

        protected Dictionary<TabWorkspace, IWorkspace> TabWorkspaces
        {
            get
            {
                return _tabWorkspaces;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes static members of the <see cref="DetailBaseTabWorkItem"/> class.
        /// </summary>
        static DetailBaseTabWorkItem()
        {
            // Static and shared by every instance: a context missing here shows nothing, because
            // ShowItems returns early for it.
            var showTabHeat = new List<TabWorkspace>();
            showTabHeat.Add(TabWorkspace.HeatingFunctions);
            showTabHeat.Add(TabWorkspace.HeatingWeekprofile);
            showTabHeat.Add(TabWorkspace.HeatingSettings);
            showTabHeat.Add(TabWorkspace.HeatingCopy);
            _showTabDict.Add(UIContext.ContextHeating, showTabHeat);

            var tabsRoomAdmin = new List<TabWorkspace>();
            tabsRoomAdmin.Add(TabWorkspace.RoomAdminFunctions);
            tabsRoomAdmin.Add(TabWorkspace.RoomAdminNameDesc);
            _showTabDict.Add(UIContext.ContextRoomAdmin, tabsRoomAdmin);

            var tabsHardware = new List<TabWorkspace>();
            tabsHardware.Add(TabWorkspace.ServiceDiagrams);
            _showTabDict.Add(UIContext.ContextHardware, tabsHardware);

            var tabsService = new List<TabWorkspace>();
            tabsService.Add(TabWorkspace.ServiceFunctions);
            tabsService.Add(TabWorkspace.ServiceDiagrams);
            _showTabDict.Add(UIContext.ContextService, tabsService);
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Evaluated every time the tabs are shown, so a view's visibility can follow the current
        /// object's data.
        /// </summary>
        protected delegate bool ShowCondition();

        #endregion
        
        #region Enums

        protected enum TabWorkspace
        {
            HeatingFunctions,
            HeatingWeekprofile,
            HeatingSettings,
            HeatingCopy,
            RoomAdminFunctions,
            RoomAdminNameDesc,
            ServiceFunctions,
            ServiceDiagrams,

            // Spellings of the derived work items; each names the tab of the same title.
            HeatFunctions = HeatingFunctions, Functions = HeatingFunctions, Tab1 = HeatingFunctions,
            HeatWeekProfile = HeatingWeekprofile, HeatSchedule = HeatingWeekprofile, Tab2 = HeatingWeekprofile,
            HeatSettings = HeatingSettings, Tab3 = HeatingSettings,
            HeatCopy = HeatingCopy, Tab4 = HeatingCopy,
            RoomAdminCentral = RoomAdminFunctions, Tab5 = RoomAdminFunctions,
            Tab6 = RoomAdminNameDesc,
            ServerFunctions = ServiceFunctions, Service = ServiceFunctions, TabServiceFunctionsWorkspace = ServiceFunctions,
            TAB_DETAIL_SERVICE_FUNCTIONS = ServiceFunctions, ManualMode = ServiceFunctions, PluginComponents = ServiceFunctions,
            Svct = ServiceFunctions, Tab7 = ServiceFunctions,
            ServerDiagram = ServiceDiagrams, Diagram = ServiceDiagrams, Diagrams = ServiceDiagrams, TabServiceDiagramsWorkspace = ServiceDiagrams,
            TAB_DETAIL_SERVICE_DIAGRAMS = ServiceDiagrams, Svcg = ServiceDiagrams, Tab8 = ServiceDiagrams
        }

        #endregion

        #region Structs

        /// <summary>
        /// Value type with field-wise equality, so two keys built from the same state name and
        /// object key find the same cache entry.
        /// </summary>
        private struct ChangedObjectKey
        {
            public string StateName;
            public string ObjectKey;

            public ChangedObjectKey(string stateName, string objectKey)
            {
                StateName = stateName;
                ObjectKey = objectKey;
            }
        }

        #endregion

        #region OnRunStarted and Events

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            using (new WaitCursor())
            {
                // The view must exist before InitDetails, because derived classes add their tabs
                // into its workspaces.
                _tabLayoutView = SmartPartHelper<TabLayoutWorkspaceView>.GetOrCreateSmartPart(this, "SmartPartName://TagLayoutWorkspaceView");
                this.InitDetails();
                this.AddAllShowConditions();

                // Subscribed last so that tab changes made while the tabs are being built are not
                // recorded as user selections.
                _tabLayoutView.ActiveTabWorkspaceChanged += _tabLayoutView_ActiveTabWorkspaceChanged;
            }
        }

        /// <summary>
        /// Called if content should be shown in a detail workspace.
        /// Shows the _tabLayoutView in the passed workspace.
        /// </summary>
        /// <param name="workSpace"></param>
        public void Show(IWorkspace workSpace)
        {
            // Data is reloaded only when the key in state differs from the injected property,
            // which avoids reloading the same object on every hover.
            if (ObjectKey != this.State["StateName://ObjectKey"].ToString())
            {
                using (new WaitCursor())
                {
                    this.LoadData();
                }
            }

            if (_tabLayoutView != null)
            {
                this.ShowItems();
                workSpace.Show(_tabLayoutView);
            
            }
        }
        
        /// <summary>
        /// Called from detail workspace to hide the current _tabLayoutView
        /// </summary>
        /// <param name="workspace"></param>
        public void Hide(IWorkspace workspace)
        {
            if (_tabLayoutView != null)
            {
                workspace.Hide(_tabLayoutView);
            }
        }

        /// <summary>
        /// Called from detail workspace to activate this _tabLayoutView
        /// </summary>
        /// <param name="workspace"></param>
        public void Activate(IWorkspace workspace)
        {
            if (_tabLayoutView != null)
            {
                workspace.Activate(_tabLayoutView);
            }
        }

        /// <summary>
        /// This method is called if the UI context changes.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="eventArgs">Contains the selected UIContext.</param>
        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> eventArgs)
        {
            // Stored before the early return, so a later Show still uses the latest context,
            // including the start context.
            _currentContext = eventArgs.Data;

            if (_currentContext == UIContext.ContextStart)
            {
                return;
            }
            

            try
            {
                // Activating tabs in ShowItems raises ActiveTabWorkspaceChanged; without this flag
                // those events would overwrite the remembered selection.
                _dontHandleActiveTabChanged = true; // to avoid endless loop of ActiveTabChanged
               
                this.ShowItems();

                // Skipped if ShowItems throws, which leaves the flag set and ignores user tab
                // changes from then on.
                _dontHandleActiveTabChanged = false;
            }
            catch (Exception ex)
            {
                this.Logging.LogError(LoggingStrings.CommonModuleErrorWhileChangeContext, ex);
            }
        }

        #endregion

        /// <summary>
        /// With no object key or no tab list for the context, the tabs are left exactly as they
        /// were.
        /// </summary>
        protected virtual void ShowItems()
        {
            if (string.IsNullOrEmpty(this.ObjectKey))
            {
                return;
            }

            List<TabWorkspace> showTabList;

            // gets the list of tabs to be shown in the current context
            if (!_showTabDict.TryGetValue(_currentContext, out showTabList))
            {
                return;
            }

            // making all tabs visible (if needed), activating them, and setting the views visible in the tab (if needed)
            foreach (KeyValuePair<TabWorkspace, DetailFlowTabLayoutView> keyValuePair in _tabPagesDict)
            {
                // A tab that cannot be found stops processing for all remaining tabs, not just
                // this one.
                var tab = _tabLayoutView.GetTabFromSmartpart(keyValuePair.Value);
                
                if (tab == null)
                {
                    // should not happen
                    return;
                }
                                
                // if the tab should be visible, set it visible, else set it invisible
                tab.Visible = showTabList.Contains(keyValuePair.Key);
                
                // Called after Visible is set, because the first-visit rule only activates visible
                // tabs.
                this.ActivateTabIfNecessary(tab, keyValuePair.Key);

                // setting all viewers in the tab visible, if the tab is visible.
                this.ShowHideViewsInTab(keyValuePair.Key, tab.Visible);
            }
        }

        /// <summary>
        /// On the first visit to a context, each visible tab is activated in turn, so the last
        /// visible one in dictionary order stays active and is remembered. On later visits only the
        /// remembered tab is activated.
        /// </summary>
        private void ActivateTabIfNecessary(UltraTab tab, TabWorkspace tabWorkspace)
        {
            bool activateTab = false;

            // activate the first tab, if there is no active tab from previous context
            if (!_selectedTabDict.ContainsKey(_currentContext))
            {
                activateTab = tab.Visible;
            }
            else if (_selectedTabDict[_currentContext] == tabWorkspace)
            {
                activateTab = true;
            }

            if (activateTab)
            {
                tab.Active = true;
                tab.Selected = true;
                _selectedTabDict[_currentContext] = tabWorkspace;
            }
        }

        /// <summary>
        /// Views in hidden tabs are left untouched, so they keep their last shown or hidden state.
        /// </summary>
        private void ShowHideViewsInTab(TabWorkspace tabWorkspace, bool tabVisible)
        {
            if (!tabVisible)
            {
                return;
            }
            
            foreach (var viewTabWorkspace in _viewTabWorkspaceDict)
            {
                if (viewTabWorkspace.Value == tabWorkspace)
                {
                    ShowCondition showCondition = null;
                    if (_viewShowConditionDict.TryGetValue(viewTabWorkspace.Key, out showCondition))
                    {
                        // Child work items are shown through their own Activate and Hide methods;
                        // plain views go straight to the tab's workspace.
                        var view = viewTabWorkspace.Key as IChildWorkItem;
                        
                        if (view != null)
                        {
                            this.ShowHideSubWorkItem(view, showCondition(), tabWorkspace);
                        }
                        else
                        {
                            this.ShowHideView(viewTabWorkspace.Key, showCondition(), tabWorkspace);
                        }
                    }
                }
            }
        }

        private void ShowHideView(object smartPart, bool activateItem, TabWorkspace tabWorkspace)
        {
            if (activateItem)
            {
                TabWorkspaces[tabWorkspace].Activate(smartPart);
            }
            else
            {
                TabWorkspaces[tabWorkspace].Hide(smartPart);
            }
        }

        private void ShowHideSubWorkItem(IChildWorkItem smartPart, bool activateItem, TabWorkspace tabWorkspace)
        {
            if (activateItem)
            {
                smartPart.Activate(TabWorkspaces[tabWorkspace]);
            }
            else
            {
                smartPart.Hide(TabWorkspaces[tabWorkspace]);
            }
        }

        private void _tabLayoutView_ActiveTabWorkspaceChanged(object sender, EventArgs<string> e)
        {
            if (_dontHandleActiveTabChanged)
            {
                return;
            }

            // Enum.Parse throws for a name that is not a TabWorkspace, so the HasValue check never
            // catches that case.
            var tabWorkspaceNullable = Enum.Parse(typeof(TabWorkspace), e.Data) as TabWorkspace?;

            if (!tabWorkspaceNullable.HasValue)
            {
                return;
            }

            // Remembered per context, so returning to a context restores the tab the user last
            // picked there.
            _selectedTabDict[_currentContext] = tabWorkspaceNullable.Value;
        }

        #region Helper-methods

        /// <summary>
        /// Call only from InitDetails; a second call for the same tab throws because of the Add
        /// into both dictionaries.
        /// </summary>
        protected void AddTabWorkspace(TabWorkspace tabWorkspace, string tabTitle)
        {
            // tab infos
            var tabInfo = new UltraTabSmartPartInfo { Title = tabTitle };
            
            // this view will be placed in the tab
            var detailFlowTabLayoutView = SmartPartHelper<DetailFlowTabLayoutView>.GetOrCreateSmartPart(this, tabWorkspace.ToString());
            var tabWorkSpace = detailFlowTabLayoutView.SetWorkspaceName(tabWorkspace.ToString());

            // stor references in dicts.
            _tabWorkspaces.Add(tabWorkspace, tabWorkSpace);
            _tabPagesDict.Add(tabWorkspace, detailFlowTabLayoutView);
      
            Workspaces["Workspace://TabFunctionSW"].Show(detailFlowTabLayoutView, tabInfo);
        }

        /// <summary>
        /// A null view or condition is silently ignored. Registering the same view twice throws.
        /// </summary>
        protected void AddShowCondition(object smartPart, ShowCondition condition, TabWorkspace tabWorkspace)
        {
            if (smartPart != null && condition != null)
            {
                _viewShowConditionDict.Add(smartPart, condition);
                _viewTabWorkspaceDict.Add(smartPart, tabWorkspace);
            }
        }

        protected virtual void AddAllShowConditions()
        {

        }
        #endregion

        #region Abstracts/Overrides

        protected abstract void InitDetails();

        protected abstract void LoadData();

        #endregion

        /// <summary>
        /// For CSLA objects, state assignment goes through a cache of changed objects so that dirty
        /// objects are kept and clean ones are disposed.
        /// </summary>
        public override void AssignObjectToState(string key, object obj)
        {
            var newCslaObject = obj as ICslaBase;

            // if it's not a csla object, the normal behavior of the state should be used
            if (newCslaObject == null)
            {
                base.AssignObjectToState(key, obj);
                return;
            }

            var newChangedKey = new ChangedObjectKey(key, newCslaObject.Key);

            // if a changed object is in cache for the selected key (child object of csla object),
            // get the object from the cache
            if (_changedObjectsCache.ContainsKey(newChangedKey))
            {
                // The freshly loaded copy is discarded in favour of the cached edited one for the
                // same key.
                newCslaObject.Dispose();
                newCslaObject = _changedObjectsCache[newChangedKey];
            }

            // if the old object is a changed object, put it in the cache
            var oldCslaObject = this.State[key] as ICslaBase;

            // Assigned before the old object is handled, so state never refers to an object that
            // has just been disposed.
            this.State[key] = newCslaObject;


            if (oldCslaObject != null)
            {
                var oldChangedKey = new ChangedObjectKey(key, oldCslaObject.Key);

                // Dirty objects are cached instead of disposed. This also overwrites an older
                // cached entry for the same key.
                if (oldCslaObject.IsDirty)
                {
                    _changedObjectsCache[oldChangedKey] = oldCslaObject;
                }
                else
                {
                    if (_changedObjectsCache.ContainsKey(oldChangedKey))
                    {
                        _changedObjectsCache.Remove(oldChangedKey);
                    }

                    // If the old and new objects are the same instance and clean, the object now
                    // held in state is disposed.
                    oldCslaObject.Dispose();
                }
            }
        }
    }
}
