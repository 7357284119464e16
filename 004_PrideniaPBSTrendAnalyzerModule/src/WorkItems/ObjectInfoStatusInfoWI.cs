/*
 * Child work item that, on start, creates a name view and a status view and loads the current
 * object info into two state entries. Show then places the name view with default info and the
 * status view as a flow panel in the given workspace.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.TrendAnalyzerModule.WorkItems
{
    class ObjectInfoStatusInfoWI : BaseWorkItem
    {
        private DetailInfoNameView _detailInfoNameView;
        private ObjectStatusInformationView _objectInfoStatusInformationView;
        private FlowSmartPartInfo _panelSmartPartInfo;


        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, @"SmartPart://DetailInfoNameView");
            _panelSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.Panel);

            _objectInfoStatusInformationView = SmartPartHelper<ObjectStatusInformationView>.GetOrCreateSmartPart(this, @"SmartPart://ObjectInfoStatusInformationView");
            // Errors are always hidden in this status view.
            _objectInfoStatusInformationView.AlwaysHideErrors = true;
            LoadData();
        }

        protected override void OnTerminating()
        {
            base.OnTerminating();
        }

        public void Show(IWorkspace workSpace)
        {
            workSpace.Show(_detailInfoNameView);
            workSpace.Show(_objectInfoStatusInformationView, _panelSmartPartInfo);
        }

        /// <summary>
        /// A single fetched ObjectInfo is stored under both state names, so both entries hold the
        /// same object.
        /// </summary>
        private void LoadData()
        {
            ObjectInfo objectInfo = ObjectInfo.Get();
            AssignObjectToState("State://NameInfoItem", objectInfo);
            AssignObjectToState("State://ObjectInfoItem", objectInfo);
        }
    }
}
