/*
 * Shows the server name and the current time of day in a formatted label placed in the ribbon's
 * help-menu site, and rebuilds the text whenever the loaded time object reports a property change.
 * OnRunStarted loads the time object through the TimeOfDay property, builds the label inside a
 * container tool and writes the first text. OnTerminating removes the tool, and Dispose releases
 * the time object.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Pridenia.PBS.HomeModule.WorkItems
{
	public class RibbonDateTimeLabelWI : BaseWorkItem
	{
		#region Fields (2) 

        private TimeOfDay _timeOfDay;
		private ControlContainerTool _containerTool;
        private UltraFormattedLinkLabel formattedLabel;

		#endregion Fields 
		
		#region Properties (1) 

        /// <summary>
        /// The setter owns the wrapped object. It unhooks and disposes the previous instance before
        /// storing the new one, and hooks PropertyChanged only for a non-null value, so assigning
        /// null releases the object fully.
        /// </summary>
        private TimeOfDay TimeOfDay
        {
            get
            {
                return _timeOfDay;
            }
            set
            {
                if (_timeOfDay != null)
                {
                    _timeOfDay.PropertyChanged -= _timeOfDay_PropertyChanged;
                    _timeOfDay.Dispose();
                }

                _timeOfDay = value;

                if (_timeOfDay != null)
                {
                    _timeOfDay.PropertyChanged += _timeOfDay_PropertyChanged;
                }
            }
        }

		#endregion Properties 
		
		#region Methods (5) 
		// Overrides (3) 

        protected override void OnRunStarted()
		{
			base.OnRunStarted();
            // Data is loaded before the label is built. If the load fails it is only logged, and
            // _timeOfDay stays null, so SetLabelText then leaves the label empty.
            LoadData();

            ControlContainerTool containerTool = new ControlContainerTool("UIKey://DateTimeLabel");

            // The tool returned by the site is the reference kept, because OnTerminating removes
            // exactly that reference from the same site.
            _containerTool = RootWorkItem.UIExtensionSites["UIExtensionSite://ApplicationHelpMenu"].
                                         Add<ControlContainerTool>(containerTool);

            formattedLabel = new UltraFormattedLinkLabel();
            formattedLabel.AutoSize = true;
            formattedLabel.StyleSetName = "RibbonControlContainerTool";
            formattedLabel.Appearance.BackColor = System.Drawing.Color.Transparent;

            _containerTool.Control = formattedLabel;
            SetLabelText();
		}

        protected override void OnTerminating()
		{
            RootWorkItem.UIExtensionSites["UIExtensionSite://ApplicationHelpMenu"].Remove(_containerTool);
            base.OnTerminating();
		}

		// Methods (2) 

        private void LoadData()
        {
            try
            {
                TimeOfDay = TimeOfDay.Get();
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.FeedbackWILoadDataError, ex, typeof(RibbonDateTimeLabelWI));
            }
        }

        /// <summary>
        /// Any property change, not only a change of the time, rebuilds the whole label text.
        /// </summary>
        private void _timeOfDay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetLabelText();
        }

        private void SetLabelText()
        {
            // Without loaded data the label keeps whatever value it had.
            if (this._timeOfDay == null)
            {
                return;
            }

            // The server name is XML-escaped because the label's Value is read as formatted
            // markup. The offline text takes one extra argument, a red color string.
            if (CoreService.IsOfflineMode)
            {
                formattedLabel.Value = string.Format(Resources.RibbonHeader_InfoOffline,
                                                     SecurityElement.Escape(CoreService.CurrentServerName),
                                                     this._timeOfDay.CurrentTime, Colors.LorrobexRedString());
            }
            else
            {
                formattedLabel.Value = string.Format(Resources.RibbonHeader_Info,
                                                     SecurityElement.Escape(CoreService.CurrentServerName),
                                                     this._timeOfDay.CurrentTime);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Assigning null through the property unhooks the handler and disposes the time object
            // before base disposal.
            if (TimeOfDay != null)
            {
                TimeOfDay = null;
            }

            base.Dispose(disposing);
        }
		#endregion Methods 
	}
}
