/*
 * Collects list-type combo items from AddListToCombo events into two lists and passes one of them
 * to the view on each SetContext event. It also shows the smart part of the selected list in the
 * tab list workspace and republishes that selection. Tree-to-list sync requests are forwarded to
 * the view. The same ValueListItem instances are handed to the view every time, so the view can
 * keep its selection by reference.
 */
using System;
using System.Collections.Generic;

using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule.Constants;
using Infragistics.Win;

namespace Pridenia.PBS.CommonModule
{
    public class ListViewPresenter : BasePresenter<IListView>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        #region Methods

        public void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region Properties

        #endregion

        #region EventSinks

        [EventSubscription("EventTopic://AddListToCombo", ThreadOption.UserInterface)]
        public void OnAddListToCombo(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<DataObjectType, string, int> e)
        {
            DataObjectType type = e.FirstData;
            // The item's DataValue is the type and its display text is SecondData.
            ValueListItem item = new ValueListItem(type, e.SecondData);
            _serviceList.Add(item);

            // Every item goes into the service list, and ProxyOrAdvocate, Identical and Debtor
            // items also go into the object-management list as the same instance.
            if (type == DataObjectType.ProxyOrAdvocate ||
                    type == DataObjectType.Identical ||
                    type == DataObjectType.Debtor)

            _objectManagementList.Add(item);
        }
        #endregion

        #region EventPublishers

        [EventPublication("EventTopic://ListSelected", PublicationScope.Descendants)]
        public event EventHandler<Pridenia.PBS.Infrastructure.Interface.EventArgs<DataObjectType>> ListSelected;

        #endregion

        #region private Methods

        internal void SelectedListChanged(DataObjectType type)
        {
            // Smart parts are looked up by the enum name, so DataObjectType.All is found under
            // "All", in the workspace named like the view's dwListWorkSpace.
            this.WorkItem.Workspaces["WorkspaceNames://TabListWS"].Show(this.WorkItem.SmartParts[type.ToString()]);

            // Publication scope Descendants delivers this only to subscribers in child work items.
            if (ListSelected != null)
                ListSelected(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<DataObjectType>(type));
        }

        [EventSubscription("EventTopic://SynchroniseTreeAndList", ThreadOption.UserInterface)]
        public void OnSynchroniseTreeAndList(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<string, DataObjectType, SynchroniseTreeAndListDirections> e)
        {
            // Null arguments and every direction other than TreeToList are ignored.
            if (e != null && e.ThirdData == SynchroniseTreeAndListDirections.TreeToList)
            {
                DataObjectType type = e.SecondData;
                // For a RUI taxable object, the RUI is loaded by the key in FirstData, and a Riat
                // type selects the RiatProfessionalProxy list instead.
                if (type == DataObjectType.RUIRIATaxableObject)
                {
                    RUI rui = RUI.Get(e.FirstData);
                    rui.Dispose();
                    if (rui.RuiType == RUIType.Riat)
                        type = DataObjectType.RiatProfessionalProxy;
                }
                // The view ignores this call while it is handling its own list change.
                this.View.SelectList(type);
            }
        }

        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<UIContext> e)
        {
            // The Proxy, Debtor and Advocate contexts get the object-management list, and every
            // other context gets the service list.
            if (e.Data == UIContext.Proxy || e.Data == UIContext.Debtor ||
                    e.Data == UIContext.Advocate)
                this.View.SetComboboxItemList(_objectManagementList);
            else this.View.SetComboboxItemList(_serviceList);
        }
        #endregion

        /// <summary>
        /// Liste mit allen Objekten, die für die Insolvenzverwaltung gelten
        /// </summary>
        List<ValueListItem> _objectManagementList = new List<ValueListItem>();
        /// <summary>
        /// Liste mit allen Namen, die für die Selbstverwaltung gelten
        /// </summary>
        List<ValueListItem> _serviceList = new List<ValueListItem>();


    }
}
