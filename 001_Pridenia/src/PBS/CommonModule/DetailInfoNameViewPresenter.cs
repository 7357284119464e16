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
    public class DetailInfoNameViewPresenter : Presenter<IDetailInfoNameView>
    {


        #region State Variables
        INameInfo _nameInfo;

        [State("State://NameInfoItem")]
        public INameInfo NameInfo
        {
            get { return _nameInfo; }
            set { _nameInfo = value; }
        }
         
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // The handler receives changes to every state key, which is why it filters on the key
            // string.
            WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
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
            // This string has to match the key in the State attribute above, or updates for it are
            // ignored.
            if (e.Key == "State://NameInfoItem")
            {
                // A null value passes the cast and is handed to the view as null.
                NameInfo = (INameInfo)e.NewValue;

                Bind();
            }
        }
        #endregion

        #region Private Methods

        private void Bind()
        {
            if (View != null)
            {
                View.Bind(NameInfo);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The presenter treats the held name info as its own and disposes it before dropping
            // the reference.
            if (_nameInfo != null)
            {
                ((IDisposable)_nameInfo).Dispose();
                _nameInfo = null;
            }

            if (WorkItem != null)
            {
                // A new delegate for the same method and target compares equal to the one added in
                // OnViewSet, so this removes that subscription.
                WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            base.Dispose(disposing);
        }

    }
}
