/*
 * Loads an ObjectInfo each time the view reports ready, disposing any earlier one first. It hands
 * the new ObjectInfo to the view to bind, then tells the view that binding is done. Binding
 * exceptions are logged rather than rethrown. The held ObjectInfo is disposed and cleared when the
 * presenter is disposed.
 */
namespace Pridenia.PBS.LocationModule
{
  using System;

  using Pridenia.PBS.CommonModule;
  using Pridenia.PBS.Core.BusinessObjects;
  using Pridenia.PBS.Core.Contract;
  using Pridenia.PBS.LocationModule.Properties;

  public class ObjectListViewPresenter : BaseListViewPresenter<IObjectListView>
  {
    private ObjectInfo _objectInfo;
    public ObjectInfo ObjectInfo
    {
      get { return _objectInfo; }
      private set { _objectInfo = value; }
    }

    public override void OnViewReady()
    {
      base.OnViewReady();

      if (ObjectInfo != null)
      {
        ObjectInfo.Dispose();
      }
      ObjectInfo = ObjectInfo.Get();
      this.Bind();
      View.AfterBindToList();
    }

    private void Bind()
    {
      try
      {
        View.Bind(ObjectInfo);
      }
      catch (Exception ex)
      {
        Logging.LogError(LoggingStrings.RoomModuleDatabindingFailed, ex, typeof(RoomGroupListViewPresenter));
      }
    }

    /// <summary>
    /// Marks this list as the one to select only for the ObjectInfo data type.
    /// </summary>
    protected override bool ShouldThisListBeSelected(DataObjectType type)
    {
      return type == DataObjectType.ObjectInfo;
    }

    protected override void Dispose(bool disposing)
    {
      if (ObjectInfo != null)
      {
        ObjectInfo.Dispose();
        ObjectInfo = null;
      }
      base.Dispose(disposing);
    }
  }
}
