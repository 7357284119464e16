using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    /// <summary>
    /// PumpNTCSensorDetailMiddleChildWI
    /// </summary>
    public sealed class PumpNTCSensorDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        #region Fields

        private DetailInfoNameView _detailInfoNameView;
        private NTCSencorIbnStatusInfoView _ntcSencorIbnStatusInfoView;
        private NtcSensor _ntcSensorItem;
        private bool _deferSensorDispose;

        /// <summary>
        /// Gets or sets the NtcSensor item
        /// </summary>
        public NtcSensor NtcSensorItem
        {
            get { return _ntcSensorItem; }
            set
            {
                if (_ntcSensorItem != null)
                {
                    _ntcSensorItem.PropertyChanged -= OnNtcSensorItem_PropertyChanged;
                    if (_deferSensorDispose)
                        DisposeWhenIdle(_ntcSensorItem);
                    else
                        _ntcSensorItem.Dispose();
                }
                _ntcSensorItem = value;
                if (_ntcSensorItem != null)
                {
                    // Only the current sensor is subscribed; the previous one was unsubscribed and
                    // disposed above, so a stale handler can never reload data.
                    _ntcSensorItem.PropertyChanged += OnNtcSensorItem_PropertyChanged;
                }
            }
        }

        #endregion Fields


        #region Methods

        /// <summary>
        /// Add all WorkItem's SmartParts to Workspace
        /// </summary>
        protected override void InitDetails()
        {
            //
            // DetailFlowLayoutWS
            //
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

            FlowSmartPartInfo flowSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);
            _ntcSencorIbnStatusInfoView = SmartPartHelper<NTCSencorIbnStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://NTCSencorIbnStatusInfoView");
            // Both views share the flow workspace; whether they are visible is decided by the
            // context bindings in AddAllContextInformation.
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_ntcSencorIbnStatusInfoView, flowSmartPartInfo);

        }

        /// <summary>
        /// Add all context information in the SmartParts.
        /// </summary>
        protected override void AddAllContextInformation()
        {
            // bind _detailInfoNameView MenueAUS im Learning-Modus nicht anzeigen
            AddContextInformation(_detailInfoNameView, IsTeachedInAndVisible,
                                  UIContext.ComponentCommissioning);

            // Bindung des ibnStatusInfoViewes an den Betriebsmodus MAC
            AddContextInformation(_ntcSencorIbnStatusInfoView, IsTeachedInAndVisible,
                                  UIContext.ComponentCommissioning);
        }
        /// <summary>
        /// Retrieves the new object (BusinessObject)
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Assigning through the setter disposes the previously loaded sensor and
                // subscribes to the new one.
                NtcSensorItem  = NtcSensor.Get(ObjectKey);
                //
                // DetailFlowLayoutWS
                //
                AssignObjectToState("State://NTCSensorItem", NtcSensorItem);
                // The same sensor instance feeds both the status view and the name view.
                AssignObjectToState("State://NameInfoItem", NtcSensorItem);

            }
            catch (Exception exc)
            {
                Logging.LogError(string.Format(Properties.LoggingStrings.ComponentModuleWIErrorWhileGetNtcSensor, ObjectKey), exc, GetType());
            }
        }

        private void OnNtcSensorItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsTeachedIn")
            {
                // A teach-in change reloads the sensor, which replaces the item that raised the event
                // and disposes it once the event has finished, and ShowItems then re-evaluates the context bindings.
                _deferSensorDispose = true;
                try
                {
                    LoadData();
                }
                finally
                {
                    _deferSensorDispose = false;
                }
                ShowItems();
            }
        }

        /// <summary>
        /// Disposes the item once the running event has finished; the other detail work items whose
        /// item raises its own reload use it too.
        /// </summary>
        internal static void DisposeWhenIdle(IDisposable item)
        {
            EventHandler onIdle = null;
            onIdle = delegate
            {
                Application.Idle -= onIdle;
                item.Dispose();
            };
            Application.Idle += onIdle;
        }

        private bool IsTeachedInAndVisible()
        {
            // Currently identical to IsTeachedIn; the views are shown only for a taught-in sensor.
            return IsTeachedIn();
        }

        private bool IsTeachedIn()
        {
            // Null counts as not taught in, so both views stay hidden until a sensor has loaded.
            return NtcSensorItem != null && NtcSensorItem.IsTeachedIn;
        }

        protected override void Dispose(bool disposing)
        {
            if (NtcSensorItem != null)
            {
                // Going through the setter unsubscribes and disposes the sensor before the base
                // class disposes.
                NtcSensorItem  = null;
            }
            base.Dispose(disposing);
        }

        #endregion Methods

    }
}
