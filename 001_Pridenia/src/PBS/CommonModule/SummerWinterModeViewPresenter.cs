using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// SummerWinter presenter.
    /// </summary>
    public class SummerWinterModeViewPresenter : BasePresenter<ISummerWinterModeView>
    {
        #region Fields and Properties

        /// <summary>
        /// Current item; the PropertyChanged handler is attached only to this instance.
        /// </summary>
        private SummerWinterDetection _summerWinterDetection;

        /// <summary>
        /// Summer winter detection.
        /// </summary>
        [State("State://SummerWinterItem")]
        public SummerWinterDetection SummerWinterDetection
        {
            get
            {
                return _summerWinterDetection;
            }
            set
            {
                // Unhooking the old item stops its changes from updating the view; assigning the
                // same object again unhooks and rehooks, so it never ends up with two handlers.
                if (_summerWinterDetection != null)
                {
                    _summerWinterDetection.PropertyChanged -= SummerWinterDetection_PropertyChanged;
                }

                _summerWinterDetection = value;

                if (_summerWinterDetection != null)
                {
                    _summerWinterDetection.PropertyChanged += SummerWinterDetection_PropertyChanged;
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// On View Set.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Subscribed once the view is set; Dispose removes it when WorkItem is still present.
            WorkItem.State.StateChanged += State_StateChanged;
        }

        /// <summary>
        /// On Close View.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region Methods

        void State_StateChanged(object sender, Microsoft.Practices.CompositeUI.StateChangedEventArgs e)
        {
            // Other state keys of the work item are ignored.
            if (e.Key == "State://SummerWinterItem")
            {
                // NewValue must be a non-null SummerWinterDetection, since IsDirty is read on it
                // two lines below.
                SummerWinterDetection = (SummerWinterDetection)e.NewValue;
                Bind();
                View.SetChanged(SummerWinterDetection.IsDirty);
            }
        }

        /// <summary>
        /// Runs for each property change of the current item, including edits the view's bindings
        /// write back.
        /// </summary>
        void SummerWinterDetection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes that arrive before a view is set are dropped.
            if (View != null)
            {
                View.EnableGui(SummerWinterDetection);
                View.SetChanged(SummerWinterDetection.IsDirty);
            }
        }

        /// <summary>
        /// Bind.
        /// </summary>
        private void Bind()
        {
            if (View != null)
            {
                // Bind must come before EnableGui so the view binds the same item it then
                // evaluates.
                View.Bind(SummerWinterDetection);
                View.EnableGui(SummerWinterDetection);
            }
        }

        public void ClickSave()
        {
            try
            {
                // ApplyEdit runs first; if it throws, Save is not attempted.
                SummerWinterDetection.ApplyEdit();

                // Save the mode
                SummerWinterDetection.Save();
            }
            catch (Exception ex)
            {
                // The error is shown and the item keeps its state; nothing is rethrown to the
                // click handler.
                LogAndShowError(LoggingStrings.ServerModuleSummerWinterModeSaveModeFailed, ex);
                return;
            }
        }

        public void ClickCancel()
        {
            try
            {
                // A failed cancel is likewise logged and shown only.
                SummerWinterDetection.CancelEdit();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.ServerModuleSummerWinterModeCancelModeFailed, ex);
                return;
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose method for cleaning resources etc.
        /// </summary>
        /// <param name="disposing">true if called from Dispose(), false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            // The item is unhooked and disposed whatever the disposing flag.
            if (_summerWinterDetection != null)
            {
                _summerWinterDetection.PropertyChanged -= SummerWinterDetection_PropertyChanged;
                _summerWinterDetection.Dispose();
                _summerWinterDetection = null;
            }

            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            // Call base
            base.Dispose(disposing);
        }

        #endregion
    }
}
