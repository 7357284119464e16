namespace Pridenia.PBS.HomeModule.WorkItems
{
   using System;

   using Pridenia.PBS.CommonModule;
   using Pridenia.PBS.CommonModule.WorkItems;
   using Pridenia.PBS.Core.Contract;
   using Pridenia.PBS.Infrastructure.Interface;

   using Microsoft.Practices.CompositeUI.EventBroker;
   using Microsoft.Practices.CompositeUI.WinForms;

   using Infragistics.Practices.CompositeUI.WinForms;

   using HomeModuleProps = global::Pridenia.PBS.HomeModule.Properties;

   public class ListTabMainWI : BaseWorkItem, IMainWorkItem
   {
      #region Private fields

      private UltraTabSmartPartInfo _tabInfo;
      private ListView _listView;
      #endregion

      #region Eventhanling
       #region Publish

       [EventPublication("EventTopic://AddList", PublicationScope.Global)]
       public event EventHandler<EventArgs> AddList;
       #endregion

       #endregion

      protected override void OnRunStarted()
      {
         base.OnRunStarted();

         this.SettingKey = "ComponentListSettings";
         this.State["StateName://SettingKey"] = this.SettingKey;

         this._tabInfo = new UltraTabSmartPartInfo();
         this._tabInfo.Title = HomeModuleProps.Resources.HomeModuleWITabInfoTitle;
         this._tabInfo.Description = HomeModuleProps.Resources.HomeModuleWITabDescription;

         this._listView = SmartPartHelper<ListView>.GetOrCreateSmartPart(this, "SmartPartName://ListView");

         // Notify subscribers that the list has been added
         this.AddList(this, new EventArgs());                 
      }

      public void Show()
      {
         if (this._listView != null)
         {
            // The tab info prepared in OnRunStarted supplies the new tab's title and description.
            this.Workspaces["Workspace://MainContentSelectionWS"].Show(this._listView, this._tabInfo);
         }
      }

      public void Hide()
      {
         if (this._listView != null && this.Workspaces["Workspace://MainContentSelectionWS"].SmartParts.Contains(this._listView))
         {
            this.Workspaces["Workspace://MainContentSelectionWS"].Hide(this._listView);
         }
      }

       #region Eventhandling
       #region Subscribe

       /// <summary>
       /// Forwards each ListItemSelected event as a global ItemSelected event with the same sender
       /// and arguments; nothing is raised when ItemSelectedChanged has no subscriber.
       /// </summary>
       [EventSubscription("EventTopic://ListItemSelected", ThreadOption.UserInterface)]
       public void OnListItemSelected(object sender, EventArgs<string, DataObjectType> eventArgs)
       {
           if (this.ItemSelectedChanged != null)
           {
               this.ItemSelectedChanged(sender, eventArgs);
           }
       }
       #endregion

       #region Publish

       [EventPublication("EventTopic://ItemSelected", PublicationScope.Global)]
       public event EventHandler<EventArgs<string, DataObjectType>> ItemSelectedChanged;
       #endregion

       #endregion
   }
}
