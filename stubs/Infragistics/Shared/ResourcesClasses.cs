// Stand-in for the Resources classes of the suite's control assemblies: each one holds the static
// customizer through which the program sets the texts that assembly shows. They are internal and
// visible only to the library that localizes them, so a plain "Resources" in the program's other
// files (importing these namespaces) still means the program's own Properties.Resources.
using Infragistics.Shared;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Pridenia.PBS.Infrastructure.Library")]

namespace Infragistics.Win { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.AppStyling.Runtime { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.Ink { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.Misc { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.Printing { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.SupportDialogs { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraMessageBox { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinCalcManager { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinDataSource { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinDock { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinEditors { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinExplorerBar { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinGrid { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinGrid.DocumentExport { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinGrid.ExcelExport { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinListBar { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinListView { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinMaskedEdit { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinSchedule { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinSpellChecker { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinStatusBar { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinTabControl { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinTabbedMdi { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinToolbars { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
namespace Infragistics.Win.UltraWinTree { internal class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); } }
// Namespaces the program only names in using directives.
namespace Infragistics.Win.UltraWinInkProvider { public enum InkProviderVersion { Default } }
namespace Infragistics.Win.UltraWinPrintPreviewDialog { public class UltraPrintPreviewDialog : System.Windows.Forms.PrintPreviewDialog { } }
