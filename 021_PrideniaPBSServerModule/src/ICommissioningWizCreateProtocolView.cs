/*
 * Contract for the protocol step; UpdateUI shows success with a path and may clear the comment.
 */
using Pridenia.PBS.Infrastructure.Interface;
using System.Windows.Forms;

namespace Pridenia.PBS.ServerModule
{
  public interface ICommissioningWizCreateProtocolView: IBaseView
{
    void UpdateUI(bool showSuccess, string path, bool clearComment);
    void EnableUI(bool enable);
  }
}
