/*
 * Declares four progress views. The first binds raw ProgressEventArgs, while the other three share
 * an identical UpdateUI(ProgressUI) signature but remain distinct types, so implementing one does
 * not satisfy the others.
 */
namespace Pridenia.PBS.CommonModule
{
  using Pridenia.PBS.Core.Contract;
  using Pridenia.PBS.Infrastructure.Interface;
  using Pridenia.PBS.Core.BusinessObjects;

  /// <summary>
  /// public interface for displaying the file transfer progress
  /// </summary>
  public interface IFiletransferProgressView : IBaseView
  {
    void Bind(ProgressEventArgs e);
  }

  public interface IFiletransferProgressView2 : IBaseView
  {
    void UpdateUI(ProgressUI progress);
  }

  public interface IFiletransferProgressView3 : IBaseView
  {
    void UpdateUI(ProgressUI progress);
  }

  public interface IFiletransferProgressView4 : IBaseView
  {
    void UpdateUI(ProgressUI progress);
  }
}
