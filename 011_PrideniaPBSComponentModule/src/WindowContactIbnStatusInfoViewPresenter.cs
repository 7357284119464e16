using System.ComponentModel;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    public class WindowContactIbnStatusInfoViewPresenter : BasePresenter<IWindowContactIbnStatusInfoView>
    {
        private WindowContact _windowContact;

        #region Properties & Fields...

        [State("State://WindowContactItem")]
        public WindowContact WindowContact
        {
            get
            {
                return _windowContact;
            }
            set
            {
                // Unhooking before the swap stops a replaced item from triggering rebinds for an
                // item the view no longer shows.
                if (_windowContact != null)
                {
                    _windowContact.PropertyChanged -= WindowContact_PropertyChanged;
                }

                _windowContact = value;

                if (_windowContact != null)
                {
                    _windowContact.PropertyChanged += WindowContact_PropertyChanged;
                }
            }
        }

        #endregion

        protected override void OnViewSet()
        {
            base.OnViewSet();
            base.WorkItem.State.StateChanged += this.State_StateChanged;
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.Key == "State://WindowContactItem")
            {
                WindowContact = (WindowContact) args.NewValue;
                // A null value still reaches Bind, which lets the view clear its status text.
                Bind();
            }
        }

        private void WindowContact_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }

        private void Bind()
        {
            // Events that arrive while no view is attached are ignored, and the next change
            // rebinds.
            if (View != null)
            {
                View.Bind(WindowContact);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (base.WorkItem != null)
            {
                base.WorkItem.State.StateChanged -= this.State_StateChanged;
            }

            if (WindowContact != null)
            {
                // Setting the property to null afterwards runs the setter's own unhook as well;
                // removing a handler that is no longer attached has no effect.
                WindowContact.PropertyChanged -= WindowContact_PropertyChanged;
                WindowContact.Dispose();
                WindowContact = null;
            }

            base.Dispose(disposing);
        }
    }
}
