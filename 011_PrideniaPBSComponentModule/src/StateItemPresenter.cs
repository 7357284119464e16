/*
 * Gives a presenter one business object taken from its work item's state under a fixed key. The
 * Item setter moves the PropertyChanged subscription to whichever object it holds, and OnViewSet
 * starts listening for that state entry being replaced. Both kinds of change end in UpdateView
 * unless a subclass overrides OnItemReplaced or OnItemPropertyChanged. Dispose stops listening and
 * disposes the object it holds.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter of a view that shows the business object its work item puts in the state under
    /// one key: it follows that state entry and the object's changes, and disposes the object with
    /// itself.
    /// </summary>
    public abstract class StateItemPresenter<TView, TItem> : BasePresenter<TView>
        where TView : IBaseView
        where TItem : class, INotifyPropertyChanged, IDisposable
    {
        private readonly string _stateKey;
        private TItem _item;

        protected StateItemPresenter(string stateKey)
        {
            _stateKey = stateKey;
        }

        protected TItem Item
        {
            get { return _item; }
            set
            {
                // Detaching first keeps the old object from still calling back; the old object is
                // not disposed here.
                if (_item != null)
                    _item.PropertyChanged -= Item_PropertyChanged;

                _item = value;

                if (_item != null)
                    _item.PropertyChanged += Item_PropertyChanged;
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // WorkItem must be set by the time the view is set.
            WorkItem.State.StateChanged += State_StateChanged;
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == _stateKey)
            {
                // A null value clears Item; a value of another type throws InvalidCastException.
                Item = (TItem)e.NewValue;
                OnItemReplaced();
            }
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnItemPropertyChanged(e);
        }

        /// <summary>The state entry holds another object.</summary>
        protected virtual void OnItemReplaced()
        {
            UpdateView();
        }

        protected virtual void OnItemPropertyChanged(PropertyChangedEventArgs e)
        {
            UpdateView();
        }

        protected abstract void UpdateView();

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
                WorkItem.State.StateChanged -= State_StateChanged;
            if (_item != null)
            {
                TItem item = _item;
                // Clearing Item first removes the handler, so no PropertyChanged the object raises
                // while disposing reaches this presenter.
                Item = null;
                item.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
