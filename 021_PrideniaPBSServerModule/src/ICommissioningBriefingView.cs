using System.Collections.Generic;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
  /// <summary>
  /// Interface that needs to be implemented by any BriefingView
  /// </summary>
  public interface ICommissioningBriefingView : Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    /// <summary>
    /// Binds the view to the controller.
    /// </summary>
    void Bind(IList<ICommissioningWizStep> steps);

    /// <summary>
    /// Suspend, resume and update the step display. Suspend and resume are called as a pair around
    /// a batch of step changes, and update redraws from the bound steps.
    /// </summary>
    void SuspendStepDisplay();

    void ResumeStepDisplay();

    void UpdateStepDisplay();

    /// <summary>
    /// Sets the start enabled if wizard is running or bussy stops actions
    /// </summary>
    void SetStartEnabled(bool enabled);

    /// <summary>
    /// Sets the caption of the stop button, which can change with the wizard state.
    /// </summary>
    void SetStopText(string caption);
  }
}
