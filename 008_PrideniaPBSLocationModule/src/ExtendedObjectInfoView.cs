/*
 * Declares the smart-part control for extended building details, whose text fields are bound to a
 * BuildingInformation and whose InstallateurAddress is converted between escaped and real
 * newlines.
 */
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;


namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// ExtendedObjectInfoView. Ein UserControl mit den erweiterten Gebaeudeinformationen
    /// </summary>
    /// 
    #region SmartPart

    [SmartPart]
    public partial class ExtendedObjectInfoView: FunctionBoxTypeU, IExtendedObjectInfoView
	{
		public ExtendedObjectInfoView()
		{
			InitializeComponent();
		}
    }
	#endregion 
}
