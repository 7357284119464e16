/*
 * Builds an object detail flow. It creates or reuses two views and shows them in one shared
 * workspace, registers both as context information, and fetches the object named by the key in
 * state, storing it under two state entries. The view fields stay null until InitDetails sets
 * them, so it has to run before AddAllContextInformation. Load failures are logged, not rethrown.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.LocationModule.Properties;

using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.LocationModule.WorkItems
{

  public sealed
class ObjectDetailMiddleChildWI : DetailBaseFlowWorkItem
  {
     private DetailInfoNameView _detailInfoNameView = null; 
    private ObjectStatusInformationView _objectInfoStatusInformationView = null;

	protected override void InitDetails()
{
		// Detail Name
_detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
        Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

      // Detail Status/Information
      var detailFlowSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.WithIcon);
      _objectInfoStatusInformationView = SmartPartHelper<ObjectStatusInformationView>.GetOrCreateSmartPart(this, "SmartPart://ObjectInfoStatusInformationView");
      Workspaces["Workspace://DetailFlowLayoutWS"].Show(_objectInfoStatusInformationView, detailFlowSmartPartInfo);
	  }

protected override void AddAllContextInformation()
{
    AddContextInformation(_detailInfoNameView);
    AddContextInformation(_objectInfoStatusInformationView);
}

 protected override void LoadData()
 {
    try
    {
      // ObjectKey is set before the fetch, so a failure in Get is logged with the key.
      ObjectKey = State["StateName://ObjectKey"].ToString();
      ObjectInfo objectInfo = Pridenia.PBS.Core.BusinessObjects.ObjectInfo.Get(ObjectKey);
      // The same ObjectInfo instance is stored under both state keys.
      AssignObjectToState("State://NameInfoItem", objectInfo);
      AssignObjectToState("State://ObjectInfoItem", objectInfo);
    }
      catch (Exception ex)
      {
        // The exception is not rethrown, so if Get fails, loading ends without either state entry
        // being set.
        Logging.LogError(String.Format(LoggingStrings.LocationModuleWIErrorWhileGetObject, ObjectKey), ex, typeof(ObjectDetailChildWI));
      }
  }
}
}
