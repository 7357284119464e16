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

namespace Pridenia.VELVATIX.CommonModule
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

            // Subscribes to every state change of the work item; the handler filters by key.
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
            // Only this key matters; other state entries in the same work item are ignored.
            if (e.Key == "State://NameInfoItem")
            {
                // The cast throws if a value of another type is stored under this key; a null
                // value passes and is bound as null.
                NameInfo = (INameInfo)e.NewValue;

                Bind();
            }
        }
        #endregion

        #region Private Methods

        private void Bind()
        {
            // A change can arrive before the view is attached or after it is gone, so binding is
            // skipped then.
            if (View != null)
            {
                View.Bind(NameInfo);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The presenter treats the name info as owned and disposes it; the cast throws if the
            // object does not implement IDisposable.
            if (_nameInfo != null)
            {
                ((IDisposable)_nameInfo).Dispose();
                _nameInfo = null;
            }

            base.Dispose(disposing);
        }

    }
}
