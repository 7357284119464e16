using System;

using Microsoft.Practices.CompositeUI;

using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;


namespace Pridenia.PBS.ComponentModule
{
    ///<summary>
    /// Contains the client side logic used to handle user interaction and the coordination
    /// of the view and the model.
    ///</summary>
    public class RTSListViewPresenter : BaseListViewPresenter<IRTSListView>
    {
        #region Fields
        private RTSs _rtsList;
        #endregion
        #region Public Properties
        /// <summary>
        /// RTS list property exposed to the view
        /// </summary>
        public RTSs RtsList
        {
            get { return _rtsList; }
            set { _rtsList = value; }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Handle moment when view is loaded and ready to start bending data.
        /// This method will be called when view reports that it is loaded. 
        /// Presenter then loads the data contained in model and "pushes" them to
        /// the view to be displayed.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();

            // The list is loaded only after the base has run, so the view exists before Bind
            // pushes data into it.
            RtsList = RTSs.Get();
            Bind();
            
            // AfterBindToList runs even when binding failed and was only logged.
            View.AfterBindToList();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Bind the whole object to be displayed in the view.
        /// </summary>
        private void Bind()
        {
            // A binding failure is logged and swallowed so the view still finishes loading.
            try
            {
                View.Bind(RtsList);
            }
            catch (Exception ex)
            {
                Logging.LogError(Pridenia.PBS.ComponentModule.Properties.LoggingStrings.RUIModuleDatabindingFailed, ex, typeof(RTSListViewPresenter));
            }
        }
        /// <summary>
        /// Call when any visualized item (under Setting/NS Device) in the navigation control is selected
        /// </summary>
        /// <param name="key">the  identificator name</param>
        /// <param name="type">the datatype object </param>
        public override void SelectedValueChanged(string key, Pridenia.PBS.Core.Contract.DataObjectType type)
        {
            // A hub selection is passed on to the base as the main hub type, so the base handles
            // it under that type.
            if (type == DataObjectType.DataObjectHubs)
            {
                type = DataObjectType.DataObjectMainHub;

            }
            base.SelectedValueChanged(key, type);
        }
        /// <summary>
        /// This list is selected only for the hubs type, the type that SelectedValueChanged
        /// rewrites before the base sees it.
        /// </summary>
        protected override bool ShouldThisListBeSelected(DataObjectType type)
        {
            return type == DataObjectType.DataObjectHubs;
        }
        /// <summary>
        ///  Clean up resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The presenter owns the loaded list, so it disposes it and clears the reference
            // before the base cleanup.
            if (RtsList != null)
            {
                RtsList.Dispose();
                RtsList = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
