/*
 * Presenter for the empty view that adds nothing to the base presenter: OnViewReady only calls the
 * base, and OnCloseView closes the view through CloseView. Nothing in this class sets
 * ShowTopPanel, so the presenter never changes the panel.
 */
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.General.Properties;
using Csla;
using Csla.Config;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule
{
    public class EmptyViewPresenter : Presenter<IEmptyView>
    {
        #region Event Handler

        public override void OnViewReady()
        {
   
            base.OnViewReady();
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Close view
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }
        #endregion
    }
}
