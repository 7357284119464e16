/*
 * Gray strip of fixed captions laid out entirely by the designer; the constructor adds nothing
 * else.
 */
using System.Windows.Forms;

namespace Pridenia.PBS.ServerModule.Controls
{
    public partial class CommissioningWizTestsHeader : UserControl
    {
        public CommissioningWizTestsHeader()
        {
            InitializeComponent();
        }

    }
}
