/*
 * Keeps the view showing the current error list. The presenter listens to every change in the work
 * item's shared state, and when the entry under the error-list key changes it stores the new list
 * and pushes it to the view. The subscription is made in OnViewSet and removed in Dispose, so
 * changes are only seen once a view has been set. Dispose also disposes whatever list the
 * presenter last held.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.TrendAnalyzerModule.Properties;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    public class CurrentErrorListInfoViewPresenter : BasePresenter<ICurrentErrorListInfoView>
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the error infos.
        /// </summary>
        /// <value>The error infos.</value>
        [State("State://ErrorInfoList")]
        public ErrorInfos ErrorInfos
        {
            get { return _errorInfos; }
            set { _errorInfos = value; }
        }

        #endregion

        #region Protected Methods

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Every state change of the work item reaches the handler, which filters by key, so
            // changes to other entries are ignored.
            WorkItem.State.StateChanged += State_StateChanged;
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion

        #region Event Handlers

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ErrorInfoList")
            {
                // The cast throws if a value of another type is stored under this key; a null
                // value passes through and is handed to the view as null.
                ErrorInfos = (ErrorInfos)e.NewValue;
                Bind();
            }
        }

        private void Bind()
        {
            // State can change before a view is attached, so binding is skipped when there is no
            // view.
            if (View != null)
            {
                View.Bind(ErrorInfos);
            }
        }

        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing first stops the work item from calling back into this presenter while
            // it is being torn down.
            WorkItem.State.StateChanged -= State_StateChanged;
            if (ErrorInfos != null)
            {
                ErrorInfos.Dispose();
                ErrorInfos = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private members

        private ErrorInfos _errorInfos;
        #endregion
    }
}
