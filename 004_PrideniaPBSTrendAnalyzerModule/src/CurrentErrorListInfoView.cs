/*
 * Shows an error list in a read-only grid. The injected presenter is linked back to this view and
 * is notified on load. Bind then sets the grid's data source, applies the view-only defaults and
 * keeps visible only the columns that have a caption.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.TrendAnalyzerModule.Properties;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    /// <summary>
    /// The server's current errors in the additional data window: component, type, instance and
    /// error text of each.
    /// </summary>
    [SmartPart]
    public class CurrentErrorListInfoView : BaseView, ICurrentErrorListInfoView
    {
        private CurrentErrorListInfoViewPresenter _presenter;
        private readonly UltraGrid ugErrors = new UltraGrid { Name = "ugErrors", Dock = DockStyle.Fill };

        public CurrentErrorListInfoView()
        {
            Controls.Add(ugErrors);
        }

        [CreateNew]
        public CurrentErrorListInfoViewPresenter Presenter
        {
            // Setting the presenter's View lets it call Bind on this view; the presenter must be
            // injected before OnLoad uses it.
            set { _presenter = value; _presenter.View = this; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before the base load logic runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(ErrorInfos errorInfos)
        {
            ugErrors.DataSource = errorInfos;
            // The view-only defaults lock the columns there are, so they follow the binding.
            GridHelperFunctions.SetupGridDefaultsForViewOnlyGrids(ugErrors);
            // Only the four columns with a caption are shown.
            foreach (UltraGridColumn column in ugErrors.DisplayLayout.Bands[0].Columns)
            {
                // For example, the key "ErrorText" gets its resource caption and stays visible. A
                // key that is not listed returns null, and its column is hidden.
                string caption = GetCaption(column.Key);
                column.Hidden = caption == null;
                if (caption != null)
                {
                    column.Header.Caption = caption;
                }
            }
        }

        private static string GetCaption(string columnKey)
        {
            switch (columnKey)
            {
                case "ComponentName": return Resources.ErrorList_ComponentName;
                case "ComponentTypeText": return Resources.ErrorList_ComponentTypeText;
                // Each key must match the bound column's key exactly as spelled, or that column
                // stays hidden.
                case "IntanceId": return Resources.ErrorList_IntanceId;
                case "ErrorText": return Resources.ErrorList_ErrorText;
                default: return null;
            }
        }
    }
}
