/*
 * Contract for the wizard that drives commissioning: it holds a list of ICommissioningWizStep, is
 * started and stopped, moves one step forward or back, and reports its position through read-only
 * flags. Three events are named for before, during and after a change of the current step, but the
 * interface itself does not fix when they fire.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pridenia.PBS.ServerModule.Interfaces
{
    public interface ICommissioningWizLogic
    {
        event EventHandler BeforeCurrentStepChanged;
        event EventHandler CurrentStepChanging;
        event EventHandler AfterCurrentStepChanged;

        IList<ICommissioningWizStep> Steps
        {
            get;
        }

        void Start();

        void Stop();

        void NextStep();

        void PreviousStep();

        ICommissioningWizStep ActiveStep
        {
            get;
        }

        bool IsNextAvailable
        {
            get;
        }

        bool IsBackAvailable
        {
            get;
        }

        bool IsLastStepReached
        {
            get;
        }

        bool AllDone
        {
            get;
        }

        bool IsStarted
        {
            get;
        }

        /// <summary>
        /// Returns a success flag, and because the path is passed by ref, an implementation can
        /// read the path passed in and hand back a different one.
        /// </summary>
        bool CreateProtocol(ref string path);
    }
}
