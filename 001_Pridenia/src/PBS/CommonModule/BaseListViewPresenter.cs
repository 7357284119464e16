/*
 * Base presenter for list views that keeps a list's selection in step with a tree view and a
 * detail view through CAB event topics. When the view reports a new selection,
 * SelectedValueChanged stores it. If this list is the active one, it then publishes the selection
 * first toward the tree and then to the detail view. An incoming tree-to-list synchronisation
 * selects the row in the view while a flag stops it being published back. A ListSelected
 * notification asks the subclass whether this list is active and replays the stored selection, and
 * the grid is initialised once the application-loaded event arrives.
 */
using Pridenia.PBS.CommonModule.Constants;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.CommonModule
{
    public abstract class BaseListViewPresenter<T> : BasePresenter<T>, IBaseListViewPresenter where T : IBaseListView
    {
        #region Eigenschaften

        /// <summary>
        /// True only while View.Select runs for an incoming ToList synchronisation; a
        /// SelectedValueChanged call during that time records the key and type but publishes
        /// nothing.
        /// </summary>
        private bool _synchronise = false;
        /// <summary>
        /// True while this presenter publishes its own events, so OnSynchroniseTreeAndList ignores
        /// every synchronisation event until publishing has ended.
        /// </summary>
        private bool _doSelection = false;
        /// <summary>
        /// Set by each ListSelected event; an inactive list still records selections but does not
        /// publish them.
        /// </summary>
        private bool _active = false;
        private string _selectedKey;
        private DataObjectType _selectedType;

        #endregion Eigenschaften

        #region EventHandler

        /// <summary>
        /// This EventHandler tells the detail view the currently selected object
        /// </summary>
        [EventPublication("EventTopic://ListItemSelected", PublicationScope.Descendants)]
        public event EventHandler<EventArgs<string, DataObjectType>> ListItemSelected;

        /// <summary>
        /// This EventHandler tells the tree view the currently selected object
        /// </summary>
        [EventPublication("EventTopic://SynchroniseTreeAndList", PublicationScope.Global)]
        public event EventHandler<EventArgs<string, DataObjectType, SynchroniseTreeAndListDirections>> SynchroniseTreeAndList;

        #endregion EventHandler

        #region Public Methoden

        public void OnCloseView()
        {
            CloseView();
        }

        public virtual void SelectedValueChanged(string key, DataObjectType type)
        {
            // Key and type are stored before any early return so OnListSelected can replay the
            // latest selection when this list becomes active again.
            _selectedKey = key;
            _selectedType = type;

            // sind wir im unteren Prozess angekommen, dann beenden wir
            if (_synchronise)
            {
                return;
            }

            // welche ListView ist ausgewählt ?
            if (ListItemSelected != null && _active)
            {
                _doSelection = true;

                using (new AppUtils.WaitCursor())
                {
                    try
                    {
                        // The tree is told first, then the detail view; an exception from either
                        // is logged with key and type and not rethrown, so the wait cursor ends
                        // and the flag below is still cleared.
                        SynchroniseTreeAndList(this, new EventArgs<string, DataObjectType, SynchroniseTreeAndListDirections>(key, type, SynchroniseTreeAndListDirections.ToTree));
                        ListItemSelected(this, new EventArgs<string, DataObjectType>(key, type));
                    }
                    catch (Exception ex)
                    {
                        Logging.LogError(
                            String.Format(LoggingStrings.CommonModuleErrorLoadDetailView, key, type), ex,
                            this.GetType()
                            );
                    }
                }

                _doSelection = false;
            }
        }

        #endregion Public Methoden

        #region Event Handling

        [EventSubscription("EventTopic://SynchroniseTreeAndList", ThreadOption.UserInterface)]
        public void OnSynchroniseTreeAndList(object sender, EventArgs<string, DataObjectType, SynchroniseTreeAndListDirections> e)
        {
            // die eigene View soll ja nicht auf ihren Event reagieren !!!
            if (e != null && !_doSelection)
            {
                if (e.ThirdData == SynchroniseTreeAndListDirections.ToList)
                {
                    _synchronise = true;

                    View.Select(e.FirstData, e.SecondData);

                    _synchronise = false;
                }
            }
        }

        [EventSubscription("EventTopic://ListSelected", ThreadOption.UserInterface)]
        public void OnListSelected(object sender, EventArgs<DataObjectType> e)
        {
            // Every ListSelected event recomputes the flag, so choosing another list type makes
            // this presenter inactive.
            _active = ShouldThisListBeSelected(e.Data);

            if (!_active)
            {
                return;
            }

            // okay, wir wollen eine ListView anzeigen.Wenn wir noch keine Listview angezeigt haben, 
            // dann ist das key member noch leer
            // --> beende die Methode in diesem Fall
            if (String.IsNullOrEmpty(_selectedKey))
            {
                return;
            }

            // wurde in der Zwischenzeit ein neuer Schlüssel gesetzt ?
            SelectedValueChanged(_selectedKey, _selectedType);
        }

        protected abstract bool ShouldThisListBeSelected(DataObjectType type);

        [EventSubscription("EventTopic://ApplicationLoaded", ThreadOption.UserInterface)]
        public void OnApplicationLoaded(object sender, System.EventArgs e)
        {
            View.InitGrid();
        }

        #endregion Event Handling
    }
}
