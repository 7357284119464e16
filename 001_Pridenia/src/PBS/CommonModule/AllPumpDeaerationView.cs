using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class AllPumpDeaerationView : FunctionBoxTypeS1, IAllPumpDeaerationView
    {
    }
}
