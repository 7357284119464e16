/*
 * Save, Don't Save and Cancel return Yes, No or Cancel; Enter saves and Esc cancels.
 */
using System.Windows.Forms;

namespace Pridenia.PBS.TrendAnalyzerModule.Controls
{
    public partial class UnsavedChartCommentDialog : Form
    {
        public UnsavedChartCommentDialog(string title)
        {
            InitializeComponent();
            // Set after InitializeComponent because ApplyResources there sets the form text, which
            // would otherwise replace the title.
            this.Text = title;
        }
    }
}
