/*
 * Status view contract that shows one bound GSD item.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IGSDStatusInfoView : IBaseView
{
    void Bind(GSD gsdItem);
  }
}
