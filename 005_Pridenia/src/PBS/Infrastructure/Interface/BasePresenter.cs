/*
 * Presenter base that ties a view's saved settings to a state-provided SettingKey: settings are
 * loaded when the view is ready and stored once on explicit disposal, but only if they were loaded
 * first. It also gives a function-box view a callback that reports offline mode, removes it again
 * on disposal, and offers a shared path that logs an error and shows it through the view's message
 * box.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.Properties;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;


namespace Pridenia.PBS.Infrastructure.Interface
{
    public abstract class BasePresenter<TView> : Presenter<TView> where TView : IBaseView
    {
        private bool _inited;
        private bool _settingsSaved;

        /// <summary>
        /// Represents the logging service - used to log exception or debug information
        /// </summary>
        [ServiceDependency]
        public ILoggingService Logging { get; set; }

        /// <summary>
        /// The key to identify this presenter in the workItem persistance dictionary
        /// </summary>
        [State("StateName://SettingKey")]
        public string SettingKey { get; set; }

        [ServiceDependency()]
        public ICoreService CoreService { get; set; }

        #region Overrides

        public override void OnViewReady()
        {
            base.OnViewReady();

            // With no SettingKey nothing is loaded, _inited stays false, and Dispose later skips
            // storing as well.
            if (!string.IsNullOrEmpty(SettingKey))
            {
                View.LoadSettings(this.SettingKey);

                _inited = true;
            }

            IFunctionBox functionbox = View as IFunctionBox;

            // The delegate reads CoreService.IsOfflineMode each time it is invoked, so it reports
            // the current mode rather than a snapshot.
            if (functionbox != null)
                functionbox.AddAdditionalOfflineInfo(
                    delegate()
                    {
                        return CoreService.IsOfflineMode;
                    }
                );

        }

        ~BasePresenter()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Calls from the finalizer pass false and return here at once, so cleanup and storing
            // settings happen only on an explicit Dispose.
            if (!disposing)
                return;

            IFunctionBox functionbox = View as IFunctionBox;

            if (functionbox != null)
                functionbox.RemoveAdditionalInfos();

            // _settingsSaved keeps the store to at most once, even if Dispose(true) runs more than
            // once.
            if (!string.IsNullOrEmpty(SettingKey) && !_settingsSaved && this._inited)
            {
                View.StoreSettings(SettingKey);
                _settingsSaved = true;
            }

            base.Dispose(disposing);
        }

        protected virtual void LogAndShowError(string logMessage, Exception ex)
        {
            // ex must be non-null, since its Message is inserted into the OperationFailedDetail
            // format string.
            Logging.LogError(logMessage, ex, GetType());

            string message = String.Format(Resources.OperationFailedDetail, ex.Message);

            View.Show(message, Resources.OperationFailedHeader, MessageBoxButtonsEx.Ok, MessageBoxIconEx.Error);

        }

        #endregion

    }
}
