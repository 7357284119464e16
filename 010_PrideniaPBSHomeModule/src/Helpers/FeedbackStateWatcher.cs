using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.HomeModule.Helpers
{
    /// <summary>
    /// Calls back when a business object held in the work item's State under one of the keys
    /// changes, or when the State gets a new object under such a key (FeedbackWI reloads them on
    /// every Show).
    /// </summary>
    public class FeedbackStateWatcher : IDisposable
    {
        private readonly State _state;
        private readonly Action _changed;
        private readonly string[] _keys;
        private readonly List<INotifyPropertyChanged> _watched = new List<INotifyPropertyChanged>();

        public FeedbackStateWatcher(State state, Action changed, params string[] keys)
        {
            _state = state;
            _changed = changed;
            _keys = keys;
            _state.StateChanged += State_StateChanged;
            Hook();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (Array.IndexOf(_keys, e.Key) < 0)
                return;
            Hook();
            _changed();
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _changed();
        }

        private void Hook()
        {
            Unhook();
            foreach (string key in _keys)
            {
                INotifyPropertyChanged item = _state[key] as INotifyPropertyChanged;
                if (item == null)
                    continue;
                item.PropertyChanged += Item_PropertyChanged;
                _watched.Add(item);
            }
        }

        private void Unhook()
        {
            foreach (INotifyPropertyChanged item in _watched)
                item.PropertyChanged -= Item_PropertyChanged;
            _watched.Clear();
        }

        public void Dispose()
        {
            _state.StateChanged -= State_StateChanged;
            Unhook();
        }
    }
}
