using System.Windows.Forms;
using Pridenia.VELVATIX.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.VELVATIX.Infrastructure.Library.UI;
using Pridenia.VELVATIX.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.VELVATIX.Core.BusinessObjects;
using Pridenia.VELVATIX.Core.Contract.Server;
using Pridenia.VELVATIX.Core.Contract;
using Pridenia.VELVATIX.Core.BusinessObjects.Properties;
using Pridenia.VELVATIX.Core.General.Properties;
using Csla;
using Csla.Config;
using Commonmodule.Properties;

namespace Pridenia.VELVATIX.CommonModule
{
    /// <summary>
    /// Plain placeholder presenter with no state; it exists so the empty view can be closed like
    /// other views.
    /// </summary>
    public class EmptyViewPresenter : Presenter<IEmptyView>
    {
        #region Event Handler

        /// <summary>
        /// No setup is needed; the base class does everything.
        /// </summary>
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
