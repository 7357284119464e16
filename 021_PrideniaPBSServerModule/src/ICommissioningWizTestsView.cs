/*
 * Contract for the wizard tests container view, exposing a FlowWorkspace through TestWorkspace.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
  public interface ICommissioningWizTestsView : IBaseView, ICommissioningTestView
  {
    FlowWorkspace TestWorkspace { get; }
  }
}
