/*
 * A user control showing a progress bar and a label whose text is built by formatting a resource
 * string with the bar's value. The label is set in the constructor and refreshed only when
 * Progress is assigned a value that differs from the current one.
 */
using System;
using System.Windows.Forms;

namespace Pridenia.PBS.ServerModule.Views
{
  public partial class ProgressInfoControl : UserControl
  {
    public int Progress
    {
      get
      {
        return this.upbProgress.Value;
      }
      set
      {
        if (this.upbProgress.Value != value)
        {
          this.upbProgress.Value = value;

          UpdateProgressText();
        }
      }
    }


    public ProgressInfoControl()
    {
      InitializeComponent();
      UpdateProgressText();
    }

    #region Private Methods

    private void UpdateProgressText()
    {
      this.ulProgressInfoText.Text = String.Format(Properties.Resources.CommissioningWizSystemUpdateViewUpdateProgressText, Progress);
    }
    #endregion
  }
}
