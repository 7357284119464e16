using System.Windows.Forms;
using Pridenia.VELVATIX.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using System;
using Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.VELVATIX.Infrastructure.Library.UI;
using Pridenia.VELVATIX.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.VELVATIX.Core.BusinessObjects;
using Pridenia.VELVATIX.Core.Contract.Server;
using Pridenia.VELVATIX.Core.Contract;
using Pridenia.VELVATIX.Core.BusinessObjects.Properties;
using Pridenia.VELVATIX.Core.General.Properties;
using Csla;
using Csla.Config;
using Commonmodule.Properties;
using Pridenia.VELVATIX.Infrastructure.Interface.Attributes;
using Pridenia.VELVATIX.Core.BusinessObjects.Imports;
using Pridenia.VELVATIX.Core.BusinessObjects.DatabaseExchange;

namespace Pridenia.VELVATIX.CommonModule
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

            // Subscribes to every state change of the work item; the handler filters by key.
            WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }
        public override void OnViewReady()
        {

            base.OnViewReady();

            // Binds the value already in state at load time, since the change event only reports
            // later changes.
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
            if (e.Key == "State://ErrorTextItem")
            {
                // Throws if a value of another type is stored under this key.
                ErrorTextItem = (IErrorText)e.NewValue;

                Bind();

            }
        }
        #endregion

        #region Private Methods

        private void Bind()
        {
            // A null item is not bound, so clearing the state entry leaves the last error text on
            // screen.
            if(View != null && ErrorTextItem != null)
            {
                View.Bind(ErrorTextItem);
            }
            
        }

        #endregion
    }
}
