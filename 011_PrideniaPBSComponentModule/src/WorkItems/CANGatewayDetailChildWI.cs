/*
 * Loads the CAN gateway for a tab-style detail work item, using the object key held in the work
 * item's State. The CanGateway setter owns the loaded object. It unsubscribes and disposes the
 * previous instance, then subscribes to the new one, so a DeviceVariant change reloads the data
 * and calls ShowItems again. InitDetails and AddAllShowConditions add nothing here. Dispose
 * releases the gateway through the setter before the base class cleans up.
 */
using System;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ComponentModule.Properties;
using Microsoft.Practices.CompositeUI.Commands;
using System.ComponentModel;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
  public sealed class CANGatewayDetailChildWI : DetailBaseTabWorkItem
  {
    #region fields
    private CanGateway _canGateway;
    #endregion

    public CanGateway CanGateway
    {
      get
     {
       return _canGateway;
     }
     // Assigning the instance already held disposes it first and then subscribes to it again.
     set
     {
       if (_canGateway != null)
       {
         _canGateway.PropertyChanged -= OnGateway_PropertyChanged;
         _canGateway.Dispose();
       }
       _canGateway = value;
       if (_canGateway != null)
       {
         _canGateway.PropertyChanged += OnGateway_PropertyChanged;
       }
     }
    }
		protected override void InitDetails()
    {
    }

    protected override void AddAllShowConditions()
    {
    }

    /// <summary>
    /// Any exception while reading the key or loading is logged with the key and not rethrown. If
    /// Get throws, the previous gateway stays assigned.
    /// </summary>
    protected override void LoadData()
    {
      try
      {
        ObjectKey = State["StateName://ObjectKey"].ToString();
        CanGateway = CanGateway.Get(ObjectKey);
      }
      catch (Exception ex)
      {
        Logging.LogError(String.Format(LoggingStrings.GatewayModuleWIErrorWhileGetGateway, ObjectKey), ex, typeof(CANGatewayDetailChildWI));
      }
    }
    /// <summary>
    /// The reload replaces the gateway, so the object that raised this event is disposed by the
    /// setter before ShowItems runs.
    /// </summary>
    private void OnGateway_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "DeviceVariant")
      {
        LoadData();
        ShowItems();
      }
    }
    /// <summary>
    /// Setting the property to null goes through the setter, which detaches the handler and
    /// disposes the gateway.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (CanGateway != null)
      {
        CanGateway = null;
      }
      base.Dispose(disposing);
    }
  }
}
