/*
 * Presents the list of objects: each time the view is ready it disposes any ObjectInfo it already
 * holds, loads a new one with ObjectInfo.Get, binds it to the view and then calls AfterBindToList.
 * The loaded instance belongs to this presenter and is disposed both on reload and in Dispose.
 */
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Properties;
using System;


namespace Pridenia.PBS.LocationModule
{
    public class ObjectListViewPresenter : BaseListViewPresenter<IObjectListView>
    {
        #region Properties

        private ObjectInfo _objectInfo;

        public ObjectInfo ObjectInfo
        {
            get { return _objectInfo; }
            private set { _objectInfo = value; }
        }

        #endregion


        public override void OnViewReady()
        {
            //this should definitely be done first.
            base.OnViewReady();

            // Disposes the instance from an earlier OnViewReady before it is replaced.
            if (ObjectInfo != null)
            {
                ObjectInfo.Dispose();
            }

            ObjectInfo = ObjectInfo.Get();

            Bind();

            // Runs even when Bind failed, because Bind logs the error and does not rethrow it.
            View.AfterBindToList();
        }

        private void Bind()
        {
            try
            {
                this.View.Bind(ObjectInfo);
            }
            catch (Exception ex)
            {
                // A binding exception is logged and swallowed, so OnViewReady still reaches
                // AfterBindToList.
                Logging.LogError(Properties.LoggingStrings.RoomModuleDatabindingFailed, ex, typeof(RoomGroupListViewPresenter));
            }
        }


        protected override bool ShouldThisListBeSelected(DataObjectType type)
        {
            // Only DataObjectType.Object selects this list.
            return type == DataObjectType.Object;
        }

        protected override void Dispose(bool disposing)
        {
            if (ObjectInfo != null)
            {
                ObjectInfo.Dispose();
                // Set to null so that a second Dispose call does not dispose the same instance
                // again.
                ObjectInfo = null;
            }

            base.Dispose(disposing);
        }


    }
}
