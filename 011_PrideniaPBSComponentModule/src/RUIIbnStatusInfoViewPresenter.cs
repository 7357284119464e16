using System.ComponentModel;

using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Contains the client side logic used to handle user interaction and the coordination
    /// of the view and the model.
    /// </summary>
    public class RUIIbnStatusInfoViewPresenter : BasePresenter<IRUIIbnStatusInfoView>
    {
        #region Fields
        RUI _ruiItem;
        #endregion
        #region Public Properties
        /// <summary>
        /// The item to be shown
        /// </summary>
        [State("State://RUIItem")]
        public RUI RuiItem
        {
            get { return _ruiItem; }
            set
            {
                // Unhooking the old item before replacing it stops a previously shown unit from
                // still triggering rebinds.
                if (_ruiItem != null)
                {
                    _ruiItem.PropertyChanged -= RuiItem_PropertyChanged;
                }

                _ruiItem = value;

                // Assigning null leaves no item hooked, and Bind then does nothing.
                if (_ruiItem != null)
                {
                    _ruiItem.PropertyChanged += RuiItem_PropertyChanged;
                }
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Attach presenter event handlers.
        /// This method is called after presenter has access to the view. This is 
        /// 'workaround' for situation when presenter needs to access view 
        /// in constructor of the presenter.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Changes to the shared work item state are watched so a newly selected unit reaches
            // this view.
            WorkItem.State.StateChanged += State_StateChanged;
        }
        #endregion

        #region Event handling methods
        /// <summary>
        /// Called when view close button is clicked.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Called when property of the state changes.
        /// </summary>
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Only the key this presenter's RuiItem is bound to matters; other state changes are
            // ignored.
            if (e.Key == "State://RUIItem")
            {
                RuiItem = (RUI)e.NewValue;

                Bind();
            }
        }

        /// <summary>
        /// Any property change on the item rebinds the whole view, so the window contact text is
        /// worked out again.
        /// </summary>
        void RuiItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }
        #endregion

        #region PrivateMembers
        private void Bind()
        {
            // Events can arrive before the view is set or while no item is selected, so both are
            // checked.
            if (View != null && RuiItem != null)
            {
                View.Bind(RuiItem);
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        ///  Clean up resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            // The handler is detached before the item is disposed, so disposal cannot call back
            // into Bind.
            if (_ruiItem != null)
            {
                _ruiItem.PropertyChanged -= RuiItem_PropertyChanged;
                _ruiItem.Dispose();
                _ruiItem = null;
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
