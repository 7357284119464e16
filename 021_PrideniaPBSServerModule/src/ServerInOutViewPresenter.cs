/*
 * Loads the server I/O list when the view is ready and passes it to the view. It also turns a
 * selection made in that view into an ItemSelected event for descendant work items, and logs any
 * failure raised by the subscribers. The presenter owns the loaded list and disposes it when it is
 * disposed itself.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;

using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule
{
    public class ServerInOutViewPresenter : BasePresenter<IServerInOutView>
    {
        /// <summary>
        /// Filled by Bind and released in Dispose; it is null before the view is ready and after
        /// disposal.
        /// </summary>
        private ServerIOs _allServerIoList;

        /// <summary>
        /// Published only to descendant work items; subscribers receive the selected key together
        /// with its data type.
        /// </summary>
        [EventPublication("EventTopic://ItemSelected", PublicationScope.Descendants)]
        public event EventHandler<EventArgs<string, DataObjectType>> ListItemSelected;

        public override void OnViewReady()
        {
            base.OnViewReady();
            Bind();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // The null check lets Dispose run before Bind has loaded anything, or run a second
            // time.
            if (_allServerIoList != null)
            {
                _allServerIoList.Dispose();
                _allServerIoList = null;
            }
        }

        private void Bind()
        {
            _allServerIoList = ServerIOs.Get();

            // The list is loaded even without a view, so Dispose still releases it.
            if (View != null)
            {
                View.Bind(_allServerIoList);
            }
        }

        public void SelectedValueChanged(string key, DataObjectType type)
        {
            // With no subscribers or an empty key there is nothing to open, so no wait cursor is
            // shown and no event is raised.
            if (ListItemSelected == null || string.IsNullOrEmpty(key))
                return;

            using (new AppUtils.WaitCursor())
            {
                try
                {
                    ListItemSelected.Invoke(this, new EventArgs<string, DataObjectType>(key, type));
                }
                catch (Exception ex)
                {
                    // Exceptions thrown by subscribers are logged with the key and type instead of
                    // reaching the view's selection handler.
                    Logging.LogError(string.Format(LoggingStrings.ServerModuleErrorLoadDetailView, key, type),
                                     ex, typeof(ServerInOutViewPresenter));
                }
            }
        }
    }
}
