/*
 * Defines a startable, stoppable commissioning test that exposes its running state and result
 * text.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public interface ICommissioningWizTest : ICslaBase
    {
        void StartTest(object testValue, ushort testTimeout);
        void StopTest();
        bool TestRunning { get; }
        string TestResult { get; }
    }
}
