/*
 * Root work item for the module that, once running, answers broadcast requests by creating its
 * detail and list parts inside whichever work item raised the request. Each handler casts the
 * sender to a WorkItem and creates or reuses children keyed by a DataObjectType name, with a
 * Middle or Assign suffix where needed. A ModuleActions item lives in Items from run start until
 * teardown. Each list view is followed by an AddListToCombo publication so its combo entry is
 * registered along with it. Any exception in a handler is logged as fatal and not rethrown.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;

using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;

using Pridenia.PBS.LocationModule.WorkItems;
using Pridenia.PBS.LocationModule.Controls;

namespace Pridenia.PBS.LocationModule
{
  public class ModuleRootWI : BaseWorkItem
  {
    private ModuleActions _moduleActions;

    //-------------------------------------------------------------------------
    // Overriden Methods
    //-------------------------------------------------------------------------
    #region OverridenMethods

    protected override void OnRunStarted()
    {
      base.OnRunStarted();

      // Added at run start and removed in OnTearingDown, so it exists only while this work item
      // runs.
      _moduleActions = Items.AddNew<ModuleActions>();
    }

    public override void OnTearingDown()
    {
      base.OnTearingDown();

      Items.Remove(_moduleActions);
    }

    #endregion OverridenMethods

    //-------------------------------------------------------------------------
    // Event Subscriptions
    //-------------------------------------------------------------------------
    #region EventSubscriptions

    #region AddRightDetailWI

    /// <summary>
    /// Wird aufgerufen,
    /// wenn WorkItems für rechten Detailbereich geladen werden sollen.
    /// </summary>
    [EventSubscription("EventTopic://AddRightDetailWI", ThreadOption.UserInterface)]
    public void OnAddRightDetailWI(object sender, EventArgs eventArgs)
    {
      try
      {
        // Keys are enum names such as "Object", so raising the event again finds the existing
        // children instead of adding duplicates.
        WorkItemHelper<ObjectDetailChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.Object.ToString());
        WorkItemHelper<RoomDetailChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.Room.ToString());
        WorkItemHelper<RoomGroupDetailChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.RoomGroup.ToString());
      }
      catch (Exception exc)
      {
        // If the cast or one creation throws, the remaining children in this handler are not
        // created, while those already created stay.
        Logging.LogFatal(LoggingStrings.RoomModuleErrorWhileAddDetailWI, exc, typeof(ModuleController));
      }
    }

    #endregion AddRightDetailWI

    #region AddMiddleDetailWI

    /// <summary>
    /// Wird aufgerufen,
    /// wenn WorkItems für mittleren Detailbereich geladen werden sollen.
    /// </summary>
    [EventSubscription("EventTopic://AddMiddleDetailWI", ThreadOption.UserInterface)]
    public void OnAddMiddleDetailWI(object sender, EventArgs eventArgs)
    {
      try
      {
        // The suffix keeps these keys apart from the right-hand children: "Object" becomes
        // "ObjectMiddle" here, while the right area uses "Object".
        WorkItemHelper<ObjectDetailMiddleChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.Object.ToString() + "Middle");
        WorkItemHelper<RoomDetailMiddleChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.Room.ToString() + "Middle");
        WorkItemHelper<RoomGroupDetailMiddleChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.RoomGroup.ToString() + "Middle");
      }
      catch (Exception exc)
      {
        Logging.LogFatal(LoggingStrings.RoomModuleErrorWhileAddDetailWI, exc, typeof(ModuleController));
      }
    }

    #endregion AddMiddleDetailWI

    #region AddAssignDetailWI

    /// <summary>
    /// Wird aufgerufen,
    /// wenn WorkItems für den Zuordnungs-Detailbereich
    /// geladen werden sollen.
    /// </summary>
    [EventSubscription("EventTopic://AddAssignDetailWI", ThreadOption.UserInterface)]
    public void OnAddAssignDetailWI(object sender, EventArgs eventArgs)
    {
      try
      {
        WorkItemHelper<ObjectDetailAssignChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.Object.ToString() + "Assign");
        WorkItemHelper<RoomDetailAssignChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.Room.ToString() + "Assign");
        WorkItemHelper<RoomGroupDetailAssignChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.RoomGroup.ToString() + "Assign");
        // Only the assign area also gets a gateway-group child, keyed "GatewayGroupAssign".
        WorkItemHelper<GatewayGroupDetailAssignChildWI>.GetOrCreateWorkItem(
          (WorkItem)sender,
          DataObjectType.GatewayGroup.ToString() + "Assign");
      }
      catch (Exception exc)
      {
        Logging.LogFatal(LoggingStrings.RoomModuleErrorWhileAddDetailWI, exc, typeof(ModuleController));
      }
    }

    #endregion AddAssignDetailWI

    #region AddList

    /// <summary>
    /// Wird gestartet,
    /// wenn die Combobox der Liste mit Elementen zu fuellen ist.
    /// </summary>
    [EventPublication("EventTopic://AddListToCombo", PublicationScope.Global)]
    public event EventHandler<EventArgs<DataObjectType, string, int>> AddListToCombo;

    /// <summary>
    /// Startet das Laden und Aktivieren der Listenansichten.
    /// </summary>
    [EventSubscription("EventTopic://AddList", ThreadOption.UserInterface)]
    public void OnAddList(object sender, EventArgs e)
    {
      try
      {
        // as yields null rather than throwing when the sender is not a WorkItem.
        WorkItem currWorkItem = sender as WorkItem;
        SmartPartHelper<ObjectListView>.GetOrCreateSmartPart(currWorkItem, DataObjectType.Object.ToString());
        // Each list view is followed by its combo entry, carrying the type, a display name and the
        // positions 1, 2 and 3 in that order.
        AddListToCombo(currWorkItem, new EventArgs<DataObjectType, string, int>(DataObjectType.Object, Resources.ModuleControllerListNameObjectInfo, 1));
        SmartPartHelper<RoomGroupListView>.GetOrCreateSmartPart(currWorkItem, DataObjectType.RoomGroup.ToString());
        AddListToCombo(currWorkItem, new EventArgs<DataObjectType, string, int>(DataObjectType.RoomGroup, Resources.ModuleControllerListNameRoomGroup, 2));
        SmartPartHelper<RoomListView>.GetOrCreateSmartPart(currWorkItem, DataObjectType.Room.ToString());
        AddListToCombo(currWorkItem, new EventArgs<DataObjectType, string, int>(DataObjectType.Room, Resources.ModuleControllerListNameRoom, 3));
      }
      catch (Exception exc)
      {
        // Logged as fatal and swallowed, so the publisher of AddList sees no exception.
        Logging.LogFatal(LoggingStrings.ModuleControllerErrorWhileAddingList, exc, typeof(ModuleController));
      }
    }

    #endregion AddList

    #endregion EventSubscriptions
  }
}
