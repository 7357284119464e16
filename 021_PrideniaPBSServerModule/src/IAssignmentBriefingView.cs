/*
 * Assignment briefing view contract; EnableUI switches its controls by a running flag.
 */
namespace Pridenia.PBS.ServerModule
{
  public interface IAssignmentBriefingView : Pridenia.PBS.Infrastructure.Interface.IBaseView
{
    void EnableUI(bool running);
  }
}
