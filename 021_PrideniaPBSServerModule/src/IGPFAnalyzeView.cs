/*
 * Function box contract for GPF analysis: binds a GPF item, holds a start directory and toggles
 * analysis from the server.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
  public interface IGPFAnalyzeView : IFunctionBox
{
    void Bind(GPF gpfItem);
    string StartDirectory { get; set; }
    void EnableAnalyzeFromServer(bool enable);
  }
}
