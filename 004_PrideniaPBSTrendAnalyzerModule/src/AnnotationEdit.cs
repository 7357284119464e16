/*
 * Fixed tool-window dialog for editing a comment: callers set and read Comment, and the OK button
 * trims surrounding whitespace before the dialog closes with an OK result.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    public partial class AnnotationEdit : Form
    {
        public String Comment
        {
            get { return uteComment.Text; }
            set { uteComment.Text = value; }
        }

        public AnnotationEdit()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            uteComment.Text = uteComment.Text.Trim();
        }
    }
}
