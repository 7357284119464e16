/*
 * Starts a test with a value and a 16-bit timeout, stops it, and exposes whether it is running and
 * its result text.
 */
using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public interface ICommissioningWizTest : ICslaBase
    {
        void StartTest(Object testValue, UInt16 testTimeout);
        void StopTest();
        bool TestRunning { get; }

        String TestResult { get; }
    }
}
