/*
 * Declares the smart-part control that shows one checkbox bound to a CentralExclution's
 * ExcludeFromGlobal value, with Accept and Cancel buttons forwarding to its presenter.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;


namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// ExcludeFromGlobalView. Ein UserControl zum Ausschliessen aus der globalen Ansicht
    /// </summary>
    /// 
    #region SmartPart

    [SmartPart]
    public partial class ExcludeFromGlobalView : FunctionBoxTypeU, IExcludeFromGlobalView
    {
        public ExcludeFromGlobalView()
        {
            // The presenter is injected afterwards through the Presenter setter, and OnLoad then
            // calls its OnViewReady.
            InitializeComponent();
        }
    }
    #endregion 
}
