using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.General.Properties;
using Csla;
using Csla.Config;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule
{
    public class ErrorInfoViewPresenter : BasePresenter<IErrorInfoView>
    {
        #region State Variables
        IErrorText _errorTextItem;

        [State("State://ErrorTextItem")]
        public IErrorText ErrorTextItem
        {
            get { return _errorTextItem; }
            set { _errorTextItem = value; }
        }



        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Listens to changes of every state key; the handler filters on the error text key.
            WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }
        public override void OnViewReady()
        {

            base.OnViewReady();

            Bind();
        }
        #endregion

        #region Public Methods

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region Events Registration

        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Must match the key in the State attribute above.
            if (e.Key == "State://ErrorTextItem")
            {
                ErrorTextItem = (IErrorText)e.NewValue;

                Bind();

            }
        }
        #endregion

        #region Private Methods

        private void Bind()
        {
            // A null item is never bound, so a state change to null leaves the previous error text
            // on screen.
            if(View != null && ErrorTextItem != null)
            {
                View.Bind(ErrorTextItem);
            }
            
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                // A fresh delegate for the same method and target removes the handler added in
                // OnViewSet.
                WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            base.Dispose(disposing);
        }
    }
}
