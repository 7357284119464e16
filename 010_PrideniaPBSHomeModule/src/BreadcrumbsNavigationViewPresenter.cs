/*
 * Keeps the breadcrumb view in step with a Breadcrumb object. OnViewReady gets that object,
 * subscribes to its PropertyChanged event and draws the current items. After that, each change
 * redraws them through UpdateGui. Item selections published on the ItemSelected topic set the
 * breadcrumb's current key. Before OnViewReady and after Dispose the field is null, and both entry
 * points return without doing anything.
 */
using System;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.HomeModule
{
    public class BreadcrumbsNavigationViewPresenter : BasePresenter<IBreadcrumbsNavigationView>
    {
        #region Members

        private Breadcrumb _breadcrumb;

        #endregion

        #region Overriden methods

        public override void OnViewReady()
        {
            base.OnViewReady();

            _breadcrumb = Breadcrumb.Get();
            _breadcrumb.PropertyChanged += Breadcrumb_PropertyChanged;
            UpdateGui();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region Event handler

        private void Breadcrumb_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateGui();
        }

        #endregion

        #region subscription methods

        [EventSubscription("EventTopic://ItemSelected", ThreadOption.UserInterface)]
        public void OnItemSelected(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            //the breadcrumb cannot handle any exceptions
            if (_breadcrumb == null)
            {
                return;
            }
            // Only the string key from the event is used; the DataObjectType part is ignored here.
            _breadcrumb.SetCurrentKey(eventArgs.FirstData);
        }


        #endregion

        private void UpdateGui()
        {
            //the breadcrumb cannot handle any exceptions
            if (_breadcrumb == null)
            {
                return;
            }
            View.UpdateBreadcrumbsNavigation(_breadcrumb.Items);
        }

        protected override void Dispose(bool disposing)
        {
            if (_breadcrumb != null)
            {
                // Unsubscribing first means the breadcrumb no longer calls back into this
                // presenter once it is disposed.
                _breadcrumb.PropertyChanged -= Breadcrumb_PropertyChanged;
                _breadcrumb.Dispose();
                _breadcrumb = null;
            }
            base.Dispose(disposing);
        }
    }
}
