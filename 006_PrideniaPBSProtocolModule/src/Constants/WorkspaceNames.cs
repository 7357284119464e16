using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all work space names used in this solution.
    /// </summary>
    public class WorkspaceNames : CommonModule.Constants.WorkspaceNames
    {
    }
}
