namespace Pridenia.PBS.ServerModule.Interfaces
{
    /// <summary>
    /// A wizard step whose state can end in a loss (failed or cancelled).
    /// </summary>
    public interface ILoosableStep
    {
        CommissioningWizStepState StepState { get; }
    }
}
